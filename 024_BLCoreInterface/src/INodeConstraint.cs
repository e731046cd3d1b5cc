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
        System.Collections.Generic.List<INode> DependList { get; }
        void AddSensitiveSet(IList<string> depSet);
    }
}
