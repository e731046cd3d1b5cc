/*
 * Updates a top-record set from a DB node: deletes records by UUID, then adds the node's children
 * through DocumentUpdateUtility and keeps the records it returns. CanExecute guards the set and
 * its capacity, and Execute dereferences the set without a null check, so CanExecute should be
 * checked first. The two subclasses differ only in the boolean passed to
 * UpdateBLRecsetByAddDBNodes.
 */
using BL.Core.Interface;
using BL.Operations.Interface;
using BL.Operations.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
namespace BL.Operations
{
    public abstract class OpAssignRecordsFromDBNode : AbsBLOperations
    {
        protected IRecSet _destRecSet;
        protected List<string> _delLstUUID;
        protected DBNode _addedDBNode;
        /// <summary>
        /// Stays empty unless Execute adds at least one child node; it is then replaced by the
        /// utility's result.
        /// </summary>
        protected IList<IRecord> newTopRecord = new List<IRecord>();

        public OpAssignRecordsFromDBNode(IRecSet recSet, DBNode addedDBNode, List<string> dellstUUID)
        {
            _destRecSet = recSet;
            _addedDBNode = addedDBNode;
            _delLstUUID = dellstUUID;
        }

        public IList<IRecord> NewTopRecord
        {
            get { return newTopRecord; }
        }

        public override bool CanExecute()
        {
            if (null == _destRecSet)
                return false;

            if (_destRecSet.IsRadioSpecific)
                return false;

            //you sure you want to add a non-top record to a non-topRecord recordset?
            if (!(_destRecSet.RecSetType == SetType.TOP_RECORD))
                return false;

            // Projected count after the change: for example, TotalNum 8, with 3 child nodes added
            // and 2 UUIDs deleted, gives 9, which is allowed only if MaxNum is at least 9. Deleted
            // UUIDs are counted whether or not they exist in the set.
            var numOfKeptRecords = _destRecSet.TotalNum;
            if (null != _addedDBNode)
                numOfKeptRecords += _addedDBNode.ChildNodesList.Count;
            if (null != _delLstUUID)
                numOfKeptRecords -= _delLstUUID.Count;

            if (_destRecSet.MaxNum < numOfKeptRecords)
            {
                return false;
            }
            return true;
        }
    }

    public class OpAssignRecordsFromServerDBNode : OpAssignRecordsFromDBNode
    {
        public OpAssignRecordsFromServerDBNode(IRecSet recSet, DBNode addedDBNode, List<string> dellstUUID)
            : base(recSet, addedDBNode, dellstUUID)
        { }

        public override void Execute()
        {
            if (null != _delLstUUID && _delLstUUID.Count > 0)
            {
                _destRecSet.DelRecords(_delLstUUID);
            }

            if (null != _addedDBNode && _addedDBNode.ChildNodesList.Count > 0)
            {
                var documentUpdateUtil = new DocumentUpdateUtility();
                newTopRecord = documentUpdateUtil.UpdateBLRecsetByAddDBNodes(_destRecSet, _addedDBNode, false);
            }
        }
    }

    public class OpAssignRecordsFromNewDBNode : OpAssignRecordsFromDBNode
    {
        public OpAssignRecordsFromNewDBNode(IRecSet recSet, DBNode addedDBNode, List<string> dellstUUID) :
            base(recSet, addedDBNode, dellstUUID)
        {

        }
        public override void Execute()
        {
            if (null != _delLstUUID && _delLstUUID.Count > 0)
            {
                _destRecSet.DelRecords(_delLstUUID);
            }

            if (null != _addedDBNode && _addedDBNode.ChildNodesList.Count > 0)
            {
                var documentUpdateUtil = new DocumentUpdateUtility();
                // Same steps as the server variant, but passes true to the utility.
                newTopRecord = documentUpdateUtil.UpdateBLRecsetByAddDBNodes(_destRecSet, _addedDBNode, true);
            }
        }
    }
}
