/*
 * Declares a public operator with one Texture2D output, ColorBuffer. The class itself defines no
 * inputs and no update logic for that output.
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
	[Guid("d97ea54b-d30d-4453-975e-f7f0a011f384")]
    public class PointsOnImageExampleCopy : Instance<PointsOnImageExampleCopy>
    {

        [Output(Guid = "432ec601-0562-49e5-ade8-4971fc669fa5")]
        public readonly Slot<Texture2D> ColorBuffer = new();
    }
}
