using Client.Controller;

namespace Client.Commands.CExport
{
    /// <summary>
    /// XML export of the loaded document; CanAction is false while none is loaded.
    /// </summary>
    public class CmdExportXmlData : IMenuCommand
    {
        public void DoAction(object arg)
        {
            var visitor = new ExportDatab2XmlVisitor();
            PureUIControllerSingleTon.Instance.BLDocument.Root.Accept(visitor);
            new ResultWindow(visitor.Result) { Owner = PureUIControllerSingleTon.Instance.MainWindow, DisplayString = visitor.Result }.Show();
        }

        public bool CanAction()
        {
            return PureUIControllerSingleTon.Instance.BLDocument != null;
        }
    }
}
