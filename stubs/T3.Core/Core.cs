// Stand-in for the host's core library T3.Core, which no registry serves: only what the package calls.
using System;
using System.Numerics;

namespace T3.Core.Operator
{
    public abstract class Instance<T> where T : Instance<T>
    {
    }

    public class EvaluationContext
    {
    }
}

namespace T3.Core.Operator.Attributes
{
    public class InputAttribute : Attribute
    {
        public string Guid { get; set; }
    }

    public class OutputAttribute : Attribute
    {
        public string Guid { get; set; }
    }
}

namespace T3.Core.Operator.Slots
{
    public class Slot<T>
    {
        public T Value;
        public Action<EvaluationContext> UpdateAction;

        /// <summary>
        /// This stub runs UpdateAction on every call, unlike T3.Core, whose slots update only while
        /// their dirty flag is set and otherwise return the cached value.
        /// </summary>
        public T GetValue(EvaluationContext context)
        {
            UpdateAction?.Invoke(context);
            return Value;
        }
    }

    public class InputSlot<T> : Slot<T>
    {
    }
}

namespace T3.Core.DataTypes
{
    /// <summary>
    /// An image in memory: RGBA pixels, 0..1, row by row from the top.
    /// </summary>
    public class Texture2D
    {
        public Texture2D(int width, int height)
        {
            Width = width;
            Height = height;
            Pixels = new Vector4[width * height];
        }

        public int Width { get; }
        public int Height { get; }
        public Vector4[] Pixels { get; }
    }

    public class Buffer
    {
    }
}

namespace T3.Core.Resource
{
    public interface IShareResources
    {
        bool ShouldShareResources { get; }
    }
}

namespace T3.Core.DataTypes.ShaderGraph { internal class Placeholder { } }
namespace T3.Core.DataTypes.Vector { internal class Placeholder { } }
namespace T3.Core.IO { internal class Placeholder { } }
namespace T3.Core.Logging { internal class Placeholder { } }
namespace T3.Core.SystemUi { internal class Placeholder { } }
namespace T3.Core.Utils { internal class Placeholder { } }
