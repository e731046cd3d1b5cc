/*
 * Lists every record of the open document with its CreateRel value and full relative path, and
 * shows the list in a window; the command needs a loaded document.
 */
using System.Globalization;
using System.Text;
using BL.Core.Interface;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Client.Commands.CExport {
    public class CmdExportRecord : IMenuCommand {
        public void DoAction(object arg) {
            ExportRecordVisitor visitor = new ExportRecordVisitor();

            // Accept is used rather than AcceptStructureOnly, so the visitor receives record
            // nodes.
            PureUIControllerSingleTon.Instance.BLDocument.Root.Accept(visitor);

            ResultWindow resultWindow = new ResultWindow(visitor.Result)
            {
                Owner = PureUIControllerSingleTon.Instance.MainWindow,
                DisplayString = visitor.Result
            };
            resultWindow.Show();
        }

        public class ExportRecordVisitor : Visitor {
            public string Result => sw.ToString();

            private StringBuilder sw=new StringBuilder();

            public override void VisitRecord(IRecord set)
            {
                // Each line holds CreateRel, a dash and the full relative path, formatted with the
                // invariant culture.
                var log = string.Format(CultureInfo.InvariantCulture, " {0} - {1}",set.CreateRel,set.FullRelPath);

                sw.AppendLine(log);
            }
        }


        public bool CanAction() {
            return PureUIControllerSingleTon.Instance.BLDocument != null;
        }
    }


}
