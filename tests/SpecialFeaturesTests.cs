using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.IO.Compression;
using System.Threading;
using CommonResources;
using ASTRO.Utility.Flashport;
using Newtonsoft.Json.Linq;
using SeldeTro;
using SpecialFeatures.AcpReportManagerLib;
using SpecialFeatures.CodeplugCreation.Fixup;
using SpecialFeatures.VoiceAnnouncements.List;
using SpecialFeatures.VoiceAnnouncements.SiteSelectableAlertList;
using AcpBusinessLayer.UndoRedo;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using SpecialFeatures.RadioLanguagePack;
using ZalraTia;
using SpecialFeatures.Flashport.FlashRadio;
using SpecialFeatures.Comms;
using SpecialFeatures.Security;
using KeyType = ASK.Interface.KeyType;
using CommonASK;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Xunit;

namespace Tests
{
    public class SpecialFeaturesTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "specialfeatures-" + Guid.NewGuid().ToString("N"));

        public SpecialFeaturesTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CallListImportedFromCsvKeepsTheContactsAndReportsAFileWithoutItsColumns()
        {
            // The column names come from the ConsoleAliasesListSettings section of App.config.
            string aliases = Path.Combine(dir, "aliases.csv");
            File.WriteAllText(aliases, "Unit ID,Alias\n1002,\"Car, 7\"\n1001,Dispatch\n1003\n");
            CSVProvider provider = CSVProvider.GetProvider(aliases);

            Assert.True(provider.isCsvValid());
            IDictionary<string, string> contacts = provider.getUnitIdAndSortedAliasDict();
            Assert.Equal(new[] { "1001", "1002" }, contacts.Keys.ToArray());
            Assert.Equal("Car, 7", contacts["1002"]);

            string malformed = Path.Combine(dir, "malformed.csv");
            File.WriteAllText(malformed, "Name;Number\nDispatch;1001\n");
            AppInfoManager.StatusMsgReport.Clear();
            provider = CSVProvider.GetProvider(malformed);

            Assert.False(provider.isCsvValid());
            Assert.Empty(provider.getUnitIdAndAliasDict());
            Assert.Contains(new KeyValuePair<StatusMsgType, string>(StatusMsgType.Error, AppResources.Invalid_CSV_File), AppInfoManager.StatusMsgReport.Messages);
        }

        [Fact]
        public void FlashcodeIsDecodedAndValidatedThroughFlashport()
        {
            byte[] options = new byte[24];
            options[0] = 4;
            options[7] = 63;
            options[12] = 17;
            options[23] = 1;
            string flashcode = FlashcodeFormatter.FormatFlashcodeString(options, options.Length);

            Assert.True(FlashcodeValidator.Validate(flashcode));
            byte[] decoded = new byte[24];
            FlashcodeDecoder.Decode(flashcode, ref decoded);
            Assert.Equal(options, decoded);

            // A changed option character no longer matches the check digit at position 14.
            Assert.False(FlashcodeValidator.Validate("1" + flashcode.Substring(1)));
            Assert.False(FlashcodeValidator.Validate(flashcode.Replace('-', '+')));
        }

        [Fact]
        public void FlashcodesGeneratedFromANewCodeplugAreValidatedAndDecoded()
        {
            // The flashcode of the radio information's option fields, and the used flashcode of the
            // options that the codeplug's features use (Bluetooth, QA00583).
            FeatureManager.NewDocument(typeof(RadioInformation).Assembly);
            RadioInformation info = (RadioInformation)FeatureManager.GetFeature(FeatureID.RadioInformation)[0];
            string model = info.General.RadInfoGeneralModelNumber_A8539Value;
            ConstraintHelper.UtilityMack.ReinitializeAndSetFlagsBasedOnModel(0, model);
            info.Labtool.RadInfoLabtoolQ806IMBE_A8191Value = true;
            info.Labtool.RadInfoLabtoolH37G50Smartnet_A8184Value = false;
            ((RadioWide)FeatureManager.GetFeature(FeatureID.RadioWide)[0]).Bluetooth.RadWideBluetoothBluetoothEnable_A37028Value = true;

            string flashcode = null;
            FlashcodeGenerator.CalculateFlashcode(ref flashcode, model);
            string used = SpecialFeatures.RadioFeatureSet.FeatureSetConstraints.getUsedFcodeValue();

            Assert.True(FlashcodeValidator.Validate(flashcode));
            Assert.True(FlashcodeValidator.Validate(used));
            using (FlashcodeTable table = new FlashcodeTable(true, true))
            {
                table.InitTable(false, model);
                List<string> options = FlashcodeTable.GetOrderedOptionsFromFLASHCode(flashcode, table);
                Assert.Contains("Q806", options);
                Assert.DoesNotContain("H37", options);
                Assert.Contains("QA00583", FlashcodeTable.GetOrderedOptionsFromFLASHCode(used, table));
            }
        }

        [Fact]
        public void SingleFirmwarePackageGivesEachModelItsBundleAndIsRefusedWithoutOne()
        {
            // A combined firmware package: its msi-metadata names the four bundles it holds.
            var random = new Random(7);
            var bundles = new Dictionary<string, byte[]>();
            foreach (string name in new[] { "next.zip", "aloha.zip", "refresh.zip", "apx.bbf" })
            {
                var bytes = new byte[4096];
                random.NextBytes(bytes);
                bundles[name] = bytes;
            }
            string metadata = "msi_target_device=apx_all\nmsi-post-build-incremental = R30.01.00\n"
                + "msi_amp_sdm660_64=next.zip\nmsi_aloha_32go=aloha.zip\nmsi_apxnext=refresh.zip\nmsi_apx_cps=apx.bbf\n";
            string package = Path.Combine(dir, "all.zip");
            WriteZip(package, metadata, bundles);

            Dictionary<string, string> table = SingleFirmwareHelper.ValidateSingleFirmwareSupportFile(package);
            Assert.Equal("R30.01.00", table["msi-post-build-incremental"]);
            Assert.Equal(bundles["refresh.zip"], File.ReadAllBytes(SingleFirmwareHelper.ExtractFirmwareForDevice(package, "H55TGT9PW8BN")));
            Assert.Equal(bundles["aloha.zip"], File.ReadAllBytes(SingleFirmwareHelper.ExtractFirmwareForDevice(package, "H35UCT9PW8AN")));
            SingleFirmwareHelper.CleanTempFiles();

            string missing = Path.Combine(dir, "missing.zip");
            bundles.Remove("apx.bbf");
            WriteZip(missing, metadata, bundles);
            Assert.Throws<ArgumentException>(() => SingleFirmwareHelper.ValidateSingleFirmwareSupportFile(missing));
        }

        private static void WriteZip(string path, string metadata, Dictionary<string, byte[]> entries)
        {
            using (var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                using (var writer = new StreamWriter(zip.CreateEntry("msi-metadata", CompressionLevel.NoCompression).Open()))
                {
                    writer.Write(metadata);
                }
                foreach (var entry in entries)
                {
                    using (Stream stream = zip.CreateEntry(entry.Key, CompressionLevel.NoCompression).Open())
                    {
                        stream.Write(entry.Value, 0, entry.Value.Length);
                    }
                }
            }
        }

        [Fact]
        public void ReportTemplateIsSavedAsJsonAndReadBackWithItsOlderKeysRenamed()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                string older = Path.Combine(dir, "older.json");
                File.WriteAllText(older, "{ \"PrintTemplateVersion\": 1, \"ReportFeature\": { \"Zone_Channel_Assignment\": 1, \"Master_Keys\": 0 } }");
                string saved = Path.Combine(dir, "saved.json");

                TemplateFileSerializer.SerializeAndWriteTemplate(TemplateFileSerializer.ReadAndDeserializeTemplate(older), saved);
                ReportsSerializeItems readBack = TemplateFileSerializer.ReadAndDeserializeTemplate(saved);
                TemplateFileSerializer.SerializeAndWriteTemplate(readBack, saved);

                JObject fields = (JObject)JObject.Parse(File.ReadAllText(saved))["ReportFeature"];
                Assert.Equal(1, (int)fields["Zone_Channel_Assignment"]);
                Assert.Equal(0, (int)fields["Primary_Keys"]);
                Assert.Null(fields["Master_Keys"]);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ReportTemplateOfTheOlderBinaryFormatIsReadBack()
        {
            string older = Path.Combine(dir, "older.tpl");
            string saved = Path.Combine(dir, "saved.json");
            File.WriteAllText(saved, "{ \"PrintTemplateVersion\": 1, \"ReportFeature\": { \"Scan_List\": 3 } }");
            using (FileStream stream = File.Create(older))
            {
                new BinaryFormatter().Serialize(stream, TemplateFileSerializer.ReadAndDeserializeTemplate(saved));
            }

            TemplateFileSerializer.SerializeAndWriteTemplate(TemplateFileSerializer.ReadAndDeserializeTemplate(older), saved);

            Assert.Equal(3, (int)JObject.Parse(File.ReadAllText(saved))["ReportFeature"]["Scan_List"]);
        }
            // Codeplug fixups and the voice-announcement list, on a new codeplug of AllFeatures and SpecialFeatures

        [Fact]
        public void FixupTurnsOnAdpOfSoftwareKeysOnlyBelowCodeplugVersion16()
        {
            FeatureManager.NewDocument(typeof(ToneSignalingListRecset).Assembly);
            var info = (RadioInformation)FeatureManager.GetFeature(2049)[0];
            var secure = (Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide)FeatureManager.GetFeature(2021)[0];
            secure.General.SecWideGeneralSecureOperation_A9067.SetValue(3);
            secure.General.SecureWideADPAlgorithmEnable_43200.SetValue(false);
            secure.General.SecureWideKeyloadingSource_43204.SetValue(1);

            info.General.RadInfoGeneralCodeplugVersion_A7683.SetValue("R16.00.00");
            SecureWideFixups.RefreshAESFields();
            Assert.False(secure.General.SecureWideADPAlgorithmEnable_43200.Value);

            info.General.RadInfoGeneralCodeplugVersion_A7683.SetValue("R15.00.00");
            SecureWideFixups.RefreshAESFields();
            Assert.True(secure.General.SecureWideADPAlgorithmEnable_43200.Value);
            Assert.Equal(0, secure.General.SecureWideKeyloadingSource_43204.Value);
        }

        [Fact]
        public void FixupTurnsOnLteHardwareOfAnOlderCodeplugOnlyOnAnAlohaRadio()
        {
            FeatureManager.NewDocument(typeof(ToneSignalingListRecset).Assembly);
            var lte = ((Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide)FeatureManager.GetFeature(FeatureId.DataWide)[0]).LTE;
            string model = ((RadioInformation)FeatureManager.GetFeature(FeatureID.RadioInformation)[0]).General.RadInfoGeneralModelNumber_A8539Value;
            try
            {
                lte.DataWideLTEHWEnable.SetValue(false);
                ConstraintHelper.UtilityMack.ReinitializeAndSetFlagsBasedOnModel(0, "H55TGT9PW8AN");
                DataWideFixups.UnpackFixupForDataWideLTEHWEnable(new Version(32, 0));
                Assert.False(lte.DataWideLTEHWEnable.Value);

                ConstraintHelper.UtilityMack.ReinitializeAndSetFlagsBasedOnModel(0, "H35UCT9PW8AN");
                DataWideFixups.UnpackFixupForDataWideLTEHWEnable(new Version(32, 0));
                Assert.True(lte.DataWideLTEHWEnable.Value);
            }
            finally
            {
                ConstraintHelper.UtilityMack.ReinitializeAndSetFlagsBasedOnModel(0, model);
            }
        }

        [Fact]
        public void FixupNumbersTheToneAliasesOnlyOfAnOlderCodeplugVersion()
        {
            FeatureManager.NewDocument(typeof(ToneSignalingListRecset).Assembly);
            ToneSignalingListRecset recset = (ToneSignalingListRecset)FeatureManager.GetFeature(FeatureEnum.TONE_SIGNALING_LIST);
            List<AstroAlertingToneTableInner> tones = recset.Cast<ToneSignalingList>()
                .SelectMany(list => ((AstroAlertingToneTableInnerRecset)list.AstroAlertingToneListExpander.EmbeddedRecset).Cast<AstroAlertingToneTableInner>())
                .ToList();
            Assert.NotEmpty(tones);
            foreach (AstroAlertingToneTableInner tone in tones)
            {
                tone.AstroAlertingToneTableInnerSection.RadErgoAstroAlertingToneTableToneAliasText_42533.SetValue("Old");
            }

            ToneSignalingFixups.ToneSignalingListToneAliasFixup(new Version(14, 0));
            Assert.All(tones, tone => Assert.Equal("Old", tone.AstroAlertingToneTableInnerSection.RadErgoAstroAlertingToneTableToneAliasText_42533.Value));

            ToneSignalingFixups.ToneSignalingListToneAliasFixup(new Version(13, 2));
            Assert.Equal("Tone Alias 1", tones[0].AstroAlertingToneTableInnerSection.RadErgoAstroAlertingToneTableToneAliasText_42533.Value);
            Assert.Equal("Tone Alias " + tones.Count, tones.Last().AstroAlertingToneTableInnerSection.RadErgoAstroAlertingToneTableToneAliasText_42533.Value);
        }

        [Fact]
        public void DynamicZoneWithoutAChannelListIsPassedOverWhenInactiveChannelNamesAreBlanked()
        {
            FeatureManager.NewDocument(typeof(ToneSignalingListRecset).Assembly);
            ((RadioWide)FeatureManager.GetFeature(FeatureID.RadioWide)[0]).Labtool.RadWideLabtoolDynamicZoneScanCapability_42749.Value = true;
            var zone = (Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment)FeatureManager.GetFeature(Pritatro.MackinawCPS.CoreFeatures.FeatureIDs.ZONEASSIGNMENTRS)[0];
            zone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value = true;
            zone.Channels.EmbeddedRecset = null;

            ZoneChannelAssignmentFixups.RefreshDynChannelName();
        }

        [Fact]
        public void ZoneCloneFixupRunTwiceLowersThePersonalityMaximumOnlyOncePerDynamicZone()
        {
            FeatureManager.NewDocument(typeof(ToneSignalingListRecset).Assembly);
            var zone = (Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment)FeatureManager.GetFeature(Pritatro.MackinawCPS.CoreFeatures.FeatureIDs.ZONEASSIGNMENTRS)[0];
            zone.Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value = true;
            zone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value = true;
            int min = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonalityRecset._Min;
            try
            {
                ZoneCloningFixups.ZoneToZoneCloneFixup(new ContainerTask("clone"));
                ZoneCloningFixups.ZoneToZoneCloneFixup(new ContainerTask("clone again"));

                Assert.Equal(5000 - 16, FeatureManager.GetFeature(2059).Max);
            }
            finally
            {
                Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonalityRecset._Min = min;
            }
        }

        [Fact]
        public void WavCompressedByZalraTiaIsImportedIntoTheVoiceAnnouncementList()
        {
            string wav = Path.Combine(dir, "Welcome.wav"), mva = Path.Combine(dir, "Welcome.mva");
            File.WriteAllBytes(wav, ZalraTiaTests.Wav(1, 1, 8000, 16, ZalraTiaTests.Sine(8000)));
            Assert.Equal(ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_SUCCESS, new ACPVoiceAnnouncementInflateDeflate().DeflateFile(wav, mva));

            FeatureManager.NewDocument(typeof(ToneSignalingListRecset).Assembly, typeof(VoiceAnnouncementListRecSet).Assembly);
            VoiceAnnouncementListRecSet list = (VoiceAnnouncementListRecSet)FeatureManager.GetFeature(FeatureManager.Ids.VoiceAnnouncementList);
            int before = list.Count;
            VoiceAnnouncementListRecSet.voiceFiles = new[] { mva };
            VoiceAnnouncementListRecSet.vaCount = 0;
            AppInfoManager.LoadingVoiceData = true;
            try
            {
                list.AddRecord(list.CreateDefaultRecord());
            }
            finally
            {
                AppInfoManager.LoadingVoiceData = false;
            }

            VoiceAnnouncementList added = (VoiceAnnouncementList)list[list.Count - 1];
            Assert.Equal(before + 1, list.Count);
            Assert.Equal("Welcome", added.General.VoiceFileName_A21220Value);
            Assert.Equal(ACPMotVoiceAnnouncementFileClass.LoadFromFile(mva).VoiceDurationMS, added.General.VoiceFileDataInfo_A21213Value.getVoiceFileDuration());
            Assert.NotEqual(0u, added.General.VoiceAnnouncementFileHashcode_A24563.Value);
            Assert.Equal(added.General.VoiceFileDataInfo_A21213Value.getVoiceFileDuration(), list.CumulativeMax);
        }

        [Fact]
        public void SiteSelectableAlertListEncodesOnceAnAlertIsSubscriberEncodable()
        {
            FeatureManager.NewDocument(typeof(ToneSignalingListRecset).Assembly, typeof(SiteSelectableAlertListRecset).Assembly);
            SiteSelectableAlertList41985 list = ((SiteSelectableAlertList)FeatureManager.GetFeature(FeatureManager.Ids.SiteSelectableAlertList)[0]).SiteSelectableAlertList41985;
            SiteSelectableAlertTableInnerRecset alerts = (SiteSelectableAlertTableInnerRecset)list.EmbeddedRecset;
            alerts.AddRecord(alerts.CreateDefaultRecord());
            alerts.AddRecord(alerts.CreateDefaultRecord());
            int decodeOnly = (int)SiteSelectableAlertList42697.new_cpsSiteSelectableAlertListConfigurationType_A42058.DecodeOnly;
            Assert.Equal(decodeOnly, list.SiteSelectableAlertListConfigurationType_A42058.Value);

            ContainerTask change = new ContainerTask("encodable");
            change.AddTask(new ModifyDataTask<bool>(((SiteSelectableAlertTableInner)alerts[1]).SiteSelectableAlertTableInnerSection.VASSASubscriberEncodable_A41992, true));
            Assert.Equal((int)SiteSelectableAlertList42697.new_cpsSiteSelectableAlertListConfigurationType_A42058.DecodeAndEncode, list.SiteSelectableAlertListConfigurationType_A42058.Value);

            change.Undo();
            Assert.Equal(decodeOnly, list.SiteSelectableAlertListConfigurationType_A42058.Value);
        }

        [Fact]
        public void DroppedUrlTableWithFewerBookmarksLeavesOnlyTheProducersRecords()
        {
            FeatureManager.NewDocument(typeof(ToneSignalingListRecset).Assembly);
            var consumer = (Pritatro.MackinawCPS.CoreFeatures.DataWide.URLTableRecset)FeatureManager.GetFeature(Pritatro.MackinawCPS.CoreFeatures.FeatureIDs.URLTable);
            while (consumer.Count < 5)
            {
                consumer.AddRecord(consumer.CreateDefaultRecord());
            }
            Assert.Equal(5, consumer.Count);
            var producer = new Pritatro.MackinawCPS.CoreFeatures.DataWide.URLTableRecset();
            producer.AddRecord(producer.CreateDefaultRecord());
            producer.AddRecord(producer.CreateDefaultRecord());

            int producerVersion = AppInfoManager.ProducerVersion;
            try
            {
                AppInfoManager.ProducerVersion = 35;
                var producerData = new Dictionary<string, object>
                {
                    { Pritatro.MackinawCPS.CoreFeatures.FeatureIDs.DataWide.ToString(), null },
                    { Pritatro.MackinawCPS.CoreFeatures.FeatureIDs.URLTable.ToString(), producer },
                };
                UrlTableFixups.DnDFixUpForURLTable(producerData, new ContainerTask("drop"));
            }
            finally
            {
                AppInfoManager.ProducerVersion = producerVersion;
            }

            Assert.Equal(2, consumer.Count);
        }

        [Fact]
        public void RadioWriteIsRefusedWithoutTheOwnersKeyOrWithASpecialKeyNotAttached()
        {
            // A codeplug with ASK protection (QA01648) that drops the ASK requirement of a radio
            // whose owner is system 0x1A1: the write needs that system's key.
            FeatureManager.NewDocument(typeof(RadioInformation).Assembly);
            RadioInformation info = (RadioInformation)FeatureManager.GetFeature(FeatureID.RadioInformation)[0];
            string model = info.General.RadInfoGeneralModelNumber_A8539Value;
            ConstraintHelper.UtilityMack.ReinitializeAndSetFlagsBasedOnModel(0, model);
            info.Labtool.RadInfoLabtoolQA01648ASKEnable_A37150Value = true;
            string flashcode = null;
            FlashcodeGenerator.CalculateFlashcode(ref flashcode, model);
            info.FLASHport.RadInfoFLASHportFLASHcode_A8132Value = flashcode;
            RadioWide wide = (RadioWide)FeatureManager.GetFeature(FeatureID.RadioWide)[0];
            wide.General.RadWideGeneralASKRequired_A37152Value = false;
            wide.General.RadWideGeneralOwnerAdvancedKeyType_A38663Value = 0;
            wide.General.RadWideGeneralOwnerSystemID_A37153Value = 0x1A1;
            RadioSecurityData radio = new RadioSecurityData(ProtectionOption.HARDWARE, 0, 0x1A1, 0, true, false, false);
            RadioManagementLocalServiceTests.UiThreadHere();
            System.Windows.Application.Current.Properties["CommandLineCPS"] = false;
            SystemKeyHelper.SetTestMode(true);
            try
            {
                SystemKeyHelper.DeleteAllKeysForTestcase();
                string message;
                Assert.False(RadioAccessValidator.RadioWriteSecurityCheck(COMMS_OP.USB_READ_WRITE, radio, null, null, out message));
                Assert.Equal(AppResources.Permission_Denied_Incompatible_RaCp_SK_Protection + AppResources.Advanced_System_key_of_the_Radio_Owner_System_ID_must_be_loaded_and_attached, message);

                SystemKeyHelper.AddMockKeyForTestcase(new List<KeyValuePair<KeyType, int>> { new KeyValuePair<KeyType, int>(KeyType.SPECIAL_KEY, 7) }, false, false);
                Assert.False(RadioAccessValidator.RadioWriteSecurityCheck(COMMS_OP.USB_READ_WRITE, radio, null, null, out message));
                Assert.Equal(AppResources.Permission_Denied_Attach_FTR_DEPOT_Key, message);

                SystemKeyHelper.DeleteAllKeysForTestcase();
                SystemKeyHelper.AddMockKeyForTestcase(new List<KeyValuePair<KeyType, int>> { new KeyValuePair<KeyType, int>(KeyType.SYSTEM_KEY, 0x1A1) }, false, false);
                Assert.True(RadioAccessValidator.RadioWriteSecurityCheck(COMMS_OP.USB_READ_WRITE, radio, null, null, out message));
                Assert.Null(message);
            }
            finally
            {
                SystemKeyHelper.DeleteAllKeysForTestcase();
                SystemKeyHelper.SetTestMode(false);
            }
        }

        [Fact]
        public void LanguagePackWrittenWithTheCodeplugIsTheNewestTheRadioFirmwareTakes()
        {
            // The codeplug's display language names the pack files; the last of them (by name) whose
            // compatible version the radio's firmware reaches goes with the write, and a firmware that
            // no pack fits is told to upgrade.
            FeatureManager.NewDocument(typeof(DisplayAndMenu).Assembly);
            ((DisplayAndMenu)FeatureManager.GetFeature(FeatureId.DisplayAndMenu)[0]).Advanced.DispMenuAdvancedLanguageSelection_A8386Value = (int)LanguageIndex.Spanish;
            string folder = LanguagePackHelper.LanguagePackFolderPath;
            Directory.CreateDirectory(folder);
            try
            {
                foreach (string release in new[] { "08", "10" })
                {
                    File.WriteAllText(Path.Combine(folder, "Spanish_R" + release + ".lpk"), "<lpack><idtag><id>es-es</id><compatibleVersion>" + int.Parse(release) + ".0.0</compatibleVersion><compatibleReleaseTagVersion>R" + release + ".00.00</compatibleReleaseTagVersion></idtag></lpack>");
                }
                string stat = null;
                Assert.True(LanguagePackHelper.IsFirmwareLPCompatible("R09.01.00", ref stat, (int)LanguageIndex.Spanish, true));

                LanguagePackData data = LanguagePackHelper.BuildWriteLanguageData("R09.01.00", false);
                Assert.Equal(Path.Combine(folder, "Spanish_R08.lpk"), ((AstroFilePackInfo)data.LanguagePacks.Single()).sourceFilePath);

                File.Delete(Path.Combine(folder, "Spanish_R08.lpk"));
                CommonException refused = Assert.Throws<CommonException>(() => LanguagePackHelper.BuildWriteLanguageData("R09.01.00", false));
                Assert.Equal(AppResources.LP_Radio_display_Language_Not_Supported_Upgrade_FW, refused.Message);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
