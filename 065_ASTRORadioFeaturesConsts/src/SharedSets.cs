/*
 * Names the configuration sets as string constants, one per set, and each value is spelled the
 * same as its member name except ConventionalPersonality. Many names match a sibling class in this
 * namespace whose name adds Set, such as SecureWide and SecureWideSet or Switches and SwitchesSet,
 * and that class holds the key strings for fields inside the named set. Every member is const, so
 * the compiler copies each value into the code that uses it, and an edited value reaches callers
 * only once they are rebuilt.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Serializable has nothing to carry here: the class declares no instance fields and const
    /// members are static, so a serialized instance holds no data. No constructor is declared, so
    /// the compiler supplies a public parameterless one, and sealed prevents subclassing.
    /// </summary>
    [Serializable]
    public sealed class SharedSets
    {
        /// <summary>
        /// The entries are not in strict alphabetical order (ToneSignalingList follows
        /// AuxControlTable), and order has no effect on a const. The compiler rejects a repeated
        /// member name but accepts a repeated value, so check any new value against the whole list;
        /// at present no two values match.
        /// </summary>
        public const string AccessoryButtons = "AccessoryButtons";
        public const string ActionConsolidation = "ActionConsolidation";
        public const string AdvancedSystemKeyInfo = "AdvancedSystemKeyInfo";
        public const string ASTRO25FixedNetworkEquipment = "ASTRO25FixedNetworkEquipment";
        /// <summary>
        /// Each of the five ASTRO25FNE names is a separate flat string, and nothing in this class
        /// ties them to ASTRO25FixedNetworkEquipment above beyond the shared prefix.
        /// </summary>
        public const string ASTRO25FNEChannelID = "ASTRO25FNEChannelID";
        public const string ASTRO25FNEControlChannel = "ASTRO25FNEControlChannel";
        public const string ASTRO25FNESiteAlias = "ASTRO25FNESiteAlias";
        public const string ASTRO25FNEStatusAlias = "ASTRO25FNEStatusAlias";
        public const string ASTRO25FNETalkgroup = "ASTRO25FNETalkgroup";
        public const string ASTRO25TrkPreferredSite = "ASTRO25TrkPreferredSite";
        /// <summary>
        /// ASTRO25TrunkingHotItem, HotList and IDList form the same trio as the TypeIITrunking
        /// names near the end; for the TypeII trio, the field keys are in TypeIITrunkingHotItemSet,
        /// TypeIITrunkingHotListSet and TypeIITrunkingIDListSet.
        /// </summary>
        public const string ASTRO25TrunkingHotItem = "ASTRO25TrunkingHotItem";
        public const string ASTRO25TrunkingHotList = "ASTRO25TrunkingHotList";
        public const string ASTRO25TrunkingIDList = "ASTRO25TrunkingIDList";
        public const string ASTRO25TrunkingOneTouch = "ASTRO25TrunkingOneTouch";
        public const string ASTRO25TrunkingPersonality = "ASTRO25TrunkingPersonality";
        public const string ASTRO25TrunkingSystem = "ASTRO25TrunkingSystem";
        public const string ASTRO25TrunkingTalkgroup = "ASTRO25TrunkingTalkgroup";
        /// <summary>
        /// ASTROConventional repeats the HotItem, HotList and IDList suffixes, and so do the
        /// MDCConventional names further down.
        /// </summary>
        public const string ASTROConventionalHotItem = "ASTROConventionalHotItem";
        public const string ASTROConventionalHotList = "ASTROConventionalHotList";
        public const string ASTROConventionalIDList = "ASTROConventionalIDList";
        public const string ASTROGroupIDItem = "ASTROGroupIDItem";
        public const string ASTROTalkgroupList = "ASTROTalkgroupList";
        public const string AuxControlTable = "AuxControlTable";
        public const string ToneSignalingList = "ToneSignalingList";
        public const string ToneSignalingListTable = "ToneSignalingListTable";
        public const string BacklightColor = "BacklightColor";
        public const string CallListWide = "CallListWide";
        /// <summary>
        /// This value is just Channel and is unrelated to
        /// O9TopFunctionProgrammableButtonSet.Channel, whose value is
        /// TopFunctionBtnCnvChannel_A36943; the same member name exists in several classes, so
        /// qualify it with the class name.
        /// </summary>
        public const string Channel = "Channel";
        public const string ConsolidatedActions = "ConsolidatedActions";
        public const string Coordinates = "Coordinates";
        public const string Contact = "Contact";
        public const string ContactDataOrder = "ContactDataOrder";
        public const string ControlHead = "ControlHead";
        public const string ControlHeadAliasList = "ControlHeadAliasList";
        public const string ControlHeadO7 = "ControlHeadO7";
        public const string ConventionalEmergencyProfiles = "ConventionalEmergencyProfiles";
        public const string ConventionalEmergencyToneList = "ConventionalEmergencyToneList";
        public const string ConventionalProductIndependentButtonList = "ConventionalProductIndependentButtonList";
        /// <summary>
        /// Portable and Mobile variants come in pairs with different values, as here and in the
        /// next three lines; PortableTrunkingSwitchTable and MobileTrunkingSwitchTable further down
        /// follow the same pattern, and PortableTrunkingSwitchTableSet holds the position and key
        /// fields for the portable trunking table.
        /// </summary>
        public const string PortableConventionalShepherdList = "PortableConventionalShepherdList";
        public const string MobileConventionalShepherdList = "MobileConventionalShepherdList";
        public const string PortableConventionalSwitchTable = "PortableConventionalSwitchTable";
        public const string MobileConventionalSwitchTable = "MobileConventionalSwitchTable";
        public const string ConventionalSystem = "ConventionalSystem";
        /// <summary>
        /// This is the only entry whose value differs from its member name: code writes
        /// ConventionalPersonality, but the string is ASTROConvPersonality, so a text search for
        /// this set must use the value.
        /// </summary>
        public const string ConventionalPersonality = "ASTROConvPersonality";
        public const string ConventionalFreqOptions = "ConventionalFreqOptions";
        public const string ConventionalOneTouch = "ConventionalOneTouch";
        public const string ConventionalWide = "ConventionalWide";
        public const string DACList = "DACList";
        public const string DataProfiles = "DataProfiles";
        public const string DataUserItem = "DataUserItem";
        public const string DataUserList = "DataUserList";
        public const string DataWide = "DataWide";
        public const string DEKButton = "DEKButton";
        public const string DEKVIP = "DEKVIP";
        /// <summary>
        /// O9DirectionalButtons sits among the DEK entries even though it carries the O9 prefix,
        /// and the other O9 names (the bottom function entries, O9TopFunctionProgrammableButton,
        /// O9RelayPatternBCOList, O9ResponseSelector) are also spread through the list, so the
        /// prefix does not group anything here.
        /// </summary>
        public const string O9DirectionalButtons = "O9DirectionalButtons";
        public const string DEKDirectMessageList = "DEKDirectMessageList";
        public const string DEKDirectModeBCOList = "DEKDirectModeBCOList";
        public const string DEKDirectStatusBCOList = "DEKDirectStatusBCOList";
        public const string Display = "Display";
        public const string DTMFCodes = "DTMFCodes";
        public const string DTMFTiming = "DTMFTiming";
        public const string DVRSProfiles = "DVRSProfiles";
        public const string DVRSWide = "DVRSWide";
        public const string EIDBypassList = "EIDBypassList";
        public const string EmergencyToneList = "EmergencyToneList";
        public const string EmergencyWide = "EmergencyWide";
        public const string EncryptionKeyList = "EncryptionKeyList";
        public const string EnhancedDataPortList = "EnhancedDataPortList";
        public const string ExternalMicNoiseReductionProfile = "ExternalMicNoiseReductionProfile";
        public const string FactoryOverrides = "FactoryOverrides";
        public const string FCCNarrowBandingFrequencySplit = "FCCNarrowBandingFrequencySplit";
        public const string GlobalNoiseReductionList = "GlobalNoiseReductionList";
        /// <summary>
        /// SiteSelectableAlertList and VirtualPartnerAlertAliasList pair with the
        /// SiteSelectableAlertTable and VirtualPartnerAlertAliasTable names further down; for the
        /// virtual partner pair, VirtualPartnerAlertAliasListSet holds the list name key and
        /// VirtualPartnerAlertAliasTableSet holds the result code, alias and action keys.
        /// </summary>
        public const string SiteSelectableAlertList = "SiteSelectableAlertList";
        public const string VirtualPartnerAlertAliasList = "VirtualPartnerAlertAliasList";
        public const string GlobalVoiceAnnouncement = "GlobalVoiceAnnouncement";
        public const string IDDisplayTable = "IDDisplayTable";
        public const string InternalMicNoiseReductionProfile = "InternalMicNoiseReductionProfile";
        public const string KMButton = "KMButton";
        public const string MDCConventionalHotItem = "MDCConventionalHotItem";
        public const string MDCConventionalHotList = "MDCConventionalHotList";
        public const string MDCConventionalIDList = "MDCConventionalIDList";
        public const string MDCRepeaterIDItem = "MDCRepeaterIDItem";
        /// <summary>
        /// List and Item names come in pairs here, and again for the status aliases, the Singletone
        /// frequencies and the unified call list; for the Singletone pair,
        /// SingletoneFrequencyItemSet carries the ToneHz key while SingletoneFrequencyListSet
        /// carries none.
        /// </summary>
        public const string ConventionalMessageAliasList = "ConventionalMessageAliasList";
        public const string ConventionalMessageAliasItem = "ConventionalMessageAliasItem";
        public const string PortableControl = "PortableControl";
        public const string MobileControl = "MobileControl";
        public const string MobileConvSelectedMenuItems = "MobileConvSelectedMenuItems";
        public const string MobileGlobalShepherdList = "MobileGlobalShepherdList";
        public const string MobileKeypadButton = "MobileKeypadButton";
        public const string MobileMFKAssignmentControl = "MobileMFKAssignmentControl";
        public const string MPLConfiguration = "MPLConfiguration";
        public const string MPLList = "MPLList";
        public const string NATList = "NATList";
        public const string ConfiguredNetworksList = "ConfiguredNetworksList";
        public const string O3HHCHButton = "O3HHCHButton";
        public const string O9BottomFunctionButtonBCOList = "O9BottomFunctionButtonBCOList";
        public const string O9BottomFunctionProgrammableButton = "O9BottomFunctionProgrammableButton";
        public const string O9ConsolidatedActionBCOList = "O9ConsolidatedActionBCOList";
        public const string ConventionalOTACItem = "ConventionalOTACItem";
        public const string PASirenButtons = "PASirenButtons";
        public const string PhoneHotItem = "PhoneHotItem";
        public const string PhoneHotList = "PhoneHotList";
        public const string PhoneNumberList = "PhoneNumberList";
        public const string PhoneWide = "PhoneWide";
        public const string PortableButton = "PortableButton";
        public const string PortableConvSelectedMenuItems = "PortableConvSelectedMenuItems";
        public const string PortableGlobalShepherdList = "PortableGlobalShepherdList";
        public const string PortableKeypadButton = "PortableKeypadButton";
        public const string PortableSideUpDownArrowButton = "PortableSideUpDownArrowButton";
        public const string PortNumberList = "PortNumberList";
        public const string PresetZoneandChannelTable = "PresetZoneandChannelTable";
        public const string QuickTextMessageItem = "QuickTextMessageItem";
        public const string QuickTextMessageList = "QuickTextMessageList";
        public const string RadioErgonomicsWide = "RadioErgonomicsWide";
        public const string RadioProfiles = "RadioProfiles";
        public const string RadioVIP = "RadioVIP";
        public const string GCAIVIP = "GCAIVIP";
        public const string RadioWide = "RadioWide";
        public const string RelayPattern = "RelayPattern";
        public const string O9RelayPatternBCOList = "O9RelayPatternBCOList";
        public const string RelockTimer = "RelockTimer";
        public const string O9ResponseSelector = "O9ResponseSelector";
        public const string RxFrequencySplit = "RxFrequencySplit";
        public const string RxSynthesizerReferenceDividerList = "RxSynthesizerReferenceDividerList";
        public const string ScanList = "ScanList";
        public const string ScanMemberList = "ScanMemberList";
        public const string ScanWide = "ScanWide";
        public const string SecondLOInjectionFrequencyList = "SecondLOInjectionFrequencyList";
        public const string FORxFrequencyList = "FORxFrequencyList";
        public const string SecureHardwareEncryptionKeyReferencesList = "SecureHardwareEncryptionKeyReferencesList";
        public const string SecureKMFProfile = "SecureKMFProfile";
        /// <summary>
        /// Matches SecureWideSet, whose constants are the key strings for the settings inside this
        /// set.
        /// </summary>
        public const string SecureWide = "SecureWide";
        public const string Shepherds = "Shepherds";
        /// <summary>
        /// These four names cover every combination of Mobile or Portable with Programmable or
        /// NonProgrammable; their values are long but are still plain text equal to the member
        /// names.
        /// </summary>
        public const string MobileSignalIndependentProductIndependentNonProgrammableButtonList = "MobileSignalIndependentProductIndependentNonProgrammableButtonList";
        public const string PortableSignalIndependentProductIndependentNonProgrammableButtonList = "PortableSignalIndependentProductIndependentNonProgrammableButtonList";
        public const string MobileSignalIndependentProductIndependentProgrammableButtonList = "MobileSignalIndependentProductIndependentProgrammableButtonList";
        public const string PortableSignalIndependentProductIndependentProgrammableButtonList = "PortableSignalIndependentProductIndependentProgrammableButtonList";
        public const string SingletoneFrequencyItem = "SingletoneFrequencyItem";
        public const string SingletoneFrequencyList = "SingletoneFrequencyList";
        public const string SiteSelectableAlertTable = "SiteSelectableAlertTable";
        public const string VirtualPartnerAlertAliasTable = "VirtualPartnerAlertAliasTable";
        public const string SmartKeyFobButtons = "SmartKeyFobButtons";
        public const string ConventionalStatusAliasList = "ConventionalStatusAliasList";
        public const string ConventionalStatusAliasItem = "ConventionalStatusAliasItem";
        /// <summary>
        /// Switches matches SwitchesSet, and SwitchesMFKAssignmentControl matches
        /// SwitchesMFKAssignmentControlSet; MobileSwitchesMFKAssignmentControl is a separate value
        /// from the latter.
        /// </summary>
        public const string Switches = "Switches";
        public const string SwitchesMFKAssignmentControl = "SwitchesMFKAssignmentControl";
        public const string MobileSwitchesMFKAssignmentControl = "MobileSwitchesMFKAssignmentControl";
        public const string TalkgroupTable = "TalkgroupTable";
        public const string O9TopFunctionProgrammableButton = "O9TopFunctionProgrammableButton";
        /// <summary>
        /// This shares its member name with TrunkingEmergencyProfilesSet.TrunkingEmergencyProfiles,
        /// but that constant's value is TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419,
        /// not this plain set name, so qualify by class to get the right one.
        /// </summary>
        public const string TrunkingEmergencyProfiles = "TrunkingEmergencyProfiles";
        public const string TrunkingEmergencyToneList = "TrunkingEmergencyToneList";
        public const string TrunkingGroupIDList = "TrunkingGroupIDList";
        public const string MobileTrunkingSelectedMenuItems = "MobileTrunkingSelectedMenuItems";
        public const string PortableTrunkingSelectedMenuItems = "PortableTrunkingSelectedMenuItems";
        public const string MobileTrunkingShepherdList = "MobileTrunkingShepherdList";
        public const string PortableTrunkingShepherdList = "PortableTrunkingShepherdList";
        public const string PortableTrunkingSwitchTable = "PortableTrunkingSwitchTable";
        public const string MobileTrunkingSwitchTable = "MobileTrunkingSwitchTable";
        public const string TxFrequencySplit = "TxFrequencySplit";
        /// <summary>
        /// TxPowerLevels and TxPowerLevelsbyFrequencyRange match TxPowerLevelsSet and
        /// TxPowerLevelsbyFrequencyRangeSet, whose members share names but not values; for
        /// instance, FrequencyBand is RadWidePowerLevelBandFrequency_A41864 in the first and
        /// RadWidePowerLevelBandFrequency_A41063 in the second.
        /// </summary>
        public const string TxPowerLevels = "TxPowerLevels";
        public const string TxPowerLevelsbyFrequencyRange = "TxPowerLevelsbyFrequencyRange";
        /// <summary>
        /// The Tx list matches TxSSIClockRateListSet, while RxSSIClockRateList and
        /// RxSSIClockRateListTxMode are separate values even though the second also mentions Tx.
        /// </summary>
        public const string TxSSIClockRateList = "TxSSIClockRateList";
        public const string RxSSIClockRateList = "RxSSIClockRateList";
        public const string RxSSIClockRateListTxMode = "RxSSIClockRateListTxMode";
        public const string TxSynthesizerReferenceDividerList = "TxSynthesizerReferenceDividerList";
        public const string TypeIITrunkingHotItem = "TypeIITrunkingHotItem";
        public const string TypeIITrunkingHotList = "TypeIITrunkingHotList";
        public const string TypeIITrunkingIDList = "TypeIITrunkingIDList";
        /// <summary>
        /// UnifiedCallListSet declares no constants, and UnifiedCallListItem is a separate name
        /// with its own value.
        /// </summary>
        public const string UnifiedCallList = "UnifiedCallList";
        public const string UnifiedCallListItem = "UnifiedCallListItem";
        public const string VoiceAnnouncementList = "VoiceAnnouncementList";
        public const string VoiceCommandTTSDataList = "VoiceCommandTTSDataList";
        public const string VoiceAnnouncementWide = "VoiceAnnouncementWide";
        public const string Zones = "Zones";
        public const string ASTRO26 = "ASTRO26";
        public const string RadioSystemIDs = "RadioSystemIDs";
        public const string Language = "Language";
        public const string LanguageList = "LanguageList";
        public const string GlobalLanguagePack = "GlobalLanguagePack";
        public const string ExtendedFields = "ExtendedFields";
        public const string IndividualIdTones = "IndividualIdTones";
        public const string LTE = "LTE";
        public const string ApkApplication = "ApkApplication";
        public const string ApkApplicationList = "ApkApplicationList";
        public const string PersonnelAccountability = "PersonnelAccountability";
        public const string MissionCriticalGeofence = "MissionCriticalGeofence";
        public const string PerAccList = "PerAccList";
        public const string ProfileWide = "ProfileWide";
        public const string WirelessModemConfigurationList = "WirelessModemConfigurationList";
        public const string DeviceMgmt = "DeviceMgmt";
        public const string CACertificates = "CACertificates";
        public const string CACertificatesList = "CACertificatesList";
        /// <summary>
        /// This is the last entry; new set names can go after it or anywhere above, as long as both
        /// the name and the value are new to this class.
        /// </summary>
        public const string CertificateMgmt = "CertificateMgmt";
    }
}
