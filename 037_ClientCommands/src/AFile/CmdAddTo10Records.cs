using Pritatro.CommonCPS.Server.EntityModel;


using Client.Controller;
using BL.OperationsForTest;

using BL.Core.Interface;

namespace Client.Commands.AFile
{
    /// <summary>
    /// Command used to fill each top set of the document with 10 records
    /// </summary>
    public class CmdAddTo10Records : IMenuCommand
    {
        #region Fields

        #endregion Fields
        #region Methods

        /// <summary>
        /// Add records to each top set and reload the UI
        /// </summary>
        /// <param name="arg">a dummy argument</param>
        public void DoAction(object arg)
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            // Every top set of the document is filled to 10 records; the UI is then rebuilt from
            // the document.
            BLOperationsForTest_Factory.SingleInstance.DeepAddEachTopSet(doc, 10);
            PureUIControllerSingleTon.Instance.ReloadUIPerInputDoc(doc);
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

            // Needs a current configuration as well as a document.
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
