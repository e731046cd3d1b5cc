/*
 * Lists constraint metadata for the configuration nodes of ASTRO and PCR. The ASTRO command visits
 * one default ASTRO structure. The PCR command loads each CPS top-level set and visits them all
 * with one shared visitor, so all rows land in one log. ConsDataVisitor writes one tab-separated
 * row per constraint entry of each node. Reading Result puts the header in front of the log.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows;
using BL.Core.Interface;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Client.Commands.BEdit {
    public class ConstraintsDataASTRO : IMenuCommand {
        public void DoAction(object arg) {

            // ASTRO uses the default configuration structure instead of loaded top-level sets.
            IBLDocument doc = BL.OperationsForTest.BLOperationsForTest_Factory.SingleInstance.CreateDefaultConfigurationStructure(ProductFamily.ASTRO);
            // Result is read and the window is built inside the using block, before the visitor is
            // disposed.
            using (ConsDataVisitor vistor = new ConsDataVisitor())
            {
                doc.Root.AcceptStructureOnly(vistor);

                ResultWindow resultWindow = new ResultWindow("ASTRO Cons Data")
                {
                    Owner = PureUIControllerSingleTon.Instance.MainWindow,
                    DisplayString = vistor.Result
                };
                resultWindow.Show();
            }
        }

        public bool CanAction() {
            return true;
        }
    }

    public class ConstraintsDataPCR : IMenuCommand         {
        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {
            // One visitor for every set, so all rows go into a single log in the order the sets
            // are visited.
            ConsDataVisitor vistor = new ConsDataVisitor();

            IList<string> allTopLevelSetNames = BL.OperationsForTest.BLOperationsForTest_Factory.SingleInstance.RetreiveSetsList(PACType.CPS);

            foreach (string topLevelSetName in allTopLevelSetNames)
            {
                System.Console.WriteLine("---- Top set ---" + topLevelSetName);
                IBLDocument doc;
                 try
                {
                     doc = BL.OperationsForTest.BLOperationsForTest_Factory.SingleInstance.GetBusinessModelOfConfigurationSet(PACType.CPS, topLevelSetName);
                     doc.Root.AcceptStructureOnly(vistor);
                }
                 catch (System.Exception ex)
                 {
                     // A set that fails to load or visit is written to debug output and skipped,
                     // and its rows may be partial.
                     System.Diagnostics.Debug.WriteLine(ex.ToString() + ex.StackTrace.ToString());
                 }
            }

            ResultWindow resultWindow = new ResultWindow("PCR Cons Data")
            {
                Owner = PureUIControllerSingleTon.Instance.MainWindow,
                DisplayString = vistor.Result
            };
            resultWindow.Show();
        }
    }

    /// <summary>
    /// It's a simple visitor to get cons When it's simple list
    /// </summary>
    public class ConsDataVisitor : SameOperationVisitor
    {

        /// <summary>
        /// Holds the visitor's data rows; the header is added only when Result is read.
        /// </summary>
        private StringBuilder logSB = new StringBuilder();

        public string Result {
            get {
                string header = string.Format(CultureInfo.InvariantCulture, " {0} \t  {1}\t  {2}\t  {3}\t  {4}\t  {5}\t  {6}\t \r\n",
                    "Node", "Type", "Model", "Option", "Verson", "Radio", "Name");
                // Every read of Result inserts the header again at position 0.
                logSB.Insert(0, header);
                return logSB.ToString();
            }
        }

        protected override void SameOperation(INode node) {
            // Nodes without constraint data add no row.
            IList<System.Collections.Generic.KeyValuePair<string, ConsMethodInfo>> dataLst = node.ConsData;
            if (dataLst == null)
            {
                return;
            }

            bool bModel; bool bOption; bool bVersion, bRadios;
            ConsMethodInfo consMethod;
            foreach (KeyValuePair<string, ConsMethodInfo> pair in dataLst)
            {
                // The flags are reset for each entry so values do not carry over from the previous
                // constraint.
                bModel = false; bOption = false; bVersion = false; bRadios = false;
                consMethod = pair.Value;

                if (consMethod.LstDepSets != null)
                {
                    // Each flag is set when the constraint's dependent sets include that exact
                    // name.
                    if (consMethod.LstDepSets.Contains("VirtualRadioModel"))
                    {
                        bModel = true;
                    }
                    if (consMethod.LstDepSets.Contains("VirtualRadioOptions"))
                    {
                        bOption = true;
                    }
                    if (consMethod.LstDepSets.Contains("Radios"))
                    {
                        bRadios = true;
                    }
                }

                // Version is Yes when any section of the constraint is sensitive to the CP
                // version.
                if (consMethod.LstProductCPVersion != null)
                {
                    foreach (ProductCPVersionSection section in consMethod.LstProductCPVersion)
                    {
                        if (section.IsCPVersionSensitive)
                        {
                            bVersion = true;
                        }
                    }
                }

                // The columns follow the header order: node URI, constraint key, model, option,
                // version, radio and method name.
                string log = string.Format(CultureInfo.InvariantCulture, " {0} \t  {1}\t  {2}\t  {3}\t  {4}\t  {5}\t  {6}\t", node.URIName(), pair.Key, bModel ? "Yes" : "No", bOption ? "Yes" : "No", bVersion ? "Yes" : "No", bRadios ? "Yes" : "No", consMethod.MethodInfo.Name);
                logSB.AppendLine(log);
            }
        }
    }
}
