/*
 * Checks whether a ReportViewer control can be constructed and records the result as a marker file
 * in a CCCT folder under the user's APPDATA directory. It returns 1 on success and -22 on failure.
 * The APPDATA path is read by running cmd and parsing its SET output. An old success marker is
 * deleted first, so only this run's result remains.
 */
using System.Diagnostics;

using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
namespace ReportViewerCheck {
    class Program {
	
	class Report
	{
		public static ReportViewer reportViewer1 = null;
		ReportViewer reportViewer2 = null;
		public Report()
		{
			// This construction is the actual check; if it throws, control reaches the catch in
			// Main.
			reportViewer2 = new ReportViewer();
		}
	}
        static int Main(string[] args) {
            {
                System.IO.DirectoryInfo info = null;
                System.Diagnostics.Process P = new System.Diagnostics.Process();
                P.StartInfo.RedirectStandardOutput = true;
                P.StartInfo.UseShellExecute = false; 
                P.StartInfo.CreateNoWindow = true;
                P.StartInfo.FileName = "cmd";
                P.StartInfo.Arguments = "/C SET APPDATA";
                P.Start();
                
                string appData = P.StandardOutput.ReadToEnd();

                // Strips the "APPDATA=" prefix and the trailing CRLF, e.g. "APPDATA=X\r\n" (length
                // 11) gives Substring(8, 1) = "X".
                appData = appData.Substring("APPDATA".Length + 1,appData.Length - ("APPDATA".Length + 1) - 2);
                info = new System.IO.DirectoryInfo(appData);
                appData = info.FullName + @"\CCCT";
                
                if(System.IO.File.Exists(appData + @"\Ccct_good.txt"))
                {
                    try
                    {
                        System.IO.File.Delete(appData + @"\Ccct_good.txt");                                                    
                    }
                    catch
                    {
                        // If the old marker cannot be deleted, an empty warning file is written
                        // instead and the check still proceeds.
                        System.IO.StreamWriter w = new System.IO.StreamWriter(appData + @"\ReportViewerMayBeIsInstalledIncorrectllyBecauseTheSolbeno_goodFileWasOpenDuringInstalation.txt");
                        w.Close();
                    }
                }        
                // Ensures the folder exists on a first run before any marker is written.
                System.IO.Directory.CreateDirectory(appData);


                try
                {
                    Report reportF = new Report();
                    {
                        System.IO.StreamWriter w = new System.IO.StreamWriter(appData + @"\Ccct_good.txt");
                        w.WriteLine("HKLMM");
                        w.Close();
                        return 1;
                    }
                }
                catch
                {
                    {
                        // Reached if constructing the viewer or writing the success marker throws.
                        System.IO.StreamWriter w = new System.IO.StreamWriter(appData + @"\No_SOLBENO.txt");
                        w.WriteLine("DDMP");
                        w.Close();
                        return -22;
                    }
                }
              
            }
        }

    }
}
