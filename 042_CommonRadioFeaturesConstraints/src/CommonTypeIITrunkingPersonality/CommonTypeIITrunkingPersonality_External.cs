/*
 * Static constraint rules for a trunking personality record. Each public method is tied by
 * HostNode attributes to one or more personality fields and a rule kind: Applicable, Editable,
 * Valid, Valid_ItemValue, Valid_Record or PassiveValueSetter. ReferSet attributes name the record
 * sets the rule reads. Most rules follow one path: the sibling TrkPerGeneralSystem_A9237
 * reference, then the selected system's TrkSysFixedNetworkEquipment_42165 reference, then list
 * fields such as frequency band, bandwidth or coverage type. When either link is unselected, most
 * rules return true. Failing validators report a numeric code through SendInvalidError before
 * returning false. Frequency rules scale FrequencyConvertBack results by five and match them
 * against RadioWide Rx split records or channel assignment rows.
 */
using System;
using BL.Core.Interface;
using BL.Utility;
using Common.RadioFeatures.Constraints.Utility;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Constraints;
using Common.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASTRO.RadioFeatures.Consts;

namespace Common.RadioFeatures.Constraints.CommonTypeIITrunkingPersonality
{
    /// <summary>
    /// Registers the class as the CommonTypeIITrunkingPersonality rule holder at personality level.
    /// The class has no fields, so every call works only from the INode it receives and the
    /// document reachable from it. No order of calls between the methods is required.
    /// </summary>
    [ConstraintSettingClassAttribute("CommonTypeIITrunkingPersonality", ConstraintLevel.Personality)]
    public static class CommonTypeIITrunkingPersonality_External
    {
        #region commonTgActApplicable

        /// <summary>
        /// Applicability of the AG secure/clear strapping field. It is shown when the voice signal
        /// type is digital, or when the equipment bandwidth is anything but the ID_P_125KHZ choice.
        /// For example, analog voice on an ID_P_125KHZ system gives false and the field is hidden.
        /// </summary>
        [ReferSet("CommonTypeIITrunkingSystem")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [HostNode("Applicable", "TrkPerAnnouncementGroupAGSecureClearStrapping_A9089")]
        public static bool ConSecureAndAGNotNoneAndBndWidthNot125_External(INode self)
        {
            // The sibling is cast with as and dereferenced at once. The personality record must
            // therefore carry the system reference field, or this line throws
            // NullReferenceException. The same holds for every GetSibling(...) as IRefField in
            // this class.
            IRecord sysRec = (self.GetSibling("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
            // Read before the null checks but used only in the innermost branch. The voice type
            // has no effect when either reference is unselected.
            IListField enchanceVoceTypAG = self.GetSibling("TrkPerAnnouncementGroupAGVoiceSignalType_A7478") as IListField;
            if (sysRec != null)
            {
                // Second hop: the selected system record points on to a fixed-network-equipment
                // record, which holds the bandwidth list.
                IRecord trkSysRec = (sysRec.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                if (trkSysRec != null)
                {
                    IListField listBw = trkSysRec.GetField("TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654") as IListField;
                    // Gives false only for the pair of analog voice and ID_P_125KHZ. Digital voice
                    // keeps the field applicable on any bandwidth.
                    return enchanceVoceTypAG.Value == CommonTrkPerAnnouncementGroupAGVoiceSignalType_A7478_Lov.ID_DIGITAL.Key || listBw.Value != CommonTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov.ID_P_125KHZ.Key;
                }
            }
            // With no system or equipment chosen yet, the strapping field stays applicable.
            return true;
        }
        #endregion

        #region KEY ADDS
        /// <summary>
        /// Candidate-value check for the emergency profile voice signal type. It rejects the
        /// ID_DIGITAL value when the selected equipment's Type II frequency band is ID_P_900MHZ,
        /// and accepts every other value and band pair. The candidate arrives in value before it is
        /// stored, so the current field value is never consulted.
        /// </summary>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "14.00.00", Product = (Pritatro.CommonCPS.Server.EntityModel.ProductFamily)65)]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [ReferSet("CommonTypeIITrunkingSystem")]
        [HostNode("Valid_ItemValue", "TrkEmerProfGeneralVoiceSignalType_A7500")]
        public static bool ConTrkPerIsTypeIINot900MDigital(INode self, string value)
        {
            IRecord trkSysRec = (self.GetSibling("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
            // The starting false is always replaced on the path that reads it. Both early exits
            // return true directly.
            bool result = false;
            if (trkSysRec != null)
            {
                IRecord trkSysFreqRec = (trkSysRec.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                // Missing equipment is treated as passing, the same as a missing system at the end
                // of the method.
                if (trkSysFreqRec == null)
                    return true;
                IListField freqList = trkSysFreqRec.GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
                // Worked case: value ID_DIGITAL with band ID_P_900MHZ makes both sides of the OR
                // false, so result is false. Any other voice choice, or any other band, makes
                // result true.
                result = value != ASTRO.RadioFeatures.Consts.TrkEmerProfGeneralVoiceSignalType_A7500_Lov.ID_DIGITAL.Key || freqList.Value != ASTRO.RadioFeatures.Consts.TrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key;
                if (!result)
                {
                    // Only the rejection path sends an error, and the return carries the false
                    // result. The final return true covers both the accepted case and the
                    // unselected-system case.
                    self.SendInvalidError((CPSErrorCodes)116200301);
                    return result;
                }
            }
            return true;
        }

        /// <summary>
        /// Candidate-value check for the AG voice signal type. It returns false without sending an
        /// error, so the host only sees a rejected value. The two ReferSet attributes name the
        /// system and equipment sets that the reference chain reads.
        /// </summary>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "14.00.00", Product = (Pritatro.CommonCPS.Server.EntityModel.ProductFamily)65)]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [HostNode("Valid_ItemValue", "TrkPerAnnouncementGroupAGVoiceSignalType_A7478")]
        [ReferSet("CommonTypeIITrunkingSystem")]
        public static bool ConAGIsNot900MDigital(INode self, string value)
        {
            IRecord trkSysRec = (self.GetSibling("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
            if (trkSysRec != null)
            {
                IRecord trkSysFreqRec = (trkSysRec.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                if (trkSysFreqRec != null)
                {
                    IListField freqList = trkSysFreqRec.GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
                    // The announcement group number lets one value, 4095, bypass the digital
                    // restriction. The whole expression is false only when the group is not 4095,
                    // the candidate is ID_DIGITAL and the band is ID_P_900MHZ.
                    IIntegerField wga = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroup_A7444") as IIntegerField;
                    return !(wga.Value != 4095 && value == ASTRO.RadioFeatures.Consts.TrkPerAnnouncementGroupAGVoiceSignalType_A7478_Lov.ID_DIGITAL.Key) || freqList.Value != ASTRO.RadioFeatures.Consts.TrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key;
                }
            }
            return true;
        }

        /// <summary>
        /// Range check on the announcement group number, whose allowed range depends on the
        /// equipment frequency band. Each band case sends its own error code. With no system or
        /// equipment selected, no range is enforced at all, so even 0 passes until a system is
        /// chosen.
        /// </summary>
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [ReferSet("CommonTypeIITrunkingSystem")]
        [HostNode("Valid", "TrkPerAnnouncementGroupAnnouncementGroup_A7444")]
        public static bool ConAnnouncementGroupValid(INode self)
        {
            IRecord trkSysRec = (self.GetSibling("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
            // The host field is integer-typed, so the cast is expected to succeed for the field
            // named in the HostNode attribute.
            IIntegerField field = self as IIntegerField;
            if (trkSysRec != null)
            {
                IRecord trkSysFreqRec = (trkSysRec.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                if (trkSysFreqRec != null)
                {
                    IListField freqList = trkSysFreqRec.GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
                    if (freqList.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
                    {
                        // For ID_P_700800MHZ the valid values are 1–507 and 512–4095, because ">
                        // 511" starts at 512. For example, 509 is rejected here even though it
                        // would pass the general 1–4095 rule below.
                        if ((field.Value >= 1 && field.Value <= 507) || (field.Value > 511 && field.Value <= 4095))
                        {
                            return true;
                        }
                        else
                        {
                            self.SendInvalidError((CPSErrorCodes)600501701);
                            return false;
                        }
                    }

                    // Reached for every band other than ID_P_700800MHZ, including bands this class
                    // never names. The range is 1 to 4095 inclusive.
                    if (field.Value >= 1 && field.Value <= 4095)
                    {
                        return true;
                    }
                    else
                    {
                        self.SendInvalidError((CPSErrorCodes)600501702);
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Time-out timer validation that applies only when UtilityMack.IsAPX4000XH reports true
        /// for the VirtualRadioModel option record. For that model, 0 and anything above 60 are
        /// rejected, so 1–60 is the accepted range. For all other models this rule accepts any
        /// value.
        /// </summary>
        [HostNode("Valid", "TrkPerGeneralTimeOutTimersec_A9379")]
        [ReferSet("VirtualRadioModel")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "14.00.00")]
        public static bool ConTrkTimeOutTimerValid(INode self)
        {
            // The host node is the integer timer field, so the cast is expected to succeed.
            IIntegerField field = self as IIntegerField;
            IRecord vmRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (UtilityMack.IsAPX4000XH(vmRec) && (field.Value == 0 || field.Value > 60))
            {
                self.SendInvalidError((CPSErrorCodes)600502001);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passive setter for the AG failsoft Tx frequency, run with Enforced=false. It reads the
        /// AG failsoft Rx sibling and asks ConstraintUtility.CheckTxFreqValueMatchRxFreqValue for a
        /// Tx value from the Rx split set. Unlike the three setters below, it writes whenever
        /// calTxFrq ends up above zero, rather than when the helper returns true.
        /// </summary>
        [HostNode("PassiveValueSetter", "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583",Enforced=false)]
        [ReferSet("RxFrequencySplit")]
        [ReferSet("RadioWide")]
        public static void conSetValueAGFailsoftTxFrequency(INode self)
        {
            string revision = self.Document.CodeplugVersion;
            // Starts at -1, but as an out argument the helper must assign it before returning. The
            // value seen at the write guard is therefore always the helper's.
            decimal calTxFrq = -1;
            bool isConfigedByOtherRecord = false;
            // Indexing [0] requires the RadioWide set to hold at least one record; an empty set
            // throws before any frequency is read.
            IRecord rcWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxSplitRecset = (rcWide as INodePath).GetRecSetFromSelf("RxFrequencySplit");
            IDecimalField rxFreq = self.GetSibling("TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582") as IDecimalField;
            // A negative CompareVersion result against "R14.00.00" selects the false flag for the
            // helper. Other results select true. Only that flag differs between the two calls.
            if (GlobalUtility.CompareVersion(revision, "R14.00.00") < 0)
            {
                isConfigedByOtherRecord = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxSplitRecset, rxFreq, false, out calTxFrq);
            }
            else
            {
                isConfigedByOtherRecord = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxSplitRecset, rxFreq, true, out calTxFrq);
            }
            // A zero or negative result leaves the field unchanged. Any positive result overwrites
            // whatever the user entered.
            if (calTxFrq > 0)
                (self as IDecimalField).Value = calTxFrq;
        }

        /// <summary>
        /// If some radio Rx or Tx frequencies match the AG failsoft Rx frequency, then passively set the enhanced Tx frequency to that same value within the same split.
        /// </summary>
        [HostNode("PassiveValueSetter", "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903",Enforced=false)]
        [ReferSet("RxFrequencySplit")]
        [ReferSet("RadioWide")]
        public static void conSetValueAGSecondaryTxFrequency(INode self)
        {
            // Same flow as the AG failsoft setter, but it reads the AG secondary failsoft Rx
            // sibling. The field is written only when the helper returns true.
            string revision = self.Document.CodeplugVersion;
            decimal calTxFrq = -1;
            bool isConfigedByOtherRecord = false;
            IRecord rcWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxSplitRecset = (rcWide as INodePath).GetRecSetFromSelf("RxFrequencySplit");
            IDecimalField rxFreq = self.GetSibling("TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895") as IDecimalField;
            // The version threshold here is "R15.00.00", not the "R14.00.00" used by the AG
            // failsoft setter above. A codeplug between the two therefore gets different helper
            // flags in the two setters.
            if (GlobalUtility.CompareVersion(revision, "R15.00.00") < 0)
            {
                isConfigedByOtherRecord = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxSplitRecset, rxFreq, false, out calTxFrq);
            }
            else
            {
                isConfigedByOtherRecord = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxSplitRecset, rxFreq, true, out calTxFrq);
            }
            // Guarded by the helper's boolean, so a calTxFrq produced while the helper returns
            // false is discarded.
            if (isConfigedByOtherRecord)
            (self as IDecimalField).Value = calTxFrq;
        }

        /// <summary>
        /// If some radio Rx or Tx frequencies match the failsoft Tx frequency, then passively set the failsoft Tx frequency to that same value within the same split.
        /// </summary>
        [HostNode("PassiveValueSetter", "TrkPerGeneralTxFrequencyMHz_A9413", Enforced = false)]
        [ReferSet("RxFrequencySplit")]
        [ReferSet("RadioWide")]
        public static void conSetValueTypeIIFailsoftbyPerTxFrequency(INode self)
        {
            // Reads the general failsoft Rx frequency sibling and feeds it to the same helper and
            // version switch. The Tx field follows the helper's result only when it returns true.
            string revision = self.Document.CodeplugVersion;
            decimal calTxFrq = -1;
            bool isConfigedByOtherRecord = false;
            IRecord rcWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxSplitRecset = (rcWide as INodePath).GetRecSetFromSelf("RxFrequencySplit");
            IDecimalField rxFreq = self.GetSibling("TrkPerGeneralRxFrequencyMHz_A8910") as IDecimalField;
            // A negative comparison against "R15.00.00" selects the false flag for the helper.
            if(GlobalUtility.CompareVersion(revision,"R15.00.00")<0)
            {
               isConfigedByOtherRecord= ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxSplitRecset, rxFreq, false, out calTxFrq);
            }
            else
            {
               isConfigedByOtherRecord= ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxSplitRecset, rxFreq, true, out calTxFrq);
            }
            if (isConfigedByOtherRecord)
            (self as IDecimalField).Value = calTxFrq;
        }

        /// <summary>
        /// Secondary failsoft counterpart of the setter above. It reads
        /// TrkPerGeneralSecondaryRxFrequencyMHz_A8904 and writes the secondary Tx field under the
        /// same "R15.00.00" switch and boolean guard.
        /// </summary>
        [HostNode("PassiveValueSetter", "TrkPerGeneralSecondaryTxFrequencyMHz_A12902", Enforced = false)]
        [ReferSet("RadioWide")]
        [ReferSet("RxFrequencySplit")]
        public static void conSetValueTypeIIFailsoftbyPerSecondaryTxFrequency(INode self)
        {
            string revision = self.Document.CodeplugVersion;
            decimal calTxFrq = -1;
            bool isConfigedByOtherRecord = false;
            IRecord rcWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxSplitRecset = (rcWide as INodePath).GetRecSetFromSelf("RxFrequencySplit");
            IDecimalField rxFreq = self.GetSibling("TrkPerGeneralSecondaryRxFrequencyMHz_A8904") as IDecimalField;
            if (GlobalUtility.CompareVersion(revision, "R15.00.00") < 0)
            {
                isConfigedByOtherRecord = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxSplitRecset, rxFreq, false, out calTxFrq);
            }
            else
            {
                isConfigedByOtherRecord = ConstraintUtility.CheckTxFreqValueMatchRxFreqValue(rxSplitRecset, rxFreq, true, out calTxFrq);
            }
            if (isConfigedByOtherRecord)
                (self as IDecimalField).Value = calTxFrq;
        }

        #endregion
       
        #region commonTgKeyApplicable
        /// <summary>
        /// Applicable only if the secure operation is hardware
        /// </summary>
        [ReferSet("SecureWide")]
        [HostNode("Applicable", "TrkPerAnnouncementGroupAGSecureClearStrapping_A9089")]
        [HostNode("Applicable", "TrkEmerProfGeneralSecureClearStrapping_A9092")]
        [HostNode("Applicable", "TrkEmerProfGeneralKeySelect_A8970")]
        public static bool conTgKeyApplicable_External(INode self)
        {
            // One rule shared by three fields: the AG strapping, the emergency profile strapping
            // and the emergency profile key select. Each is applicable only when the first
            // SecureWide record's secure operation equals ID_HARDWARE. The [0] index requires that
            // set to be non-empty.
            IRecord secRec = self.GetRecSetOfTopLevel("SecureWide")[0];
            IListField secure = secRec.GetField("SecWideGeneralSecureOperation_A9067") as IListField;
            return secure.Value == ASTRO.RadioFeatures.Consts.SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
        }

        /// <summary>
        /// Applicability of the AG key select field. The clear-strapping, 4095-group and
        /// hardware-secure conditions apply to every voice type. Analog voice adds the bandwidth
        /// condition on top of them.
        /// </summary>
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [ReferSet("CommonTypeIITrunkingSystem")]
        [HostNode("Applicable", "TrkPerAnnouncementGroupAGKeySelect_A7414")]
        [ReferSet("SecureWide")]
        public static bool ConGenPageAGKeySelectApplicable(INode self)
        {
            IRecord sysRec = (self.GetSibling("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
            // Defaults to false, so with no system or equipment selected an analog AG always gets
            // false, whatever its other settings.
            bool isBandwidthNot125 = false;
            if (sysRec != null)
            {
                IRecord trkSysRec = (sysRec.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                if (trkSysRec != null)
                {
                    IListField listBw = trkSysRec.GetField("TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654") as IListField;
                    // True for any bandwidth choice other than ID_P_125KHZ.
                    isBandwidthNot125 = listBw.Value != CommonTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov.ID_P_125KHZ.Key;
                }
            }
            IListField voiceType = self.GetSibling("TrkPerAnnouncementGroupAGVoiceSignalType_A7478") as IListField;
            IListField strapping = self.GetSibling("TrkPerAnnouncementGroupAGSecureClearStrapping_A9089") as IListField;
            IIntegerField announcementGroup = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroup_A7444") as IIntegerField;
            IRecord secRec = self.GetRecSetOfTopLevel("SecureWide")[0];
            IListField secure = secRec.GetField("SecWideGeneralSecureOperation_A9067") as IListField;
            // Example for the analog branch: non-clear strapping, a bandwidth other than
            // ID_P_125KHZ, group 100 and hardware secure give true. Switching the bandwidth to
            // ID_P_125KHZ gives false.
            if (voiceType.Value == CommonTrkPerAnnouncementGroupAGVoiceSignalType_A7478_Lov.ID_ANALOG.Key)
            {
                return strapping.Value != CommonTrkPerAnnouncementGroupAGSecureClearStrapping_A9089_Lov.ID_CLEAR.Key
                    && isBandwidthNot125
                    && announcementGroup.Value != 4095
                    && secure.Value == ASTRO.RadioFeatures.Consts.SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
            }
            // Any voice type other than ID_ANALOG ignores bandwidth, so a digital AG keeps its key
            // select on any bandwidth.
            return strapping.Value != CommonTrkPerAnnouncementGroupAGSecureClearStrapping_A9089_Lov.ID_CLEAR.Key
                && announcementGroup.Value != 4095
                && secure.Value == ASTRO.RadioFeatures.Consts.SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
        }


        #endregion
       
        #region commonTgStrappingCheck

        /// <summary>
        /// Candidate-value check for the emergency profile secure/clear strapping. A value other
        /// than ID_CLEAR is rejected when the equipment bandwidth is ID_P_125KHZ and the emergency
        /// voice signal type is ID_ANALOG. ID_CLEAR is always accepted, and so is any value while
        /// the system or equipment is unselected.
        /// </summary>
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [HostNode("Valid_ItemValue", "TrkEmerProfGeneralSecureClearStrapping_A9092")]
        [ReferSet("CommonTypeIITrunkingSystem")]
        public static bool conValidateRevertSecureStrapping(INode self, string itemValue)
        {
            IRecord trkSysRec = (self.GetSibling("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
            if (trkSysRec != null)
            {
                IRecord trkSysFreqRec = (trkSysRec.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                if (trkSysFreqRec != null)
                {
                    // Only non-clear candidates reach the bandwidth and voice type lookups.
                    if (itemValue != CommonTrkEmerProfGeneralSecureClearStrapping_A9092_Lov.ID_CLEAR.Key)
                    {
                        IListField listBw = trkSysFreqRec.GetField("TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654") as IListField;
                        IListField emerVoiceType = self.GetSibling("TrkEmerProfGeneralVoiceSignalType_A7500") as IListField;
                        // The voice type comes from the current sibling value, so a profile saved
                        // as analog blocks non-clear strapping until its voice type changes.
                        if (listBw.Value == CommonTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov.ID_P_125KHZ.Key
                            && emerVoiceType.Value == CommonTrkEmerProfGeneralVoiceSignalType_A7500_Lov.ID_ANALOG.Key)
                        {
                            self.SendInvalidError((CPSErrorCodes)600500501);
                            return false;
                        }
                    }
                }
            }
            return true;
        }    

        #endregion
       
        #region commonFs2EnableDisAllow
        /// <summary>
        /// Applicability for the secondary failsoft switch and both failsoft Rx frequency fields.
        /// They are hidden when the equipment coverage type is ID_SMARTZONE_1 or
        /// ID_SMARTZONEOMNILINK, and shown for any other coverage or when no system or equipment is
        /// selected.
        /// </summary>
        [ReferSet("CommonTypeIITrunkingSystem")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [HostNode("Applicable", "TrkPerGeneralSecondaryFailsoft_A19991")]
        [HostNode("Applicable", "TrkPerGeneralSecondaryRxFrequencyMHz_A8904")]
        [HostNode("Applicable", "TrkPerGeneralRxFrequencyMHz_A8910")]
        public static bool Con2ndFsEnableAndTypeIIAndFsTypeIsPersonalityAndCoverageTypeNotSmartZone_External(INode self)
        {
            IRecord sysRec = (self.GetSibling("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
            if (sysRec != null)
            {
                IRecord trkSysRec = (sysRec.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                if (trkSysRec != null)
                {
                    IListField covTypList = trkSysRec.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
                    return covTypList.Value != CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key && covTypList.Value != CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key;
                }
            }
            return true;
        }
        #endregion

        #region commonRadioTxFreq
        /// <summary>
        /// Rx frequency validation for four failsoft and AG failsoft fields, under the "-14.00.00"
        /// ProductCPVersion; the _7155 method below carries "14.00.00". It passes early when no
        /// system is chosen or open frequency is set. It then requires the frequency to lie in an
        /// enabled band, and finally to sit on the channel grid of a split or channel assignment
        /// row that fits the equipment band. Each stage sends its own error code for the host
        /// field.
        /// </summary>
        [ReferSet("RxFrequencySplit")]
        [ReferSet("RadioWide")]
        [ReferSet("VirtualRadioOptions",Optional=true)]
        [ReferSet("CommonTypeIITrunkingSystem")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-14.00.00")]
        [HostNode("Valid", "TrkPerGeneralSecondaryRxFrequencyMHz_A8904")]
        [HostNode("Valid", "TrkPerGeneralRxFrequencyMHz_A8910")]
        [HostNode("Valid", "TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582")]
        [HostNode("Valid", "TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895")]
        public static bool conTypeIIFailsoftSecRxFreqIsValid(INode self)
        {
            // No system selected means nothing to validate against.
            IRecord sysRec = (self.GetSibling("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
            if (sysRec == null)
                return true;
            IRecord wideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            // When the RadioWide open-frequency flag is set, none of the band or grid checks run.
            IBoolField radioTypeRec = wideRec.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;
            if (radioTypeRec.Value)
            {
                return true;
            }

            // VirtualRadioOptions is declared Optional, so this record may be absent. It is handed
            // to IsRxFrequencyBandEnabled as it comes.
            IRecord virtualRadioRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

            IRecSet rxSplit = wideRec.GetChild("RxFrequencySplit") as IRecSet;
            IDecimalField rxFrequency = self as IDecimalField;
            // All comparisons use this scaled integer. For example, if FrequencyConvertBack
            // returns 171250, Rxfreq becomes 856250. That value is a multiple of 6250 (137 × 6250)
            // but leaves 6250 over 12500, so it fits a 6250 grid and not a 12500 grid.
            int Rxfreq = ConstraintUtility.FrequencyConvertBack(rxFrequency.Value, 1, false) * 5;
            // The band-enable test runs before the equipment lookup, so an out-of-band value is
            // rejected even when no equipment is selected.
            if (!(ConstraintUtility.IsRxFrequencyBandEnabled(Rxfreq, virtualRadioRecord, wideRec, rxSplit)))
            {
                // The field name picks the error code. Names are distinct, so at most one of these
                // four sends.
                if (self.Name == "TrkPerGeneralSecondaryRxFrequencyMHz_A8904")
                    self.SendInvalidError((CPSErrorCodes)600500101);
                if (self.Name == "TrkPerGeneralRxFrequencyMHz_A8910")
                    self.SendInvalidError((CPSErrorCodes)600501001);
                if (self.Name == "TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582")
                    self.SendInvalidError((CPSErrorCodes)600501101);
                if (self.Name == "TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895")
                    self.SendInvalidError((CPSErrorCodes)600501901);

                return false;
            }

            // Equipment unselected after the band-enable check passes counts as valid, because the
            // grid checks below need the equipment band.
            IRecord trkSysRec = (sysRec.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
            if (trkSysRec == null)
            {
                return true;
            }
            IListField freqList = trkSysRec.GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            // For ID_P_700800MHZ, a 700M split accepts values strictly between its scaled start
            // and end on a 6250 step. An 800M split accepts values from its start inclusive up to
            // its end exclusive on a 12500 step. The first matching split record ends the search
            // with true.
            if (freqList.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
            {
                foreach (IRecord rxSplitRecord in rxSplit)
                {
                    if (((rxSplitRecord.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key)
                        && (Rxfreq > ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5)
                        && (Rxfreq < ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5)
                        && Rxfreq % 6250 == 0)
                    {
                        return true;
                    }
                    // The inclusive start differs from the 700M test above: an Rxfreq equal to an
                    // 800M split's start passes, while one equal to a 700M split's start fails.
                    if (((rxSplitRecord.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key)
                        && (Rxfreq >= ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5)
                        && (Rxfreq < ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5)
                        && Rxfreq % 12500 == 0)
                    {
                        return true;
                    }
                }
            }

            // For ID_P_900MHZ only ID_P_900M splits count, with both ends exclusive and a 12500
            // step. The 700/800 branch above cannot have matched, because the band value differs.
            if (freqList.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key)
            {
                foreach (IRecord rxSplitRecord in rxSplit)
                {
                    if (((rxSplitRecord.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key)
                        && (Rxfreq > ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5)
                        && (Rxfreq < ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5)
                        && Rxfreq % 12500 == 0)
                    {
                        return true;
                    }
                }
            }

            // UHF1, UHF2 and VHF do not use Rx splits. They use the equipment's channel assignment
            // rows instead. A row matches when it is enabled, contains Rxfreq inclusively at both
            // ends, and the offset from its start is a whole number of scaled spacings.
            if (freqList.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key
                || freqList.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key
                || freqList.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key)
            {
                IRecSet chnAssignRecSet = trkSysRec.GetChild("CommonTypeIIFNEOBTChanAssign") as IRecSet;
                foreach (IRecord chnAssignRecord in chnAssignRecSet)
                {
                    IBoolField obtEnable = chnAssignRecord.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;
                    int obtStartRXFreq = ConstraintUtility.FrequencyConvertBack((chnAssignRecord.GetField("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField).Value, 1, false) * 5;
                    int obtEndRXFreq = ConstraintUtility.FrequencyConvertBack((chnAssignRecord.GetField("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012") as IDecimalField).Value, 1, false) * 5;
                    IListField rxSpacing = chnAssignRecord.GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;
                    // The spacing integer comes from FindCPValueByStringValue for the row's
                    // selected list choice. It must be nonzero, or the modulo below throws
                    // DivideByZeroException.
                    int channelSpacing =  BL.Core.Interface.ElementValueExtensions.FindCPValueByStringValue(rxSpacing.ValueChoiceMap, rxSpacing.Value);
                    // Example: scaled start 400000 and channelSpacing 25 give a 125 step. Rxfreq
                    // 400250 has offset 250, and 250 % 125 is 0, so it matches; 400300 leaves 50
                    // and does not. Disabled rows never match.
                    if (obtEnable.Value && Rxfreq >= obtStartRXFreq && Rxfreq <= obtEndRXFreq && (Rxfreq - obtStartRXFreq) % (channelSpacing * 5) == 0)
                    {
                        return true;
                    }
                }
            }
            // Reached when no branch matched, including any band value the three tests above do
            // not name. The second code per field marks a value that is in an enabled band but off
            // every grid.
            if (self.Name == "TrkPerGeneralSecondaryRxFrequencyMHz_A8904")
                self.SendInvalidError((CPSErrorCodes)600500102);
            if (self.Name == "TrkPerGeneralRxFrequencyMHz_A8910")
                self.SendInvalidError((CPSErrorCodes)600501002);
            if (self.Name == "TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582")
                self.SendInvalidError((CPSErrorCodes)600501102);
            if (self.Name == "TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895")
                self.SendInvalidError((CPSErrorCodes)600501902);
            return false;
        }
        #endregion

        #region Is7800MHzUsedinCodeplug

        /// <summary>
        /// Variant of the Rx frequency validator under ProductCPVersion "14.00.00". It also passes
        /// the VirtualRadioModel record to IsRxFrequencyBandEnabled. In the ID_P_700800MHZ branch,
        /// 700M and 700M_1 splits count only when
        /// CommonTypeIIConstraintUtility.Is7800MHzUsedinCodeplug reports true. The 900 MHz and
        /// UHF/VHF checks and all error codes are the same as in the method above.
        /// </summary>
        [ReferSet("CommonTypeIITrunkingSystem")]
        [ReferSet("RxFrequencySplit")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "14.00.00")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [HostNode("Valid", "TrkPerGeneralSecondaryRxFrequencyMHz_A8904")]
        [HostNode("Valid", "TrkPerGeneralRxFrequencyMHz_A8910")]
        [HostNode("Valid", "TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582")]
        [HostNode("Valid", "TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895")]
        [ReferSet("RadioWide")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("VirtualRadioModel")]
        public static bool conTypeIIFailsoftSecRxFreqIsValid_7155(INode self)
        {
            IRecord sysRec = (self.GetSibling("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
            if (sysRec == null)
                return true;
            IRecord wideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField radioTypeRec = wideRec.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;
            if (radioTypeRec.Value)
            {
                return true;
            }

            IRecord virtualRadioRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecord virtualRadioModelRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            IRecSet rxSplit = wideRec.GetChild("RxFrequencySplit") as IRecSet;
            IDecimalField rxFrequency = self as IDecimalField;
            // Same scaling as the earlier validator, so both methods compare identical integers
            // for the same decimal input.
            int Rxfreq = ConstraintUtility.FrequencyConvertBack(rxFrequency.Value, 1, false) * 5;
            // The five-argument overload adds the model record to the band-enable test. This is
            // the only input difference at this stage.
            if (!(ConstraintUtility.IsRxFrequencyBandEnabled(Rxfreq, virtualRadioRecord, wideRec, rxSplit, virtualRadioModelRecord)))
            {
                if (self.Name == "TrkPerGeneralSecondaryRxFrequencyMHz_A8904")
                    self.SendInvalidError((CPSErrorCodes)600500101);
                if (self.Name == "TrkPerGeneralRxFrequencyMHz_A8910")
                    self.SendInvalidError((CPSErrorCodes)600501001);
                if (self.Name == "TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582")
                    self.SendInvalidError((CPSErrorCodes)600501101);
                if (self.Name == "TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895")
                    self.SendInvalidError((CPSErrorCodes)600501901);

                return false;
            }

            IRecord trkSysRec = (sysRec.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
            if (trkSysRec == null)
            {
                return true;
            }
            IListField freqList = trkSysRec.GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            // Evaluated once per call, before the split loop, and reused for every split record.
            bool is7800UUsed = Common.RadioFeatures.Constraints.Utility.CommonTypeIIConstraintUtility.Is7800MHzUsedinCodeplug(self);
            if (freqList.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key)
            {
                foreach (IRecord rxSplitRecord in rxSplit)
                {
                    // When the flag is false, only 800M splits can validate an ID_P_700800MHZ
                    // value. For example, Rxfreq 856250 inside a 700M split fails here, while with
                    // the flag true it passes on the 6250 grid.
                    if (is7800UUsed)
                    {
                        string rxSplitName = (rxSplitRecord.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value;
                        // ID_P_700M_1 is accepted alongside ID_P_700M here, which the older
                        // validator does not do.
                        if (   (rxSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key
                                ||rxSplitName == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key)
                            && (Rxfreq > ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5)
                            && (Rxfreq < ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5)
                            && Rxfreq % 6250 == 0)
                        {
                            return true;
                        }
                    }

                    if (((rxSplitRecord.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key)
                        && (Rxfreq >= ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5)
                        && (Rxfreq < ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5)
                        && Rxfreq % 12500 == 0)
                    {
                        return true;
                    }
                }
            }

            if (freqList.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key)
            {
                foreach (IRecord rxSplitRecord in rxSplit)
                {
                    if (((rxSplitRecord.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField).Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key)
                        && (Rxfreq > ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5)
                        && (Rxfreq < ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5)
                        && Rxfreq % 12500 == 0)
                    {
                        return true;
                    }
                }
            }

            if (freqList.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key
                || freqList.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key
                || freqList.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key)
            {
                IRecSet chnAssignRecSet = trkSysRec.GetChild("CommonTypeIIFNEOBTChanAssign") as IRecSet;
                foreach (IRecord chnAssignRecord in chnAssignRecSet)
                {
                    IBoolField obtEnable = chnAssignRecord.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;
                    int obtStartRXFreq = ConstraintUtility.FrequencyConvertBack((chnAssignRecord.GetField("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField).Value, 1, false) * 5;
                    int obtEndRXFreq = ConstraintUtility.FrequencyConvertBack((chnAssignRecord.GetField("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012") as IDecimalField).Value, 1, false) * 5;
                    IListField rxSpacing = chnAssignRecord.GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;
                    int channelSpacing = BL.Core.Interface.ElementValueExtensions.FindCPValueByStringValue(rxSpacing.ValueChoiceMap, rxSpacing.Value);
                    if (obtEnable.Value && Rxfreq >= obtStartRXFreq && Rxfreq <= obtEndRXFreq && (Rxfreq - obtStartRXFreq) % (channelSpacing * 5) == 0)
                    {
                        return true;
                    }
                }
            }
            if (self.Name == "TrkPerGeneralSecondaryRxFrequencyMHz_A8904")
                self.SendInvalidError((CPSErrorCodes)600500102);
            if (self.Name == "TrkPerGeneralRxFrequencyMHz_A8910")
                self.SendInvalidError((CPSErrorCodes)600501002);
            if (self.Name == "TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582")
                self.SendInvalidError((CPSErrorCodes)600501102);
            if (self.Name == "TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895")
                self.SendInvalidError((CPSErrorCodes)600501902);
            return false;
        }


        #endregion

        #region Failsoft Tx frequency validation
        /// <summary>
        /// Secondary failsoft Tx validation under "-14.00.00". It hands the paired secondary Rx
        /// sibling to CommonTypeIIConstraintUtility.BaseTypeIIFailsoftTxFreqIsValid with null as
        /// the third argument. The six Tx validators that follow repeat this pattern, pairing each
        /// Tx field with its own Rx sibling.
        /// </summary>
        [HostNode("Valid", "TrkPerGeneralSecondaryTxFrequencyMHz_A12902")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-14.00.00")]
        [ReferSet("RadioWide")]
        [ReferSet("TxFrequencySplit")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("CommonTypeIITrunkingSystem")]
        public static bool conTypeIIFailsoftSecTxFreqIsValid(INode self)
        {
            IDecimalField rxFrequency = self.GetSibling("TrkPerGeneralSecondaryRxFrequencyMHz_A8904") as IDecimalField;
            return CommonTypeIIConstraintUtility.BaseTypeIIFailsoftTxFreqIsValid(self, rxFrequency, null);
        }

        /// <summary>
        /// The "14.00.00" counterpart of the secondary Tx check calls the _7155 base method. Its
        /// extra VirtualRadioModel ReferSet matches the model record that the _7155 Rx validator
        /// also reads.
        /// </summary>
        [ReferSet("TxFrequencySplit")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [HostNode("Valid", "TrkPerGeneralSecondaryTxFrequencyMHz_A12902")]
        [ReferSet("RadioWide")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("CommonTypeIITrunkingSystem")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "14.00.00")]
        public static bool conTypeIIFailsoftSecTxFreqIsValid_7155(INode self)
        {
            IDecimalField rxFrequency = self.GetSibling("TrkPerGeneralSecondaryRxFrequencyMHz_A8904") as IDecimalField;
            return CommonTypeIIConstraintUtility.BaseTypeIIFailsoftTxFreqIsValid_7155(self, rxFrequency, null);
        }

        /// <summary>
        /// General failsoft Tx validation under "-14.00.00", paired with the
        /// TrkPerGeneralRxFrequencyMHz_A8910 Rx sibling.
        /// </summary>
        [ReferSet("CommonTypeIITrunkingSystem")]
        [ReferSet("TxFrequencySplit")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [HostNode("Valid", "TrkPerGeneralTxFrequencyMHz_A9413")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-14.00.00")]
        [ReferSet("RadioWide")]
        public static bool conTypeIIFailsoftTxFreqIsValid(INode self)
        {
            IDecimalField rxFrequency = self.GetSibling("TrkPerGeneralRxFrequencyMHz_A8910") as IDecimalField;
            return CommonTypeIIConstraintUtility.BaseTypeIIFailsoftTxFreqIsValid(self, rxFrequency, null);
        }

        /// <summary>
        /// The "14.00.00" counterpart of the general failsoft Tx check. It uses the same Rx sibling
        /// but the _7155 base method.
        /// </summary>
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [HostNode("Valid", "TrkPerGeneralTxFrequencyMHz_A9413")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "14.00.00")]
        [ReferSet("RadioWide")]
        [ReferSet("TxFrequencySplit")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("CommonTypeIITrunkingSystem")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        public static bool conTypeIIFailsoftTxFreqIsValid_7155(INode self)
        {
            IDecimalField rxFrequency = self.GetSibling("TrkPerGeneralRxFrequencyMHz_A8910") as IDecimalField;
            return CommonTypeIIConstraintUtility.BaseTypeIIFailsoftTxFreqIsValid_7155(self, rxFrequency, null);
        }

        /// <summary>
        /// AG failsoft Tx validation under "-14.00.00", paired with the AG failsoft Rx sibling.
        /// </summary>
        [ReferSet("CommonTypeIITrunkingSystem")]
        [ReferSet("TxFrequencySplit")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-14.00.00")]
        [ReferSet("RadioWide")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [HostNode("Valid", "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583")]
        public static bool conAGFailsoftTxFreqIsValid(INode self)
        {
            IDecimalField rxFrequency = self.GetSibling("TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582") as IDecimalField;
            return CommonTypeIIConstraintUtility.BaseTypeIIFailsoftTxFreqIsValid(self, rxFrequency, null);
        }

        /// <summary>
        /// The "14.00.00" counterpart of the AG failsoft Tx check, delegating to the _7155 base
        /// method.
        /// </summary>
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [ReferSet("TxFrequencySplit")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "14.00.00")]
        [HostNode("Valid", "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583")]
        [ReferSet("RadioWide")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("CommonTypeIITrunkingSystem")]
        public static bool conAGFailsoftTxFreqIsValid_7155(INode self)
        {
            IDecimalField rxFrequency = self.GetSibling("TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582") as IDecimalField;
            return CommonTypeIIConstraintUtility.BaseTypeIIFailsoftTxFreqIsValid_7155(self, rxFrequency, null);
        }

        /// <summary>
        /// AG secondary failsoft Tx validation under "-14.00.00", paired with the AG secondary Rx
        /// sibling.
        /// </summary>
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("CommonTypeIITrunkingSystem")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-14.00.00")]
        [ReferSet("TxFrequencySplit")]
        [HostNode("Valid", "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903")]
        [ReferSet("RadioWide")]
        public static bool conAGFailsoftSecTxFreqIsValid(INode self)
        {
            IDecimalField rxFrequency = self.GetSibling("TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895") as IDecimalField;
            return CommonTypeIIConstraintUtility.BaseTypeIIFailsoftTxFreqIsValid(self, rxFrequency, null);
        }

        /// <summary>
        /// The "14.00.00" counterpart of the AG secondary Tx check, delegating to the _7155 base
        /// method.
        /// </summary>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "14.00.00")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [HostNode("Valid", "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903")]
        [ReferSet("RadioWide")]
        [ReferSet("TxFrequencySplit")]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("CommonTypeIITrunkingSystem")]
        public static bool conAGFailsoftSecTxFreqIsValid_7155(INode self)
        {
            IDecimalField rxFrequency = self.GetSibling("TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895") as IDecimalField;
            return CommonTypeIIConstraintUtility.BaseTypeIIFailsoftTxFreqIsValid_7155(self, rxFrequency, null);
        }
        #endregion

        #region Failsoft Tx frequency applicability
        /// <summary>
        /// Applicability and editability of the general failsoft Tx field. It passes true as
        /// secondaryFailsoft, so only the failsoft type, coverage type and split position of the
        /// general Rx frequency decide the result.
        /// </summary>
        [HostNode("Applicable", "TrkPerGeneralTxFrequencyMHz_A9413")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [HostNode("Editable", "TrkPerGeneralTxFrequencyMHz_A9413")]
        [ReferSet("RadioWide")]
        [ReferSet("CommonTypeIITrunkingSystem")]
        public static bool conTypeIITxFreqApplicability(INode self)
        {
            IDecimalField rxFrequency = self.GetSibling("TrkPerGeneralRxFrequencyMHz_A8910") as IDecimalField;
            return BaseTypeIITxFreqApplicability(self, true, rxFrequency);
        }

        /// <summary>
        /// Secondary Tx counterpart. The current TrkPerGeneralSecondaryFailsoft_A19991 checkbox
        /// value is passed through, so an unchecked secondary failsoft alone makes the field
        /// inapplicable.
        /// </summary>
        [ReferSet("CommonTypeIITrunkingSystem")]
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "TrkPerGeneralSecondaryTxFrequencyMHz_A12902")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [HostNode("Editable", "TrkPerGeneralSecondaryTxFrequencyMHz_A12902")]
        public static bool conTypeIISecondaryTxApplicability(INode self)
        {
            bool secondaryFailsoft = (self.GetSibling("TrkPerGeneralSecondaryFailsoft_A19991") as IBoolField).Value;
            IDecimalField rxFrequency = self.GetSibling("TrkPerGeneralSecondaryRxFrequencyMHz_A8904") as IDecimalField;
            return BaseTypeIITxFreqApplicability(self, secondaryFailsoft, rxFrequency);
        }

        /// <summary>
        /// Shared Tx applicability logic. It returns false with no system selected and true when
        /// the system has no equipment. Otherwise the Tx field is applicable only for
        /// ID_PERSONALITY failsoft type, a coverage type other than ID_SMARTZONE_1 and
        /// ID_SMARTZONEOMNILINK, a true secondaryFailsoft, and an Rx frequency outside every 700M,
        /// 700M_1, 900M and 800M split.
        /// </summary>
        private static bool BaseTypeIITxFreqApplicability(INode self, bool secondaryFailsoft, IDecimalField rxFrequency)
        {
            // Read before the reference checks, so the failsoft type sibling must exist even when
            // no system is selected.
            IListField failsoftType = self.GetSibling("TrkPerGeneralFailsoftType_A8599") as IListField;
            IRecord sysRec = (self.GetSibling("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
            if (sysRec != null)
            {
                IRecord trkSysRec = (sysRec.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                if (trkSysRec == null)
                    return true;
                IListField covTypList = trkSysRec.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
                if (failsoftType.Value == CommonTrkPerGeneralFailsoftType_A8599_Lov.ID_PERSONALITY.Key
                    && covTypList.Value != CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key
                    && covTypList.Value != CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key
                    && secondaryFailsoft)
                {
                    IRecord wideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
                    IRecSet rxSplit = wideRec.GetChild("RxFrequencySplit") as IRecSet;
                    foreach (IRecord rxSplitRecord in rxSplit)
                    {
                        IListField rxSplitName = rxSplitRecord.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField;
                        // The scaled Rx value does not change between iterations. It is recomputed
                        // on each pass alongside the split bounds.
                        int rxFreq = ConstraintUtility.FrequencyConvertBack(rxFrequency.Value, 1, false) * 5;
                        int startFreq = ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5;
                        int endFreq = ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5;
                        // Inside a 700M, 700M_1 or 900M split, with both ends exclusive, the Tx
                        // field is not applicable. A value exactly on a split boundary does not
                        // count as inside.
                        if ((rxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key
                                || rxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key
                                || rxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key)
                            && rxFreq > startFreq && rxFreq < endFreq)
                        {
                            return false;
                        }
                        // 800M splits include their start, so an Rx frequency equal to an 800M
                        // start makes the Tx field inapplicable.
                        if (rxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key
                            && rxFreq >= startFreq && rxFreq < endFreq)
                        {
                            return false;
                        }
                    }
                    // No split contains the Rx frequency, so the Tx value is left for the user to
                    // set. An empty split set also lands here.
                    return true;
                }
            }
            // Reached when a system is selected but any of the four gating conditions fails, and
            // also when no system is selected.
            return false;
        }

        /// <summary>
        /// Applicability and editability of the AG failsoft Tx field. Unlike the general Tx rule,
        /// it checks neither system, failsoft type nor coverage. Only the split position of the AG
        /// failsoft Rx frequency matters.
        /// </summary>
        [ReferSet("RadioWide")]
        [HostNode("Editable", "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583")]
        [HostNode("Applicable", "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583")]
        public static bool conAGFailsoftTxFreqApplicability_External(INode self)
        {
            IDecimalField rxFrequency = self.GetSibling("TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582") as IDecimalField;
            return baseAGFailsoftTxFreqApplicability(self, rxFrequency);
        }

        /// <summary>
        /// Returns false as soon as the scaled Rx frequency lies inside a 700M, 700M_1 or 900M
        /// split (both ends exclusive) or an 800M split (start inclusive, end exclusive). Otherwise
        /// it returns true, including for an empty split set. Example: with an 800M split from
        /// 850000 to 870000 scaled, an Rx of 850000 gives false and 870000 gives true.
        /// </summary>
        private static bool baseAGFailsoftTxFreqApplicability(INode self, IDecimalField rxFrequency)
        {
            IRecord wideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IRecSet rxSplit = wideRec.GetChild("RxFrequencySplit") as IRecSet;
            int rxFreq = ConstraintUtility.FrequencyConvertBack(rxFrequency.Value, 1, false) * 5;
            foreach (IRecord rxSplitRecord in rxSplit)
            {
                IListField rxSplitName = rxSplitRecord.GetField("RadWideLabtoolRxBandSplitName_A24797") as IListField;
                if ((rxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M.Key
                        || rxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_700M_1.Key
                        || rxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_900M.Key)
                    && rxFreq > ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5
                    && rxFreq < ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5)
                {
                    return false;
                }
                if (rxSplitName.Value == RadWideLabtoolRxBandSplitName_A24797_Lov.ID_P_800M.Key
                    && rxFreq >= ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxStartFrequencySplit_A9032") as IDecimalField).Value, 1, false) * 5
                    && rxFreq < ConstraintUtility.FrequencyConvertBack((rxSplitRecord.GetField("RadWideLabtoolRxEndFrequencySplit_A9015") as IDecimalField).Value, 1, false) * 5)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The AG secondary Tx counterpart runs the same split test on the AG secondary failsoft Rx
        /// frequency.
        /// </summary>
        [HostNode("Applicable", "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903")]
        [ReferSet("RadioWide")]
        [HostNode("Editable", "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903")]
        public static bool conAGSecondaryTxFreqApplicability_External(INode self)
        {
            IDecimalField rxFrequency = self.GetSibling("TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895") as IDecimalField;
            return baseAGFailsoftTxFreqApplicability(self, rxFrequency);
        }
        #endregion

        #region EmergencyProfile
        /// <summary>
        /// Validate emergency profile data
        /// </summary>
        [ReferSet("TrunkingEmergencyProfiles")]
        [HostNode("Valid_Record", "TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980")]
        public static bool conValidateEmergencyProfile(INode self, IRecord record)
        {
            // The record argument is the candidate emergency profile, while the disable-transmit
            // mode comes from the personality itself. The two rules run in order, and the first
            // failure sends its code and stops.
            IListField dTxMode = self.GetSibling("TrkPerGeneralDisableTransmitMode_A41742") as IListField;
            IListField talkback = record.GetField("TrkEmerProfGeneralEmergencyTalkback_A9268") as IListField;
            IListField autoTxMo = record.GetField("TrkEmerProEmergencyAutoTransmitMode_A22567") as IListField;
            // When the personality disables transmit at the talkgroup/AG level (ID_TGAGDISABLED),
            // only profiles whose talkback is ID_REVERT are allowed.
            if (dTxMode.Value == CommonTrkPerGeneralDisableTransmitMode_A41742_Lov.ID_TGAGDISABLED.Key
                && talkback.Value != ASTRO.RadioFeatures.Consts.TrkEmerProfGeneralEmergencyTalkback_A9268_Lov.ID_REVERT.Key)
            {
                self.SendInvalidError((CPSErrorCodes)600500701);
                return false;
            }
            //validate emergency call type
            if (autoTxMo.Value == TrkEmerProEmergencyAutoTransmitMode_A22567_Lov.ID_EMERGENCYVIASILENTAUDIO.Key)
            {
                self.SendInvalidError((CPSErrorCodes)600500702);
                return false;
            }
            return true;
        } 
        #endregion

        #region DVRE
        /// <summary>
        /// The DVRS profile field is applicable only when the first DVRSWide record has its
        /// hardware-enable flag set. The [0] index requires that set to be non-empty.
        /// </summary>
        [HostNode("Applicable", "TrkPerFeaturesDVRSProf_A41796")]
        [ReferSet("DVRSWide")]
        public static bool ConDVRSHardWareIsEnabled(INode self)
        {
            IRecord record = self.GetRecSetOfTopLevel("DVRSWide")[0];
            IBoolField dVRSHardwareEnable = record.GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            return dVRSHardwareEnable.Value;
        }
        #endregion


        #region Emergency enhancement
        #region per tg or AG
        /// <summary>
        /// Revert type, revert zone and revert channel are applicable and editable only when the
        /// first VirtualRadioOptions record's emergency revert capability flag is true. Another
        /// rule for the same fields, based on the emergency profile, follows.
        /// </summary>
        [HostNode("Applicable", "TrkPerGeneralEmergencyRevertType_A41914")]
        [HostNode("Applicable", "TrkPerGeneralRevertZone_A41916")]
        [HostNode("Editable", "TrkPerGeneralEmergencyRevertType_A41914")]
        [HostNode("Editable", "TrkPerGeneralRevertZone_A41916")]
        [HostNode("Applicable", "TrkPerGeneralRevertChannel_A41917")]
        [HostNode("Editable", "TrkPerGeneralRevertChannel_A41917")]
        [ReferSet("VirtualRadioOptions")]
        public static bool ConTrkEmergencyTypeApplcaible_External_Radio(INode self)
        {
            IRecord record = self.GetRecSetOfTopLevel("VirtualRadioOptions")[0];
            IBoolField dbRevCapable = record.GetField("RadWideLabtoolEmergencyRevertCapable_A41918") as IBoolField;
            return dbRevCapable.Value;
        }

        #endregion

        #region EMERGENCY PROFILE

        /// <summary>
        /// The same three revert fields, gated on the selected emergency profile. They apply when
        /// its talkback is ID_REVERT, or when no profile is selected.
        /// </summary>
        [HostNode("Applicable", "TrkPerGeneralEmergencyRevertType_A41914")]
        [HostNode("Applicable", "TrkPerGeneralRevertChannel_A41917")]
        [HostNode("Applicable", "TrkPerGeneralRevertZone_A41916")]
        [HostNode("Editable", "TrkPerGeneralRevertChannel_A41917")]
        [HostNode("Editable", "TrkPerGeneralEmergencyRevertType_A41914")]
        [HostNode("Editable", "TrkPerGeneralRevertZone_A41916")]
        [ReferSet("TrunkingEmergencyProfiles")]
        public static bool ConTrkEmergencyTypeApplcaible_External_TrunkingEmergencyProfiles(INode self)
        {
            IRecord emergecyProf = (self.GetSibling("TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980") as IRefField).SelRecord;
            if (emergecyProf != null)
            {
                IListField eTalkback = emergecyProf.GetField("TrkEmerProfGeneralEmergencyTalkback_A9268") as IListField;
                return eTalkback.Value == ASTRO.RadioFeatures.Consts.TrkEmerProfGeneralEmergencyTalkback_A9268_Lov.ID_REVERT.Key;
            }
            return true;
        }

        #endregion

        #region revert zone check
        /// <summary>
        /// Candidate zone check for the revert zone. A zone passes only when it is not a dynamic
        /// zone and its RSI mode is ID_DISABLED. Either condition failing sends the same error.
        /// </summary>
        [HostNode("Valid_Record", "TrkPerGeneralRevertZone_A41916")]
        [ReferSet("Zones")]
        public static bool ConTrkEmergencyRevertZoneValid(INode self, IRecord record)
        {
            IListField zilListField = record.GetField("ZoneChannelAssignmentRSIMode_A41831") as IListField;
            if (!IsDynamicZoneEnable(record) && zilListField.Value == ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key)
            {
                return true;
            }
            self.SendInvalidError((CPSErrorCodes)600500601);
            return false;
        }


        /// <summary>
        /// Null-safe dynamic-zone test: it gives false for a null record or a record without the
        /// dynamic-enable field, and otherwise returns that field's value.
        /// </summary>
        private static bool IsDynamicZoneEnable(IRecord record)
        {
            if (record != null)
            {
                IBoolField dynamic = record.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
                return dynamic != null && dynamic.Value;
            }
            return false;
        }

        /// <summary>
        /// The revert channel stays applicable when no zone is chosen, because the helper treats a
        /// null record as not dynamic. Choosing a dynamic zone makes the channel inapplicable.
        /// </summary>
        [HostNode("Applicable", "TrkPerGeneralRevertChannel_A41917")]
        [HostNode("Editable", "TrkPerGeneralRevertChannel_A41917")]
        [ReferSet("Zones")]
        public static bool ConTrkEmergencyRevertChannelApplicable_Zones(INode self)
        {
            IRefField zoneRef = self.GetSibling("TrkPerGeneralRevertZone_A41916") as IRefField;
            return !IsDynamicZoneEnable(zoneRef.SelRecord);
        }
        #endregion

        #region Revert Channel Validation
        /// <summary>
        /// Candidate channel check for the revert channel. The channel's personality reference type
        /// selects one of two branches. Both apply the same three rules in the same order, using
        /// LOV constants from different Consts namespaces. Personality types other than the two
        /// named strings pass.
        /// </summary>
        [HostNode("Valid_Record", "TrkPerGeneralRevertChannel_A41917")]
        [ReferSet("Channel")]
        [ReferSet("Zones")]
        public static bool ConTrkEmergencyRevertChannelValid(INode self, IRecord record)
        {
            IRefField channelPersonalityRef = record.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField;
            if (channelPersonalityRef.CurReferSetType == "CommonTypeIITrunkingPersonality")
            {
                IRefField channelTalkgroupRef = record.GetField("ZnChanCfgChannelsTalkgroup_A9276") as IRefField;
                // The talkgroup choices ID_ATG and ID_DYN are rejected before the personality
                // record is read, so this check applies even with no personality selected.
                if (channelTalkgroupRef.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_ATG.Key || channelTalkgroupRef.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DYN.Key)
                {
                    self.SendInvalidError((CPSErrorCodes)600500803);
                    return false;
                }
                if (channelPersonalityRef.SelRecord != null)
                {
                    IListField personaDTxMode = channelPersonalityRef.SelRecord.GetField("TrkPerGeneralDisableTransmitMode_A41742") as IListField;
                    // A referenced personality whose transmit is disabled at the talkgroup/AG
                    // level cannot serve as a revert target.
                    if (personaDTxMode.Value == CommonTrkPerGeneralDisableTransmitMode_A41742_Lov.ID_TGAGDISABLED.Key)
                    {
                        self.SendInvalidError((CPSErrorCodes)600500804);
                        return false;
                    }
                   
                    IRefField personaEmeProMode = channelPersonalityRef.SelRecord.GetField("TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980") as IRefField;
                    // The emergency profile reference is compared by its Value against the
                    // ID_EMERGENCYTXDISABLED_1 choice, not through its selected record.
                    if (personaEmeProMode.Value == CommonTrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_Lov.ID_EMERGENCYTXDISABLED_1.Key)
                    {
                        self.SendInvalidError((CPSErrorCodes)600500805);
                        return false;
                    }
                }
            }
            else if (channelPersonalityRef.CurReferSetType == "ASTRO25TrunkingPersonality")
            {
                // Same talkgroup rule as the first branch, with the same error code.
                IRefField channelTalkgroupRef = record.GetField("ZnChanCfgChannelsTalkgroup_A9276") as IRefField;
                if (channelTalkgroupRef.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_ATG.Key || channelTalkgroupRef.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DYN.Key)
                {
                    self.SendInvalidError((CPSErrorCodes)600500803);
                    return false;
                }
                if (channelPersonalityRef.SelRecord != null)
                {
                    IListField personaDTxMode = channelPersonalityRef.SelRecord.GetField("TrkPerGeneralDisableTransmitMode_A41742") as IListField;
                    // Both fields are read before either test here. The tests and codes match the
                    // first branch.
                    IRefField personaEmeProMode = channelPersonalityRef.SelRecord.GetField("TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980") as IRefField;
                    if (personaDTxMode.Value == ASTRO.RadioFeatures.Consts.TrkPerGeneralDisableTransmitMode_A41742_Lov.ID_TGAGDISABLED.Key)
                    {
                        self.SendInvalidError((CPSErrorCodes)600500804);
                        return false;
                    }

                    if (personaEmeProMode.Value == ASTRO.RadioFeatures.Consts.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_Lov.ID_EMERGENCYTXDISABLED_1.Key)
                    {
                        self.SendInvalidError((CPSErrorCodes)600500805);
                        return false;
                    }
                }
            }

            // Any other personality type, or a matching type with no selected personality record,
            // is accepted by this rule.
            return true;
        }


        /// <summary>
        /// Model-specific limit on the revert channel. When the VirtualRadioModel record's product
        /// model identifier is 13, channel records with RecNum above 47 are rejected. A missing
        /// model record or any other identifier skips the limit.
        /// </summary>
        [HostNode("Valid_Record", "TrkPerGeneralRevertChannel_A41917")]
        [ReferSet("Channel")]
        [ReferSet("VirtualRadioModel")]
        public static bool ConTrkEmergencyRevertChannelValid_VirtualRadioModel(INode self, IRecord refRecord)
        {
            IRecord radioInformationRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (radioInformationRecord != null)
            {
                if ((radioInformationRecord.GetField("RadInfoLabtoolProductModelIdentifier_A37178") as IIntegerField).Value == 13
                    && refRecord.RecNum > 47)
                {
                    self.SendInvalidError((CPSErrorCodes)600500806);
                    return false;
                }
            }
            return true;
        }

        [HostNode("Valid_Record", "TrkPerGeneralRevertChannel_A41917")]
        [ReferSet("Channel")]
        [ReferSet("Zones")]
        [ReferSet("ConventionalSystem",Optional = true)]
        [ReferSet("ASTROConvPersonality")]
        public static bool ConTrkEmergencyRevertChannelValid_Conventional(INode self, IRecord record)
        {
            // Unlike the trunking revert rule above, an unselected personality is rejected here
            // for every personality type.
            IRefField channelPersonalityRef = record.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField;
            if (channelPersonalityRef.SelRecord == null)
            {
                self.SendInvalidError((CPSErrorCodes)600500807);
                return false;
            }
            // Only ASTROConvPersonality references get the further checks below. Other types pass
            // once a personality is selected.
            if (channelPersonalityRef.CurReferSetType == "ASTROConvPersonality")
            {
                // Check if revert channel is a conventional personality
                // RxOptions/RxVoiceSignalType must not be Non-ASTRO
                if ((channelPersonalityRef.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField).Value != 
                    CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                {
                    // The talkgroup check on the conventional channel reference runs only when
                    // talkgroups are enabled. With no conventional channel selected it is skipped.
                    if ((channelPersonalityRef.GetField("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField).Value)
                    {
                        // RxOptions/conventionalChannelReference/ConventionalChannelOptions/ASTROTalkgroupID must NOT be dynamic
                        IRecord convchnRef = (record.GetField("ZnChanCfgChannelsConventionalChannelReference_A20560") as IRefField).SelRecord;
                        if (convchnRef != null)
                        {
                            IRefField convchnTGRef = convchnRef.GetField("CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281") as IRefField;
                            if (convchnTGRef.Value == CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Lov.ID_ATG.Key
                                || convchnTGRef.Value == CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Lov.ID_DYN.Key)
                            {
                                self.SendInvalidError((CPSErrorCodes)600500808);
                                return false;
                            }
                        }
                    }
                }
                // RxOptions/ ReceiveOnlyPersonality flag must not be set
                if ((channelPersonalityRef.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField).Value)
                {
                    self.SendInvalidError((CPSErrorCodes)600500809);
                    return false;
                }
                // TxOptions must be configured
                IRecord tgpsys = null;
                // The transmit voice signal type decides where the system record comes from. The
                // ID_ASTRO type reads the system field, and ID_MDC signaling reads the
                // system-number field. Any other combination leaves tgpsys null and is rejected
                // below.
                IListField txVoiceSignalType = channelPersonalityRef.GetField("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField;
                if (txVoiceSignalType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
                {
                    tgpsys = (channelPersonalityRef.GetField("CnvPerSignalingASTROSystem_A7498") as IRefField).SelRecord;
                }
                else
                {
                    IListField txSignalingType = channelPersonalityRef.GetField("CnvPerSignalingSignalingType_A9129") as IListField;
                    if (txSignalingType.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key)
                    {
                        tgpsys = (channelPersonalityRef.GetField("CnvPerSignalingSystemNumber_A9243") as IRefField).SelRecord;
                    }
                }
                // A missing system, whether unselected or from an unsupported signaling type,
                // counts as TxOptions not configured.
                if (tgpsys == null)
                {
                    self.SendInvalidError((CPSErrorCodes)600500810);
                    return false;
                }
                // Conventional system must not have Emergency Profile selection = EmergencyTxDisabled
                if ((tgpsys.GetField("CnvSysGeneralEmergencyProfileSelection_A19421") as IRefField).Value == CnvSysGeneralEmergencyProfileSelection_A19421_Lov.ID_EMERGENCYTXDISABLED.Key)
                {
                    // Reached only when a system was found and its emergency profile selection is
                    // ID_EMERGENCYTXDISABLED.
                    self.SendInvalidError((CPSErrorCodes)600500811);
                    return false;
                }
            }
            return true;
        }
        #endregion

        #endregion

        #region ACTIVE BUTTON WHILE PER CALL ALERT NONE
        /// <summary>
        /// Applicability of the call alert page operation. With DVRS hardware on and a DVRS profile
        /// using ID_VIACALLALERT activation, the field is hidden while its current value is
        /// ID_DISABLED. In every other case it is applicable.
        /// </summary>
        [ReferSet("DVRSWide")]
        [ReferSet("DVRSProfiles")]
        [HostNode("Applicable", "TrkPerCallPageCallAlertPageOperation_A7597")]
        public static bool ConTrkDVRSActViaCallAlertApp(INode self)
        {
            // The hardware flag is fetched with GetChild from the DVRSWide record, not GetField as
            // elsewhere. The first record of that set must exist.
            IBoolField dVRSHardwareEnable = self.GetRecSetOfTopLevel("DVRSWide")[0].GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField; 
            if (dVRSHardwareEnable.Value)
            {
                IListField cpaOperation = self as IListField;
                IRecord dvrsProfile = (self.GetSibling("TrkPerFeaturesDVRSProf_A41796") as IRefField).SelRecord;
                // The null test on the profile comes first, so the activation lookup runs only for
                // a selected profile.
                if (dvrsProfile != null && (dvrsProfile.GetChild("DVRSProfGeneralDVRSRemoteActivation_A41800") as IListField).Value == DVRSProfGeneralDVRSRemoteActivation_A41800_Lov.ID_VIACALLALERT.Key
                    && cpaOperation.Value == CommonTrkPerCallPageCallAlertPageOperation_A7597_Lov.ID_DISABLED.Key)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Candidate check that pairs with the applicability rule above. Under the same DVRS
        /// hardware and ID_VIACALLALERT profile conditions, any value other than ID_DISABLED is
        /// rejected.
        /// </summary>
        [ReferSet("DVRSWide")]
        [ReferSet("DVRSProfiles")]
        [HostNode("Valid_ItemValue", "TrkPerCallPageCallAlertPageOperation_A7597")]
        public static bool ConTrkDVRSActViaCallAlertValid(INode self, string value)
        {
            IBoolField dVRSHardwareEnable = self.GetRecSetOfTopLevel("DVRSWide")[0].GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField; 
            if (dVRSHardwareEnable.Value)
            {
                IRecord dvrsProfile = (self.GetSibling("TrkPerFeaturesDVRSProf_A41796") as IRefField).SelRecord;
                if (dvrsProfile != null && (dvrsProfile.GetChild("DVRSProfGeneralDVRSRemoteActivation_A41800") as IListField).Value == DVRSProfGeneralDVRSRemoteActivation_A41800_Lov.ID_VIACALLALERT.Key
                    && value != CommonTrkPerCallPageCallAlertPageOperation_A7597_Lov.ID_DISABLED.Key)
                {
                    self.SendInvalidError((CPSErrorCodes)600501301);
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Scan list selection
        /// <summary>
        /// Candidate scan list check, with three rules in order. With transmit disabled at the
        /// talkgroup/AG level, a list whose designated voice Tx member is ID_SELECTEDCHANNEL is
        /// rejected. A priority-monitor list must point to the same system record as this
        /// personality. Among all other scan types, only ID_MULTISYSTEMTALKGROUP is accepted.
        /// </summary>
        [ReferSet("ScanList")]
        [ReferSet("CommonTypeIITrunkingSystem")]
        [HostNode("Valid_Record", "TrkPerFeaturesScanListSelection_A9053")]
        public static bool ConIsTrkPerScanRecRefSelectionValid(INode self, IRecord record)
        {
            IListField dTxMode = self.GetSibling("TrkPerGeneralDisableTransmitMode_A41742") as IListField;
            if (dTxMode.Value == CommonTrkPerGeneralDisableTransmitMode_A41742_Lov.ID_TGAGDISABLED.Key)
            {
                IListField voiceTxMemberType = record.GetField("ScanLstGeneralDesignatedVoiceTxMemberType_A21524") as IListField;
                if (voiceTxMemberType.Value == ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov.ID_SELECTEDCHANNEL.Key)
                {
                    self.SendInvalidError((CPSErrorCodes)600501501);
                    return false;
                }
            }
            IListField scanType = record.GetField("ScanLstGeneralScanType_A9058") as IListField;
            IRefField sysRef = self.GetSibling("TrkPerGeneralSystem_A9237") as IRefField;
            if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                IRefField scanSysRef = record.GetField("ScanLstGeneralRecord_A8921") as IRefField;
                // Records are compared as interface references, so this is reference identity. If
                // neither side has a selection, both are null and the check passes.
                if (scanSysRef.SelRecord != sysRef.SelRecord)
                {
                    self.SendInvalidError((CPSErrorCodes)600501502);
                    return false;
                }
            }
            else
            {
                if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
                {
                    return true;
                }
                // Any scan type other than the two handled ones ends here, sending a code from a
                // different numeric range than the other errors in this method.
                self.SendInvalidError((CPSErrorCodes)101600304);
                return false;
            }
            return true;
        }
        #endregion

        #region DVRE MSU STS

        /// <summary>
        /// Applicability of the status enable checkbox. With DVRS hardware on and a selected DVRS
        /// profile that has its status-on-mode-change flag set, the box is hidden while it is
        /// unchecked.
        /// </summary>
        [ReferSet("DVRSWide")]
        [ReferSet("DVRSProfiles")]
        [HostNode("Applicable", "TrkPerFeaturesStatusEnable_A9188")]
        public static bool ConDvrsMsuGenStsOnModChgApp(INode self)
        {
            IRecord record = self.GetRecSetOfTopLevel("DVRSWide")[0];
            if ((record.GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField).Value)
            {
                IRecord dvrseprofEnable = (self.GetSibling("TrkPerFeaturesDVRSProf_A41796") as IRefField).SelRecord;
                if (dvrseprofEnable != null && (dvrseprofEnable.GetChild("DVRSProfGeneralGenStsOnDVRSModChg_A41801") as IBoolField).Value && !(self as IBoolField).Value)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Validation partner of the rule above. Under the same conditions, a checked status enable
        /// is rejected. Together they leave the box unchecked and hidden whenever the profile flag
        /// is set.
        /// </summary>
        [ReferSet("DVRSWide")]
        [ReferSet("DVRSProfiles")]
        [HostNode("Valid", "TrkPerFeaturesStatusEnable_A9188")]
        public static bool ConDvrsMsuGenStsOnModChgValid(INode self)
        {
            IRecord record = self.GetRecSetOfTopLevel("DVRSWide")[0];
            if ((record.GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField).Value)
            {
                IRecord dvrseprofEnable = (self.GetSibling("TrkPerFeaturesDVRSProf_A41796") as IRefField).SelRecord;
                if (dvrseprofEnable != null && (dvrseprofEnable.GetChild("DVRSProfGeneralGenStsOnDVRSModChg_A41801") as IBoolField).Value && (self as IBoolField).Value)
                {   
                    self.SendInvalidError((CPSErrorCodes)600501601);
                    return false;
                }
            }
            return true;
        }
        #endregion


        #region Ignore Response On Receive Clear Voice and secure operation is not disabled for TrkPer Radio 
        /// <summary>
        /// Proper-code-detect and ignore-clear-voice fields apply whenever secure operation is
        /// anything but ID_DISABLED. This is broader than the ID_HARDWARE-only rule earlier in the
        /// class.
        /// </summary>
        [HostNode("Applicable", "TrkPerFeaturesSecureProperCodeDetect_A8763")]
        [HostNode("Applicable", "TrkPerIgnoreRxClearVoice_A41610")]
        [ReferSet("SecureWide")]
        public static bool ConSecureOperationIsNotDisabledForTrkPer(INode self)
        {
            IRecord secRec = self.GetRecSetOfTopLevel("SecureWide")[0];
            IListField secure = secRec.GetField("SecWideGeneralSecureOperation_A9067") as IListField;
            return secure.Value != ASTRO.RadioFeatures.Consts.SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key;
        }
        #endregion


        #region IgnoreSiteResourcePreference

        /// <summary>
        /// The ignore-site-resource-preference field applies only for coverage type ID_SMARTZONE_1
        /// or ID_SMARTZONEOMNILINK, the opposite of the secondary failsoft rule. Unlike that rule's
        /// use, this field also stays applicable when no system or equipment is selected.
        /// </summary>
        [HostNode("Applicable", "TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239")]
        [ReferSet("CommonTypeIITrunkingSystem")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        public static bool ConTrkSysAmssIsSmartZone(INode self)
        {
            IRefField sysRec = self.GetSibling("TrkPerGeneralSystem_A9237") as IRefField;
            IRecord record = sysRec.SelRecord;
            if (record != null)
            {
                IRecord trkSysRec = (record.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                if (trkSysRec == null)
                    return true;
                IListField covTypList = trkSysRec.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
                return covTypList.Value == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key || covTypList.Value == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key;
            }
            return true;
        }
        #endregion

    }
}
