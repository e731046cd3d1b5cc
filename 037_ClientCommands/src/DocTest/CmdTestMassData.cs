/*
 * Menu command that times bulk record creation in a default Matrix configuration built by the test
 * operations factory, and prints process memory after each step. It is enabled only while the
 * controller holds a document, but the run works on its own newly created document.
 */
using BL.Core.Service;
using BL.OperationsForTest;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace Client.Commands.DocTest
{
    public class CmdTestMassData : IMenuCommand
    {
        public bool CanAction()
        {
            if (PureUIControllerSingleTon.Instance.BLDocument != null)
                return true;
            else
                return false;
        }

        public void DoAction(object arg)
        {
            // The menu argument is ignored.
            TestConfiguration_MatrixAddToMore_GlobalContact();
        }




        public void TestConfiguration_MatrixAddToMore_GlobalContact()
        {
            StringBuilder sb = new StringBuilder();
            var textProvider = BLOperationsForTest_Factory.SingleInstance;
            var doc = textProvider.CreateDefaultConfiguration(ProductFamily.Matrix);

            // Each top-level set gets this many records through DeepAddMulRecords.
            int recordCount = 100;

            var allTopList = doc.GetTopSetList();
            foreach (var set in allTopList)
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                sb.AppendLine(string.Format(CultureInfo.InvariantCulture, " {0} - add {1}", set.FullName, recordCount));
                BLOperationsForTest_Factory.SingleInstance.DeepAddMulRecords(set, recordCount);
                // The timing covers only the record addition and is printed in milliseconds.
                sw.Stop();
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture,
                    "Add set {0} : {1} uses {2}", set.FullName, recordCount, sw.ElapsedMilliseconds));

                ConsoleWirteMememoyConsumption();
            }
        }

        public static void ConsoleWirteMememoyConsumption()
        {
            // Both figures are in bytes: the working set and the virtual memory size of the
            // current process.
            var workingMemory = Process.GetCurrentProcess().WorkingSet64;
            var virMemory = Process.GetCurrentProcess().VirtualMemorySize64;
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture,
                "memory usage is {0} {1}", workingMemory, virMemory));
        }
    }
}
