using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using QuareTix;
using Xunit;

namespace Tests
{
    public class QuareTixTests
    {
        const string PortableCodeplug = @"ASTRO 25 Portable Codeplug
[Radio Wide/General]
Radio Alias=Unit 7
Codeplug Description Version=R07.00.00
Backlight=Auto
[ASTRO System 1/General]
System Name=North
[ASTRO System 1/Data]
Packet Data Capable System Enable=False
Auto Generate IP Address=False
[ASTRO System 2/General]
System Name=South
[Conventional Personality 1/General]
Personality Name=North Ops
ASTRO System=1
[Conventional Personality 2/General]
Personality Name=South Ops
ASTRO System=2
[Zone Channel Assignment 1/General]
Channel Name=Ch North
Conventional Personality=1
[ASTRO Call List 1/General]
Call List Name=Dispatch
[ASTRO Call List 1/Members]
Member Text=Alice
Type=Talkgroup
Member ID=1001
Member Text=Bob
Type=Private Call
Member ID=1002
";

        const string MobileCodeplug = @"ASTRO 25 Mobile Codeplug
[Radio Wide/General]
Radio Alias=Car 12
Backlight=On
[Trunking System 1/General]
System Name=Metro
System Type=ASTRO 25
[Trunking Personality 1/General]
Personality Name=Metro Ops
Trunking System=1
[Trunking Call List 1/General]
Call List Name=Metro Groups
[Trunking Call List 1/Members]
Member Text=Fire
Member ID=2001
";

        static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "quaretix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        static string WriteCodeplug(string folder, string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void ConvertsAPortableAndAMobileCodeplugToXmlWithLogsAndShowsTheReports()
        {
            string input = NewFolder(), output = NewFolder();
            string portable = WriteCodeplug(input, "north.cpg", PortableCodeplug);
            string mobile = WriteCodeplug(input, "metro.cpg", MobileCodeplug);

            using (QuareTixWindow window = new QuareTixWindow())
            {
                window.Convert("Portable", true, output, portable);
                Validation_report report = window.ViewReports();
                Assert.True(report.IsOpen);
                ReportViewer viewer = Field<ReportViewer>(report, "reportViewer1");
                // Validation turned the system's Auto Generate IP Address on, and says so.
                List<DisplayValReport> validated = (List<DisplayValReport>)viewer.LocalReport.DataSources.Single(d => d.Name == "Validation - north.cpg").Value;
                Assert.Contains(validated, row => row.APXLocation == "Data Profiles General Auto Generate IP Address" && row.OldValue == "Unchecked" && row.APXValue == "Checked");
                List<DisplayValReport> converted = (List<DisplayValReport>)viewer.LocalReport.DataSources.Single(d => d.Name == "Conversion - north.cpg").Value;
                Assert.Contains(converted, row => row.OldValue == "Unit 7" && row.APXValue == "Unit 7");

                window.Convert("Mobile", false, output, mobile);
                // The open report now shows an earlier conversion's rows.
                Assert.False(report.IsActive);
                window.Run(report.Close);
                Assert.False(report.IsOpen);

                string north = File.ReadAllText(Directory.GetFiles(output, "north*.xml").Single());
                Assert.Contains("<Field Name= \"Radio Alias\" >Unit 7</Field>", north);
                Assert.Contains("<Header>XTS_CP_R07.00.00_CCCT_R06.00.00_VMode:True</Header>", north);
                // A personality's system becomes a reference to that system's record.
                Assert.Contains("<Field Name= \"ASTRO System\" >ASTRO System - 2</Field>", north);
                Assert.Contains("<Field Name= \"Contact Name\" >Bob</Field>", north);
                string metro = File.ReadAllText(Directory.GetFiles(output, "metro*.xml").Single());
                Assert.Contains("<Field Name= \"System Name\" >Metro</Field>", metro);
                Assert.Contains("<Field Name= \"Call ID\" >2001</Field>", metro);
                Assert.NotEmpty(Directory.GetFiles(Path.Combine(output, "Log"), "Log_north*.xml"));
                Assert.NotEmpty(Directory.GetFiles(Path.Combine(output, "Log"), "metro_IDDBs_found_in_Patriarch_DB.txt"));
                Assert.Equal(new[] { "CP Type", "CP Type" }, window.Messages);
            }
            Directory.Delete(input, true);
            Directory.Delete(output, true);
        }

        [Fact]
        public void AFieldTheTablesDoNotKnowEndsInTheNotFoundLogAndACodeplugOfTheOtherTypeIsRefused()
        {
            string input = NewFolder(), output = NewFolder();
            string renamed = WriteCodeplug(input, "renamed.cpg", PortableCodeplug.Replace("Radio Alias=", "Unit Alias="));
            string mobile = WriteCodeplug(input, "metro.cpg", MobileCodeplug);

            using (QuareTixWindow window = new QuareTixWindow())
            {
                window.Convert("Portable", false, output, renamed, mobile);

                string xml = File.ReadAllText(Directory.GetFiles(output, "renamed*.xml").Single());
                Assert.DoesNotContain("Radio Alias", xml);
                Assert.Contains("<Field Name= \"System Name\" >South</Field>", xml);
                string notFound = File.ReadAllText(Path.Combine(output, "Log", "renamed_PatriachFieldsNotFoundInFormatedCodeplugFile.txt"));
                Assert.Contains("STRING_RDO_WIDE_PATH_RDO_ALIAS", notFound);
                // The Portable CPS refuses the Mobile codeplug, and QuareTix reports it.
                Assert.Empty(Directory.GetFiles(output, "metro*.xml"));
                Assert.Contains("metro.cpg is not of the selected type!", window.ControlText("richTextBox1"));
            }
            Directory.Delete(input, true);
            Directory.Delete(output, true);
        }

        [Fact]
        public void ACodeplugWhoseLastLinesArePersonalitiesOfADuplicatedSiteConverts()
        {
            string input = NewFolder(), output = NewFolder();
            // Two personalities on one system, one with terminal data: the site is duplicated, and
            // the working file ends on a personality line.
            string sites = WriteCodeplug(input, "sites.cpg", @"ASTRO 25 Portable Codeplug
[Radio Wide/General]
Radio Alias=Unit 7
Backlight=Auto
[ASTRO System 1/General]
System Name=North
[Conventional Personality 1/ASTRO]
ASTRO System=1
Terminal Data=True
[Conventional Personality 2/ASTRO]
ASTRO System=1
Terminal Data=False
");

            using (QuareTixWindow window = new QuareTixWindow())
            {
                window.Convert("Portable", false, output, sites);
                Assert.Single(Directory.GetFiles(output, "sites*.xml"));
            }
            Directory.Delete(input, true);
            Directory.Delete(output, true);
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// QuareTix's main window, shown on the one thread that runs the tests' windows (Mono's
        /// WinForms hands the BackgroundWorker events to the first thread that made a control, so
        /// every window lives there). Its message boxes are answered Yes, and their captions kept
        /// in Messages; its file and folder dialogs are not opened: Convert gives the form what
        /// they would have chosen.
        /// </summary>
        internal sealed class QuareTixWindow : IDisposable
        {
            internal static readonly Control ui = StartUiThread();
            static readonly List<string> messages = new List<string>();
            static readonly List<Exception> errors = new List<Exception>();
            readonly ManualResetEvent converted = new ManualResetEvent(false);
            Form1 form;

            static Control StartUiThread()
            {
                Control invoker = null;
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread thread = new Thread(() =>
                {
                    Application.ThreadException += (s, e) => errors.Add(e.Exception);
                    invoker = new Control();
                    invoker.CreateControl();
                    System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
                    answer.Tick += (s, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            messages.Add(box.Text);
                            box.DialogResult = DialogResult.Yes;
                        }
                    };
                    answer.Start();
                    ready.Set();
                    Application.Run();
                });
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                // A thread that cannot open the display never gets ready: the tests fail, not hang.
                ready.WaitOne(60000);
                return invoker;
            }

            public QuareTixWindow()
            {
                if (Process.Start(Path.Combine(Form1.exeDir, "PatPort.exe"), "/Install").WaitForExit(60000) == false
                    || Process.Start(Path.Combine(Form1.exeDir, "PatMob.exe"), "/Install").WaitForExit(60000) == false)
                    throw new TimeoutException("export program install");
                ui.Invoke((MethodInvoker)delegate
                {
                    messages.Clear();
                    errors.Clear();
                    form = new Form1();
                    Field<BackgroundWorker>(form, "backgroundWorker1").RunWorkerCompleted += (s, e) => converted.Set();
                    form.Show();
                });
            }

            public string[] Messages
            {
                get
                {
                    string[] captions = null;
                    ui.Invoke((MethodInvoker)delegate { captions = messages.ToArray(); });
                    return captions;
                }
            }

            /// <summary>
            /// Selects the codeplugs and the output folder as the two location buttons would, picks
            /// the type and the validation mode, and presses Start Conversion.
            /// </summary>
            public void Convert(string type, bool validation, string outputFolder, params string[] codeplugs)
            {
                converted.Reset();
                form.Invoke((MethodInvoker)delegate
                {
                    Form1.codeplugNames = codeplugs.Select(c => c.Replace('/', '\\')).ToArray();
                    Field<TextBox>(form, "codePlugNumber1").Text = codeplugs.Length.ToString();
                    Field<TextBox>(form, "codePlugNumber2").Text = codeplugs.Length.ToString();
                    typeof(Form1).GetField("xmlDirectory", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, outputFolder);
                    Field<ComboBox>(form, "CP_Type").SelectedItem = type;
                    Field<ComboBox>(form, "ConversionMode").SelectedItem = validation ? "Validation Enabled" : "Validation Disabled";
                    Field<Button>(form, "StartConversionButton").PerformClick();
                });
                Assert.True(converted.WaitOne(TimeSpan.FromMinutes(3)), "the conversion did not end");
                Assert.Empty(errors);
            }

            public void Run(MethodInvoker action)
            {
                ui.Invoke(action);
            }

            public string ControlText(string control)
            {
                string text = null;
                form.Invoke((MethodInvoker)delegate { text = Field<Control>(form, control).Text; });
                return text;
            }

            /// <summary>Presses View Reports and hands back the report window it opens.</summary>
            public Validation_report ViewReports()
            {
                Validation_report report = null;
                form.Invoke((MethodInvoker)delegate
                {
                    Field<Button>(form, "ViewReports").PerformClick();
                    report = Field<Validation_report>(form, "FirstValidationReport");
                });
                return report;
            }

            public void Dispose()
            {
                form.Invoke((MethodInvoker)form.Close);
            }
        }
    }
}
