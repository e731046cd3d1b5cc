using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// Where a node stands in its document: names and paths.
    /// </summary>
    public interface INodePath
    {
        IDictionary<string, object> ComparablePropertyInfo();
        IField GetField(string path);
        INode GetNode(string path);
        IRecord GetRadioIdentityModelOptionRecord(string setName);
        IRecord GetIntraTopSetRecord(string setName);
        IRecSet GetRecSetFromSelf(string setName);
        IRecSet GetRecSetOfTopLevel(string setName);

        IRecSet GetRecSetByAbsOrRelPath(string path);
    }
}
