using System.Globalization;
using System.Linq;
using System.Threading;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using Xunit;
using Cnv = Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using CnvPer = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Ergonomics = Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using ExtMic = Pritatro.MackinawCPS.CoreFeatures.ExternalMicNoiseReductionProfile;
using Kmf = Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using RadioWide = Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Tones = Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList;
using Zones = Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;

namespace Tests
{
    /// <summary>
    /// The codeplug editor's business objects, through a new codeplug as the editor's start (219)
    /// makes it: the features' own rules, undo tasks and string tables.
    /// </summary>
    public class EditorCoreTests
    {
        private static Document NewCodeplug()
        {
            return Pritatro.MackinawCPS.App.NewDocument();
        }

        private static Zones.ZoneChannelAssignment FirstZone()
        {
            return (Zones.ZoneChannelAssignment)FeatureManager.GetFeature(2051)[0];
        }

        private static Zones.ChannelAssignmentListInnerSection FirstChannel()
        {
            return ((Zones.ChannelAssignmentListInner)FirstZone().Channels.EmbeddedRecset[0]).ChannelAssignmentListInnerSection;
        }

        private static Cnv.IndividualIDTonesInnerSection FirstTone()
        {
            return ((Cnv.IndividualIDTonesInner)((Cnv.ConventionalSystem)FeatureManager.GetFeature(2053)[0]).QuikCallII.EmbeddedRecset[0]).IndividualIDTonesInnerSection;
        }

        private static RadioWide.Features RadioWideFeatures()
        {
            return ((RadioWide.RadioWide)FeatureManager.GetFeature(2045)[0]).Features;
        }

        private static ContainerTask Change<T>(IAcpField field, T value)
        {
            ContainerTask change = new ContainerTask("change");
            change.AddTask(new ModifyDataTask<T>(field, value));
            return change;
        }

        [Fact]
        public void NewCodeplugHoldsEachFeatureWithItsDefaultRecordsAndValues()
        {
            Document doc = NewCodeplug();

            Assert.True(doc.Built);
            Assert.Same(doc, FeatureManager.ActiveDocument);
            Assert.True(doc.Features.Count() > 50);
            IAcpRecordset zones = FeatureManager.GetFeature(2051);
            Assert.Equal(1, zones.Count);
            Assert.Equal(1, FirstZone().Channels.EmbeddedRecset.Count);
            Assert.Equal(1, FeatureManager.GetFeature(2045).Count);

            AcpListField channelType = FirstChannel().ZnChanCfgChannelsChannelType_A22241;
            Assert.Equal(Zones.ZnChanCfgChannelsChannelType_A22241_Lov.Cnv, channelType.Value);
            Assert.Equal(new[] { "Cnv", "Trk" }, channelType.Items.Select(i => i.ToString()));
        }

        [Fact]
        public void EditOfTheShownValueUndoesAndRedoesThroughTheUndoManagerWithItsSettersChange()
        {
            NewCodeplug();
            UndoManager.Reset();
            Cnv.IndividualIDTonesInnerSection tone = FirstTone();
            AcpListField codeField = tone.CnvSysGeneralQc2Code_A42234;
            int code = codeField.Value;
            int frequency = tone.CnvSysGeneralQc2Freq_A42232.Value;
            codeField.Value = Cnv.CnvSysGeneralQc2Code_A42234_Lov.P_159;
            string shown = codeField.UIValue;
            codeField.Value = code;

            codeField.UIValue = shown;
            Assert.Equal(9032, tone.CnvSysGeneralQc2Freq_A42232.Value);

            UndoManager.Undo();
            Assert.Equal(code, codeField.Value);
            Assert.Equal(frequency, tone.CnvSysGeneralQc2Freq_A42232.Value);
            Assert.False(UndoManager.CanUndo);

            UndoManager.Redo();
            Assert.Equal(Cnv.CnvSysGeneralQc2Code_A42234_Lov.P_159, codeField.Value);
            Assert.Equal(9032, tone.CnvSysGeneralQc2Freq_A42232.Value);
        }

        [Fact]
        public void RulesOfTwoFeaturesLockAndInvalidateDependentFieldsExactlyWhileTheirConditionHolds()
        {
            NewCodeplug();
            AcpField<bool> zoneCloning = FirstZone().Zone.ZnChanCfgZoneZoneCloningEnable_43119;
            AcpField<bool> radioClone = RadioWideFeatures().RadWideFeaturesZoneCloneEnable_43130;
            Change(radioClone, true);
            Assert.True(zoneCloning.Editable);
            Change(radioClone, false);
            Assert.False(zoneCloning.Editable);

            Cnv.IndividualIDTonesInnerSection tone = FirstTone();
            Change(tone.CnvSysGeneralQc2Freq_A42232, 2885);
            Assert.Equal(Cnv.CnvSysGeneralQc2Code_A42234_Lov.P_138, tone.CnvSysGeneralQc2Code_A42234.Value);
            Change(tone.CnvSysGeneralQc2Freq_A42232, 3000);
            Assert.Equal(Cnv.CnvSysGeneralQc2Code_A42234_Lov.None, tone.CnvSysGeneralQc2Code_A42234.Value);
            Assert.True(tone.CnvSysGeneralQc2Code_A42234.Valid);

            tone.CnvSysGeneralQc2Freq_A42232.Value = 2885;
            tone.CnvSysGeneralQc2Code_A42234.CalculateValidity();
            Assert.False(tone.CnvSysGeneralQc2Code_A42234.Valid);
        }

        /// <summary>
        /// Records added and deleted as a page's toolbar does it: each add (of one or more) and
        /// delete is one step that the editor's Undo takes back; none is added beyond Max.
        /// </summary>
        [Fact]
        public void RecordsAreAddedAndDeletedAsUndoableStepsAndNoneBeyondTheRecordsetsMax()
        {
            NewCodeplug();
            UndoManager.Reset();
            Zones.ZoneChannelAssignmentRecset zones = (Zones.ZoneChannelAssignmentRecset)FeatureManager.GetFeature(2051);

            Assert.Equal(2, zones.AddRecorded(2));
            Assert.Equal(3, zones.Count);
            Zones.ZoneChannelAssignment added = (Zones.ZoneChannelAssignment)zones[1];
            Assert.Equal(1, added.Channels.EmbeddedRecset.Count);

            zones.DeleteRecorded(added);
            Assert.Equal(2, zones.Count);
            UndoManager.Undo();
            Assert.Same(added, zones[1]);
            UndoManager.Undo();
            Assert.Equal(1, zones.Count);
            Assert.False(UndoManager.CanUndo);

            zones.Max = 2;
            Assert.Equal(1, zones.AddRecorded(3));
            Assert.Equal(2, zones.Count);
        }

        [Fact]
        public void SectionCaptionIsItsStringTableText()
        {
            NewCodeplug();
            Assert.Equal("Channelassignmentlist", FirstChannel().UIName);
            Assert.Equal("Zonechannelassignment", FeatureManager.GetFeature(2051).UIName);
        }

        [Fact]
        public void ExtendedChannelColorsNeedTheDisplaysExpandedColorOptions()
        {
            NewCodeplug();
            Zones.ChannelAssignmentListInnerSection channel = FirstChannel();
            AcpListField color = channel.ZnChanCfgChannelsChannelColorBacklightSelection_43749;
            AcpListField backlight = channel.RefDisplayAndMenu.Advanced.RadioErgDispAdvanceChannelColorBacklight_43747;

            color.Value = Zones.ZnChanCfgChannelColorBacklightSelection_43749_Lov.Violet;
            Change(backlight, 1);
            Assert.False(color.Valid);
            Change(backlight, 2);
            Assert.True(color.Valid);
            color.Value = Zones.ZnChanCfgChannelColorBacklightSelection_43749_Lov.Orange;
            Change(backlight, 1);
            Assert.True(color.Valid);
        }

        [Fact]
        public void FlatAudioIsInvalidWhileTheDvrsHardwareIsEnabled()
        {
            NewCodeplug();
            CnvPer.Advanced advanced = ((CnvPer.ConventionalPersonality)FeatureManager.GetFeature(2059)[0]).Advanced;
            AcpField<bool> flatAudio = advanced.CnvPerAdvancedAnalogFlatAudio_A7443;
            Change(advanced.CnvPerAdvancedAnalogWidebandData_A1994, false);
            Change(flatAudio, true);
            Assert.True(flatAudio.Valid);

            Change(advanced.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911, true);
            Assert.False(flatAudio.Valid);
        }

        [Fact]
        public void PersonalityAndTypeAreLockedWhileTheChannelHoldsASectorId()
        {
            NewCodeplug();
            Zones.ChannelAssignmentListInnerSection channel = FirstChannel();

            Change(channel.ZnChanCfgChannelsFiregroundSectorID_A33630, 5);
            Assert.False(channel.ZnChanCfgChannelsPersonality_A8698.Editable);
            Assert.False(channel.ZnChanCfgChannelsChannelType_A22241.Editable);

            Change(channel.ZnChanCfgChannelsFiregroundSectorID_A33630, 0);
            Assert.True(channel.ZnChanCfgChannelsPersonality_A8698.Editable);
        }

        [Fact]
        public void DurationsCountStepsAndTheLongKeypressOutlastsTheShortOneInMilliseconds()
        {
            NewCodeplug();
            Ergonomics.Advanced advanced = ((Ergonomics.RadioErgonomicsWide)FeatureManager.GetFeature(2033)[0]).Advanced;
            AcpSimpleRangeField longPress = advanced.RadErgoWideAdvancedLongKeypressDurationms_A8450;
            AcpSimpleRangeField shortPress = advanced.RadErgoWideAdvancedShortKeypressDurationms_A9125;

            longPress.CalculateValidity();
            Assert.True(longPress.Valid);
            Assert.Equal("1000", longPress.UIValue);

            Change(longPress, 1);
            Change(shortPress, 3);
            Assert.Equal("150", shortPress.UIValue);
            Assert.True(longPress.Valid);
            Change(shortPress, 5);
            Assert.False(longPress.Valid);
        }

        [Fact]
        public void ProfilesThatShareTheirKeysShareOneRadioId()
        {
            NewCodeplug();
            Kmf.SecureKMFProfileRecset profiles = (Kmf.SecureKMFProfileRecset)FeatureManager.GetFeature(2055);
            while (profiles.Count < 2)
            {
                new AddRecordTask(profiles.CreateDefaultRecord()).Do();
            }
            AcpSimpleRangeField first = ((Kmf.SecureKMFProfile)profiles[0]).ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285;
            AcpSimpleRangeField second = ((Kmf.SecureKMFProfile)profiles[1]).ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285;

            Change(second, 5);
            Change(first, 7);
            Assert.False(first.Valid);
            Change(first, 5);
            Assert.True(first.Valid);
        }

        [Fact]
        public void ZoneCloningGoesOffWithTheRadiosZoneCloneAndComesBackOnUndo()
        {
            NewCodeplug();
            AcpField<bool> radioClone = RadioWideFeatures().RadWideFeaturesZoneCloneEnable_43130;
            AcpField<bool> zoneCloning = FirstZone().Zone.ZnChanCfgZoneZoneCloningEnable_43119;
            Change(radioClone, true);
            Change(zoneCloning, true);

            ContainerTask off = Change(radioClone, false);
            Assert.False(zoneCloning.Value);
            off.Undo();
            Assert.True(zoneCloning.Value);
        }

        [Fact]
        public void NoiseBoundsWithACharacterThatIsNotHexAreInvalid()
        {
            NewCodeplug();
            AcpField<string> bounds = ((ExtMic.ExternalMicNoiseReductionProfile)FeatureManager.GetFeature(2087)[0]).General.ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686;
            Change(bounds, "A600FF00");
            Assert.True(bounds.Valid);
            Change(bounds, "A60GFF00");
            Assert.False(bounds.Valid);
            Change(bounds, "-600FF00");
            Assert.False(bounds.Valid);
        }

        /// <summary>
        /// Tone frequencies are stored in tenths of a hertz and shown in the current culture: a
        /// dot typed where it groups thousands, and the tone list's rewrite of its second tone
        /// under another UI culture, keep the tenths.
        /// </summary>
        [Fact]
        public void ToneFrequenciesKeepTheirTenthsInOtherCultures()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
            NewCodeplug();
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                AcpCustomRangeField frequency = FirstTone().CnvSysGeneralQc2Freq_A42232;
                frequency.UIValue = "300.0";
                Assert.Equal(3000, frequency.Value);

                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                Tones.ToneSignalingList list = (Tones.ToneSignalingList)FeatureManager.GetFeature(4156)[0];
                Tones.AstroAlertingToneTableInnerSection tone = ((Tones.AstroAlertingToneTableInner)list.AstroAlertingToneListExpander.EmbeddedRecset[0]).AstroAlertingToneTableInnerSection;
                tone.RadErgoAstroAlertingToneTableTone2Freq.Value = 6005;
                Change(list.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068, Tones.RadErgoAstroAlertingToneListType_A43068_Lov.Singletone);
                Assert.Equal(6005, tone.RadErgoAstroAlertingToneTableTone2Freq.Value);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }
    }
}
