/*
 * Fills every top-level record set of a fresh default Professional7PlusRadio configuration to its
 * maximum and then deletes back to its original count. DoAction looks up the "Zones" top-level set
 * only to reach the parent that all top sets share. NavigateEachTopSet walks that parent's
 * children and skips any that aren't record sets. Progress lines are appended to a StringBuilder.
 */
#region

using System.Globalization;
using System.Text;
using BL.Core.Interface;
using BL.Operations;
using BL.OperationsForTest;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;

#endregion

#pragma warning disable 1591

namespace Client.Commands.DocTest
{
    public class CmdEachTopSetTest : IMenuCommand
    {
        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {
            var srcDoc =
                ((IConstructorOperations)BLOperationsForTest_Factory.SingleInstance).CreateDefaultConfiguration(
                    ProductFamily.Professional7PlusRadio, null);

            var sb = new StringBuilder();

            var root = srcDoc.Root.GetRecSetOfTopLevel("Zones");

            // Without "Zones", there is no way to reach the shared parent, so the command throws.
            if (null == root)
            {
                throw new System.Exception("not found top set");
            }

            var rootSets = root.Parent;
            NavigateEachTopSet(sb, rootSets);

        }

        private static void NavigateEachTopSet(StringBuilder sb, INode rootNode)
        {
            foreach (var node in rootNode.Children)
            {
                if (!(node is IRecSet))
                {
                    continue;
                }

                var recSet = node as IRecSet;

                // If TotalNum already reaches MaxNum, neither loop runs and the set is left
                // unchanged.
                int oldRecNum = recSet.TotalNum;
                int max = recSet.MaxNum;
                sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "Try to add max= {0} on RecSet {1}", max, recSet.Name));
                for (int i = oldRecNum; i < max; i++)
                {
                    ((IEditor)BLOperationsForTest_Factory.SingleInstance).AddOneRecord(recSet);
                }

                sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "Try to delete max= {0} on RecSet {1} to previous {2}", max, recSet.Name, oldRecNum));

                for (int i = oldRecNum; i < max; i++)
                {
                    // Deletes at index oldRecNum each time, the position just past the original
                    // records. For example, TotalNum 2 and MaxNum 5 give three adds and then three
                    // deletes at index 2.
                    var recUUID = recSet[oldRecNum].UUID;
                    ((IEditor)BLOperationsForTest_Factory.SingleInstance).DeleteRecords(recSet, new System.Collections.Generic.List<string>(new string[] { recUUID }));

                }
            }
        }
    }
}
