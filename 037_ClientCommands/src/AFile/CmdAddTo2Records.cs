/*
 * Menu command that passes the current document and the number 2 to DeepAddEachTopSet, then
 * reloads the UI from that same document so the views show the result.
 */
using Client.Controller;
using BL.Core.Interface;
using BL.OperationsForTest;
using BL.Operations;

namespace Client.Commands.AFile
{
    public class CmdAddTo2Records : IMenuCommand
    {
        public void DoAction(object arg)
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;

            BLOperationsForTest_Factory.SingleInstance.DeepAddEachTopSet(doc, 2);

            PureUIControllerSingleTon.Instance.ReloadUIPerInputDoc(doc);
        }

        public bool CanAction()
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            // Enabled only when a document is loaded and it has a current configuration; DoAction
            // relies on this check having passed.
            if (doc == null)
            {
                return false;
            }

            INode selectedNode = doc.CurConfiguration;
            if (selectedNode == null)
            {
                return false;
            }

            return true;
        }
    }
}
