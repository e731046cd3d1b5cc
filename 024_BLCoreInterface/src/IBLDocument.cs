using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// A BL document: the root of record sets, records and fields of a configuration or a radio.
    /// </summary>
    public interface IBLDocument : System.IDisposable
    {
        string OriginalConfigurationVersion { get; set; }
        bool IsStatusThatShallNotVisitMVODynamic { get; }
        bool IsPacking { get; set; }
        string CodeplugVersion { get; set; }
        BLVersion CPVersion { get; }
        IRecord CurConfiguration { get; }
        DocChangedLog GetDocChangedLog();
        IRecord CurRadio { get; }
        DocMode DocMode { get; }
        bool IsCurConfiguationWiMVO { get; set; }
        bool IsDisposed { get; }
        bool IsEditMode { get; }
        bool IsTestMode { get; set; }
        bool IsUnpacking { get; set; }
        bool LogUserInput { get; set; }
        ProductFamily ProductLine { get; set; }
        INodeSet Root { get; }
        INode Undo();
        INode Redo();
        bool CanUndo();
        void BeginAction();
        void EndAction();
        void RollBackAction();
        void UndoAllOperations();
        string DocumentName { get; set; }

        IRecSet ConfigurationSet { get; }

        IRecSet RadioSet { get; }

        IList<INode> GetInvalidNodeList();
    
        IList<IRecSet> GetTopSetList();

        bool IsDocumentDirty();

        bool IsEnterEditModeWithNewData();

        void SetDocumentClean();

        void SetModifyFlag();

        void ValidateAllNodes();
        bool CheckIfNewUIInvalidNodesNotificationComing();
        List<CPSMessage> RetrieveMessage();
    }
}
