using System;
using System.IO;
using System.Linq;
using PbtSrec;
using Xunit;

namespace Tests
{
    public class PbtSrecTests
    {
        private static string Config(string folder, string text)
        {
            string path = Path.Combine(folder, "Apx_external.cfg");
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void DataFileBecomesSRecordImageAtTheConfiguredAddress()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            try
            {
                string config = Config(folder, "OUTPUT = codeplug.srec\nADDRESS = 0x8000 ; application partition\nMODEL = S28\nLINE = 16\n");
                string data = Path.Combine(folder, "codeplug.bin");
                File.WriteAllBytes(data, Enumerable.Range(0, 40).Select(i => (byte)i).ToArray());

                Assert.Equal(0, PbtSrecWrapper.PBTMain2(config, data, 3));

                Assert.Equal(new[]
                {
                    "S214008000000102030405060708090A0B0C0D0E0FF3",
                    "S214008010101112131415161718191A1B1C1D1E1FE3",
                    "S20C008020202122232425262737",
                    "S5030003F9",
                    "S8040080007B",
                }, File.ReadAllLines(Path.Combine(folder, "codeplug.srec")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
