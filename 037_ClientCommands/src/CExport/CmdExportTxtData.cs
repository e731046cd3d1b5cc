/*
 * Dumps the loaded document tree as plain text by walking its root with ExportData2StrVisitor. It
 * shows the text in a non-modal ResultWindow owned by the main window, and is disabled when no
 * document is loaded.
 */
using Client.Controller;
using BL.Core.Interface;

namespace Client.Commands.CExport
{
    public class CmdExportTxtData : IMenuCommand
    {
        public void DoAction(object arg)
        {
            var visitor = new ExportData2StrVisitor();
            PureUIControllerSingleTon.Instance.BLDocument.Root.Accept(visitor);
            new ResultWindow(visitor.Result) { Owner = PureUIControllerSingleTon.Instance.MainWindow, DisplayString = visitor.Result }.Show();
        }

        public bool CanAction()
        {
            var doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null)
            {
                return false;
            }
            return true;
        }
    }
}
