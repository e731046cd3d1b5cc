using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// A node that holds child nodes: the root of a document or a record.
    /// </summary>
    public interface INodeSet : ISet
    {
        IField this[string key] { get; }
        INode[] Children { get; }
        IRecSet GetRecSetOfTopLevel(string setName);
        IDictionary<string, IField> FieldsCollection { get; }
        IDictionary<string, ISet> SetsCollection { get; }
    }
}
