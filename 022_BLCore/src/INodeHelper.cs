/*
 * Internal node contract adding the node's field list and construction of its full path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BL.Core.Interface;

namespace BL.Core
{
    public interface INodeHelper : INodeInternal, INode, INodeConstraint, INodePath, INodeInteraction, IDisposable
    {
        IList<IField> FieldList { get; }
        void GetMyNameForPath(StringBuilder builder);
        string FullPath { get; }
    }
}
