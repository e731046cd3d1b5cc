using BL.Core.Interface;
using BL.OperationsForTest;

using Client.Controller;


namespace Client.Commands.CExport
{
    /// <summary>
    /// Command used to show the default structure of a construct document
    /// </summary>
    public class CmdExportDefaultStructure : IMenuCommand
    {
        #region Methods

        /// <summary>
        /// Check whether the command can be executed
        /// </summary>
        /// <returns>true if the command can be executed</returns>
        public bool CanAction()
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            // Disabled when there is no document or its root has no children, so there is
            // something to show.
            if (doc == null || doc.Root == null || doc.Root.Children.Length == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Show the document structure in a result window
        /// </summary>
        /// <param name="arg">a dummy argument</param>
        public void DoAction(object arg)
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            using (var exporter = new ExportData2StrVisitor())
            {
                // Walks the structure only and not field values; the window gets the text before
                // the exporter is disposed.
                doc.Root.AcceptStructureOnly(exporter);
                ResultWindow win = new ResultWindow(exporter.Result);
                win.Owner = PureUIControllerSingleTon.Instance.MainWindow;
                win.DisplayString = exporter.Result;
                win.Show();
            }
        }
        #endregion Methods

    }
}
