using Client.Controller;

using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.OperationsForTest;
using System.Globalization;

namespace Client.Commands.CExport
{
    /// <summary>
    /// Command used to show summary data of the current document
    /// </summary>
    public class CmdExportSummaryData : IMenuCommand
    {

        #region Methods

        /// <summary>
        /// Show the number of fields, records and record sets
        /// </summary>
        /// <param name="arg">an input argument</param>
        public void DoAction(object arg)
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            int recSetSum, recNumSum, fieldSum;
            string recSetDetail;
            // All four values are filled in by the call; recSetDetail is appended after the totals
            // line.
            BLOperationsForTest_Factory.SingleInstance.GetSummaryDataOfDocument(doc, out recSetSum, out recNumSum, out fieldSum, out recSetDetail);
            ResultWindow win = new ResultWindow("Summary");
            win.Owner = PureUIControllerSingleTon.Instance.MainWindow;
            win.DisplayString = string.Format(CultureInfo.InvariantCulture,"Num of Fields = {0},  Number of Records= {1}, Number of RecSet = {2}",fieldSum,recNumSum,recSetSum);
            win.DisplayString += recSetDetail;
            win.Show();
        }


        /// <summary>
        /// Check whether the command can be executed
        /// </summary>
        /// <returns>true if the command can be executed</returns>
        public bool CanAction()
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            if ((doc == null))
                return false;
            return true;
        }
        #endregion Methods
    }
}
