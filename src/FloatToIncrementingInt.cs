/*
 * Keeps a running count of rises in a float input. Update runs when Result is evaluated, compares
 * the new Value with the one kept from the previous evaluation, and then stores the new one.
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
	/// Result counts up by one each time Value is greater than at the evaluation before.
	/// </summary>
	[Guid("bd863a03-c15d-4e25-b19a-2fc752bfedb3")]
    internal sealed class FloatToIncrementingInt : Instance<FloatToIncrementingInt>
    {
        [Output(Guid = "ec73439e-93d1-44f2-b2db-2c09acafaf16")]
        public readonly Slot<int> Result = new();
		
        [Input(Guid = "83017ec7-f3bf-47a1-903b-c1348a108592")]
        public readonly InputSlot<float> Value = new InputSlot<float>();

        public FloatToIncrementingInt()
        {
            Result.UpdateAction += Update;
        }

        private void Update(EvaluationContext context)
        {
            var value = Value.GetValue(context);
            // The test is strict, so an equal or lower value leaves the count as it is. Since
            // _lastValue starts at 0, the inputs 0.5, 0.5, 0.2, 0.7 give 1, 1, 1, 2.
            if (value > _lastValue)
                Result.Value++;
            // This is stored even when the value falls, so each evaluation is compared only with
            // the one just before it.
            _lastValue = value;
        }

        private float _lastValue;
    }
}
