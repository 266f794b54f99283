/*
 * Declares an operator whose only member is a Texture2D output slot. The class attaches no update
 * action to that slot itself, so none of its code here sets the output.
 */
using System;
using System.Numerics;
using T3.Core.IO;
using T3.Core.Logging;
using T3.Core.DataTypes;
using T3.Core.DataTypes.Vector;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;
using T3.Core.Resource;
using Buffer = T3.Core.DataTypes.Buffer;
using Vector3 = System.Numerics.Vector3;
using Vector4 = System.Numerics.Vector4;


namespace quavovex.test1
{
	[Guid("956d7b8f-ae41-4090-ac2d-28d22c78f6a8")]
    internal sealed class ParticleSystemTests : Instance<ParticleSystemTests>
    {
        [Output(Guid = "73961007-dabb-4e19-bb50-6086cd72dcae")]
        public readonly Slot<Texture2D> Output = new();
    }
}
