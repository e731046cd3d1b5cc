using BL.Core.Interface;
using BL.OperationsForTest;

using Client.Controller;

using Pritatro.Common.CustomException;
using System.Collections.Generic;

namespace Client.Commands.BEdit
{
    /// <summary>
    /// Command used to add 10 more records to the selected record set
    /// </summary>
    public class CmdAddMore10Records : IMenuCommand
    {
        #region Fields
        #endregion Fields

        #region Methods
        /// <summary>
        /// Add 10 records to the selected record set unless it is fixed
        /// </summary>
        /// <param name="arg">a dummy argument</param>
        public void DoAction(object arg)
        {
            ISet set = PureUIControllerSingleTon.Instance.CurSelectedRecSet;
            // Nothing happens when no record set is selected.
            if (set == null)
            {

            }
            else
                if (set is IRecSet)
                {
                    IRecSet recSet = set as IRecSet;
                    // FIXED sets keep their number of records, so nothing is added to them.
                    if (recSet.RecSetNatureType != Pritatro.CommonCPS.Server.EntityModel.NatureType.FIXED)
                    {
                        // Target total rather than a count; for example 7 records gives a target
                        // of 17.
                        int totalNum = recSet.TotalNum + 10;
                        BLOperationsForTest_Factory.SingleInstance.DeepAddMulRecords(recSet, totalNum);
                    }
                }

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

            INode node = doc.CurConfiguration;
            if (node == null)
            {
                return false;
            }

            return true;
        }

        #endregion Methods

    }

}
