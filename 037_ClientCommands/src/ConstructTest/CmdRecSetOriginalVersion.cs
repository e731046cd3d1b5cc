/*
 * Menu command that walks the document structure with a visitor and shows, in a message box, each
 * record set whose OriginalVersion text lacks "11.00".
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using BL.Core.Interface;
using BL.Utility;
using BL.OperationsForTest;
using BL.Operations;
using Client.Controller;

namespace Client.Commands.ConstructTest
{
    /// <summary>
    /// This command will show the record sets whose original version is not 11.00
    /// </summary>
    public class CmdRecSetOriginalVersion : IMenuCommand
    {
        public void DoAction(object arg)
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            using (RecSetOriginalVersionVisitor visitor = new RecSetOriginalVersionVisitor())
            {
                // AcceptStructureOnly drives VisitRecSet for the sets it reaches; the visitor's
                // builder collects one line per reported set.
                doc.Root.AcceptStructureOnly(visitor);

                MessageBox.Show(visitor.sb.ToString());
            }
        }

        public bool CanAction()
        {
            return PureUIControllerSingleTon.Instance.BLDocument != null;
        }
    }

    public class RecSetOriginalVersionVisitor : Visitor, IDisposable
    {
        public override void VisitRecSet(IRecSet set)
        {
            // A substring test: "11.00.05" counts as 11.00 and is skipped, while "11.0" or "10.00"
            // is reported.
            if (!set.OriginalVersion.Contains("11.00"))
            {
                sb.AppendLine(string.Format("Set Name '{0}', Original Version '{1}'.",  set.Name, set.OriginalVersion));
            }
        }
        public StringBuilder sb = new StringBuilder();
    }
}
