/*
 * Extends the public and internal document interfaces with the members core classes need. These
 * cover locking, undo recording and toggling, validity and message bookkeeping, constraint and key
 * managers, and lookup of top record sets and default records.
 */
using System;
using BL.Core.Interface;

namespace BL.Core
{
    public interface IBLDocumentHelper : IBLDocumentInternal, IBLDocument, IDisposable
    {
        bool IfEmbeddedSetNotFoundInOtherTopSet(string setName, IRecord topRecord);
        void ReCalCulateSpeEmSetCurrentPoolNumber(IRecSet emSet);
        ulong ModifyFlag { get; }
        /// <summary>
        /// Lock and Unlock come as a pair, and IsLocked exposes the state.
        /// </summary>
        void Lock();
        void Unlock();
        void CheckIfLockByOthers();
        bool CheckIfSatisfyRestrictedEditRule(INode node);
        bool IsLocked { get; }
        void UpdateDicSet(IRecSet name);
        ConstraintManager ConstraintManager { get; }
        bool IsInConstruct { get; }
        bool MarkForUndo { get; }
        /// <summary>
        /// Adds an edit command to the undo history when undo recording is active.
        /// </summary>
        void RecordCmd(Command com);
        /// <summary>
        /// Records a node's validity change with both the previous and new error messages.
        /// </summary>
        void RecordValidValue(BLNode node, bool oldValid, bool newValid, CPSMessage oldInvalidError, CPSMessage newInvalidError);
        void RemoveTopSetFromDicSet(string setTypeName);
        IRecord GetDefaultRecordOfSet(string setName);
        /// <summary>
        /// DisableUndoRedo and EnableUndoRedo are meant to bracket changes that should not be
        /// recorded.
        /// </summary>
        void DisableUndoRedo();
        void EnableUndoRedo();
        OperationMode OperationMode { get; }
        string GetReferFieldDefaultReferPath(IRefField refField, string setName);
        KeyFieldDocManager DocKeyManager { get; }
        void PostVolatileMessage(INode BLNode, CPSMessage msg);
        void RegisterConcreteMessage(INode BLNode, CPSMessage msg);
        void UnRegisterConcreteMessage(INode BLNode);
        IRecSet GetTopRecSet(string setTypeName);
        void NotifyNewValidChangeNodes(BLNode blNode, bool validate);
        void NotifyNewEMSetExceedsMaxPoolNum(string setName);
    }
}
