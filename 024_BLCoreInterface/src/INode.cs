using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;

namespace BL.Core.Interface
{
    /// <summary>
    /// A node of a BL document: a record set, a record or a field.
    /// </summary>
    public interface INode
    {
        bool Valid { get; }
        bool UIValid { get; }
        ProductFamily ResideProductFamily { get; set; }
        IRecSet RecSet { get; }
        string Name { get; set; }
        INode Parent { get; set; }
        string FullName { get; }
        IBLDocument Document { get; }
        IBLDocumentInternal DocumentInternal { get; }
        string FullRelPath { get; }
        bool IsVirtualOrRadioSpecific { get; }
        void Accept(Visitor v);
        void AcceptFromLeaf2Top(Visitor v);
        INode GetChild(string name);

        /// <summary>
        /// The child of this node's parent with the name; null for the root.
        /// </summary>
        INode GetSibling(string name);
        IRecord GetRadioIdentityModelOptionRecord(string setName);
        IRecord GetIntraTopSetRecord(string setName);
        bool IsExistingChild(string name);
        bool Exists(string setName, string nodeName);
        bool GetStaticTieredOutPropetyOfNode(string setName, string nodeName);
        void PostVolatileMessage(MessageLevel msgLevel, CPSErrorCodes msgCode);
        void RegisterConcreteMessage(MessageLevel msgLevel, CPSErrorCodes msgCode);
        void UnRegisterConcreteMessage();
        bool IsRadioSpecific { get; set; }
        bool IsTheRootNode();
        string OriginalVersion { get; set; }
        bool TieredOut { get; set; }
        void AcceptStructureOnly(Visitor v);
        INode GetNode(string path);
        IRecSet GetRecSetFromSelf(string setName);
        IRecSet GetRecSetOfTopLevel(string setName);
        IField GetField(string path);
        bool UIVisible { get; }
        IRecSet GetRecSetByAbsOrRelPath(string path);
        System.Collections.Generic.IList<ConsMethodInfo> ConValid { get; }
        IList<KeyValuePair<string, ConsMethodInfo>> ConsData { get; set; }
        bool IsVirtual { get; set; }
        System.Collections.Generic.IList<ConsMethodInfo> ConApplicable { get; }
        System.Collections.Generic.IList<ConsMethodInfo> ConVisible { get; }
        void AddChild(INode child);
        void SendInvalidError(CPSErrorCodes errorCodeID, params string[] parameters);
        void SendInvalidError(CPSErrorCodes errorCodeID);
        CPSMessage InvalidError { get; }

        INode[] Children { get; }

        bool Applicable { get; set; }

        bool Visible { get; set; }

        string UIName { get; set; }
    }
}
