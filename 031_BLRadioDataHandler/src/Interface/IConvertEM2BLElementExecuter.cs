/*
 * Declares two-way conversion between an entity-model value and a list of BL nodes.
 */
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;

namespace BL.RadioDataHandler.Interface
{
    /// <summary>
    /// Convert te EM2BullsEye 
    /// </summary>
    public interface IConvertEM2BLElementExecuter
    {
        /// <summary>
        /// Returns a string-keyed dictionary of results; the owning entity instance is passed along
        /// with the value.
        /// </summary>
        Dictionary<string, object> ConvertFromEM2BL(object emValue, List<INode> blNode, object entityInstance);

        /// <summary>
        /// Reverse direction: yields one entity-model value from the nodes.
        /// </summary>
        object ConvertFromBL2EM(List<INode> blNode);
    }
}
