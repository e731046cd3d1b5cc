/*
 * Menu command that steps the loaded document back and refreshes the UI. It is enabled only when a
 * document is loaded and that document reports CanUndo.
 */
using BL.Core.Interface;
using BL.Core.Service;
using Client.Controller;

namespace Client.Commands.BEdit
{
    public class CmdUndo : IMenuCommand
    {
        public void DoAction(object arg)
        {
            // Reverts the last operation only.
            PureUIControllerSingleTon.Instance.BLDocument.Undo();
            PureUIControllerSingleTon.Instance.RefreshUIPerDocChange();
        }

        public bool CanAction()
        {
            var doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null)
            {
                return false;
            }
            return doc.CanUndo();
        }
    }
}
