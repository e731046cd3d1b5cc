/*
 * Shows a result window with the text that LoadAllSet appends to a log for the CPS PAC type.
 * RecSetMinVisitor logs each record set's original minimum count next to its default count.
 */
using BL.Core.Interface;
using BL.Operations;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Text;
using BL.OperationsForTest;
using BL.RadioDataHandler.Factory;
using System.Windows.Forms;

namespace Client.Commands.CExport {
    public class CmdExportRecSetMin : IMenuCommand {

        public bool CanAction() {
            return true;
        }

        public void DoAction(object arg) {
            Constructor_AllTopSetLoad();
        }

        public void Constructor_AllTopSetLoad() {
            StringBuilder log = new StringBuilder();

            LoadAllSet(PACType.CPS, log);

            ResultWindow resultWindow = new ResultWindow(log.ToString()) {
                Owner = PureUIControllerSingleTon.Instance.MainWindow,
                DisplayString = log.ToString()
            };
            resultWindow.Show();


        }

        private void LoadAllSet(PACType pacType, StringBuilder log) {
        }

        /// <summary>
        /// Writes one line for each RecordSet-type set, with the URI, original minimum and default
        /// count separated by tabs.
        /// </summary>
        public class RecSetMinVisitor : Visitor {
            public RecSetMinVisitor(StringBuilder log) {
                _log = log;
            }

            private StringBuilder _log;

            public override void VisitRecSet(IRecSet set) {

                if (set.RecSetType == SetType.RecordSet) {
                    // Sets whose original minimum differs from the default are prefixed with "Need
                    // to Check :".
                    if (set.MinNumOriginal == set.DefaultNum) {
                        _log.AppendLine(set.URIName() + " \t\t" + set.MinNumOriginal + "\t\t" + set.DefaultNum);
                    }
                    else {
                        _log.AppendLine("Need to Check :" + set.URIName() + " \t\t" + set.MinNumOriginal + "\t\t" + set.DefaultNum);
                    }
                }
            }

        }
    }

}
