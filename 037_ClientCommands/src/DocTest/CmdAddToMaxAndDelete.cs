using System.Collections.Generic;

using BL.Core.Interface;
using BL.OperationsForTest;

using Client.Controller;

namespace Client.Commands.DocTest
{
    /// <summary>
    /// Command used to fill the selected record set up to its maximum and delete the added records again
    /// </summary>
    public class CmdAddToMaxAndDelete : IMenuCommand
    {
        #region Methods

        /// <summary>
        /// Add records up to the maximum, then delete them
        /// </summary>
        /// <param name="arg">a dummy argument</param>
        public void DoAction(object arg)
        {
            IRecSet recSet = PureUIControllerSingleTon.Instance.CurSelectedRecSet;
            int totalNum = recSet.TotalNum;
            int maxNum = recSet.MaxNum;
            // Adds MaxNum minus TotalNum records; for example 3 of a maximum of 8 gives 5 adds.
            for (int i = totalNum; i < maxNum; i++)
            {
                BLOperationsForTest_Factory.SingleInstance.AddOneRecord(PureUIControllerSingleTon.Instance.CurSelectedRecSet);
            }

            // Each pass deletes the record at the old count index, so the later records shift down
            // and all added records are removed in turn.
            for (int i = totalNum; i < maxNum; i++)
            {
                // This assumes new records are appended after the existing ones, so the original
                // records stay untouched.
                string uuid = recSet[totalNum].UUID;
                BLOperationsForTest_Factory.SingleInstance.DeleteRecords(recSet, new List<string>() { uuid });
            }
            PureUIControllerSingleTon.Instance.SelectLeftViewNodeChangedByNavView();
        }

        /// <summary>
        /// Check whether the command can be executed
        /// </summary>
        /// <returns>true if the command can be executed</returns>
        public bool CanAction()
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null)
            {
                return false;
            }

            if (BLOperationsForTest_Factory.SingleInstance.CanAddOneRecord(PureUIControllerSingleTon.Instance.CurSelectedRecSet))
            {
                return true;
            }
            return false;
        }

        #endregion Methods
    }
}
