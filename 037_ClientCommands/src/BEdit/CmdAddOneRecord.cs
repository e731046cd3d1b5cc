using System.Collections.Generic;

using BL.Core.Interface;
using BL.OperationsForTest;

using Client.Controller;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Client.Commands.BEdit
{
    /// <summary>
    /// Command used to add one record to the selected record set
    /// </summary>
    public class CmdAddOneRecord : IMenuCommand
    {
        #region Fields
        #endregion Fields

        #region Methods
        /// <summary>
        /// Add one record with the selected type choice
        /// </summary>
        /// <param name="arg">a dummy argument</param>
        public void DoAction(object arg)
        {
            //Default code for avoid put record to other sets
            PureUIControllerSingleTon.Instance.CurSelectedRecSet.Document.SetModifyFlag(); // set modify flag whenever a new record is added
            // The current type choice is the only input pair given for the new record.
            BLOperationsForTest_Factory.SingleInstance.AddOneRecordWithInputData(PureUIControllerSingleTon.Instance.CurSelectedRecSet, new List<KeyValuePair<string, object>>() { PureUIControllerSingleTon.Instance.CurSelectedTypeChoice });
            // Refreshes the views so the new record shows up in the navigation.
            PureUIControllerSingleTon.Instance.SelectLeftViewNodeChangedByNavView();
        }

        /// <summary>
        /// Check whether the command can be executed
        /// </summary>
        /// <returns>true if the command can be executed</returns>
        public bool CanAction()
        {

            // Only a non-null document is checked here; the selected set itself is judged by
            // CanAddOneRecord.
            IBLDocument copySecDoc = PureUIControllerSingleTon.Instance.BLDocument;
            if (copySecDoc == null)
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
