/*
 * Marks the open business document as clean and refreshes the UI; the command is enabled only
 * while a document is loaded.
 */
using BL.Core.Interface;
using Client.Controller;
using UI.Lib;

namespace Client.Commands.BEdit {
    public class CmdClean : IMenuCommand{

        public void DoAction(object arg)
        {
            // Saving the focused field first commits any edit in progress before the clean flag is
            // set.
            Util.SaveFieldWithFocus();
            
            PureUIControllerSingleTon.Instance.BLDocument.SetDocumentClean();
            PureUIControllerSingleTon.Instance.RefreshUIPerDocChange();

        }

        public bool CanAction()
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null) {
                return false;
            }
            return true;
        }
    }
}
