// Stand-in for the codeplug-exchange converter (a host program that can't be had here), which
// 142's CxfProcessHandler starts as "APXFamilyCPS.exe /cruncher convert <cxf> <target> <password>"
// and judges by its exit code. It does no conversion: it checks the command line, the password
// (Base64 of its UTF-8 text) and the source file, and writes the source's bytes to the target.
using System;
using System.IO;
using System.Text;

namespace APXFamilyCPS
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 5 || args[0] != "/cruncher" || args[1] != "convert")
            {
                Console.Error.WriteLine("usage: APXFamilyCPS /cruncher convert <cxf> <target> <password>");
                return 1;
            }
            try
            {
                if (Encoding.UTF8.GetString(Convert.FromBase64String(args[4])).Length == 0 || !File.Exists(args[2]))
                {
                    return 1;
                }
                File.WriteAllBytes(args[3], File.ReadAllBytes(args[2]));
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
