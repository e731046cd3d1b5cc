/*
 * Defines undoable edit commands over a BLNode target: Execute(true) applies a change and
 * Execute(false) reverts it, while GetModifyInfo with the same flag builds an EditCommandInfo
 * describing that direction. Each subclass keeps what it needs to revert, captured either in its
 * constructor or on the forward call, so the calls are expected in apply-then-revert order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace BL.Core
{
    #region Command define
    /// <summary>
    /// Base command whose Execute does nothing and whose GetModifyInfo returns an empty info, so
    /// subclasses override both to do real work. The KnownType list lets data contract
    /// serialization handle the listed subclasses wherever a Command is declared.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(RecordCommand))]
    [KnownType(typeof(AddRecordCommand))]
    [KnownType(typeof(DelRecordCommand))]
    [KnownType(typeof(InsertRecordCommand))]
    [KnownType(typeof(ValidCommand))]
    public class Command
    {
        protected BLNode targetObject;
        private UInt64 cmdFlag;
        private UInt64 operationFlag;
        private BL.Core.ModifyInfoType modifyInfoType;

        public BL.Core.ModifyInfoType ModifyInfoType
        {
            get { return modifyInfoType; }
            set { modifyInfoType = value; }
        }
        

        public UInt64 CmdFlag
        {
            get { return cmdFlag; }
            set { cmdFlag = value; }
        }

        public UInt64 OperationFlag
        {
            get { return operationFlag; }
            set { operationFlag = value; }
        }

        public Command(BLNode tar)
        {
            targetObject = tar;
        }

        public virtual void Execute(Boolean flag)
        {
        }
        public virtual EditCommandInfo GetModifyInfo(Boolean flag)
        {
            return new EditCommandInfo();
        }
        internal BLNode TargetObject
        {
            get { return targetObject; }
        }

        internal virtual void Clear()
        {

        }
    }
    [Serializable]
    abstract class RecordCommand : Command
    {
        public RecordCommand(BLNode tar)
            : base(tar)
        {
        }
    }
    
    /// <summary>
    /// Reorders a record set: the forward call snapshots the current order, computes the
    /// comparer-sorted order and applies it, and the reverse call reapplies the snapshot, so
    /// Execute(false) needs an earlier Execute(true). A repeated forward call retakes the snapshot
    /// from whatever order the set has at that moment.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    class SortRecordCommand : RecordCommand
    {
        private BLRecSet recSet;
        private IList<BL.Core.Interface.IRecord> _preSortResult;
        private IList<BL.Core.Interface.IRecord> _postSortResult;
        private IComparer<BL.Core.Interface.IRecord> _comparer = null;
        

        public SortRecordCommand(BLRecSet recSet, IComparer<BL.Core.Interface.IRecord> comparer)
            : base(recSet)
        {
            this.recSet = recSet;
            this._comparer = comparer;
            this.ModifyInfoType = ModifyInfoType.OrderChange;
        }
        public override void Execute(bool flag)
        {
            if (flag)
            {
                _preSortResult = recSet.GetPreSortResult();
                _postSortResult = recSet.GetSortResult(this._comparer);
                recSet.SortByResult(this._postSortResult);
            }
            else
            {
                recSet.SortByResult(this._preSortResult);
            }
        }
        public override EditCommandInfo GetModifyInfo(bool flag)
        {
            EditCommandInfo entity = new EditCommandInfo();
            if (flag)
            {
                entity.OperationDescription = "Sort record by external comparer";
            }
            else
            {
                entity.OperationDescription = "Sort record back";
            }

            return entity;
        }
    }


    /// <summary>
    /// Sets a field's MVO default flag. The old value is read in the constructor, so the command
    /// must be built before the flag changes, and the target must implement both IField and
    /// IFieldHelper for the casts to succeed.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    class UseMVODefaultCommand : Command
    {
        bool oldValue;
        bool newValue;

        public UseMVODefaultCommand(BLNode field, bool newValue)
            : base(field)
        {
            this.newValue = newValue;
            this.oldValue = (field as BL.Core.Interface.IField).UseMVODefault;
            this.ModifyInfoType = ModifyInfoType.ValueChange;
        }

        public override void Execute(bool flag)
        {
            if (flag)
            {
                (targetObject as IFieldHelper).SetMVODefaultInternal(this.newValue);
            }
            else
            {
                (targetObject as IFieldHelper).SetMVODefaultInternal(this.oldValue);
            }
        }
        public override EditCommandInfo GetModifyInfo(bool flag)
        {
            EditCommandInfo entity = new EditCommandInfo();
            if (flag)
            {
                entity.OperationDescription = string.Format(System.Globalization.CultureInfo.InvariantCulture, "MVO Default:{0}", this.newValue);
            }
            else
            {
                entity.OperationDescription = string.Format(System.Globalization.CultureInfo.InvariantCulture, "MVO Default :{0}", this.oldValue); 
            }
            entity.TagNode = targetObject;
            // TagRecord is the target's parent when that parent is an IRecord, otherwise null.
            entity.TagRecord = targetObject.Parent as BL.Core.Interface.IRecord;
            
            return entity;
        }
    }

    #endregion
}
