/*
 * Walks the structure of the open document and writes to debug output the URI and UI name of every
 * field flagged as potentially inapplicable for constraints. The command needs a document with a
 * current configuration.
 */
using System.Diagnostics;
using System.Globalization;
using System.Text;
using BL.Core.Interface;
using Client.Controller;

namespace Client.Commands.BEdit {


    public class PotentialInapplicable : IMenuCommand
    {
        
        /// <summary>
        /// Do the Action,find all the fields with potetnail inapplicable constraints
        /// </summary>
        /// <param name="arg"></param>
        public void DoAction(object arg)
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;

            // The visitor is disposed after its Result has been written out.
            using (InApplicableVisitor vistor = new InApplicableVisitor())
            {
                doc.Root.AcceptStructureOnly(vistor);
                // The report goes only to debug output, not to a window.
                Debug.WriteLine(vistor.Result);
            }

            
        }

        public bool CanAction()
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null)
            {
                return false;
            }

            INode curConfiguration = doc.CurConfiguration;

            if (curConfiguration == null)
            {
                return false;
            }

            return true;
        }

        private class InApplicableVisitor : SameOperationVisitor {
            private StringBuilder logSB = new StringBuilder();

            public string Result {
                get {
                    string header = string.Format(CultureInfo.InvariantCulture, " {0} \t  {1}\t  {2}\t  {3}\t  \r\n", "Field URI", "UIName","Applicable Cons", "List of Cons");
                    logSB.Insert(0, header);
                    return logSB.ToString();
                }
            }

            protected override void SameOperation(INode node) {
                // Non-field nodes are skipped.
                if (!(node is IField)) {
                    return;
                }
                IField field = node as IField;
                // Only flagged fields produce a row, so the third column is always written as Y.
                if (field.IsPotentialMVOConsInapplicable) {
                    var list = field.ConApplicable;
                    string log = string.Format(CultureInfo.InvariantCulture, " {0} \t  {1}\t  {2}\t  ",
                                               field.URIName(), field.UIName,
                                               field.IsPotentialMVOConsInapplicable ? "Y" : "N");
                    logSB.AppendLine(log);
                }

            }
        }
    }

}
