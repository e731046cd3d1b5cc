/*
 * Builds and shows a radio's feature-set summary: the purchased and used FLASHcode strings, one
 * row for each option enabled in the purchased code, and a list of extended capability rows.
 * SetDataContext first replaces featSetRecSet with a recordset holding one default record. It then
 * runs Calculate, which fills that record from the radio information feature and a FlashcodeTable
 * and stores the extended-features embedded recordset in embeddedRecSet_ExtendedFeatureSet.
 * HandleExtendedFeatureSet and AddExtendedFeatureSet add rows through that field, so Calculate
 * must set it before calling them. Calculate registers the recordset with FlashDataManager, and
 * SetDataContext reads it back by RecsetId as the page's DataContext.
 */
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter.Events;
using CommonResources;
using CommonUtility;
using SeldeTro;
using AcpUI.Common;
using SpecialFeatures.Flashport;
using System.Linq;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using SpecialFeatures.Flashport.FlashRadio;

namespace SpecialFeatures.RadioFeatureSet
{
    /// <summary>
    /// Interaction logic for RadioFeatureSet.xaml
    /// </summary>
    public partial class PageRadioFeatureSet : AcpUI.AcpPageFeature, AcpUILib.IAcpPageFeature
    {
        #region Memeber Fields

        /// <summary>
        /// Ids passed to FeatureManager.GetFeature to reach the other features this page reads;
        /// each result is cast with "as", so an id that resolves to another type yields null rather
        /// than throwing at the cast.
        /// </summary>
        private const int RadioInformationFeatureId = 2049;
        private const int RadioWideFeatureId = 2045;
        private const int ConventionalWideFeatureId = 2024;
        private const int ConventionalPersonalityFeatureId = 2059;
        /// <summary>
        /// Not passed to GetFeature: used as the key into the conventional personality's
        /// Features.Parent collection to reach its channel options embedded recordset.
        /// </summary>
        private const int ConventionalChannelOptionsFeatureId = 10148;
        private const int ActionConsolidationFeatureId = 4008;
        private const int TrunkingSystemFeatureId = 2064;
        private const int DataProfilesFeatureId = 2054;
        private const int TrunkingEmergencyProfilesFeatureId = 2076;

        /// <summary>
        /// Recordset backing the page. SetDataContext replaces it, Calculate creates it if it is
        /// still null, and FeatSetRecSet exposes it.
        /// </summary>
        private RadioFeatureSetRecset featSetRecSet = null;
        /// <summary>
        /// Extended-features embedded recordset of the current record. It stays null until
        /// Calculate assigns it, and AddExtendedFeatureSet appends every extended row here.
        /// </summary>
        Recordset embeddedRecSet_ExtendedFeatureSet = null;

        #endregion Memeber Fields

        #region Constructors

        public PageRadioFeatureSet()
            : base()
        {
            // Any exception from loading the XAML is caught and ignored, and construction
            // continues with the culture adjustment below.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
            }

            // For cultures whose name starts with "ar", both FLASHcode boxes are forced
            // left-to-right so the code string keeps its character order, while right alignment
            // keeps the text on the right edge.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name.ToLower().StartsWith("ar"))
            {
                this.FeatureSetGeneralPurchasedFLASHcode.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                this.FeatureSetGeneralPurchasedFLASHcode.TextAlignment = System.Windows.TextAlignment.Right;

                this.FeatureSetGeneralUsedFLASHcode.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                this.FeatureSetGeneralUsedFLASHcode.TextAlignment = System.Windows.TextAlignment.Right;
            }
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Read-only: returns whichever recordset SetDataContext or Calculate last built, or null
        /// before either has run.
        /// </summary>
        public RadioFeatureSetRecset FeatSetRecSet
        {
            get { return featSetRecSet; }
        }
        #endregion Properties

        #region Overridden Methods

        /// <summary>
        /// Collects each AcpExpander among FeaturesGrid's direct children into the Expanders list
        /// and skips other children. It then focuses the first child; FeaturesGrid must have at
        /// least one child or Children[0] throws.
        /// </summary>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            AcpUI.AcpExpander expander = null;
            foreach (object child in FeaturesGrid.Children)
            {
                expander = child as AcpUI.AcpExpander;
                if (expander != null)
                {
                    this.Expanders.Add(expander);
                }
            }

            this.FeaturesGrid.Children[0].Focus();
            // If the first child could not take focus, keyboard focus moves to the page itself, so
            // keyboard input still reaches the page.
            if (!IsKeyboardFocusWithin)
                Keyboard.Focus(this);
        }

        /// <summary>
        /// Order matters: the default record must exist before Calculate so that Calculate fills
        /// record 0 in place instead of creating a second record. The DataContext is then looked up
        /// by RecsetId from FlashDataManager, where Calculate registered the recordset.
        /// </summary>
        public override void SetDataContext()
        {
            InitRadioFeatSetRecset();

            Calculate();

            base.DataContext = FlashDataManager.GetFeature(featSetRecSet.RecsetId);
        }

        /// <summary>
        /// Each call drops the previous recordset, so repeated SetDataContext calls rebuild all
        /// rows from scratch instead of appending to old embedded recordsets.
        /// </summary>
        private void InitRadioFeatSetRecset()
        {
            featSetRecSet = new RadioFeatureSetRecset();
            featSetRecSet.AddRecord(featSetRecSet.CreateDefaultRecord());
        }
        #endregion Overridden Methods

        #region Events

        /// <summary>
        /// Cancelling every activation means no row in this table can become the active record.
        /// </summary>
        private void ExpanderRadioFeatureSetUsedTable_RecordActivating(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatingEventArgs e)
        {
            e.Cancel = true;
        }

        #endregion Events

        #region Private Methods

        /// <summary>
        /// Returns true only when every step through FlashDataManager.AddFeature completes. Any
        /// exception is reported as an error status message and the method returns false. Rows
        /// added before the exception stay in the embedded recordsets.
        /// </summary>
        internal bool Calculate()
        {
            bool isSuccess = false;

            try
            {
                // Takes the first entry of the radio information feature. If the cast fails,
                // radioInfo is null, the next line throws, and the catch below reports the error.
                Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation radioInfo = FeatureManager.GetFeature(RadioInformationFeatureId)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
                // The purchased code decides which option rows appear; the used code only decides
                // the Yes/No column.
                string purchasedFlashcode = radioInfo.FLASHport.RadInfoFLASHportFLASHcode_A8132Value;

                RadioFeatureSet radioFeatureSetRecord = null;

                // Covers a call made before SetDataContext; the new recordset is empty, so a fresh
                // record is created below.
                if (featSetRecSet == null)
                    featSetRecSet = new RadioFeatureSetRecset();

                if (featSetRecSet != null && featSetRecSet.Count > 0)
                    radioFeatureSetRecord = featSetRecSet[0] as RadioFeatureSet;

                // The new record is given featSetRecSet, but it is only added near the end, and
                // only if the recordset is still empty.
                if (radioFeatureSetRecord == null)
                    radioFeatureSetRecord = new RadioFeatureSet(featSetRecSet);

                // These two General values back the two FLASHcode text boxes; the used code comes
                // from FeatureSetConstraints.getUsedFcodeValue.
                radioFeatureSetRecord.General.FeatureSetGeneralPurchasedFLASHcodeValue = purchasedFlashcode;
                radioFeatureSetRecord.General.FeatureSetGeneralUsedFLASHcodeValue = FeatureSetConstraints.getUsedFcodeValue();
            

                // Embedded recordset for the purchased-options table; each purchased option
                // appends one row to it.
                Recordset embeddedRecSet_PurchasedOptions = radioFeatureSetRecord.FeatureSet.EmbeddedRecset;

                // The using block disposes the table once the option rows are built, even if an
                // exception is thrown inside it.
                using (FlashcodeTable flashCodeTable = new FlashcodeTable(true))
                {
                    // Read back from the record after the assignment above, so each option is
                    // checked against the same string the page shows.
                    string usedFlashCode = radioFeatureSetRecord.General.FeatureSetGeneralUsedFLASHcodeValue;

                    // The options listed depend on the radio's model number taken from the radio
                    // information General section.
                    flashCodeTable.InitTable(true, radioInfo.General.RadInfoGeneralModelNumber_A8539.Value, false, false);


                    // Only options enabled in the purchased code get a row, so the row count
                    // equals the number of such options in the table.
                    foreach (Option option in flashCodeTable.FLASHcode)
                    {
                        if (flashCodeTable.IsOptionEnabledInFlashcode(option, purchasedFlashcode))
                        {
                            // The row is tied to the embedded recordset but only added after its
                            // values are filled.
                            FeatureSetInner featureSet_Generic = new FeatureSetInner(embeddedRecSet_PurchasedOptions);

                            // The displayed feature name is option.ToString().
                            featureSet_Generic.FeatureSetInnerSection.FeatureSetPurchasedFeatureNameValue = option.ToString();

                            if (flashCodeTable.IsOptionEnabledInFlashcode(option, usedFlashCode))
                            {
                                // An option enabled in both the purchased and the used code is
                                // marked Yes.
                                featureSet_Generic.FeatureSetInnerSection.FeatureSetEnabledInUsedFlashcodeValue = AppResources.Yes_Id;
                            }
                            else
                            {
                                // The row starts as No and may be switched to Yes for band
                                // options. For example, an option whose OptionID is in the first
                                // list shows Yes even when it is absent from the used code. One in
                                // the second list shows Yes only while the dual-band enable flag
                                // is true. Any other option stays No.
                                featureSet_Generic.FeatureSetInnerSection.FeatureSetEnabledInUsedFlashcodeValue = AppResources.No_Id;
                                // Both arrays are rebuilt for each unused option. Array.IndexOf on
                                // an Enum array compares with Equals, so a match needs the same
                                // enum type and the same value as option.OptionID.
                                Enum[] DualBandEnabledFlashBits = new Enum[] {
                                    Flashport.FlashRadio.OptionIDs._7_800_MHz_Primary_Band,
                                    Flashport.FlashRadio.OptionIDs.VHF_MP_Primary_Band,
                                    Flashport.FlashRadio.OptionIDs.VHF_HP_Primary_Band,
                                    Flashport.FlashRadio.OptionIDs.UHF_R1_MP_Primary_Band,
                                    Flashport.FlashRadio.OptionIDs.UHF_R1_HP_Primary_Band,
                                    Flashport.FlashRadio.OptionIDs.UHF_R2_MP_Primary_Band,
                                    Flashport.FlashRadio.OptionIDs._900MHZ_ID,
                                    Flashport.FlashRadio.OptionIDs._7_800_MHz_Primary_Band,
                                    Flashport.FlashRadio.OptionIDs.VHF_Primary_Band,
                                    Flashport.FlashRadio.OptionIDs.UHF_Range_1_Primary_Band,
                                    Flashport.FlashRadio.OptionIDs.UHF_Range_2_Primary_Band,
                                    Flashport.FlashRadio.OptionIDs._900MHZ_ID,
                                    Flashport.FlashRadio.OptionIDs.Enable_Dual_Band_Operation,
                                    Flashport.FlashRadio.OptionIDs.Primary_Band_800_900MHz
                            };
                                // Second list: an option here is marked Yes only together with the
                                // dual-band enable flag checked below.
                                Enum[] SecondaryBandEnabledFlashBits = new Enum[] {
                                    Flashport.FlashRadio.OptionIDs._7_800_MHz_Secondary_Band,
                                    Flashport.FlashRadio.OptionIDs.UHF_Range_1_Secondary_Band,
                                    Flashport.FlashRadio.OptionIDs.UHF_Range_2_Secondary_Band,
                                    Flashport.FlashRadio.OptionIDs.VHF_Secondary_Band,
                                    Flashport.FlashRadio.OptionIDs.UHF_R1_HP_Secondary_Band,
                                    Flashport.FlashRadio.OptionIDs.VHF_HP_Secondary_Band,
                                    Flashport.FlashRadio.OptionIDs.VHF_MPZ_Secondary_Band,
                                    Flashport.FlashRadio.OptionIDs.UHF_R2_MP_Secondary_Band,
                                    Flashport.FlashRadio.OptionIDs.UHF_R1_MP_Secondary_Band
                                    
                            };
                                // A match in the first list marks the row Yes with no further
                                // condition.
                                if (Array.IndexOf(DualBandEnabledFlashBits, option.OptionID) > -1)
                                {
                                    featureSet_Generic.FeatureSetInnerSection.FeatureSetEnabledInUsedFlashcodeValue = AppResources.Yes_Id;
                                }
                                else if (Array.IndexOf(SecondaryBandEnabledFlashBits, option.OptionID) > -1 && radioInfo.Labtool.RadInfoLabtoolDualBandEnable_A23986Value)
                                {
                                    // A secondary-band option is marked Yes only while the radio
                                    // information Labtool dual-band enable value is true.
                                    featureSet_Generic.FeatureSetInnerSection.FeatureSetEnabledInUsedFlashcodeValue = AppResources.Yes_Id;
                                }
                            }

                            // Every purchased option is added, whether its used column ends up Yes
                            // or No.
                            embeddedRecSet_PurchasedOptions.AddRecord(featureSet_Generic);
                        }
                    }
                }

                //get embedded recset
                embeddedRecSet_ExtendedFeatureSet = radioFeatureSetRecord.ExtendedFeatureSet.EmbeddedRecset;

                // Must run after embeddedRecSet_ExtendedFeatureSet is assigned from this record,
                // because every extended row is appended through that field.
                HandleExtendedFeatureSet();

                // On the SetDataContext path the default record is already at index 0, so nothing
                // is added here; only a record created above is added.
                if (featSetRecSet.Count <= 0)
                    featSetRecSet.AddRecord(radioFeatureSetRecord);

                // Registers the recordset so SetDataContext can fetch it back by RecsetId.
                FlashDataManager.AddFeature(featSetRecSet);

                isSuccess = true;
            }
            catch (Exception ex)
            {
                // The failure reaches the user only through this status message; the caller sees
                // false.
                AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Error, ex.Message);
            }

            return isSuccess;
        }

        /// <summary>
        /// The help command is always available on this page.
        /// </summary>
        private void F1HelpCommandCanExcute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Any open help window is closed first, then help opens at a fixed topic. Exceptions are
        /// ignored, so a help failure leaves the page unaffected.
        /// </summary>
        private void ButtonHelp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ACPBrowser.Utility.CloseHelpWindowIfOpen();
                ACPBrowser.Utility.DisplayCPSHelpDITA("#cd0624bc");
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Requires the page to be the direct content of a Window. If Parent is something else the
        /// cast throws, and if Parent is null, win.Close() throws.
        /// </summary>
        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            Window win = (Window)this.Parent;
            win.Close();
        }

        /// <summary>
        /// Signature of the PCIGatings checks passed as method groups; the result says whether the
        /// feature is in use.
        /// </summary>
        public delegate bool PCIExcisedConstraint();

        /// <summary>
        /// isPCIEnabled decides whether a row is added at all; the delegate, when given, decides
        /// only the row's checkbox. Example: (name, true, null) adds a row with Enabled true and
        /// IsUseforPermanentExcised true. (name, true, f) where f returns false adds a row with
        /// Enabled false and that flag false. (name, false, f) adds no row, but f is still called.
        /// </summary>
        void AddExtendedFeatureSet(string extendedFeatureName, bool isPCIEnabled, PCIExcisedConstraint isPCIExcised)
        {
            bool excisedState;
            if (isPCIExcised == null)
            {
                excisedState = isPCIEnabled;
            }
            else
            {
                excisedState = isPCIExcised();
            }

            // The record is built and filled before the isPCIEnabled check, so the delegate runs
            // even for rows that are dropped.
            ExtendedFeatureSetInner extendedFeatureSet = new ExtendedFeatureSetInner(embeddedRecSet_ExtendedFeatureSet);
            extendedFeatureSet.ExtendedFeatureSetInnerSection.ExtendedFeatureSetFeatureNameValue = extendedFeatureName;
            extendedFeatureSet.ExtendedFeatureSetInnerSection.ExtendedFeatureSetEnabled_boolValue = excisedState;
            // Rows without a delegate are flagged as using the permanent-excised state.
            extendedFeatureSet.ExtendedFeatureSetInnerSection.IsUseforPermanentExcised = (isPCIExcised == null);
            if (isPCIEnabled)
            {
                embeddedRecSet_ExtendedFeatureSet.AddRecord(extendedFeatureSet);
            }
        }

        /// <summary>
        /// Adds extended rows in a fixed order, which is the order they appear. Most rows depend
        /// only on a capability bit. Some also depend on the radio type reported by
        /// ConstraintHelper.UtilityMack, or on whether a field of another feature is HiddenStatic.
        /// A null feature or missing entry throws, and Calculate reports it.
        /// </summary>
        private void HandleExtendedFeatureSet()
        {
            // Fetched again here instead of reusing Calculate's local value; each feature is the
            // first entry its id returns.
            var radioInfo =
                FeatureManager.GetFeature(RadioInformationFeatureId)[0] as
                    RadioInformation;

            var radioWide =
                FeatureManager.GetFeature(RadioWideFeatureId)[0] as
                    RadioWide;

            var conventionalWide =
              FeatureManager.GetFeature(ConventionalWideFeatureId)[0] as
                  ConventionalWide;

            // Entries with a null delegate show their capability bit as the checkbox and are
            // marked permanent-excised.
            AddExtendedFeatureSet(AppResources.Extended_UHF_R1_Capable, radioInfo.FrequencyRanges.RadInfoFrequencyRangesExtendedUHFR1Capable_A41443Value, null);

            AddExtendedFeatureSet(AppResources.Ultra_Low_Power_Capable, radioWide.Labtool.RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710Value, null);
            
            // The row appears when the capability bit is set;
            // PCIGatings.IsMulitEmergencyRevertUsed supplies its checkbox.
            AddExtendedFeatureSet(AppResources.Emergency_Revert_Capable, radioWide.Labtool.RadWideLabtoolEmergencyRevertCapable_A41918.Value, PCIGatings.IsMulitEmergencyRevertUsed);

            // Audible emergency beacon routing
            bool isAudibleEmergencyBeaconDeferred = true;
            // Defaults to deferred, so the beacon routing row is skipped when TPS or its routing
            // field is missing. Otherwise the field's HiddenStatic decides. Example: capability
            // true and HiddenStatic false adds the row.
            if (radioWide.TPS != null && radioWide.TPS.RadWideTPSAudibleEmergencyBeaconRouting_A41972 != null)
                isAudibleEmergencyBeaconDeferred = radioWide.TPS.RadWideTPSAudibleEmergencyBeaconRouting_A41972.HiddenStatic;
            AddExtendedFeatureSet(
                AcgResources.ID_AUDIBLEEMERGENCYBEACONROUTING,
                radioWide.Labtool.RadWideLabtoolAudibleBeaconRoutingCapable_A41974.Value &&
                !isAudibleEmergencyBeaconDeferred,
                PCIGatings.IsBeaconRoutingUsed);

            // The expanded MDC row reads its capability from the conventional-wide Labtool, not
            // radio-wide.
            AddExtendedFeatureSet(AppResources.Expanded_MDC_ID_Capable, conventionalWide.Labtool.CnvWideLabtoolExpandedMDCID_A41790.Value, PCIGatings.ExpandedMDC1200Excised);

            // Both configurable emergency rows are added only when the radio information ManDown
            // flag is set.
            if (radioInfo.Labtool.RadInfoLabtoolManDown_A40006.Value)
            {
                AddExtendedFeatureSet(AppResources.ManDown_Emer_Prf_Cfg, radioWide.Labtool.ManDownPersonalityConfigurableCapable_42082.Value, PCIGatings.IsManDownPerCfgCapUsed);
                AddExtendedFeatureSet(AppResources.Emer_Tone_Cfg, radioWide.Labtool.ToneEmergencyConfigurableCapable_42083.Value, PCIGatings.IsToneEmerCfgCapUsed);
            }

            AddExtendedFeatureSet(AppResources.Disable_Emergency_Call_Indications_Capable, radioWide.Labtool.RadWideLabtoolSuppressEmergencyCallCapability_A42143.Value, PCIGatings.DisableEmergencyCallIndicationsExcised);

            // PASS Alarm Filter
            AddExtendedFeatureSet(AppResources.PASS_Alarm_Filter_Capable, radioWide.Labtool.PASSAlarmFilterCapable_A42387.Value, PCIGatings.IsPassAlarmFilterUsed);

            // Maritime Radio Software
            AddExtendedFeatureSet(AcgResources.ID_MARITIMERADIOSOFTWARE, radioWide.Labtool.RadWideLabtoolMaritimeRadioSoftware_A42191Value, null);

            // APX6000 P25 Radio
            AddExtendedFeatureSet(AppResources.APX6000_P25_Radio, radioWide.Labtool.RadWideLabtoolAPX6000P25Radio_A42121Value, null);

            // Mobile radios only: on other radios the capability value is ignored and no row is
            // added.
            AddExtendedFeatureSet(AcgResources.ID_MFKEMERGENCYACCESS, ConstraintHelper.UtilityMack.IsMobile() && radioWide.Labtool.RadWideLabtoolMFKEmergencyAccess_A42216.Value, PCIGatings.IsMFKEmergencyAccessUsed);

            // Emergency Hot Mic
            AddExtendedFeatureSet(AppResources.Emergency_Hot_Aux_Mic_ID, PCIGatings.IsEmergencyHotMicAvailable(), PCIGatings.IsEmergencyHotMicUsed);

            // Audible Emergency Beacon
            AddExtendedFeatureSet(AppResources.Audible_Emergency_Beacon_ID, PCIGatings.IsAudibleEmergencyBeaconAvailable(), PCIGatings.IsAudibleEmergencyBeaconUsed);

            // ID_AUDIOENHANCEMENT
            AddExtendedFeatureSet(AcgResources.ID_AUDIOENHANCEMENT, radioWide.Labtool.RadWideLabtoolAudioEnhancement_A42736.Value, PCIGatings.IsAudioEnhacementUsed);

            // Permanent-excised row: the capability bit is both the presence and the checkbox
            // value.
            AddExtendedFeatureSet(AppResources.WWP_2_Knobs_Capable, radioWide.Labtool.RadWideLabtoolAPXDualKnobs_A42537.Value, null);

            //ID_DYNAMICZONESCANCAPABILITY
            AddExtendedFeatureSet(AcgResources.ID_DYNAMICZONESCANCAPABILITY, PCIGatings.IsDynamicZoneScanCapabilityAvailable(), PCIGatings.IsDynamicZoneScanCapabilityUsed);

            // DVRS Trunking Status
            if (radioInfo.Labtool.RadioInfoLabToolGA00631DvrsMsuOperation_A41827.Value)
            {
                // Added only when the DVRS MSU operation flag in radio information is set.
                AddExtendedFeatureSet(AppResources.DVRS_Trunking_Status_ID, radioWide.Labtool.RadioWideDVRSTrunkingStatusCapability_A42772.Value, PCIGatings.IsDVRSTRKStatusCapabilityUsed);
            }

            // ID_MOSCADACE3600CAPABLE
            var isMobileDevice = ConstraintHelper.UtilityMack.IsMobile();
            // Same mobile test as the emergency access row, held in a local and combined with the
            // capability bit.
            AddExtendedFeatureSet(AcgResources.ID_MOSCADACE3600CAPABLE, isMobileDevice && radioWide.Labtool.RadioWideMOSCADACE3000Capability_A42772.Value, PCIGatings.IsMOSCADIsUsed);

            // Personnel Accountability Alert
            if (radioInfo.Labtool.RadInfoLabtoolQ445FiregroundSupport_A8796.Value)
            {
                // Added only when the radio information fireground support flag is set.
                AddExtendedFeatureSet(AcgResources.ID_PERSONNELACCOUNTABILITYALERTCAPABLE, radioWide.Labtool.RadWideLabtoolPAAlertCapability_A42944.Value, PCIGatings.IsPersonnelAccountabilityAlertUsed);
            }

            // User selectable PL enhancement
            var conventionalPersonality = FeatureManager.GetFeature(ConventionalPersonalityFeatureId) as ConventionalPersonalityRecset;
            // Cast directly to the recordset, not indexed; the null and count checks skip the row
            // when the feature is missing or empty.
            if (conventionalPersonality != null && conventionalPersonality.Count > 0)
            {
                // Reaches the channel options embedded recordset of the first personality. The row
                // is added only when its first record's PL enhancement field is not HiddenStatic.
                var cnvPersonalityFO = ((conventionalPersonality[0] as ConventionalPersonality).Features.Parent[ConventionalChannelOptionsFeatureId].EmbeddedRecset as FrequencyOptionsInnerRecset);
                if (cnvPersonalityFO != null && cnvPersonalityFO.Count > 0 && !(cnvPersonalityFO[0] as FrequencyOptionsInner).FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.HiddenStatic)
                {
                    AddExtendedFeatureSet(AcgResources.ID_USERSELECTABLEPLENHANCEMENT, radioWide.Labtool.RadWideLabtoolUserSelectablePLEnhancement_43031.Value, PCIGatings.IsUserSelectablePLEnhancementUsed);
                }
            }

            // Consolidated actions enhancement
            var actionConsolidation = FeatureManager.GetFeature(ActionConsolidationFeatureId) as ActionConsolidationRecset;
            // The row depends on the action consolidation recordset itself not being HiddenStatic.
            if (actionConsolidation != null && !actionConsolidation.HiddenStatic)
            {
                AddExtendedFeatureSet(AcgResources.ID_CONSOLIDATEDACTIONSENHANCEMENT, radioWide.Labtool.RadWideLabtoolConsolidatedActionEnhancement_A43036.Value, PCIGatings.IsConsolidatedActionsEnhancementUsed);
            }

            // Limited ISSI DVRS operation
            if (radioInfo.Labtool.RadioInfoLabToolGA00631DvrsMsuOperation_A41827.Value)
            {
                // Unlike the guarded lookups above, no null check is made here; a missing trunking
                // system throws and Calculate reports it.
                var TrunkingSystem = FeatureManager.GetFeature(TrunkingSystemFeatureId) as TrunkingSystemRecset;
                foreach (var selection in (TrunkingSystem[0] as TrunkingSystem).General.TrkSysGeneralCoverageType_A7782.Items)
                {
                    // One row is added for each coverage item that has the inter-WACN roaming name
                    // and is visible; two such items would add two rows.
                    if (selection.ItemName == AcgResources.ID_INTERWACNROAMING && selection.ItemVisibility == true)
                    {
                        AddExtendedFeatureSet(AcgResources.ID_LIMITEDISSIDVRSOPERATIONCAPABLE, radioWide.Labtool.RadWideLabtoolLimitedISSIDVRSOperationCapable_43045, PCIGatings.IsLimitedISSIDVRSOperationCapableUsed);
                    }
                }
            }

            // Active MIC For Bluetooth PTT
            if (ConstraintHelper.UtilityMack.IsPortablePro)
            {
                // Added only for radios that ConstraintHelper.UtilityMack reports as portable pro.
                AddExtendedFeatureSet(AcgResources.ID_ACTIVEMICFORBLUETOOTHPTTCAPABLE, radioWide.Labtool.RadWideLabtoolActiveMicForBTPTTCapable_43053.Value, PCIGatings.IsActiveMicForPTTUsed);
            }

            // APX SINGLETONE CAPABLE
            AddExtendedFeatureSet(AcgResources.ID_APXSINGLETONECAPABLE, radioWide.Labtool.RadWideLabtoolAPXSingletoneCapable_43080.Value, PCIGatings.IsAPXSingletoneCapableUsed);

            // Enhanced ARS
            var dataProfiles = FeatureManager.GetFeature(DataProfilesFeatureId) as DataProfilesRecset;
            // Added only when the first data profile's ARS mode field is not HiddenStatic; a
            // missing or empty feature skips the row.
            if (dataProfiles != null && dataProfiles.Count > 0 && !(dataProfiles[0] as DataProfiles).Features.DataProfFeaturesARSMode_A7465.HiddenStatic)
            {
                AddExtendedFeatureSet(AcgResources.ID_ENHANCEDARS, radioWide.Labtool.RadWideLabtoolEnhancedARS_A43084.Value, PCIGatings.IsEnhancedARSUsed);
            }

            // Emergency call only with hot mic
            var trunkingEmergencyProfiles = FeatureManager.GetFeature(TrunkingEmergencyProfilesFeatureId)[0] as TrunkingEmergencyProfiles;
            // Indexed with [0] and then null-checked, so a result of the wrong type skips the row.
            if (trunkingEmergencyProfiles != null && !trunkingEmergencyProfiles.General.TrkEmerProfGeneralEmergencyOperation_A7926.HiddenStatic)
            {
                AddExtendedFeatureSet(AcgResources.ID_EMERGENCYCALLONLYWITHHOTMICCAPABLE, radioWide.Labtool.RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162Value, PCIGatings.IsEmergencyCallOnlywithHotMicCapableUsed);
            }

            // Zone clone applies only to portable-only radios that have either of the two radio
            // information zone clone flags.
            if (ConstraintHelper.UtilityMack.IsPortableOnly())
            {
                // ID_ZONECLONECAPABLE
                if (radioInfo.Labtool.RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798.Value ||
                    radioInfo.Labtool.RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Value)
                {
                    AddExtendedFeatureSet(AcgResources.ID_ZONECLONECAPABLE, radioWide.Labtool.RadioWideLabtoolZoneCloneCapable_43238.Value, PCIGatings.IsZoneCloneCapableUsed);
                }
            }

            //ID_EMERGENCYCALLTERMINATION
            AddExtendedFeatureSet(AcgResources.ID_EMERGENCYCALLTERMINATION, radioWide.Labtool.RadioWideLabtoolEmergencyCallTermination_43348.Value, PCIGatings.IsEmergencyCallTerminationCapableUsed);

            //ID_INTELLIGENTPRIORITYSCANCAPABLE
            AddExtendedFeatureSet(AcgResources.ID_INTELLIGENTPRIORITYSCANCAPABLE, radioWide.Labtool.RadWideLabtoolIntelligentPriorityScanCapable_43411.Value, PCIGatings.IsIPSCapableUsed);

            //ID_DISABLEENCRYPTION
            AddExtendedFeatureSet(AcgResources.ID_DISABLEENCRYPTION, radioWide.Labtool.RadWideLabtoolDisableEncryption_43371.Value, null);

            //ID_DISABLEWINDNOISEREDUCTIONLEVELFORACCESSORIES
            AddExtendedFeatureSet(AcgResources.ID_DISABLEWINDNOISEREDUCTIONLEVELFORACCESSORIES, radioWide.Labtool.RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Value, null);
            
            // The row appears when the ten-digit radio lock password capability is set;
            // IsRadioLockExtensionCapableUsed supplies its checkbox.
            AddExtendedFeatureSet(AcgResources.ID_RADIOLOCKPASSWORDEXTENSIONCAPABLE, radioWide.Labtool.TEN_DIGIT_RL_PSWD_capable_43711.Value, PCIGatings.IsRadioLockExtensionCapableUsed);
            
            // Appears only for radios capable of the extended range. It is then added only when
            // the range is used in the codeplug, since that value is passed as isPCIEnabled.
            if (radioInfo.FrequencyRanges.RadInfoFrequencyRangesExtendRange762Capable_A43555.Value)
            {
                AddExtendedFeatureSet(AcgResources.ID_EXTENDED700MHZRANGE, radioInfo.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value, null);
            }

            // Read from the radio information frequency ranges, not radio-wide Labtool, and marked
            // permanent-excised.
            AddExtendedFeatureSet(AcgResources.ID_EXTENDEDUHFR1480MHZCAPABLE, radioInfo.FrequencyRanges.RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Value, null);
            
            //ID_EXTENDEDPLTONESET
            AddExtendedFeatureSet(AcgResources.ID_EXTENDEDPLTONESET, radioWide.Labtool.RadioWideLabtoolExtendedPLToneSet_43769.Value, PCIGatings.IsExtendedPLToneSetUsed);
            
            //ID_ALLOWPSUSECURE
            AddExtendedFeatureSet(AcgResources.ID_ALLOWPSUSECURE, radioWide.Labtool.AllowPSUSecure_43809.Value, PCIGatings.IsAllowPSUSecureUsed);
            
            //ID_UCLCONTACTSLIMITATIONENHANCEMENT
            AddExtendedFeatureSet(AcgResources.ID_UCLCONTACTSLIMITATIONENHANCEMENT, radioWide.Labtool.UCLContactsLimitationEnhancement_43811.Value, PCIGatings.IsUCLContactsLimitationEnhancementUsed);

            // Capability comes from the radio information Labtool, and IsRemoteMountO3Capable
            // supplies the checkbox.
            AddExtendedFeatureSet(AcgResources.ID_REMOTEMOUNTO3CH, radioInfo.Labtool.RadInfoLabtoolAPX1500EHNO3CH_A44832.Value, PCIGatings.IsRemoteMountO3Capable);

            //ID_DVRSRANGEEXT
            AddExtendedFeatureSet(AcgResources.ID_DVRSRANGEEXT, radioWide.Labtool.DVRSRangeExt_44809.Value, PCIGatings.IsDVRSRangeExtUsed);

            //ID_INDIRECTPTTAUDIOROUTINGPCI
            if (ConstraintHelper.UtilityMack.IsPortablePro)
            {
                // Added only for portable pro radios.
                AddExtendedFeatureSet(AcgResources.ID_INDIRECTPTTAUDIOROUTINGPCI, radioWide.Labtool.RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.Value, PCIGatings.IsIndirectPTTAudioRoutingUsed);
            }
            //ID_ANALOGWIDEBANDDATAPCI
            if (ConstraintHelper.UtilityMack.IsMobilePro)
            {
                // Added only for mobile pro radios.
                AddExtendedFeatureSet(AcgResources.ID_ANALOGWIDEBANDDATAPCI, radioWide.Labtool.RadWideLabtoolAnalogWideBandDataPCIBit_44885.Value, PCIGatings.IsAnalogWidebandDataPCIRoutingUsed);
            }

            AddExtendedFeatureSet(AcgResources.ID_MACE_ADP_KEY_LOADING_CAPABLE_PCI, radioWide.Labtool.RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Value, PCIGatings.IsMaceAdpKeyLoadingCapablePCIUsed);

            //ID_CLOUDSERVICESDISABLEMENT
            AddExtendedFeatureSet(AcgResources.ID_CLOUDSERVICESDISABLEMENT, radioInfo.Labtool.RadInfoLabtoolQA09802CloudServicesDisablement.Value, PCIGatings.IsCloudServicesDisablementUsed);

            //ID_4POWERLEVELCAPABLE_PCI
            AddExtendedFeatureSet(AcgResources.ID_4POWERLEVELCAPABLE_PCI, radioWide.Labtool.RadWideLabtool4PowerLevelCapablePCIBit.Value, PCIGatings.Is4PowerLevelUsed);

            //ID_SILENTEMERGENCY_PCI
            if (ConstraintHelper.UtilityMack.IsAPXNextOrAloha)
            {
                // Added only when ConstraintHelper.UtilityMack reports IsAPXNextOrAloha.
                AddExtendedFeatureSet(AcgResources.ID_SILENTEMERGENCY_PCI, radioWide.Labtool.RadWideLabtoolSilentEmergencyCapablePCIBit.Value, PCIGatings.IsSilentEmergencyUsed);
            }

            //ID_RADWIDELABTOOLWIRELESSMICWITHFALLBACKTOWIREDRSMCAPABLE
            if (!ConstraintHelper.UtilityMack.IsMobile() && !ConstraintHelper.UtilityMack.IsAPX3000)
            {
                // Skipped for mobile radios and for radios reported as IsAPX3000.
                AddExtendedFeatureSet(AcgResources.ID_RADWIDELABTOOLWIRELESSMICWITHFALLBACKTOWIREDRSMCAPABLE, radioWide.Labtool.RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Value, PCIGatings.IsRadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBitUsed);
            }

            //ID_EXPANDED_VATTS_FILE_CAPABLE
            AddExtendedFeatureSet(AcgResources.ID_EXPANDED_VATTS_FILE_CAPABLE, radioWide.Labtool.RadWideLabtoolExpandedVATTSFileCapablePCIBit.Value, null);

            //ID_MALAYSIAN_LOCATION_DISPLAY_FORMAT_PCI
            AddExtendedFeatureSet(AcgResources.ID_MALAYSIAN_LOCATION_DISPLAY_FORMAT_PCI, radioWide.Labtool.RadWideLabtoolMalaysianLocationDisplayFormatPCIBit.Value, PCIGatings.IsRadWideLabtoolMalaysianLocationDisplayFormatPCIBitUsed);

            //ID_SILENT_EMERGENCY_PER_PROFILE_PCI
            AddExtendedFeatureSet(AcgResources.ID_SILENT_EMERGENCY_PER_PROFILE_PCI, radioWide.Labtool.RadWideLabtoolSilentEmergencyPerProfilePCIBit.Value, PCIGatings.IsRadWideLabtoolSilentEmergencyPerProfilePCIBitUsed);

            //ID_SMARTMESSAGING2_PCI
            AddExtendedFeatureSet(AcgResources.ID_SMARTMESSAGING2_PCI, radioWide.Labtool.RadWideLabtoolSmartMessaging2PCIBit.Value, PCIGatings.IsRadWideLabtoolSmartMessaging2PCIBitUsed);

            // Last row in the list; it has no delegate, so it is marked permanent-excised.
            AddExtendedFeatureSet(AcgResources.ID_DINCVALUEPRESERVATION_PCI, radioWide.Labtool.RadWideLabtoolDincValuePreservationPCIBit.Value, null);
        }

        #endregion Private Methods
    }
}
