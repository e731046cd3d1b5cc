using System;
using System.IO;
using System.Linq;
using System.Text;
using CommonUtility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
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
        private const string PortableModel = "H91TGD9PW6AN";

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

        /// <summary>
        /// The radio list: a radio's purchased flash code (its bytes, as the server keeps them) is
        /// shown decoded, with the features it turns on (OTAP, ASK) as the radio's licences.
        /// </summary>
        [Fact]
        public void FlashCodeIsDecodedForTheRadioList()
        {
            ASTRORadioSummary summary = new ASTRORadioSummary
            {
                ModelNumber = PortableModel,
                SerialNumber = "481CSN0001",
                AstroPurchasedFlashCode = new byte[] { 8, 0, 0, 0, 8, 0, 0, 0, 0, 0, 0, 0 }
            };

            ASTRORadio radio = (ASTRORadio)summary.ToUiModel(false);

            Assert.Equal("800080-000000-6-000000-000000", radio.AstroPurchasedFlashCode);
            Assert.Equal(new[] { "G996", "QA01648" }, radio.LicensedFeatureList.Select(license => license.FeatureName).OrderBy(name => name));
        }

        /// <summary>
        /// Radio License > Register: a key is asked for a radio where the licence's target flash
        /// code turns ASK (QA01648) on and its source flash code does not (073
        /// SubmitLicenseAssignmentCommand asks the radio service, as the local service does).
        /// </summary>
        [Fact]
        public void RadioLicenceAsksForItsAskWhereTheFlashCodeTurnsAskOn()
        {
            IASTRORadioService radios = (IASTRORadioService)ServiceContainer.Instance.RadioService;

            Assert.True(radios.AstroCheckAskEnable("800080-000000-6", PortableModel));
            Assert.False(radios.AstroCheckAskEnable("800000-000000-3", PortableModel));
        }
    }
}
