using System;
using System.IO;
using System.Windows.Forms;

namespace Client
{
    /// <summary>
    /// The BL test client: a window whose menu holds the test commands of Client.Commands.dll.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // The commands are loaded by file name from the current directory.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Application.EnableVisualStyles();
            Application.Run(new ShellForm());
        }
    }
}
