/*
 * Produces ImageOut from ImageIn when ImageOut is evaluated, either passing the input through or
 * building a tinted copy. Update first normalises Index into the range 0 to 2, then reads only the
 * colour input that index selects.
 */
using System.Numerics;
using T3.Core.DataTypes;
using T3.Core.DataTypes.ShaderGraph;
using T3.Core.IO;
using T3.Core.Logging;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;
using T3.Core.Resource;
using Vector3 = System.Numerics.Vector3;
using Vector4 = System.Numerics.Vector4;
namespace quavovex.test1
{
	/// <summary>
	/// Index, wrapping round, picks ImageOut's look: 0 ImageIn as it is, 1 and 2 ImageIn with each
	/// pixel multiplied by Color1 or Color2. With no image in, ImageOut stays empty.
	/// </summary>
	[Guid("2165301e-ea76-4bc4-a7cb-f6f8085a947d")]
	internal sealed class PostProcessSwitcher : Instance<PostProcessSwitcher>
	{
	    [Input(Guid = "e9f793bf-d95a-4d39-a920-191c3939f0e8")]
	    public readonly InputSlot<Texture2D> ImageIn = new InputSlot<Texture2D>();
	
	    [Input(Guid = "87ac1d4f-08df-4c6f-b641-7bfef7be4e55")]
	    public readonly InputSlot<Vector4> Color1 = new InputSlot<Vector4>();
	
	    [Input(Guid = "eed73b7a-9671-4f40-b790-4aa995eeb234")]
	    public readonly InputSlot<Vector4> Color2 = new InputSlot<Vector4>();
	
	    [Input(Guid = "3f22aa7a-f927-4bb6-85c5-64c8d782c3e1")]
	    public readonly InputSlot<int> Index= new InputSlot<int>();

        [Input(Guid = "a93588d3-0d4a-4945-9fc5-9ec205d94a58")]
        public readonly InputSlot<int> FUCK= new InputSlot<int>();

        [Output(Guid = "adee90a5-a2df-431f-a095-0ba187a283c8")]
	    public readonly Slot<Texture2D> ImageOut = new ();

	    public PostProcessSwitcher()
	    {
	        // Hooks Update to ImageOut, so the work happens only when that output is evaluated.
	        ImageOut.UpdateAction += Update;
	    }

	    private void Update(EvaluationContext context)
	    {
	        var image = ImageIn.GetValue(context);
	        // In C#, % keeps the sign of the dividend, so adding 3 and taking % 3 again maps
	        // negative values into 0 to 2. For example, -1 % 3 is -1, then -1 + 3 = 2, and 2 % 3 =
	        // 2, so Color2 is used. An index of 4 gives 1, so Color1 is used.
	        var index = (Index.GetValue(context) % 3 + 3) % 3;
	        if (image == null || index == 0)
	        {
	            // A null image or index 0 passes the same texture reference through without
	            // copying it.
	            ImageOut.Value = image;
	            return;
	        }

	        var color = index == 1 ? Color1.GetValue(context) : Color2.GetValue(context);
	        // Each tinted evaluation allocates a fresh texture with the input's size, so the
	        // input's pixels are never changed.
	        var result = new Texture2D(image.Width, image.Height);
	        for (var i = 0; i < image.Pixels.Length; i++)
	            result.Pixels[i] = image.Pixels[i] * color;
	        ImageOut.Value = result;
	    }
	}
}
