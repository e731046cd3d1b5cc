// Stand-in for the legacy ASTRO 25 CPS, the host program that QuareTix (008) runs to export a
// codeplug: PatPort.exe (Portable CPS) and PatMob.exe (Mobile CPS), told apart by the name they
// are started under. It is no CPS. "PatPort.exe /Install" does what installing the CPS does for
// QuareTix: the App Paths entry that locates the program and the CPS settings key. Started as
// "PatPort.exe <codeplug.cpg> Exp_My_Cp_to_CSV", it opens the codeplug in a window titled
// "ASTRO 25 Portable CPS - <file>", writes the CSV export beside it (<codeplug>.csv) and closes the
// window. A codeplug of the other family gets an error box titled "ASTRO 25 Portable CPS", owned
// by the main window, the way the CPS refuses it.
//
// The codeplug is a text file made for this stand-in: a first line naming its family ("ASTRO 25
// Portable Codeplug"), then blocks headed [Feature], [Feature/Section], [Feature n] or
// [Feature n/Section] (n the record number), each followed by Field=Value lines.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PatCps
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // The program's own name, whichever separator the path it was started by uses.
            string exePath = Environment.GetCommandLineArgs()[0];
            string exeName = exePath.Substring(exePath.LastIndexOfAny(new[] { '/', '\\' }) + 1);
            string family = exeName.StartsWith("PatMob") ? "Mobile" : "Portable";
            string title = "ASTRO 25 " + family + (exeName.Contains("Depot") ? " Depot" : " CPS");

            if (args.Length == 1 && args[0] == "/Install")
            {
                Install(exeName, Path.GetDirectoryName(Path.GetFullPath(Application.ExecutablePath)), title, family);
                return 0;
            }
            if (args.Length != 2 || args[1] != "Exp_My_Cp_to_CSV")
            {
                Console.Error.WriteLine("usage: " + exeName + " /Install | " + exeName + " <codeplug.cpg> Exp_My_Cp_to_CSV");
                return 2;
            }

            string codeplug = args[0];
            string fileName = codeplug.Substring(codeplug.LastIndexOfAny(new[] { '/', '\\' }) + 1);
            string[] lines = File.ReadAllLines(codeplug);
            Application.EnableVisualStyles();
            Form window = new Form();
            window.ClientSize = new Size(420, 90);
            window.Controls.Add(new Label { Text = "Exporting " + fileName + " ...", AutoSize = true, Location = new Point(20, 30) });

            if (lines.Length == 0 || lines[0] != "ASTRO 25 " + family + " Codeplug")
            {
                window.Text = title;
                window.Shown += (sender, e) => MessageBox.Show(window, fileName + " is not an ASTRO 25 " + family + " codeplug.", title);
                window.Shown += (sender, e) => window.Close();
                Application.Run(window);
                return 1;
            }

            window.Text = title + " - " + fileName;
            window.Shown += (sender, e) =>
            {
                File.WriteAllLines(codeplug.Substring(0, codeplug.Length - Path.GetExtension(codeplug).Length) + ".csv", Export(lines));
                // The window stays a moment, as the CPS's does while it saves, then closes.
                Timer close = new Timer { Interval = 1500 };
                close.Tick += (s, a) => window.Close();
                close.Start();
            };
            Application.Run(window);
            return 0;
        }

        /// <summary>
        /// The CSV export: per feature a "Feature" line; per record a "_Record,n of m" line; per
        /// section a "Section" line; then a "Field Name" header and one "name","value" line per
        /// field. A blank line follows each Record and Section line and each block of fields.
        /// </summary>
        static List<string> Export(string[] codeplug)
        {
            // Per feature, in order of first appearance, its blocks: record number, section, then
            // the Field=Value lines.
            List<string> features = new List<string>();
            Dictionary<string, List<List<string>>> blocks = new Dictionary<string, List<List<string>>>();
            Dictionary<string, int> recordCount = new Dictionary<string, int>();
            List<string> block = null;
            for (int i = 1; i < codeplug.Length; i++)
            {
                string line = codeplug[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // [Feature n/Section]: the record number is the last word of the feature part.
                    string[] header = line.Substring(1, line.Length - 2).Split(new[] { '/' }, 2);
                    string feature = header[0].Trim();
                    int record = 0;
                    int space = feature.LastIndexOf(' ');
                    if (space > 0 && int.TryParse(feature.Substring(space + 1), out record))
                        feature = feature.Substring(0, space);
                    if (!blocks.ContainsKey(feature))
                    {
                        features.Add(feature);
                        blocks[feature] = new List<List<string>>();
                        recordCount[feature] = 0;
                    }
                    recordCount[feature] = Math.Max(recordCount[feature], record);
                    block = new List<string> { record.ToString(), header.Length > 1 ? header[1].Trim() : null };
                    blocks[feature].Add(block);
                }
                else if (line.Contains("=") && block != null)
                    block.Add(line);
            }

            List<string> csv = new List<string>();
            foreach (string feature in features)
            {
                csv.Add("\"Feature\",\"" + feature + "\"");
                string lastRecord = "0";
                string lastSection = null;
                // Records in order; the blocks of one record keep the codeplug's order.
                foreach (List<string> fieldBlock in blocks[feature].OrderBy(b => int.Parse(b[0])))
                {
                    if (fieldBlock[0] != lastRecord)
                    {
                        csv.Add("_Record," + fieldBlock[0] + " of " + recordCount[feature]);
                        csv.Add("");
                        lastRecord = fieldBlock[0];
                        lastSection = null;
                    }
                    if (fieldBlock[1] != null && fieldBlock[1] != lastSection)
                    {
                        csv.Add("\"Section\",\"" + fieldBlock[1] + "\"");
                        csv.Add("");
                        lastSection = fieldBlock[1];
                    }
                    csv.Add("\"\",\"Field Name\"");
                    for (int f = 2; f < fieldBlock.Count; f++)
                    {
                        string[] field = fieldBlock[f].Split(new[] { '=' }, 2);
                        csv.Add("\"" + field[0].Trim() + "\",\"" + field[1].Trim() + "\"");
                    }
                    csv.Add("");
                }
            }
            return csv;
        }

        /// <summary>
        /// Registers the program as its installer does: the App Paths entry, whose Path value
        /// lists the program's folder (QuareTix reads the second entry), and the CPS settings key
        /// with the export settings QuareTix reads and restores.
        /// </summary>
        static void Install(string exeName, string folder, string title, string family)
        {
            RegistryKey appPath = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\" + exeName);
            appPath.SetValue("", Path.Combine(folder, exeName));
            appPath.SetValue("Path", folder + ";" + folder);
            appPath.Close();

            string product = family == "Mobile" ? "{04086E2A-C292-4040-9731-CFC70b742E2B}" : "{BDC2E9CD-75B9-4158-B32C-204E0E98E009}";
            RegistryKey settings = Registry.CurrentUser.CreateSubKey(@"Software\Pritatro\RDK\RSS\" + product + @"\" + title + @"\Settings");
            if (settings.GetValue("PRINT_NON_APPLICABLE") == null)
                settings.SetValue("PRINT_NON_APPLICABLE", "FALSE");
            if (settings.GetValue("REFERENCE_BY_DATA") == null)
                settings.SetValue("REFERENCE_BY_DATA", "TRUE");
            settings.Close();
            Registry.LocalMachine.Flush();
            Registry.CurrentUser.Flush();
        }
    }
}
