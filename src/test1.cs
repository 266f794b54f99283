/*
 * Declares an operator with no members, along with a resource-sharing setting.
 */
using T3.Core.Utils;
using T3.Core.Resource;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;
using T3.Core.SystemUi;
using T3.Core.IO;
namespace quavovex.test1
{
	[Guid("75513be0-497c-445c-9417-5a1a3b8d641f")]
	internal sealed class test1 : Instance<test1>
	{

	}
	
    public sealed class ShareDefinition : IShareResources
    {
        /// <summary>
        /// This is always true and cannot be changed after construction.
        /// </summary>
        public bool ShouldShareResources { get; } = true;
    }
}
