/*
 * Declares an operator with a single Texture2D output called ColorBuffer. It has no inputs, and
 * this class gives it no update logic of its own.
 */
using System.Numerics;
using T3.Core.DataTypes;
using Buffer = T3.Core.DataTypes.Buffer;
using Vector4 = System.Numerics.Vector4;
using T3.Core.Logging;
using T3.Core.DataTypes.ShaderGraph;
using T3.Core.IO;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;
using T3.Core.Resource;
using Vector3 = System.Numerics.Vector3;

namespace quavovex.test1
{
	[Guid("2332efc4-3c84-41a7-83f9-c5a5ee948882")]
    internal sealed class ParticleTest1 : Instance<ParticleTest1>
    {

        [Output(Guid = "b4fa3d78-ce43-412b-8d6f-e6c03665c24c")]
        public readonly Slot<Texture2D> ColorBuffer = new();
    }
}
