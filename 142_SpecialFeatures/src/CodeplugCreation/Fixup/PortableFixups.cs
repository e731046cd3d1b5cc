/*
 * Static fix-up routines patch a loaded codeplug's feature tables in place. Each one fetches a
 * feature by numeric id from FeatureManager, and most then index its first record and an embedded
 * record set by field id. One group pads record sets that hold too few rows with default records
 * and fills only the rows it added, so existing rows keep their values. Another rewrites button
 * and power values that match a given setting, and the last trims shepherd lists down to their
 * Max. The class keeps no fields, so all changes live in the feature objects. DataButtonInit pads
 * the same button list to 30 rows and SideArrowTableInit to 29, so the order they run in changes
 * which rows get written.
 */
using System;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.Buttons;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.Shepherds;


namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// Holds only static methods and no state; callers invoke each fix-up on its own, and the two
    /// private predicates feed the branches of TxPowerTableInit.
    /// </summary>
    public class PortableFixups
    {
        /// <summary>
        /// Pads the transmit power table to the supported band count and seeds rows 3 to 5 only
        /// when they were just created, then may raise the high and maximum power of row 0. For
        /// example, if the table held 5 rows, only row 5 is added and filled, and rows 3 and 4 keep
        /// what they had.
        /// </summary>
        public static void TxPowerTableInit()
        {
            // Cast with as, so a missing or differently typed embedded set gives null and the
            // whole padding block is skipped.
            TxPowerLevelsByFrequencyRangeInnerRecset recset = FeatureManager.GetFeature(2045)[0][10103].EmbeddedRecset as TxPowerLevelsByFrequencyRangeInnerRecset;

            //CQTV00861764 : Setting for race condition
            if (recset != null && recset.Count < CommonResources.MTFResources.S_NoOfExtendedFreqBandSupportedForTx_6)
            {
                // The count before padding decides which rows are new; comparing each row index
                // against it keeps rows that already existed from being overwritten.
                int prevRecsetCount = recset.Count;
                while (recset.Count < CommonResources.MTFResources.S_NoOfExtendedFreqBandSupportedForTx_6)
                    recset.AddRecord(recset.CreateDefaultRecord());

                // Index 3 is the fourth row; it is filled only when the original table had fewer
                // than four rows.
                TxPowerLevelsByFrequencyRangeInnerSection _4 = recset[3][10104] as TxPowerLevelsByFrequencyRangeInnerSection;
                if (_4 != null && prevRecsetCount < 4)
                {
                    // Extended-capable radios get only a new end frequency; every other field of
                    // this row keeps its default-record value.
                    if (PortableFixups.IsExtendedUHFR1CPG())
                    {
                        _4.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(94400000);
                    }
                    else
                    {
                        _4.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(94000000);
                        _4.RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A19994.SetValue(76000000);
                        _4.RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153.SetValue(30792);
                        // Radios that report the ultra-low-power capability keep the default
                        // maximum and high power in this row; only start, end and low are changed
                        // for them.
                        if (!PortableFixups.IsULPCPG())
                        {
                            _4.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.SetValue(37243);// Defect fix : 550024
                            _4.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152.SetValue(37243);
                        }
                    }
                }

                // Fifth row, filled only when the padding above added it; all five fields are
                // written with no radio-type branch.
                TxPowerLevelsByFrequencyRangeInnerSection _5 = recset[4][10104] as TxPowerLevelsByFrequencyRangeInnerSection;
                if (_5 != null && prevRecsetCount < 5)
                {
                    _5.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(104000000);
                    _5.RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A19994.SetValue(90000000);
                    _5.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.SetValue(37243);// Defect fix : 550024
                    _5.RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153.SetValue(30792);
                    _5.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152.SetValue(37243);
                }

                // Sixth row, filled only when newly added; it sets high and maximum power but
                // leaves low power at its default.
                TxPowerLevelsByFrequencyRangeInnerSection _6 = recset[5][10104] as TxPowerLevelsByFrequencyRangeInnerSection;
                if (_6 != null && prevRecsetCount < 6)
                {
                    // Only this row sets a band label; rows 3 and 4 keep the label from the
                    // default record.
                    _6.RadWidePowerLevelBandFrequency_A41063.SetValue(CommonResources.AcgResources.ID_P_900MHZ);
                    _6.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(188200000);
                    _6.RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A19994.SetValue(179200000);
                    _6.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152.SetValue(34393);
                    _6.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.SetValue(34393);// Defect fix : 550024
                }
            }
            // fix for CQTV00764575 [A5 Only] Tx Power settings causing 6A enhanced error for SRX etc
            try
            {
                // Reads the codeplug version text and product model id. An exception here, such as
                // a null info, a null recset or version characters that are not a number, lands in
                // the empty catch and leaves the table as it is.
                RadioInformation info = FeatureManager.GetFeature(2049)[0] as RadioInformation;
                string version = info.General.RadInfoGeneralCodeplugVersion_A7683.Value;
                int radConfigValue = info.Labtool.RadInfoLabtoolProductModelIdentifier_A37178.Value;
                // A length above 3 keeps Substring(1, 2) in range. For version text such as
                // R07.00, characters 1 and 2 give "07", which parses to 7 and passes the below-8
                // test.
                if (version != null && version.Length > 3)
                {
                    if (int.Parse(version.Substring(1, 2)) < 8)
                    {
                        // Only product model ids 5 and 6 are affected.
                        if ((radConfigValue == 6) || (radConfigValue == 5))
                        {
                            // Row 0 is set whether or not padding happened; high and maximum power
                            // both get HighPower37404.
                            TxPowerLevelsByFrequencyRangeInnerSection _3_ = recset[0][10104] as TxPowerLevelsByFrequencyRangeInnerSection;
                            _3_.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152.SetValue(PortableCons.HighPower37404);
                            _3_.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.SetValue(PortableCons.HighPower37404);
                        }
                    }
                }
            }
            catch
            {
                // added recovery scenario for defect fix CQTV00851993
            }


            try
            {
                RadioInformation info = FeatureManager.GetFeature(2049)[0] as RadioInformation;
                string version = info.General.RadInfoGeneralCodeplugVersion_A7683.Value;
                int radConfigValue = info.Labtool.RadInfoLabtoolProductModelIdentifier_A37178.Value;
                if (version != null && version.Length > 3)
                {
                    if (int.Parse(version.Substring(1, 2)) < 8)
                    {
                        if ((radConfigValue == 6) || (radConfigValue == 5))
                        {
                            TxPowerLevelsByFrequencyRangeInnerSection _3_ = recset[0][10104] as TxPowerLevelsByFrequencyRangeInnerSection;
                            _3_.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152.SetValue(PortableCons.HighPower37404);
                            _3_.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.SetValue(PortableCons.HighPower37404);
                        }
                    }
                }
            }
            catch
            {
                // added recovery scenario for defect fix CQTV00851993
            }
        }



        /// <summary>
        /// Returns true only when the radio reports the extended capability flag and its band
        /// counts as UHF1; a missing RadioInformation feature gives false. How UHF1 is decided
        /// depends on the radio family: one family reads a direct flag, and the others test band
        /// codes.
        /// </summary>
        internal static bool IsExtendedUHFR1CPG()
        {

            RadioInformation RadioInformationFeature = FeatureManager.GetFeature(2049)[0] as RadioInformation;
            if (RadioInformationFeature != null)
            {
                bool IsExtendedUHFR1Capable = (bool)RadioInformationFeature.FrequencyRanges.RadInfoFrequencyRangesExtendedUHFR1Capable_A41443.Value;
                int PrimaryBand = RadioInformationFeature.Labtool.RadInfoLabtoolPrimaryBands_A23987.Value;
                int SecondaryBand = RadioInformationFeature.Labtool.RadInfoLabtoolSecondaryBands_A23988.Value;
                bool IsUHF1 = false;
                if (ConstraintHelper.UtilityMack.IsFreonRadio)
                {
                    IsUHF1 = RadioInformationFeature.General.RadInfoGeneralPrimaryFrequencyBandUHF1_A42546.Value;
                }
                else
                {
                    // A band code of 4 or 5 in either the primary or the secondary slot counts, so
                    // a radio with that band only as secondary still qualifies.
                    IsUHF1 = (PrimaryBand == 5 ||
                                        PrimaryBand == 4 ||
                                        SecondaryBand == 5 ||
                                        SecondaryBand == 4);
                }
                if (IsExtendedUHFR1Capable && IsUHF1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A failure such as a first record that is not RadioWide makes the cast throw, and the
        /// method then reports false instead of passing the exception on.
        /// </summary>
        private static bool IsULPCPG()
        {
            try
            {
                RadioWide rw = (RadioWide)FeatureManager.GetFeature(2045)[0];
                return rw.Labtool.RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710Value;
            }
            catch { return false; }
        }

        /// <summary>
        /// Acts only when the product model id is 8. In both the original and the new-band-plan
        /// power tables, it sets the trunking minimum power of matching rows to the same resource
        /// value. A row matches when its trimmed band label equals the P_7800_mhz label, or equals
        /// the UHF1 label while the radio lacks the ultra-low-power capability.
        /// </summary>
        public static void RefreshPowerLevelForSRX2200()
        {
            RadioInformation radInformation = (RadioInformation)FeatureManager.GetFeature(2049)[0];

            if (((int)radInformation.Labtool.RadInfoLabtoolProductModelIdentifier_A37178.Value) == 8)
            {
                RadioWide radioWide = (RadioWide)FeatureManager.GetFeature(2045)[0];
                // The capability field itself is null-checked because its Value is read in the row
                // match below.
                if (radioWide != null && radioWide.Labtool != null && radioWide.Labtool.RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710 != null)
                {
                    if (radioWide.TransmitPowerLevels != null && radioWide.TransmitPowerLevels.EmbeddedRecset != null)
                    {
                        // Rows that are not the expected inner type, or have no section, are
                        // skipped rather than stopping the loop.
                        for (int i = 0; i < radioWide.TransmitPowerLevels.EmbeddedRecset.Count; i++)
                        {
                            TxPowerLevelsByFrequencyRangeInner txPowerLevelsByFrequencyInner = radioWide.TransmitPowerLevels.EmbeddedRecset[i] as TxPowerLevelsByFrequencyRangeInner;
                            if (txPowerLevelsByFrequencyInner != null && txPowerLevelsByFrequencyInner.TxPowerLevelsByFrequencyRangeInnerSection != null)
                            {
                                // Both sides are trimmed so padding spaces in the stored label do
                                // not block a match.
                                if (CommonResources.MTFResources.P_7800_mhz.Trim() == txPowerLevelsByFrequencyInner.TxPowerLevelsByFrequencyRangeInnerSection.RadWidePowerLevelBandFrequency_A41063.Value.Trim()
                                    || (CommonResources.AcgResources.ID_UHF1.Trim() == txPowerLevelsByFrequencyInner.TxPowerLevelsByFrequencyRangeInnerSection.RadWidePowerLevelBandFrequency_A41063.Value.Trim()
                                        && (!radioWide.Labtool.RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Value)))
                                {
                                    //CQTV01490760 use 24 w instead of 3.65 w for tx power
                                    txPowerLevelsByFrequencyInner.TxPowerLevelsByFrequencyRangeInnerSection.RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41174.SetValue(CommonResources.MTFResources.S_24W_TxPowerLevel_23979);
                                }
                            }

                        }
                    }
                    // The same rule is applied to the new-band-plan table, whose band and
                    // minimum-power fields carry different field ids. The two tables are checked
                    // independently, so either one may be absent.
                    if (radioWide.TxPowerLevelsNewBandPlan != null && radioWide.TxPowerLevelsNewBandPlan.EmbeddedRecset != null)
                    {
                        for (int i = 0; i < radioWide.TxPowerLevelsNewBandPlan.EmbeddedRecset.Count; i++)
                        {
                            TxPowerLevelsByFrequencyRangeNewBandPlanInner txPowerLevelsByFrequencyInner = radioWide.TxPowerLevelsNewBandPlan.EmbeddedRecset[i] as TxPowerLevelsByFrequencyRangeNewBandPlanInner;
                            if (txPowerLevelsByFrequencyInner != null && txPowerLevelsByFrequencyInner.TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection != null)
                            {
                                if (CommonResources.MTFResources.P_7800_mhz.Trim() == txPowerLevelsByFrequencyInner.TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection.RadWidePowerLevelBandFrequency_A41864.Value.Trim()
                                    || (CommonResources.AcgResources.ID_UHF1.Trim() == txPowerLevelsByFrequencyInner.TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection.RadWidePowerLevelBandFrequency_A41864.Value.Trim()
                                        && (!radioWide.Labtool.RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Value)))
                                {
                                    //CQTV01490760 use 24 w instead of 3.65 w for tx power
                                    txPowerLevelsByFrequencyInner.TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection.RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41862.SetValue(CommonResources.MTFResources.S_24W_TxPowerLevel_23979);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs only where IsAlohaRadio holds. In each programmable button, a conventional or
        /// trunking feature set to channel search up is replaced with S_35. The two columns are
        /// checked separately, so a row can have one, both or neither changed.
        /// </summary>
        public static void FixUpChannelSearchVisiblityOnPortableButtons()
        {
            if (ConstraintHelper.UtilityMack.IsAlohaRadio)
            {
                ButtonsRecset buttonFeature = FeatureManager.GetFeature(2042) as ButtonsRecset;
                if (buttonFeature != null && buttonFeature.Count > 0)
                {
                    PortableButtonInnerRecset outerRecset = buttonFeature[0][10091].EmbeddedRecset as PortableButtonInnerRecset;
                    if (outerRecset != null && outerRecset.Count > 0)
                    {
                        // Cast throws when enumeration reaches a row that is not a
                        // PortableButtonInner.
                        foreach (var innerItem in outerRecset.Cast<PortableButtonInner>())
                        {
                            if (innerItem.PortableButtonInnerSection.BtnGeneralConventionalFeature_A19544.Value == CommonResources.MTFResources.PortableButton_ConventionalChannelSearchUp219)
                            {
                                //[Excluded for CVSF] Channel Search visibility on portable buttons are deprecated.
                                innerItem.PortableButtonInnerSection.BtnGeneralConventionalFeature_A19544.Value = CommonResources.MTFResources.S_35;
                            }
                            if (innerItem.PortableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.Value == CommonResources.MTFResources.PortableButton_ConventionalChannelSearchUp219)
                            {
                                //[Excluded for CVSF] Channel Search visibility on portable buttons are deprecated.
                                innerItem.PortableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.Value = CommonResources.MTFResources.S_35;
                                //19-04-2010, Converting from "Channel_Search_Up" into "None" due to Channel_Search_Up Def#167544.
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs for every radio type, unlike the channel-search fix. Only the trunking feature
        /// column is inspected: EmergencyAlarm63 there becomes S_35, and the conventional column is
        /// left as is.
        /// </summary>
        public static void FixUpMPLVisiblityOnTrukingButton()
        {
            ButtonsRecset buttonFeature = FeatureManager.GetFeature(2042) as ButtonsRecset;
            if (buttonFeature != null && buttonFeature.Count > 0)
            {
                PortableButtonInnerRecset outerRecset = buttonFeature[0][10091].EmbeddedRecset as PortableButtonInnerRecset;
                if (outerRecset != null && outerRecset.Count > 0)
                {
                    foreach (var innerItem in outerRecset.Cast<PortableButtonInner>())
                    {
                        if (innerItem.PortableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.Value == CommonResources.MTFResources.PortableButton_EmergencyAlarm63)
                        {
                            innerItem.PortableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.Value = CommonResources.MTFResources.S_35;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Changes only the fifth button row (index 4). If its trunking BCO equals
        /// TrunkingNotification101, it becomes ReceivedTone_230; any other value, and every other
        /// row, stays as it is.
        /// </summary>
        public static void FixUpTrunkingNotificationButtonForMahalo()
        {
            //H45 - Trunking notification
            //Since ACPExtractMain is also using this function we need to guard it our self
            if (!ConstraintHelper.UtilityMack.IsMahaloRadio)
                return;

            ButtonsRecset buttonFeature = FeatureManager.GetFeature(2042) as ButtonsRecset;

            // Each early return leaves the codeplug untouched; the guards cover a missing feature,
            // an empty outer set and an empty button list.
            if (buttonFeature == null || buttonFeature.Count == 0)
                return;

            PortableButtonInnerRecset buttonInnerRecset = buttonFeature[0][10091].EmbeddedRecset as PortableButtonInnerRecset;

            if (buttonInnerRecset == null || buttonInnerRecset.Count == 0)
                return;

            AcpListField buttonItem = ((PortableButtonInner)buttonInnerRecset[4]).PortableButtonInnerSection.BtnTrunkingPortableTrunkingBCO_A19545;

            if ((int)buttonItem.Value != CommonResources.MTFResources.PortableButton_TrunkingNotification101 )//0x65
                return;

            buttonItem.SetValue(CommonResources.MTFResources.PortableButton_ReceivedTone_230);
        }

        /// <summary>
        /// On portable-only codeplugs, pads the non-programmable button list to 30 rows and
        /// configures the last one. If the list already has 30 or more rows, nothing changes, so
        /// existing settings survive. The row's BCO is set first, then its feature is chosen from
        /// the model number text.
        /// </summary>
        public static void DataButtonInit()
        {
            if (ConstraintHelper.UtilityMack.IsPortableOnly())
            {
                string modelNumberUIValue = (FeatureManager.GetFeature(2049)[0] as RadioInformation).General.RadInfoGeneralModelNumber_A8539_UIValue;
                ShepherdsRecset shepherdfeature = FeatureManager.GetFeature(2013) as ShepherdsRecset;
                SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset embeddedRecset = shepherdfeature[0][10031].EmbeddedRecset as SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset;
                int maxItemInList = 30;
                if (embeddedRecset != null && embeddedRecset.Count < maxItemInList) //Handle Race Condition
                {
                    while (embeddedRecset.Count < maxItemInList)
                        embeddedRecset.AddRecord(embeddedRecset.CreateDefaultRecord());
                    // maxItemInList - 1 is 29, the final row after padding.
                    SignalIndependentProductIndependentNonProgrammableButtonListInner innerRecset = embeddedRecset[maxItemInList - 1] as SignalIndependentProductIndependentNonProgrammableButtonListInner;
                    if (innerRecset != null)
                    {
                        //For A2.5 and A3 APX1000 (due to 911 button on APX) “Do not use” set to Data Button.
                        innerRecset.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.SetValue(141);
                        // When the two-knob check holds and the model number equals a listed
                        // string exactly, the feature is set and the method returns at once. The
                        // return matters: these strings start with none of the prefixes checked
                        // below, so without it the else branch would overwrite the value with 38.
                        if (ConstraintHelper.UtilityMack.IsAPX1000With2Knobs)
                        {
                            if (modelNumberUIValue.Equals("H92UCF9PW6AN") || modelNumberUIValue.Equals("H92QDF9PW6AN") || modelNumberUIValue.Equals("H92SDF9PW6AN") || modelNumberUIValue.Equals("H92KDF9PW6AN") || modelNumberUIValue.Equals("H92WCF9PW6AN") || modelNumberUIValue.Equals("H92UCH9PW7AN") || modelNumberUIValue.Equals("H92QDH9PW7AN") || modelNumberUIValue.Equals("H92SDH9PW7AN") || modelNumberUIValue.Equals("H92KDH9PW7AN") || modelNumberUIValue.Equals("H92WCH9PW7AN"))
                            {
                                // For A2.5 and A3 only APX1000 (due to 911 button on APX) - Set to MDC Emergency
                                // APX1000L A2.5 & A3 - US Only
                                innerRecset.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.SetValue(263);
                                return;
                            }
                        }
                        //CQTTS00111333 - In  AEM model, state02 has only two knobs and state03 has data button in State02.
                        if (modelNumberUIValue.StartsWith("H93KDF9PW6AN") || modelNumberUIValue.StartsWith("H93QDF9PW6AN") || modelNumberUIValue.StartsWith("H93SDF9PW6AN") || modelNumberUIValue.StartsWith("H93KDH9PW7AN") || modelNumberUIValue.StartsWith("H93QDH9PW7AN") || modelNumberUIValue.StartsWith("H93SDH9PW7AN"))
                        {
                            // VA11 AEM SKUs have a MDCEmergency button
                            innerRecset.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.SetValue(263);
                        }
                        else
                        {
                            // Reached when the model number starts with none of the prefixes
                            // above. Those prefixes use StartsWith, so suffixed model numbers
                            // still match, unlike the exact Equals list. This branch also catches
                            // the exact-list numbers when the two-knob check is false.
                            innerRecset.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.SetValue(38);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works in two parts. First, the side up/down arrow table is padded to two rows, and both
        /// rows get a name, BCO, primary and secondary function. Then, on portable-only codeplugs,
        /// the non-programmable button list is padded to 29 rows and its last three rows are
        /// filled.
        /// </summary>
        public static void SideArrowTableInit()
        {
            ButtonsRecset buttonFeature = FeatureManager.GetFeature(2042) as ButtonsRecset;
            if (buttonFeature != null && buttonFeature.Count > 0)
            {
                PortableSideUpDownArrowButtonInnerRecset outerRecset = buttonFeature[0][10745].EmbeddedRecset as PortableSideUpDownArrowButtonInnerRecset;
                // Both rows are written whenever the table had fewer than two rows, so a single
                // existing row is overwritten as well; with two or more rows the table is left as
                // is.
                if (outerRecset != null && outerRecset.Count < 2)
                {
                    while (outerRecset.Count < 2)
                        outerRecset.AddRecord(outerRecset.CreateDefaultRecord());

                    // Row 0 is the up arrow and row 1 the down arrow, and each gets its matching
                    // set of constants.
                    PortableSideUpDownArrowButtonInner upArrowRow = outerRecset[0] as PortableSideUpDownArrowButtonInner;
                    PortableSideUpDownArrowButtonInnerSection upArrowSection = upArrowRow.PortableSideUpDownArrowButtonInnerSection;

                    upArrowSection.BtnSideArrowButtonName_A41567.SetValue(CommonResources.AcgResources.ID_UPARROW);
                    upArrowSection.BtnSideUpDownArrowButtonMFBBCO_A41633.SetValue(PortableCons.BEO_Sideknob_UpArrow99);
                    upArrowSection.BtnSideUpDownArrowButtonPrimaryFunction_A41568.SetValue(PortableCons.EmulationMode_Sideknob_UpArrow64);
                    upArrowSection.BtnSideUpDownArrowButtonSecondaryFunction_A41592.SetValue(PortableCons.RotaryBehavoir_Sideknob_UpArrow87);

                    PortableSideUpDownArrowButtonInner downArrowRow = outerRecset[1] as PortableSideUpDownArrowButtonInner;
                    PortableSideUpDownArrowButtonInnerSection downArrowSection = downArrowRow.PortableSideUpDownArrowButtonInnerSection;

                    downArrowSection.BtnSideArrowButtonName_A41567.SetValue(CommonResources.AcgResources.ID_DOWNARROW);
                    downArrowSection.BtnSideUpDownArrowButtonMFBBCO_A41633.SetValue(PortableCons.BEO_Sideknob_DownArrow100);
                    downArrowSection.BtnSideUpDownArrowButtonPrimaryFunction_A41568.SetValue(PortableCons.EmulationMode_Sideknob_DownArrow65);
                    downArrowSection.BtnSideUpDownArrowButtonSecondaryFunction_A41592.SetValue(PortableCons.RotaryBehavoir_Sideknob_DownArrow88);


                }
            }

            // For A2.5 and A3 - APX1000 (due to 911 button on APX) 
            if ((ConstraintHelper.UtilityMack.IsPortableOnly()))
            {
                ShepherdsRecset shepherdfeature = FeatureManager.GetFeature(2013) as ShepherdsRecset;
                SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset embeddedRecset = shepherdfeature[0][10031].EmbeddedRecset as SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset;
                // If DataButtonInit has already padded this list to 30 rows, this count test fails
                // and none of the three rows below are written. If this method runs first,
                // DataButtonInit then adds row 29 after the 29 rows filled here.
                int maxItemInList = 29;
                if (embeddedRecset != null && embeddedRecset.Count < maxItemInList) //Handle Race Condition
                {
                    while (embeddedRecset.Count < maxItemInList)
                        embeddedRecset.AddRecord(embeddedRecset.CreateDefaultRecord());

                    // maxItemInList - 3, - 2 and - 1 select rows 26, 27 and 28, the last three
                    // after padding: up arrow, down arrow, then the UTMS data button.
                    SignalIndependentProductIndependentNonProgrammableButtonListInner upArrowRow = embeddedRecset[maxItemInList - 3] as SignalIndependentProductIndependentNonProgrammableButtonListInner;

                    if (upArrowRow != null)
                    {
                        upArrowRow.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.SetValue(PortableCons.BEO_Sideknob_UpArrow99);
                        // The product model id string decides the arrow feature: one exact model
                        // string gets a data-button value and any other gets S_38. The same test
                        // is repeated for the down row.
                        if (ConstraintHelper.UtilityMack.ProductModelId.Equals("APX3000"))
                        {
                            upArrowRow.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.SetValue(PortableCons.DataButton230);
                        }
                        else
                        {
                            upArrowRow.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.SetValue(CommonResources.MTFResources.S_38);
                        }
                    }

                    SignalIndependentProductIndependentNonProgrammableButtonListInner downArrowRow = embeddedRecset[maxItemInList - 2] as SignalIndependentProductIndependentNonProgrammableButtonListInner;
                    if (downArrowRow != null)
                    {
                        downArrowRow.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.SetValue(PortableCons.BEO_Sideknob_DownArrow100);
                        if (ConstraintHelper.UtilityMack.ProductModelId.Equals("APX3000"))
                        {
                            downArrowRow.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.SetValue(CommonResources.MTFResources.DataButton230);
                        }
                        else
                        {
                            downArrowRow.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.SetValue(CommonResources.MTFResources.S_38);
                        }
                    }

                    // The last row gets fixed BCO and feature values with no model check.
                    SignalIndependentProductIndependentNonProgrammableButtonListInner utmsButtonRow = embeddedRecset[maxItemInList - 1] as SignalIndependentProductIndependentNonProgrammableButtonListInner;
                    if (utmsButtonRow != null)
                    {
                        utmsButtonRow.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.SetValue(PortableCons.BEO_Smartext_UTMS46);
                        utmsButtonRow.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.SetValue(PortableCons.DataButton_UTMS231);
                    }
                }
            }
        }

        /// <summary>
        /// fix for CQTV689790. In A3,APX5300P and APX5300D, SRX shepherd
        /// table rows are one more than recommended value for MPT FirstSet Up
        /// </summary>
        public static void PortableShepherdFixupForMobileRecsetEntries()
        {
            // On portable-only codeplugs, four shepherd lists are each cut to their Max by
            // removing rows from the end: conventional, trunking, global and the non-programmable
            // buttons. Earlier rows keep their positions and values. For example, Count 11 with
            // Max 10 removes only index 10; a list at or below Max is untouched, and a missing
            // list is skipped.
            if (ConstraintHelper.UtilityMack.IsPortableOnly())
            {
                ShepherdsRecset shepherdfeature = FeatureManager.GetFeature(2013) as ShepherdsRecset;

                ConventionalShepherdListInnerRecset conventionalShepherdRecset = shepherdfeature[0][10035].EmbeddedRecset as ConventionalShepherdListInnerRecset;
                if (conventionalShepherdRecset != null)
                {
                    while (conventionalShepherdRecset.Count > conventionalShepherdRecset.Max)
                        conventionalShepherdRecset.RemoveAt(conventionalShepherdRecset.Count - 1);
                }
                TrunkingShepherdListInnerRecset trunkingShepherdRecset = shepherdfeature[0][10037].EmbeddedRecset as TrunkingShepherdListInnerRecset;

                if (trunkingShepherdRecset != null)
                {
                    while (trunkingShepherdRecset.Count > trunkingShepherdRecset.Max)
                        trunkingShepherdRecset.RemoveAt(trunkingShepherdRecset.Count - 1);
                }
                GlobalShepherdListInnerRecset globalShepherdRecset = shepherdfeature[0][10033].EmbeddedRecset as GlobalShepherdListInnerRecset;
                if (globalShepherdRecset != null)
                {
                    while (globalShepherdRecset.Count > globalShepherdRecset.Max)
                        globalShepherdRecset.RemoveAt(globalShepherdRecset.Count - 1);
                }

                // This is the same list that DataButtonInit and SideArrowTableInit pad to 30 and
                // 29 rows. Running this method after them can remove those padded rows, including
                // the ones they configured, when Max is smaller.
                SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset ButtonRecset =
                    shepherdfeature[0][10031].EmbeddedRecset as SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset;
                if (ButtonRecset != null)
                {
                    while (ButtonRecset.Count > ButtonRecset.Max)
                        ButtonRecset.RemoveAt(ButtonRecset.Count - 1);
                }
            }
        }
    }
}
