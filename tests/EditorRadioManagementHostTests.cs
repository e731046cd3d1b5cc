using System;
using System.IO;
using System.Linq;
using System.Text;
using CommonUtility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.MackinawCPS;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The editor's answers to the Radio Management client's requests, asked through the client's
    /// own callers after the editor's start has registered them.
    /// </summary>
    public class EditorRadioManagementHostTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public EditorRadioManagementHostTests()
        {
            Directory.CreateDirectory(folder);
            new App().Begin((progress, line) => { });
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Firmware > Import: the firmware file is analysed into its package, which this program
        /// (R12) can take.
        /// </summary>
        [Fact]
        public void FirmwareFileIsAnalysedIntoItsPackage()
        {
            // The smallest bundle the firmware reader accepts: magic number, target model at 24,
            // suite version at 88, and the CRC-32 of all before it in its last four bytes.
            byte[] data = new byte[600];
            Encoding.UTF8.GetBytes("@BBFhdr@").CopyTo(data, 0);
            Encoding.UTF8.GetBytes("apx_portable_omap").CopyTo(data, 24);
            Encoding.UTF8.GetBytes("R12.00.01").CopyTo(data, 88);
            new Crc32().ComputeHash(data, 0, 596).CopyTo(data, 596);
            string path = Path.Combine(folder, "apx_portable.bbf");
            File.WriteAllBytes(path, data);

            ASTROFirmware firmware = (ASTROFirmware)RadioFeatureOperationFactory.GetInstance().AnalysisListPackageInfo(path).Single();

            Assert.Equal("R12.00.01", firmware.PackageVersion);
            Assert.Equal(path, firmware.RMFile.Url);
            Assert.True(firmware.IsCompatible);
        }
    }
}
