using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// The constraints attached to a node.
    /// </summary>
    public interface INodeConstraint
    {
        IList<ConsMethodInfo> ConApplicable { get; }
        System.Collections.Generic.List<INode> DependList { get; }
    }
}
