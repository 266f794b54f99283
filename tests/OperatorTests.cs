/*
 * Unit tests drive two package operators directly, setting input slot values and reading outputs
 * through GetValue with one shared EvaluationContext.
 */
using System.Linq;
using System.Numerics;
using quavovex.test1;
using T3.Core.DataTypes;
using T3.Core.Operator;
using Xunit;

public class OperatorTests
{
    [Fact]
    public void FloatToIncrementingIntCountsRises()
    {
        var op = new FloatToIncrementingInt();
        var context = new EvaluationContext();
        // Select is lazy, so each value is set and read only as Assert.Equal enumerates, in order;
        // counts rise on 0 to 0.5 and 0.2 to 1, not on repeats or falls.
        var results = new[] { 0f, 0.5f, 0.5f, 0.2f, 1f }.Select(value =>
        {
            op.Value.Value = value;
            return op.Result.GetValue(context);
        });
        Assert.Equal(new[] { 0, 1, 1, 1, 2 }, results);
    }

    [Theory]
    [InlineData(0, 0)]
    [InlineData(1, 1)]
    [InlineData(2, 2)]
    [InlineData(4, 1)]
    [InlineData(-1, 2)]
    public void PostProcessSwitcherPicksLookByIndex(int index, int look)
    {
        // Index 4 expects look 1 and -1 expects look 2, so the index is expected to wrap over
        // three looks, look 0 leaving pixels unchanged.
        var colors = new[] { Vector4.One, new Vector4(1, 0, 0.5f, 1), new Vector4(0, 0.5f, 1, 0.5f) };
        var image = new Texture2D(2, 1);
        image.Pixels[0] = new Vector4(1, 0.5f, 0.25f, 1);
        image.Pixels[1] = new Vector4(0.2f, 0.4f, 0.6f, 0.8f);
        var op = new PostProcessSwitcher();
        op.ImageIn.Value = image;
        op.Color1.Value = colors[1];
        op.Color2.Value = colors[2];
        op.Index.Value = index;
        var context = new EvaluationContext();
        Assert.Equal(image.Pixels.Select(pixel => pixel * colors[look]), op.ImageOut.GetValue(context).Pixels);

        op.ImageIn.Value = null;
        Assert.Null(op.ImageOut.GetValue(context));
    }
}
