using System;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using BL.Core.Interface;
using BL.Core.Service;
using BL.Operations;
using BL.Operations.Interface;
using BL.OperationsForTest;
using Client;
using Client.Commands;
using Client.Commands.AFile;
using Client.Commands.CExport;
using Client.Commands.CompileTest;
using CMNTestManager;
using DB.DataAdapter;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;
using Record = Pritatro.CommonCPS.Server.EntityModel.Record;

namespace Tests
{
    // The BL test client: its shell (201) with the menu of Client.Commands (037), and the CMNT test
    // agent (039).
    [Collection("RF handlers")]
    public class ClientCommandsTests
    {
        // The shell's tests run on the one thread of the tests' windows (QuareTixTests).
        private static void OnUiThread(Action test)
        {
            Exception error = null;
            QuareTixTests.QuareTixWindow.ui.Invoke((MethodInvoker)delegate
            {
                try { test(); }
                catch (Exception e) { error = e; }
            });
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        private static ShellForm StartShell()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            return new ShellForm();
        }

        private static ToolStripItem MenuItem(ShellForm shell, string group, string label)
        {
            var groupItem = (ToolStripMenuItem)shell.Menu.Items.Cast<ToolStripItem>().Single(item => item.Text == group);
            return groupItem.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == label);
        }

        // The records the shell's tree shows under the set.
        private static string[] TreeRecords(ShellForm shell, IRecSet set)
        {
            TreeNode setNode = shell.Controls.OfType<TreeView>().Single().Nodes.Cast<TreeNode>().Single(node => node.Tag == set);
            return setNode.Nodes.Cast<TreeNode>().Select(node => ((IRecord)node.Tag).UUID).ToArray();
        }

        // Answers the next file dialog with the file, as a user typing its name would.
        private static void AnswerFileDialog(string file)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
                if (dialog != null)
                {
                    timer.Dispose();
                    dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    dialog.Controls.OfType<Button>().Single(button => button.Text == "Open" || button.Text == "Save").PerformClick();
                }
            };
            timer.Start();
        }

        // An ASTRO configuration of the model's MVO (which its image carries) whose radio is
        // killed.
        private static IBLDocument AstroDocument()
        {
            IOperations operations = BLOperationsForTest_Factory.SingleInstance;
            IBLDocument doc = operations.CreateDefaultConfiguration(ProductFamily.ASTRO, BLCompileConstructorTests.AstroMvo());
            IRecord radioWide = doc.Root.GetRecSetOfTopLevel("RadioWide")[0];
            Assert.True(operations.TrySetFieldValueByStringValue(((INodeSet)radioWide)["RadWideRadioKilled_A41559"], "True"));
            return doc;
        }

        [Fact]
        public void ShellMenuListsTheCommandsByGroup()
        {
            OnUiThread(() =>
            {
                using (ShellForm shell = StartShell())
                {
                    shell.Show();
                    Assert.Same(shell, Client.Controller.PureUIControllerSingleTon.Instance);
                    Assert.Equal(new[] { "AFile", "BEdit", "CExport", "CompileTest", "ConstraintTest", "ConstructTest", "DocTest", "SystemKeyTest" },
                        shell.Menu.Items.Cast<ToolStripItem>().Select(item => item.Text));
                    // CmdCompileCompareTestOnPBA derives from CmdCompileDefaultCompareTest; both are
                    // commands of their group, sorted by label.
                    Assert.Equal(new[] { "CompileAutoTest", "CompileCompareTestOnPBA", "CompileDefaultCompareTest", "CompileDefaultMVOCompareTest", "ExportPBA" },
                        ((ToolStripMenuItem)shell.Menu.Items[3]).DropDownItems.Cast<ToolStripItem>().Select(item => item.Text));
                    Assert.Equal("Ready", shell.StatusText);
                }
            });
        }

        [Fact]
        public void CommandRunWithNoDocumentIsReported()
        {
            OnUiThread(() =>
            {
                using (ShellForm shell = StartShell())
                {
                    MenuItem(shell, "BEdit", "AddMore10Records").PerformClick();
                    Assert.Equal("AddMore10Records: no document is open", shell.StatusText);
                }
            });
        }

        [Fact]
        public void ProductLineLeftUnchosenIsTheOneOffered()
        {
            IBLDocument doc = BLOperationsForTest_Factory.SingleInstance.CreateDefaultConfiguration(ProductFamily.TELTERA, BLOperationsTests.TelteraMvo());
            OnUiThread(() =>
            {
                using (ShellForm shell = StartShell())
                {
                    shell.ReloadUIPerInputDoc(doc);
                    // Select is clicked with none of the dialog's choices chosen.
                    Assert.Equal("TELTERA", new SelectProductLineViewModel().SelectedProductLine);
                }
            });
        }

        [Fact]
        public void PbaWrittenByTheCompileOpensAsADocument()
        {
            string pbaFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pba");
            try
            {
                new CmdCompile2PBA().Compile(AstroDocument(), pbaFile);

                IBLDocument opened = CmdOpenPBA.OpenPBA(pbaFile, ProductFamily.ASTRO);

                Assert.Equal(ProductFamily.ASTRO, opened.ProductLine);
                Assert.Equal(true, opened.Root.GetRecSetOfTopLevel("RadioWide")[0]["RadWideRadioKilled_A41559"].GetFieldValue());
                Assert.Equal("H91TGD9PW6AN", opened.Root.GetRecSetOfTopLevel("VirtualRadioModel")[0]["RadInfoGeneralModelNumber_A8539"].GetFieldValue());
            }
            finally
            {
                File.Delete(pbaFile);
            }
        }

        [Fact]
        public void CompileOfAReferencePbaComparesEqual()
        {
            string pbaFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pba");
            try
            {
                new CmdCompile2PBA().Compile(AstroDocument(), pbaFile);
                var test = new CmdCompileCompareTestOnPBA(pbaFile, true, ProductFamily.ASTRO, false);

                test.DoAction(false);

                Assert.Contains("The number of different  is 0", test.strResult);
                Assert.Empty(test.CompareDecryptResultList);
                Assert.Empty(test.CompileCompareResult);
            }
            finally
            {
                File.Delete(pbaFile);
            }
        }

        [Fact]
        public void DocumentDataExportsToXml()
        {
            // CmdExportXmlData shows this visitor's result in its (WPF) result window.
            var visitor = (Visitor)Activator.CreateInstance(typeof(CmdExportXmlData).Assembly.GetType("Client.Commands.CExport.ExportDatab2XmlVisitor"));
            AstroDocument().Root.Accept(visitor);

            XElement root = XElement.Parse((string)visitor.GetType().GetProperty("Result").GetValue(visitor));
            XElement killed = root.Descendants("Field").Single(field => (string)field.Attribute("name") == "RadWideRadioKilled_A41559");
            Assert.Equal("True", (string)killed.Attribute("Value"));
            Assert.Equal("Bool", (string)killed.Attribute("Type"));
            Assert.Equal(2, root.Descendants("Field").Count(field => (string)field.Attribute("name") == "ZnChanCfgZoneZoneName_A9724"));
        }

        [Fact]
        public void BatchAddFillsTheSelectedSetUpToItsMaximum()
        {
            IBLDocument doc = AstroDocument();
            IRecSet zones = doc.Root.GetRecSetOfTopLevel("Zones");
            OnUiThread(() =>
            {
                using (ShellForm shell = StartShell())
                {
                    shell.ReloadUIPerInputDoc(doc);
                    shell.JumpToSelectedField(zones[0]["ZnChanCfgZoneZoneName_A9724"]);
                    Assert.Same(zones, shell.CurSelectedRecSet);

                    MenuItem(shell, "BEdit", "AddMore10Records").PerformClick();

                    Assert.Equal("AddMore10Records: done", shell.StatusText);
                    // Ten more were asked for; the ASTRO model tiering allows four zones.
                    Assert.Equal(4, zones.TotalNum);
                    Assert.Equal(zones.Select(zone => zone.UUID), TreeRecords(shell, zones));
                }
            });
        }

        [Fact]
        public void TreeShowsAMovedRecordWhereItNowIs()
        {
            IBLDocument doc = AstroDocument();
            IRecSet zones = doc.Root.GetRecSetOfTopLevel("Zones");
            IRecord second = zones[1];
            OnUiThread(() =>
            {
                using (ShellForm shell = StartShell())
                {
                    shell.ReloadUIPerInputDoc(doc);
                    shell.JumpToSelectedField(second["ZnChanCfgZoneZoneName_A9724"]);

                    MenuItem(shell, "BEdit", "MoveUpRecord").PerformClick();

                    Assert.Same(second, zones[0]);
                    Assert.Equal(zones.Select(zone => zone.UUID), TreeRecords(shell, zones));
                    Assert.Same(second, shell.CurSelectedRecord);
                }
            });
        }

        [Fact]
        public void UndoRevertsOnlyTheLastEdit()
        {
            IBLDocument doc = AstroDocument();
            IRecSet zones = doc.Root.GetRecSetOfTopLevel("Zones");
            object secondName = zones[1]["ZnChanCfgZoneZoneName_A9724"].GetFieldValue();
            foreach (var edit in new[] { new { Zone = zones[0], Name = "North" }, new { Zone = zones[1], Name = "South" } })
            {
                doc.BeginAction();
                Assert.True(BLOperationsForTest_Factory.SingleInstance.TrySetFieldValueByStringValue(edit.Zone["ZnChanCfgZoneZoneName_A9724"], edit.Name));
                doc.EndAction();
            }
            OnUiThread(() =>
            {
                using (ShellForm shell = StartShell())
                {
                    shell.ReloadUIPerInputDoc(doc);

                    MenuItem(shell, "BEdit", "Undo").PerformClick();

                    Assert.Equal("Undo: done", shell.StatusText);
                }
            });
            Assert.Equal("North", zones[0]["ZnChanCfgZoneZoneName_A9724"].GetFieldValue());
            Assert.Equal(secondName, zones[1]["ZnChanCfgZoneZoneName_A9724"].GetFieldValue());
            Assert.Equal(true, doc.Root.GetRecSetOfTopLevel("RadioWide")[0]["RadWideRadioKilled_A41559"].GetFieldValue());
        }

        [Fact]
        public void SaveBackStoresTheEditOfAnOpenedPba()
        {
            string pbaFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pba");
            string dbFile = Path.Combine(Path.GetDirectoryName(typeof(DataAccessService).Assembly.Location), "XMLDB", PACType.ASTRO + ".xml");
            try
            {
                new CmdCompile2PBA().Compile(AstroDocument(), pbaFile);
                IBLDocument doc = CmdOpenPBA.OpenPBA(pbaFile, ProductFamily.ASTRO);
                IRecord radioWide = doc.Root.GetRecSetOfTopLevel("RadioWide")[0];
                // Opening made the virtual model and option records, which the save creates.
                Assert.True(BLOperationsForTest_Factory.SingleInstance.TrySetFieldValueByStringValue(radioWide["RadWideRadioKilled_A41559"], "False"));
                OnUiThread(() =>
                {
                    using (ShellForm shell = StartShell())
                    {
                        shell.ReloadUIPerInputDoc(doc);

                        MenuItem(shell, "AFile", "SaveBack").PerformClick();
                        Assert.Equal("SaveBack: done", shell.StatusText);
                        MenuItem(shell, "BEdit", "Clean").PerformClick();
                        Assert.Equal("Clean: done", shell.StatusText);
                    }
                });

                Record stored = DataAccessService.Instance(PACType.ASTRO).RetriveOneSet("RadioWide", false).ChildNodesList.Cast<Record>().Single(record => record.UUID == radioWide.UUID);
                Assert.Equal("False", ((Field)stored.ChildNodesList.Single(field => field.Name == "RadWideRadioKilled_A41559")).Value);
            }
            finally
            {
                File.Delete(pbaFile);
                File.Delete(dbFile);
            }
        }

        [Fact]
        public void ExportedDBNodeFileLoadsAsTheDocument()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                OnUiThread(() =>
                {
                    using (ShellForm shell = StartShell())
                    {
                        shell.ReloadUIPerInputDoc(AstroDocument());
                        AnswerFileDialog(file);
                        MenuItem(shell, "CExport", "ExportDBNode").PerformClick();

                        AnswerFileDialog(file);
                        MenuItem(shell, "DocTest", "LoadDBNodeFile").PerformClick();

                        Assert.Equal("LoadDBNodeFile: done", shell.StatusText);
                        Assert.Equal(true, shell.BLDocument.Root.GetRecSetOfTopLevel("RadioWide")[0]["RadWideRadioKilled_A41559"].GetFieldValue());
                    }
                });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void DisableConstraintTurnsConstraintsOffForNewDocuments()
        {
            try
            {
                OnUiThread(() =>
                {
                    using (ShellForm shell = StartShell())
                    {
                        MenuItem(shell, "DocTest", "DisableConstraint").PerformClick();
                        Assert.Equal("DisableConstraint: done", shell.StatusText);
                    }
                });

                using (IBLDocument doc = DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.Edit, ProductFamily.ASTRO))
                {
                    Assert.Equal(ConstraintLevel.Off, ((IBLDocumentInternal)doc).DocConstraintLevel);
                }
            }
            finally
            {
                DocumentFactorySingleTon.Factory.SetConstraintLevelForApplicaton(ConstraintLevel.DefaultConstraint);
            }
        }

        public class CmntCases
        {
            public bool Passes() { return true; }

            public bool Fails() { return false; }

            // Far past its 300 ms timeout: the timeout's timer runs on the thread pool, which the
            // other tests running at the same time may keep busy for seconds.
            public void Hangs() { Thread.Sleep(30000); }
        }

        [Fact]
        public void AgentRunsANewJobAndWritesItsResult()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string jobFile = Path.Combine(folder, "4711-a" + TestAgent.JobFileExt);
            string resultFile = Path.Combine(folder, "4711" + TestAgent.ResultExt);
            string summaryFile = Path.Combine(folder, "4711-a" + TestAgent.SummaryExt);
            string caseOf = @"<TestCase ID=""{0}"" Name=""{1}"" Owner=""qa"" Assembly=""Tests.dll"" Class=""Tests.ClientCommandsTests+CmntCases"" Method=""{1}"" Timeout=""{2}"" />";
            // The cases that end get time enough to start on a busy machine.
            File.WriteAllText(jobFile, "<Job Name=\"Nightly\">" + string.Format(caseOf, 1, "Passes", 60000) + string.Format(caseOf, 2, "Fails", 60000) + string.Format(caseOf, 3, "Hangs", 300) + "</Job>");
            try
            {
                var agent = new TestAgent();
                Assert.True(agent.ShallRunTestCase());

                agent.Run();

                XElement result = XElement.Load(resultFile);
                Assert.Equal(new[] { "Passed", "Failed", "Failed" }, result.Elements("TestCase").Select(tc => (string)tc.Attribute("State")));
                Assert.Contains("Timeout", result.Elements("TestCase").Last().Value);
                XElement summary = XElement.Load(summaryFile);
                Assert.Equal("1", (string)summary.Attribute("Passed"));
                Assert.Equal(new[] { "Fails", "Hangs" }, summary.Element("FailedCases").Elements("Case").Select(c => (string)c.Attribute("Name")));
                // The job has its result now, so the agent waits for the next one.
                Assert.False(agent.ShallRunTestCase());
            }
            finally
            {
                File.Delete(jobFile);
                File.Delete(resultFile);
                File.Delete(summaryFile);
            }
        }
    }
}
