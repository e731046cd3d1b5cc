/*
 * Holds the static constraint callbacks for the radio information feature. Most are predicates
 * that take a feature section and report whether a field is editable or valid. They cast the
 * section to FrequencyRanges or General, or reach the sibling Labtool and General sections through
 * the parent RadioInformation, so each one depends on being attached to the matching section type.
 * The frequency-range editability checks share one rule: a range flag stays editable unless it is
 * already set and the radio's band settings include that range. ConReadPerformanceValidity walks
 * trunking systems, trunking personalities, conventional sites and conventional personalities in
 * that order and makes their frequency and power fields recompute their state.
 */
using TSC = Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using TrnPerI = Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;
using System;
using System.Windows;
using Microsoft.Win32;
using System.Resources;

using SeldeTro;
using SeldeTro.UndoRedo;
using AcpBusinessLayer;
using ConstraintHelper;
using Common;
using CommonResources;



namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    /// <summary>
    /// Class to contain all the constraints defined for the feature Radio Information 
    /// </summary>
    static public class RadioInformationConstraints
    {
        /// <summary>
        ///  to restrict later fields
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConReturnFalse(IAcpFeatureSection self)
        {
            // Returns false for any section, so a field bound to this constraint is always
            // evaluated as not allowed.
            return false;
        }
        

        /// <summary>
        /// To check if Codeplug contains valid frequency
        /// </summary>
        /// <param name="self"></param>
        /// <returns>Returns boolean</returns>
        internal static bool ConAreInvalidFrequenciesAllowed(IAcpFeatureSection self)
        {
            // Returns the allow-invalid-frequencies flag of the FrequencyRanges section as it
            // stands, with no other condition.
            return (self as FrequencyRanges).RadInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value;
        }
        /// <summary>
        /// Constraint function that recalculates the validity of the frequency fields
        /// of the trunking and conventional features
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        public static void ConReadPerformanceValidity(IAcpFeatureSection self, ContainerTask task)
        {
            // In Depot mode nothing is recomputed, and every field keeps its current validity and
            // applicability.
            if (AppInfoManager.AppMode == ApplicationMode.Depot)
                return;
            // Only trunking systems whose system type equals TYPE_2 have their band field
            // revalidated; sections of any other type, and missing sections, are passed over.
            IAcpRecordset rsTrunkingSys = FeatureManager.GetFeature((int)global::Common.eFeatureList.TrunkingSystem);
            for (int i = 0; i < rsTrunkingSys.Count; i++)
            {
                TSC.General outerSection = rsTrunkingSys[i][(int)global::Common.eChildFeatureSection.TrunkingSystemGeneral] as TSC.General;
                if (outerSection != null && outerSection.TrkSysGeneralSystemType_A9252.Value == (int)RadioInformationConstants.eTrkSysTypes.TYPE_2)
                {
                    outerSection.TrkSysGeneralTypeIIFrequencyBand_A12491.CalculateValidity();
                }
            }

            // A null personality recordset skips this whole loop, because the null test is part of
            // the loop condition.
            IAcpRecordset rsTrunkingPersonalities = FeatureManager.GetFeature((int)global::Common.eFeatureList.TrunkingPersonality);
            for (int i = 0; rsTrunkingPersonalities != null && i < rsTrunkingPersonalities.Count; i++)
            {
                TrnPerI.AnnouncementGroup outerSection = rsTrunkingPersonalities[i][(int)global::Common.eChildFeatureSection.TrunkingPersonalityAnnouncementGroup] as TrnPerI.AnnouncementGroup;
                // The primary failsoft frequencies of the announcement group are revalidated only
                // when announcement-group failsoft is on. The secondary pair sits inside that
                // test, so it is revalidated only when both flags are set.
                if (outerSection != null && outerSection.TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Value)
                {
                    outerSection.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.CalculateValidity();
                    outerSection.TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.CalculateValidity();
                    if (outerSection.TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Value)
                    {
                        outerSection.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.CalculateValidity();
                        outerSection.TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.CalculateValidity();
                    }
                }
                
                // The general section's failsoft type decides which frequency fields of this
                // personality are rechecked. The value is cast to an int and compared with the
                // eTrnPerFailsoftType members.
                TrnPerI.General GeneraOuterSection = rsTrunkingPersonalities[i][(int)global::Common.eChildFeatureSection.TrunkingPersonalityGeneral] as TrnPerI.General;
                int TrkPerGeneralFailSoftType = GeneraOuterSection.TrkPerGeneralFailsoftType_A8599.Value;
                switch (TrkPerGeneralFailSoftType)
                {
                    // For NORMAL failsoft, each frequency field recomputes its applicability first
                    // and then its validity. The secondary Rx and Tx pair follows the same steps,
                    // but only when secondary failsoft is enabled.
                    case (int)RadioInformationConstants.eTrnPerFailsoftType.NORMAL:
                        GeneraOuterSection.TrkPerGeneralRxFrequencyMHz_A8910.CalculateApplicability();
                        GeneraOuterSection.TrkPerGeneralRxFrequencyMHz_A8910.CalculateValidity();
                        GeneraOuterSection.TrkPerGeneralTxFrequencyMHz_A9413.CalculateApplicability();
                        GeneraOuterSection.TrkPerGeneralTxFrequencyMHz_A9413.CalculateValidity();
                        if (GeneraOuterSection.TrkPerGeneralSecondaryFailsoft_A19991.Value)
                        {
                            GeneraOuterSection.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.CalculateApplicability();
                            GeneraOuterSection.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.CalculateValidity();
                            GeneraOuterSection.TrkPerGeneralSecondaryTxFrequencyMHz_A12902.CalculateApplicability();
                            GeneraOuterSection.TrkPerGeneralSecondaryTxFrequencyMHz_A12902.CalculateValidity();
                        }
                        break;
                    // For TALKGROUP failsoft, each record in the talkgroup's embedded recordset is
                    // checked. Unlike the announcement group, primary and secondary failsoft are
                    // tested separately here, so the secondary pair is revalidated whenever its
                    // own flag is set, even if primary talkgroup failsoft is off.
                    case (int)RadioInformationConstants.eTrnPerFailsoftType.TALKGROUP:
                        IAcpRecordset TrkPerTalkgroup = rsTrunkingPersonalities[i][(int)global::Common.eChildFeatureSection.TrunkingPersonalityTalkgroup].EmbeddedRecset;
                        for (int j = 0; TrkPerTalkgroup != null && j < TrkPerTalkgroup.Count; j++)
                        {
                            TrnPerI.TalkgroupInnerSection outerSection1 = TrkPerTalkgroup[j][(int)global::Common.eChildFeatureSection.TrunkingPersonalityTalkgroupInnerSection] as TrnPerI.TalkgroupInnerSection;
                            if (outerSection1 != null && outerSection1.TrkPerTalkgroupTalkgroupFailsoft_A8005.Value)
                            {
                                outerSection1.TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001.CalculateValidity();
                                outerSection1.TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003.CalculateValidity();
                            }
                            if (outerSection1 != null && outerSection1.TrkPerTalkgroupTGSecondaryFailsoft_A19989.Value)
                            {
                                outerSection1.TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.CalculateValidity();
                                outerSection1.TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.CalculateValidity();
                            }
                        }
                        break;
                    // DISABLED recomputes nothing. A failsoft type that matches none of the three
                    // cases also falls through with no effect.
                    case (int)RadioInformationConstants.eTrnPerFailsoftType.DISABLED:
                        break;
                }
            }
            // For every conventional site, seven whole child sections recompute applicability and
            // then validity, always in this fixed order.
            IAcpRecordset rsSiteConventional = FeatureManager.GetFeature((int)global::Common.eFeatureList.SiteConventional);
            for (int i = 0; rsSiteConventional != null && i < rsSiteConventional.Count; i++)
            {
                rsSiteConventional[i][(int)global::Common.eChildFeatureSection.SiteConventionalPowerSettingsforTransmitter].CalculateApplicability();
                rsSiteConventional[i][(int)global::Common.eChildFeatureSection.SiteConventionalPowerSettingsforTransmitter].CalculateValidity();
                rsSiteConventional[i][(int)global::Common.eChildFeatureSection.SiteConventionalRange].CalculateApplicability();
                rsSiteConventional[i][(int)global::Common.eChildFeatureSection.SiteConventionalRange].CalculateValidity();
                rsSiteConventional[i][(int)global::Common.eChildFeatureSection.SiteConventionalPowerAdjust].CalculateApplicability();
                rsSiteConventional[i][(int)global::Common.eChildFeatureSection.SiteConventionalPowerAdjust].CalculateValidity();
                rsSiteConventional[i][(int)global::Common.eChildFeatureSection.SiteConventionalLatitude].CalculateApplicability();
                rsSiteConventional[i][(int)global::Common.eChildFeatureSection.SiteConventionalLatitude].CalculateValidity();
                rsSiteConventional[i][(int)global::Common.eChildFeatureSection.SiteConventionalBandwidthAdjust].CalculateApplicability();
                rsSiteConventional[i][(int)global::Common.eChildFeatureSection.SiteConventionalBandwidthAdjust].CalculateValidity();
                rsSiteConventional[i][(int)global::Common.eChildFeatureSection.SiteConventionalNotowerGainValues].CalculateApplicability();
                rsSiteConventional[i][(int)global::Common.eChildFeatureSection.SiteConventionalNotowerGainValues].CalculateValidity();
                rsSiteConventional[i][(int)global::Common.eChildFeatureSection.SiteConventionalRFRadiatedPowerW].CalculateApplicability();
                rsSiteConventional[i][(int)global::Common.eChildFeatureSection.SiteConventionalRFRadiatedPowerW].CalculateValidity();

            }
            IAcpRecordset rsConventionalPersonality = FeatureManager.GetFeature((int)global::Common.eFeatureList.ConventionalPersonality);
            for (int i = 0; rsConventionalPersonality != null && i < rsConventionalPersonality.Count; i++)
            {
                // The recordset is fetched again by feature id and indexed by i, so it yields the
                // same personality as rsConventionalPersonality[i]. Its frequency-options embedded
                // recordset holds one inner section per channel.
                IAcpRecordset TrkPerTalkgroup = FeatureManager.GetFeature((int)global::Common.eFeatureList.ConventionalPersonality)[i][(int)global::Common.eChildFeatureSection.ConventionalPersonalityFrequencyOptions].EmbeddedRecset;
                for (int j = 0; TrkPerTalkgroup != null && j < TrkPerTalkgroup.Count; j++)
                {
                    ConventionalPersonality.FrequencyOptionsInnerSection outerSection1 = TrkPerTalkgroup[j][(int)global::Common.eChildFeatureSection.ConventionalPersonalityFrequencyOptionsInnerSection] as ConventionalPersonality.FrequencyOptionsInnerSection;
                    // Rx frequency is only revalidated. The TA and Tx frequencies recompute
                    // applicability before validity.
                    outerSection1.CnvPerConventionalChannelOptionsRxFrequency_A8911.CalculateValidity();
                    outerSection1.CnvPerConventionalChannelOptionsTAFrequency_A9260.CalculateApplicability();
                    outerSection1.CnvPerConventionalChannelOptionsTAFrequency_A9260.CalculateValidity();
                    outerSection1.CnvPerConventionalChannelOptionsTxFrequency_A9414.CalculateApplicability();
                    outerSection1.CnvPerConventionalChannelOptionsTxFrequency_A9414.CalculateValidity();

                }

            }
        }
        internal static bool ConDepotEditable(IAcpFeatureSection self)
        {
            // Returns false for any section.
            return false;
        }
		/// <summary>
        /// Validation checker for Regional Governance
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns>Returns whether configuration set supports Regional Governance</returns>
        internal static bool ConRegionalGovernanceValid(IAcpFeatureSection self, int index)
        {
            // Returns true for every section and every index.
            return true;
        }
        ///<summary>
        /// Checks whether the serial number is valid
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool RadInfoGeneralSerialNumber_A9122_Check(IAcpFeatureSection self)
        {
            // Leading and trailing whitespace is removed before validation, so a serial number
            // with surrounding spaces is judged on its trimmed text.
            string serialNumber = (self as General).RadInfoGeneralSerialNumber_A9122Value.Trim();
            return Pritatro.Common.Communication.CommonUtil.SerialNumberValidator.ValidateSerialNumber(serialNumber);
        }
        /// <summary>
        /// Constraint to check  if  700 MHZ is selected in codeplug also if 800 is not selected
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>

        internal static bool Con700MHzUsedInCodeplugValidity(IAcpFeatureSection self)
        {
            FrequencyRanges frequency = self as FrequencyRanges;
            // Fails only when invalid frequencies are allowed, 800 MHz is used and 700 MHz is not.
            // For example, allow = true, 800 = true and 700 = false gives false + false + false,
            // which is invalid. With 700 also true, the result is valid.
            return (!frequency.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value) || (!frequency.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value) || (frequency.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value);
        }
        /// <summary>
        /// Constraint to check if 800 is not selected in codeplug also if 700 is not selected
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>

        internal static bool Con800MHzUsedInCodeplugValidity(IAcpFeatureSection self)
        {
            FrequencyRanges frequency = self as FrequencyRanges;
            // The mirror of the 700 MHz check: it fails only when invalid frequencies are allowed,
            // 700 MHz is used and 800 MHz is not. Together the two checks require 700 and 800 to
            // be used together or not at all whenever invalid frequencies are allowed.
            return (!frequency.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value) || (!frequency.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value) || (frequency.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value);
        }

        /// <summary>
        /// Editability Constraint function for 'RadInfoFrequencyRangesVHFUsedinCodeplug' field
        /// </summary>
        /// <param name="self"></param>
        /// <returns>returns true if field is editable otherwise false</returns>
        internal static bool ConFrequencyRangeVhfUsedIsEditable(IAcpFeatureSection self)
        {
            // The sibling Labtool and General sections are reached through the parent
            // RadioInformation. The Labtool fields are read even when the Freon branch below
            // returns without using them.
            RadioInformation radioInfo = self.Parent as RadioInformation;
            Labtool labTool = radioInfo.Labtool;
            General generalSection = radioInfo.General;
            FrequencyRanges frequencyRangeTab = self as FrequencyRanges;

            AcpField<bool> radInfoLabtoolDualBandEnable = labTool.RadInfoLabtoolDualBandEnable_A23986;
            AcpListField radInfoLabtoolPrimaryBands = labTool.RadInfoLabtoolPrimaryBands_A23987;
            AcpListField radInfoLabtoolSecondaryBands = labTool.RadInfoLabtoolSecondaryBands_A23988;

            if(ConstraintHelper.UtilityMack.IsFreonRadio)
            {
                // On a Freon radio, only the General primary VHF band flag counts: the field is
                // locked only when that flag and the VHF-used flag are both true.
                return ((!generalSection.RadInfoGeneralPrimaryFrequencyBandVHF_A42545.Value) || (!frequencyRangeTab.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481.Value));
            }

            // The field is editable when neither the primary band nor, with dual band on, the
            // secondary band is 0x02 or 0x03, or when VHF is not yet marked used. For example,
            // primary 0x01 with dual band off is editable. Primary 0x02 with the used flag true is
            // locked. Primary 0x01 with dual band on, secondary 0x03 and used true is locked.
            return ((radInfoLabtoolPrimaryBands.Value != 0x02) && (radInfoLabtoolPrimaryBands.Value != 0x03) && (!radInfoLabtoolDualBandEnable.Value || ((radInfoLabtoolSecondaryBands.Value != 0x02) && (radInfoLabtoolSecondaryBands.Value != 0x03)))) ||
                       (!frequencyRangeTab.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481.Value);
        }


        /// <summary>
        /// Editability Constraint function for 'RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504' field
        /// </summary>
        /// <param name="self"></param>
        /// <returns>return true if field is editable otherwise false</returns>
        internal static bool ConFrequencyRangeUhf1UsedIsEditable(IAcpFeatureSection self)
        {
            RadioInformation radioInfo = self.Parent as RadioInformation;
            Labtool labTool = radioInfo.Labtool;
            General generalSection = radioInfo.General;
            FrequencyRanges frequencyRangeTab = self as FrequencyRanges;

            AcpField<bool> radInfoLabtoolDualBandEnable = labTool.RadInfoLabtoolDualBandEnable_A23986;
            AcpListField radInfoLabtoolPrimaryBands = labTool.RadInfoLabtoolPrimaryBands_A23987;
            AcpListField radInfoLabtoolSecondaryBands = labTool.RadInfoLabtoolSecondaryBands_A23988;

            if (ConstraintHelper.UtilityMack.IsFreonRadio)
            {
                // On a Freon radio, UHF1 is locked only when the General primary UHF1 band flag
                // and the UHF1-used flag are both set.
                return !generalSection.RadInfoGeneralPrimaryFrequencyBandUHF1_A42546.Value || !frequencyRangeTab.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value;
            }

            // This follows the VHF rule with the band codes 0x04 and 0x05. The secondary band
            // counts only when dual band is enabled.
            return ((radInfoLabtoolPrimaryBands.Value != 0x04) && (radInfoLabtoolPrimaryBands.Value != 0x05) && (!radInfoLabtoolDualBandEnable.Value || ((radInfoLabtoolSecondaryBands.Value != 0x04) && (radInfoLabtoolSecondaryBands.Value != 0x05)))) ||
                       (!frequencyRangeTab.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value);
        }


        /// <summary>
        /// Editability Constraint function for 'RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507' field
        /// </summary>
        /// <param name="self"></param>
        /// <returns>returns true if field is editable otherwise false</returns>
        internal static bool ConFrequencyRangeUhf2UsedIsEditable(IAcpFeatureSection self)
        {
            RadioInformation radioInfo = self.Parent as RadioInformation;
            Labtool labTool = radioInfo.Labtool;
            General generalSection = radioInfo.General;
            FrequencyRanges frequencyRangeTab = self as FrequencyRanges;

            AcpField<bool> radInfoLabtoolDualBandEnable = labTool.RadInfoLabtoolDualBandEnable_A23986;
            AcpListField radInfoLabtoolPrimaryBands = labTool.RadInfoLabtoolPrimaryBands_A23987;
            AcpListField radInfoLabtoolSecondaryBands = labTool.RadInfoLabtoolSecondaryBands_A23988;

            if(ConstraintHelper.UtilityMack.IsFreonRadio)
            {
                // On a Freon radio, UHF2 is locked only when the General primary UHF2 band flag
                // and the UHF2-used flag are both set.
                return !generalSection.RadInfoGeneralPrimaryFrequencyBandUHF2_A42547.Value || !frequencyRangeTab.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value;
            }

            // Only the single code 0x08 is checked, on the primary band and, with dual band on, on
            // the secondary band.
            return ((radInfoLabtoolPrimaryBands.Value != 0x08) && (!radInfoLabtoolDualBandEnable.Value || (radInfoLabtoolSecondaryBands.Value != 0x08))) ||
                       (!frequencyRangeTab.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value);
        }


        /// <summary>
        /// Editability Constraint function for 'RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551' field
        /// </summary>
        /// <param name="self"></param>
        /// <returns>Returns true if 'RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551' field is editable</returns>
        internal static bool ConFrequencyRange700MIsEditable(IAcpFeatureSection self)
        {
            General generalSection = (self.Parent as RadioInformation).General;
            FrequencyRanges frequencyRangeTab = self as FrequencyRanges;

            // There is no Freon branch and no Labtool input. The field is locked only when the
            // General primary 700 band flag and the 700-used flag are both true.
            return (!generalSection.RadInfoGeneralPrimaryFrequencyBand700_A42543.Value) || (!frequencyRangeTab.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value);
        }

        /// <summary>
        /// Editability Constraint function for 'RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552' field
        /// </summary>
        /// <param name="self"></param>
        /// <returns>Returns true if 'RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552' field is editable</returns>
        internal static bool ConFrequencyRange800MIsEditable(IAcpFeatureSection self)
        {
            General generalSection = (self.Parent as RadioInformation).General;
            FrequencyRanges frequencyRangeTab = self as FrequencyRanges;

            // The same rule as 700 MHz, using the General primary 800 band flag and the 800-used
            // flag.
            return (!generalSection.RadInfoGeneralPrimaryFrequencyBand800_A42544.Value) || (!frequencyRangeTab.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value);
        }

        /// <summary>
        /// Editability Constraint function for 'RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512' field
        /// </summary>
        /// <param name="self"></param>
        /// <returns>Returns true if 'RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512' field is editable</returns>
        internal static bool ConFrequencyRange7800MIsEditable(IAcpFeatureSection self)
        {
            RadioInformation radioInfo = self.Parent as RadioInformation;
            Labtool labTool = radioInfo.Labtool;
            FrequencyRanges frequencyRangeTab = self as FrequencyRanges;

            AcpField<bool> radInfoLabtoolDualBandEnable = labTool.RadInfoLabtoolDualBandEnable_A23986;
            AcpListField radInfoLabtoolPrimaryBands = labTool.RadInfoLabtoolPrimaryBands_A23987;
            AcpListField radInfoLabtoolSecondaryBands = labTool.RadInfoLabtoolSecondaryBands_A23988;

            // Labtool only, with no Freon branch. Code 0x01 on the primary band, or on the
            // secondary band when dual band is on, locks the field once 7800 is marked used.
            return ((radInfoLabtoolPrimaryBands.Value != 0x01) && (!radInfoLabtoolDualBandEnable.Value || (radInfoLabtoolSecondaryBands.Value != 0x01))) ||
                       (!frequencyRangeTab.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value);
        }

        /// <summary>
        /// Editability Constraint function for 'RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502' field
        /// </summary>
        /// <param name="self"></param>
        /// <returns>Returns true if 'RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502' is editable</returns>
        internal static bool ConFrequencyRange8900MIsEditable(IAcpFeatureSection self)
        {
            Labtool labTool = (self.Parent as RadioInformation).Labtool;
            FrequencyRanges frequencyRangeTab = self as FrequencyRanges;

            // Only the primary band is consulted, so dual band and the secondary band have no
            // effect. The field is locked when the primary band is 0x07 and 8900 is marked used.
            return (labTool.RadInfoLabtoolPrimaryBands_A23987.Value != 0x07) ||
                       (!frequencyRangeTab.RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Value);
        }

        /// <summary>
        /// Editability Constraint function for 'RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516' field
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConFrequencyRange900MIsEditable(IAcpFeatureSection self)
        {
            RadioInformation radioInfo = self.Parent as RadioInformation;
            Labtool labTool = radioInfo.Labtool;
            General generalSection = radioInfo.General;
            FrequencyRanges frequencyRangeTab = self as FrequencyRanges;

            AcpListField radInfoLabtoolPrimaryBands = labTool.RadInfoLabtoolPrimaryBands_A23987;

            if (ConstraintHelper.UtilityMack.IsFreonRadio)
            {
                // On a Freon radio, the General primary 900 band flag replaces the Labtool code.
                return !generalSection.RadInfoGeneralPrimaryFrequencyBand900_A42548.Value || !frequencyRangeTab.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value;
            }

            // Otherwise only a primary band of 0x06, together with the 900-used flag, makes the
            // field read-only.
            return (radInfoLabtoolPrimaryBands.Value != 0x06) || (!frequencyRangeTab.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value);
        }
        /// <summary>
        /// To check if codeplug name is non-empty
        /// </summary>
        /// <param name="self"></param>
        /// <returns>Returns true if codeplug name is non-empty</returns>
        internal static bool ConCodeplugNameIsNonEmpty(IAcpFeatureSection self)
        {
            General tab = self as General;

            // A section that is not a General section fails the check instead of throwing.
            if (tab == null)
            {
                return false;
            }

            // Empty names and names made only of whitespace both count as empty.
            return !string.IsNullOrWhiteSpace(tab.RadInfoGeneralCodeplugName.Value);
        }
    }
}
