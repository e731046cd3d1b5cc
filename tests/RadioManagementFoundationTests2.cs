using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using ASK.Interface;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    public class RadioManagementFoundationTests2
    {
        // An RSA key written as the encrypted PEM that the home set signing reads as privkey.pem.
        internal static AsymmetricCipherKeyPair WritePemKey(string file, string password)
        {
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair pair = generator.GenerateKeyPair();
            using (var writer = new StreamWriter(file))
            {
                new PemWriter(writer).WriteObject(pair.Private, "DES-EDE3-CBC", password.ToCharArray(), new SecureRandom());
            }
            return pair;
        }

        [Fact]
        public void ActivitySetScxmlIsSignedWithThePemKeyAndAWrongKeyIsRefused()
        {
            // A home set of one activity with two panels, as the home set editor builds it.
            var activity = new Activity { state_id = "on_scene", Name = ActivityBuilderLibCommonService.GetEventTriggerUIstring("on_scene") };
            activity.Transitions = new List<Transition> { new Transition { _Event = "dispatched", Target = "dispatched" } };
            var set = new ActivitySet
            {
                Name = "Patrol",
                HomeLayout = new HomeLayout { Name = "Home", LstHLPanel = new List<HLPanel> { new HLPanel { pagenum = "1" } } },
                Activities = new Activities { Initial = activity.state_id, LstActivity = new List<Activity> { activity } }
            };
            var parser = new ScxmlParser();
            var scxml = new XElement("scxml",
                new XAttribute("initial", set.Activities.Initial),
                set.Activities.LstActivity.Select(a => new XElement("state", new XAttribute("id", a.state_id),
                    new XElement("screen", new XElement("appwidget",
                        new XAttribute("packname", parser.GetPackageNameByWidgetItemTypeAndSize(WidgetItemType.wRadio, 4, 1)),
                        new XAttribute("classname", parser.GetClassNameByWidgetItemTypeAndSize(WidgetItemType.wRadio, 4, 1)))),
                    new XElement("screen", new XElement("mapwidget", new XAttribute("maptype", parser.GetMapTypeByMapItemType(MapItemType.MyLocation)))),
                    a.Transitions.Select(t => new XElement("transition", new XAttribute("event", t._Event), new XAttribute("target", t.Target))))));
            Assert.Equal(new[] { 2, 2 }, parser.GetPanelAndWidgetCounts(scxml.Element("state")));
            Assert.Equal("on_scene", ActivityBuilderLibCommonService.GetEventTriggerDataString(activity.Name));

            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string scxmlFile = Path.Combine(folder, "default.scxml");
            string signatureFile = Path.Combine(folder, "signature");
            scxml.Save(scxmlFile);
            string directory = Environment.CurrentDirectory;
            try
            {
                // The signing reads privkey.pem from the working folder, with the PrivateKeyPassword setting.
                Environment.CurrentDirectory = folder;
                AsymmetricCipherKeyPair pair = WritePemKey("privkey.pem", "PRIVATE_KEY_PASSWORD");
                parser.FileSignature(scxmlFile, signatureFile, Path.Combine(folder, "cacert.pem"));

                var publicKey = (RsaKeyParameters)pair.Public;
                using (var rsa = new RSACryptoServiceProvider())
                {
                    rsa.ImportParameters(new RSAParameters { Modulus = publicKey.Modulus.ToByteArrayUnsigned(), Exponent = publicKey.Exponent.ToByteArrayUnsigned() });
                    byte[] content = File.ReadAllBytes(scxmlFile);
                    byte[] signature = File.ReadAllBytes(signatureFile);
                    Assert.True(rsa.VerifyData(content, new SHA1CryptoServiceProvider(), signature));
                    content[0] ^= 1;
                    Assert.False(rsa.VerifyData(content, new SHA1CryptoServiceProvider(), signature));
                }

                // A key sealed with another password does not open: nothing is signed.
                File.Delete(signatureFile);
                WritePemKey("privkey.pem", "another password");
                Assert.ThrowsAny<Exception>(() => parser.FileSignature(scxmlFile, signatureFile, Path.Combine(folder, "cacert.pem")));
                Assert.False(File.Exists(signatureFile));
            }
            finally
            {
                Environment.CurrentDirectory = directory;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void RadioAndPackagesTurnIntoTheSummariesTheGridsShow()
        {
            // A radio with the codeplug on it (its template and configuration) and its last job.
            var template = new APXTemplate { Name = "Patrol", Timestamp = new byte[] { 7 } };
            var codeplug = new APXCodeplug
            {
                Uuid = Guid.NewGuid(), CodeplugVersion = "R20.00.00", FirmwareVersion = "R22.10", ChangeIndicator = 5,
                RadioAlias = "Unit 12", Template = template, TemplateUuid = Guid.NewGuid(), CFS = "ABCDEF-GHIJKL-M",
                Configuration = new Configuration { Name = "North" }
            };
            var job = new ReadWriteJob
            {
                Uuid = Guid.NewGuid(), JobStatus = JobStatus.Completed,
                JobContainer = new JobContainerSummary { JobName = "Nightly", JobType = JobType.Write }
            };
            var radio = new APXRadio
            {
                Uuid = Guid.NewGuid(), Timestamp = new byte[] { 1, 2 }, SerialNumber = "481CGX0001", ModelNumber = "H98UCF9PW6AN",
                ProductFamily = (long)ProductFamily.ASTRO, RadioStatus = (int)RadioStatus.StaticCodeplug, WorkingCodeplug = codeplug, LastJob = job
            };

            APXRadioSummary summary = radio.ToSummary();

            Assert.Equal(radio.Uuid, summary.Uuid);
            Assert.Equal(radio.Timestamp, summary.Timestamp);
            Assert.Equal(new object[] { "481CGX0001", "H98UCF9PW6AN", (long?)ProductFamily.ASTRO, (int?)RadioStatus.StaticCodeplug },
                new object[] { summary.SerialNumber, summary.ModelNumber, summary.ProductFamily, summary.RadioStatus });
            Assert.Equal(new object[] { codeplug.Uuid, "R20.00.00", "R22.10", 5, "Unit 12", codeplug.TemplateUuid, "Patrol", "North", "ABCDEF-GHIJKL-M" },
                new object[] { summary.WorkingCodeplugUuid, summary.CodeplugVersion, summary.FirmwareVersion, summary.ChangeIndicator, summary.RadioAlias, summary.TemplateUuid, summary.TemplateName, summary.ConfigurationName, summary.CFS });
            Assert.Equal(new object[] { job.Uuid, JobStatus.Completed, JobType.Write, "Nightly" },
                new object[] { summary.LastJobUuid, summary.JobStatus, summary.JobType, summary.LastJobName });

            // A radio system takes the owning radio's columns, its alias and template from an APX codeplug.
            APXRadioSystemSummary system = new APXRadioSystem { SystemName = "Metro", SystemId = 0x1A2, SystemType = AstroSystemType.TRUNKING }.ToSummary(radio);
            Assert.Equal(new object[] { "Metro", 0x1A2, "481CGX0001", radio.Uuid, "Unit 12", "Patrol", JobStatus.Completed },
                new object[] { system.SystemName, system.SystemId, system.SerialNumber, system.RadioUuid, system.RadioAlias, system.TemplateName, system.JobStatus });

            // Packages keep their derived columns through the dispatch, and share the package columns.
            var firmware = new ASTROFirmware { PackageName = "APX R22", PackageVersion = "22.10", TargetModel = "apx_portable_omap", Comment = "field trial", ReferenceCount = 3, FileUuid = Guid.NewGuid() };
            var firmwareSummary = Assert.IsType<ASTROFirmwareSummary>(firmware.AutoConverToSummary());
            Assert.Equal(new object[] { firmware.Uuid, "APX R22", "22.10", "apx_portable_omap", "field trial", 3, firmware.FileUuid },
                new object[] { firmwareSummary.Uuid, firmwareSummary.PackageName, firmwareSummary.PackageVersion, firmwareSummary.TargetModel, firmwareSummary.Comment, firmwareSummary.ReferenceCount, firmwareSummary.FileUuid });
            var plain = new Package { Comment = "plain" };
            Assert.Equal("plain", Assert.IsType<PackageSummary>(plain.AutoConverToSummary()).Comment);
            Assert.Throws<NotSupportedException>(() => new PCRFirmware().AutoConverToSummary());

            // An APX configuration keeps its original CFS, model number and flash code.
            var configuration = new APXConfiguration
            {
                Name = "North", ProductFamily = ProductFamily.ASTRO, OriginalModelNumber = "H98UCF9PW6AN", Original_CFS = "ABCDEF-GHIJKL-M",
                ConfigurationExt = new Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels.ConfigurationExtention { VersionStamp = 4 }
            };
            var configurationSummary = Assert.IsType<APXConfigurationViewSummary>(configuration.ToSummary());
            Assert.Equal(new object[] { "North", 4, "H98UCF9PW6AN", "ABCDEF-GHIJKL-M" },
                new object[] { configurationSummary.Name, configurationSummary.VersionStamp, configurationSummary.OriginalModelNumber, configurationSummary.Original_CFS });
        }

        [Fact]
        public void EnumerationValuesShowTheirResourceTextsAndAreReadBackFromThem()
        {
            Assert.Equal("Europe, Middle East and Africa", RegionName.EMEA.ToResourceString());
            Assert.Equal("Roaming Key", Enum2ResourceString.KeyTypeAndResouceConverter.GetResouce(KeyType.RoamingKey));
            Assert.Equal(KeyType.RoamingKey, Enum2ResourceString.KeyTypeAndResouceConverter.GetKeyType("Roaming Key"));
            Assert.Equal(Operator.BE, Enum2ResourceString.DataMiningOperatorConverter.GetOperator("Between"));
            Assert.Throws<ArgumentException>(() => Enum2ResourceString.KeyTypeAndResouceConverter.GetKeyType("Master Key"));
        }
    }
}
