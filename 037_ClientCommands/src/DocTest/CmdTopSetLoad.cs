/*
 * Menu command that stress-loads configuration sets through the test operations factory. DoAction
 * first times appending 4000 records to the TalkgroupSiteAssociation set under one new DMR3Systems
 * record and prints the milliseconds. It then runs Constructor_AllTopSetLoad, which adds 10
 * records deep to each top-level set of every General and Radio configuration set.
 */
using System;

using Pritatro.CommonCPS.Server.EntityModel;


using BL.Core.Interface;
using BL.Operations;
using BL.OperationsForTest;
using System.Diagnostics;


namespace Client.Commands.DocTest
{
    using Client.Controller;

    public class CmdTopSetLoad : IMenuCommand
    {
        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {
            var doc = BLOperationsForTest_Factory.SingleInstance.GetBusinessModelOfConfigurationSet(PACType.Radio, "DMR3Systems");
            var dmr3Set = doc.Root.GetRecSetOfTopLevel("DMR3Systems");
            // A record with its child sets must exist first, because TalkgroupSiteAssociation is
            // read from that record.
            var firstRecord = dmr3Set.AppendRecordWiChildSet();
            var aliasSet = firstRecord.GetRecSetFromSelf("TalkgroupSiteAssociation");

            Console.WriteLine(" ---- ");
            Stopwatch sw = new Stopwatch();
            sw.Start();
            aliasSet.AppendRecordsWiChildSet(4000);
            sw.Stop();
            Console.WriteLine(sw.ElapsedMilliseconds);

            Constructor_AllTopSetLoad();
        }

        public void Constructor_AllTopSetLoad()
        {
            LoadAllSet(PACType.General);
            LoadAllSet(PACType.Radio);

        }


        private void LoadAllSet(PACType pacType)
        {
            var allPACContents = BLOperationsForTest_Factory.SingleInstance.RetreiveSetsList(pacType);

            foreach (var set in allPACContents)
            {
                // A failure in one set is written to the debug output, and the loop moves on to
                // the next set.
                try
                {
                    var doc = BLOperationsForTest_Factory.SingleInstance.GetBusinessModelOfConfigurationSet(pacType, set);

                    var allTopList = doc.GetTopSetList();
                    foreach (var topSet in allTopList)
                    {
                        BLOperationsForTest_Factory.SingleInstance.DeepAddMulRecords(topSet, 10);
                    }
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.ToString() + ex.StackTrace.ToString());
                }

            }

        }
    }
}
