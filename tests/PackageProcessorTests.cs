using System;
using System.IO;
using System.Linq;
using System.Text;
using BL.PackageProcessor;
using CommonUtility;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Xunit;

namespace Tests
{
    public class PackageProcessorTests
    {
        private static void Put(byte[] target, int offset, byte[] value)
        {
            Array.Copy(value, 0, target, offset, value.Length);
        }

        [Fact]
        public void PCRLanguagePackHeaderIsRead()
        {
            // The common layout: ordering, a 16-byte UTF-16 ID, major, minor and tiny versions,
            // size and a 160-byte UTF-16 name in a 236-byte header.
            byte[] data = new byte[300];
            Put(data, 4, Encoding.Unicode.GetBytes("EN-US"));
            Put(data, 20, BitConverter.GetBytes(2));
            Put(data, 24, BitConverter.GetBytes(10));
            Put(data, 32, BitConverter.GetBytes(300));
            Put(data, 36, Encoding.Unicode.GetBytes("English"));
            string path = Path.Combine(Path.GetTempPath(), "english.clpak");
            File.WriteAllBytes(path, data);
            try
            {
                var pack = (PCRLanguagePack)PackageProcessorFactory.Instance.GetPackageProcessor(PACType.PCR, PackageType.LP)
                    .ParsePackageFile(new PackageFileInfo { pkgFile = new FileInfo(path) });

                Assert.Equal("en-us", pack.PackageID);
                Assert.Equal("2.10", pack.PackageVersion);
                Assert.Equal("English", pack.PackageName);
                Assert.Equal((int)LanguagePackFamily.LIBECO, pack.LanguagePackFamily);
                Assert.Equal(path, pack.RMFile.Url);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void PCRFirmwareIsReadFromTheUpdateInformationBeforeItsImage()
        {
            byte[] info = Encoding.UTF8.GetBytes("<UPDATE_INFO><FIRMWARE VERSION=\"R02.05.01\" /></UPDATE_INFO>");
            byte[] data = new byte[info.Length + 64];
            Put(data, 0, info);
            Put(data, info.Length, new byte[] { 0x00, 0x3C, 0xFF, 0x1F, 0x26 });
            string path = Path.Combine(Path.GetTempPath(), "R02.05.01.lmx");
            File.WriteAllBytes(path, data);
            try
            {
                var firmware = (PCRFirmware)PackageProcessorFactory.Instance.GetPackageProcessor(PACType.PCR, PackageType.Firmware)
                    .ParsePackageFile(new PackageFileInfo { pkgFile = new FileInfo(path) });

                Assert.Equal("R02.05.01", firmware.PackageVersion);
                Assert.Equal("R02.05.01", firmware.PackageName);
                Assert.Equal(data.Length, firmware.Size);
                Assert.Equal(path, firmware.RMFile.Url);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void APXFirmwareBundleIsReadAndABrokenChecksumRefused()
        {
            // A bundle file: magic number, target model at 24, suite version at 88, and the CRC-32
            // of all before it in its last four bytes.
            byte[] data = new byte[600];
            Put(data, 0, Encoding.UTF8.GetBytes("@BBFhdr@"));
            Put(data, 24, Encoding.UTF8.GetBytes("apx_portable_omap"));
            Put(data, 88, Encoding.UTF8.GetBytes("R22.10.01"));
            Put(data, 596, new Crc32().ComputeHash(data, 0, 596));
            string path = Path.Combine(Path.GetTempPath(), "apx_portable.bbf");
            File.WriteAllBytes(path, data);
            try
            {
                var processor = (IFWPkgProcessor)PackageProcessorFactory.Instance.GetPackageProcessor(PACType.APX, PackageType.Firmware);
                var firmware = (ASTROFirmware)processor.ParseListPackageFile(new PackageFileInfo { pkgFile = new FileInfo(path) }).Single();

                Assert.Equal("R22.10.01", firmware.SoftwareVersion);
                Assert.Equal("apx_portable_omap", firmware.TargetModel);
                Assert.True(firmware.IsOMAPFirmwareUpgradeFile);
                Assert.False(firmware.IsFreonFirmwareUpgradeFile);

                data[100] ^= 0xFF;
                File.WriteAllBytes(path, data);
                Assert.Throws<Exception>(() => processor.ParsePackageFile(new PackageFileInfo { pkgFile = new FileInfo(path) }));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
