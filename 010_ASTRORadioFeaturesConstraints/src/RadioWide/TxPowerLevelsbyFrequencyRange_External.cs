/*
 * Two kinds of rule act on the transmit power level fields of one record. The first method checks
 * the high power value against its low, maximum and minimum siblings, choosing the sibling set by
 * the configuration type and the Smartnet and Smartzone option flags. On a failed check it sends
 * an invalid error before it returns false. The three ConTxPowerLevelsByFrequencyRange methods
 * decide whether a power level row is applicable and editable. Each one uses the parent record
 * number as the row index and tests the radio model, the band options and the invalid-frequency
 * flags. The methods share no state; each reads every field it needs afresh from the node tree on
 * each call.
 */
using BL.Core.Interface;
using BL.Utility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using System;

namespace ASTRO.RadioFeatures.Constraints.RadioWide
{
    using Utility = ASTRO.RadioFeatures.Utility;

    /// <summary>
    ///Constraint for the Radio Features 15.00.00
    ///TxPowerLevelsbyFrequencyRange_External
    /// </summary>
    [ConstraintSettingClass("TxPowerLevelsbyFrequencyRange", ConstraintLevel.Radio)]
    public static class TxPowerLevelsbyFrequencyRange_External
    {
        #region MappingInfo
        /// <summary>
		/// This method validates the TxPowerLevelsTxPowerLevelHighW, TxPowerLevelsTxPowerLevelHighW,
        /// TxPowerLevelsConvTxPowerLevelLowW and TxPowerLevelsConvTxPowerLevelLowW values.
		/// </summary>
        #endregion
        #region Read_Fields
        #endregion
        #region Modify_Fields
        #endregion
        [HostNode(HostType.Valid, "RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152")]
        [ReferSet(ReferSetCategory.VirtualRadioOptions)]
        [ReferSet(ReferSetCategory.RadioWide)]
        public static Boolean conTxPwrLvlLoLessThanEqlToTxPwrLvlHiAndTxPwrLvlHiLessThanEqlToTxPwrLvlMaxAndTxPwrLvlHiGrtrThanEqlToTxPwrLvlMin(INode self)
        {

            // The rule is hosted on the high power field, so self is the value under test. Every
            // bound it is compared with is a sibling in the same record, looked up by field name.
            IDecimalField txPwrLvlHiValue = self as IDecimalField;
            IDecimalField txPwrLvlLoValue = self.GetSibling("RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175") as IDecimalField;
            IDecimalField txPwrLvlMax = self.GetSibling("RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039") as IDecimalField;
            IDecimalField txPwrLvlMin = self.GetSibling("RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173") as IDecimalField;
            // The configuration type is read from the RadioWide record and not from the record
            // that holds self, so one setting there picks the branch for every power level record.
            IRecord radioRecord = ((INodePath)self).GetIntraTopSetRecord(ReferSetCategory.RadioWide);
            IListField conType = ((INodePath)radioRecord).GetField("RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179") as IListField;
            // The Smartnet and Smartzone flags come from the virtual radio options record. If
            // either flag is true, the first branch is skipped and the trunk branch below runs
            // instead, which adds two more bounds.
            IRecord virtRadOptRecord = ((INodePath)self).GetRadioIdentityModelOptionRecord(ASTRO.RadioFeatures.Consts.VirtualRadioOptions.RIID_VIRTUALRADIOOPTIONS);
            IBoolField isSmartnet = ((INodePath)virtRadOptRecord).GetField(RadioWideExternal.RadInfoLabtoolH37G50Smartnet_A8184) as IBoolField;
            IBoolField isSmartzone = ((INodePath)virtRadOptRecord).GetField(RadioWideExternal.RadInfoLabtoolH38G51Smartzone_A8185) as IBoolField;
            // Configuration-specific branch with neither trunking flag set: only the conventional
            // low, maximum and conventional minimum fields bound the high value.
            if (conType.Value == ASTRO.RadioFeatures.Consts.RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_Lov.ID_CNVTRKSPECIFICFORMINLOWONLY.Key && !isSmartnet.Value && !isSmartzone.Value)
            {
                // All three conditions must hold. Example: conventional low 2, high 5, maximum 10,
                // minimum 1 gives 2 <= 5, 5 <= 10 and 5 >= 1, so the result is true. If low is 6,
                // the first test fails and the rule rejects the value.
                if (txPwrLvlLoValue.Value <= txPwrLvlHiValue.Value && txPwrLvlHiValue.Value <= txPwrLvlMax.Value && txPwrLvlHiValue.Value >= txPwrLvlMin.Value)
                {
                    return true;
                }
                else
                {
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152_ID143);
                    // Each failing branch sends a different code (ID143 here, ID144 and ID145
                    // below), so the code tells which configuration path rejected the value. False
                    // is returned only after the error has been sent.
                    return false;
                }
            }
            else if (conType.Value == ASTRO.RadioFeatures.Consts.RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_Lov.ID_CNVTRKSPECIFICFORMINLOWONLY.Key && (isSmartnet.Value || isSmartzone.Value))
            {
                // The trunk low and trunk minimum siblings are fetched only in this branch,
                // because only the trunking case compares against them.
                IDecimalField txPwrLvlTrkLo = self.GetSibling("RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176") as IDecimalField;
                IDecimalField txPwrLvlMinimum = self.GetSibling("RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41174") as IDecimalField;
                // High must be at least both low values and both minimum values, and at most the
                // maximum. Example: high 5, conventional low 2, trunk low 7 fails at 7 <= 5, so
                // code ID144 is sent even though the conventional bounds pass.
                if (txPwrLvlLoValue.Value <= txPwrLvlHiValue.Value && txPwrLvlTrkLo.Value <= txPwrLvlHiValue.Value && txPwrLvlHiValue.Value <= txPwrLvlMax.Value && txPwrLvlHiValue.Value >= txPwrLvlMin.Value && txPwrLvlHiValue.Value >= txPwrLvlMinimum.Value)
                {
                    return true;
                }
                else
                {
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152_ID144);
                    return false;
                }
            }
            else if (conType.Value == ASTRO.RadioFeatures.Consts.RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_Lov.ID_GLOBAL.Key)
            {
                // The global configuration uses the global low and minimum fields. The
                // conventional minimum fetched above is not part of this comparison.
                IDecimalField txPwrLvlLo = self.GetSibling("RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153") as IDecimalField;
                IDecimalField txPwrLvlMinimum = self.GetSibling("RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038") as IDecimalField;
                // Example: global low 3, high 4, maximum 10, global minimum 5 fails at 4 >= 5, so
                // code ID145 is sent.
                if (txPwrLvlLo.Value <= txPwrLvlHiValue.Value && txPwrLvlHiValue.Value <= txPwrLvlMax.Value && txPwrLvlHiValue.Value >= txPwrLvlMinimum.Value)
                {
                    return true;
                }
                else
                {
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152_ID145);
                    return false;
                }
            }
            // Any configuration type that matches none of the three branches is accepted without a
            // check, and no error is sent.
            return true;
        }
        #region MappingInfo
        /// <summary>
        /// To Enable the Tx Power Level Parameters according to frequency band usage.
        /// </summary>
        #endregion
        #region Read_Fields
        #endregion
        #region Modify_Fields
        #endregion
        [HostNode(HostType.Applicable, "RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152")]
        [HostNode(HostType.Applicable, "RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153")]
        [HostNode(HostType.Applicable, "RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175")]
        [HostNode(HostType.Applicable, "RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176")]
        [HostNode(HostType.Editable, "RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153")]
        [HostNode(HostType.Editable, "RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152")]
        [HostNode(HostType.Editable, "RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176")]
        [HostNode(HostType.Editable, "RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175")]
        [ProductCPVersion(Version = "-14.00.00")]
        [ReferSet(ReferSetCategory.VirtualRadioOptions)]
        [ReferSet(ReferSetCategory.VirtualRadioModel)]
        [ReferSet(ReferSetCategory.RadioWide)]
        public static Boolean ConTxPowerLevelsByFrequencyRange(INode self)
        {
            // The options record is the first entry of the top-level virtual radio options set.
            // The validation method above reaches its options record through
            // GetRadioIdentityModelOptionRecord instead.
            IRecord virtualRadioOptionsRecord = ((INodePath)self).GetRecSetOfTopLevel(ASTRO.RadioFeatures.Consts.VirtualRadioOptions.RIID_VIRTUALRADIOOPTIONS)[0];
            IRecord radioWideRecord = ((INodePath)self).GetIntraTopSetRecord(ReferSetCategory.RadioWide);
            IListField primaryBand = ((INodePath)virtualRadioOptionsRecord).GetField(RadioWideExternal.RadInfoLabtoolPrimaryBands_A23987) as IListField;
            IListField secondaryBand = ((INodePath)virtualRadioOptionsRecord).GetField(RadioWideExternal.RadInfoLabtoolSecondaryBands_A23988) as IListField;
            IBoolField dualBandMode = ((INodePath)virtualRadioOptionsRecord).GetField(RadioWideExternal.RadInfoLabtoolDualBandEnable_A23986) as IBoolField;
            // The RadioWide flags feed the last term of every band test. When invalid frequencies
            // are allowed and a range is marked as used in the codeplug, that range's row is
            // enabled even if no band option selects it.
            IBoolField invalidFrequencyAllow = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493) as IBoolField;
            IBoolField vhfUsed = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481) as IBoolField;
            IBoolField sevenDotEightUsed = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512) as IBoolField;
            IBoolField uhf1Used = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504) as IBoolField;
            IBoolField uhf2Used = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507) as IBoolField;
            IBoolField uhFNineHundredUsed = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516) as IBoolField;
            // The row index is the record number of the parent record. The same rule is hosted as
            // Applicable and Editable on four fields of that record, so all four fields of one row
            // are enabled or disabled together.
            int txPowerLevelRec = ((IRecord)self.Parent).RecNum;
            // Starts disabled. A record number that no case lists, or a model for which neither
            // IsMobile nor IsPortable is true, returns false.
            Boolean rowEnabled = false;
            IRecord virtualRadioModel = ((INodePath)self).GetRadioIdentityModelOptionRecord(ASTRO.RadioFeatures.Consts.VirtualRadioModel.RIID_VIRTUALRADIOMODEL);
            // Mobile models use an 18-row table: row 0 for the VHF keys, rows 1 to 9 for the 7800
            // key, row 10 for UHF range 1, rows 11 to 13 for UHF range 2, and rows 14 to 17 for
            // the 900 key.
            if (Utility.UtilityMack.IsMobile(virtualRadioModel))
            {
                switch (txPowerLevelRec)
                {
                    case 0:
                        // The secondary band counts only when dual band mode is on. A secondary
                        // VHF key with dual band off does not enable the row. Either the standard
                        // or the HP key enables it, for the primary band and for the secondary
                        // band alike.
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00570VHF.Key ||
                              primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00307VHFHP.Key ||
                               (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00574VHF.Key) ||
                                (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00309VHFHP.Key) ||
                                 (invalidFrequencyAllow.Value && vhfUsed.Value))
                        {
                            // No else resets rowEnabled, because it starts false and each case sets
                            // it at most once.
                            rowEnabled = true;
                        }
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        // Rows 1 to 9 share one test, so they switch together. Example: primary
                        // band ID_QA005697800MHZ enables all nine rows, while primary VHF leaves
                        // all nine disabled.
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key ||
                             (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key) ||
                              (invalidFrequencyAllow.Value && sevenDotEightUsed.Value))
                        {
                            rowEnabled = true;
                        }
                        break;

                    case 10:
                        // Row 10 accepts the UHF range 1 keys and their HP variants, for the
                        // primary band and, in dual band mode, for the secondary band.
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00571UHFRANGE1.Key ||
                              primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00342UHFR1HP.Key ||
                               (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00575UHFRANGE1.Key) ||
                                (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00344UHFR1HP.Key) ||
                                 (invalidFrequencyAllow.Value && uhf1Used.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 11:
                    case 12:
                    case 13:
                        // Rows 11 to 13 switch together on the UHF range 2 keys. No HP variant is
                        // listed for this range.
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key ||
                             (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key) ||
                              (invalidFrequencyAllow.Value && uhf2Used.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                        // The 900 rows have no secondary band term. Only the primary 900 key, or
                        // an allowed invalid frequency with the 900 range marked as used, enables
                        // them.
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key ||
                            (invalidFrequencyAllow.Value && uhFNineHundredUsed.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    // Record numbers of 18 or more fall through here and stay disabled.
                    default:
                        break;
                }
            }
            else if (Utility.UtilityMack.IsPortable(virtualRadioModel))
            {
                // Portable models have one row per range, rows 0 to 5. The HP keys are not tested
                // for portables.
                switch (txPowerLevelRec)
                {
                    case 0:
                        // Unlike the mobile row 0, the VHF HP primary and secondary keys do not
                        // enable this row.
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00570VHF.Key ||
                             (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00574VHF.Key) ||
                              (invalidFrequencyAllow.Value && vhfUsed.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 1:
                    case 2:
                        // Rows 1 and 2 follow the same 7800 test, so on portables both rows are on
                        // or both are off.
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key ||
                             (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key) ||
                              (invalidFrequencyAllow.Value && sevenDotEightUsed.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 3:
                        // Only the standard UHF range 1 keys count here; the HP variant does not
                        // enable this portable row.
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00571UHFRANGE1.Key ||
                              (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00575UHFRANGE1.Key) ||
                               (invalidFrequencyAllow.Value && uhf1Used.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 4:
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key ||
                              (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key) ||
                               (invalidFrequencyAllow.Value && uhf2Used.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 5:
                        // Row 5 has no secondary band term, matching the mobile 900 rows.
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key ||
                            (invalidFrequencyAllow.Value && uhFNineHundredUsed.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    // Portable record numbers above 5 stay disabled.
                    default:
                        break;
                }
            }
            // The result applies only to the record that holds self; every other row runs the rule
            // again with its own record number.
            return rowEnabled;
        }
        #region MappingInfo
        /// <summary>
        /// To Enable the Tx Power Level Parameters according to frequency band usage.
        /// </summary>
        #endregion
        #region Read_Fields
        #endregion
        #region Modify_Fields
        #endregion
        [ProductCPVersion(Version = "14.00.00-15.00.00")]
        [HostNode(HostType.Applicable, "RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152")]
        [HostNode(HostType.Applicable, "RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153")]
        [HostNode(HostType.Applicable, "RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175")]
        [HostNode(HostType.Applicable, "RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176")]
        [HostNode(HostType.Editable, "RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153")]
        [HostNode(HostType.Editable, "RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152")]
        [HostNode(HostType.Editable, "RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176")]
        [HostNode(HostType.Editable, "RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175")]
        [ReferSet(ReferSetCategory.VirtualRadioOptions)]
        [ReferSet(ReferSetCategory.VirtualRadioModel)]
        [ReferSet(ReferSetCategory.RadioWide)]
        public static Boolean ConTxPowerLevelsByFrequencyRange_7155(INode self)
        {
            // Reads the same fields as the earlier variant, plus extra option and used-in-codeplug
            // fields that only the IsFreon branches consult.
            IRecord virtualRadioOptionsRecord = ((INodePath)self).GetRecSetOfTopLevel(ASTRO.RadioFeatures.Consts.VirtualRadioOptions.RIID_VIRTUALRADIOOPTIONS)[0];
            IRecord radioWideRecord = ((INodePath)self).GetIntraTopSetRecord(ReferSetCategory.RadioWide);
            IRecord virtualRadioModel = ((INodePath)self).GetRadioIdentityModelOptionRecord(ASTRO.RadioFeatures.Consts.VirtualRadioModel.RIID_VIRTUALRADIOMODEL);
            IListField primaryBand = ((INodePath)virtualRadioOptionsRecord).GetField(RadioWideExternal.RadInfoLabtoolPrimaryBands_A23987) as IListField;
            IListField secondaryBand = ((INodePath)virtualRadioOptionsRecord).GetField(RadioWideExternal.RadInfoLabtoolSecondaryBands_A23988) as IListField;
            IBoolField dualBandMode = ((INodePath)virtualRadioOptionsRecord).GetField(RadioWideExternal.RadInfoLabtoolDualBandEnable_A23986) as IBoolField;
            IBoolField invalidFrequencyAllow = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493) as IBoolField;
            IBoolField vhfUsed = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481) as IBoolField;
            IBoolField sevenDotEightUsed = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512) as IBoolField;
            IBoolField uhf1Used = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504) as IBoolField;
            IBoolField uhf2Used = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507) as IBoolField;
            IBoolField uhFNineHundredUsed = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516) as IBoolField;
            // These option fields are read with GetChild straight from the records, and their
            // names come from RadWideExternal and RadWide rather than from RadioWideExternal.
            IBoolField vhfFreonEn = virtualRadioOptionsRecord.GetChild(RadWideExternal.RadInfoLabtoolQA00570VHF_A37151) as IBoolField;            
            IBoolField uhfr1FreonEn = virtualRadioOptionsRecord.GetChild(RadWideExternal.RadInfoLabtoolQA00571UHFRange1_A42594) as IBoolField;
            IBoolField uhfr2FreonEn = virtualRadioOptionsRecord.GetChild(RadWideExternal.RadInfoLabtoolQA00572UHFRange2_A42595) as IBoolField;
            IListField Mode7800 = virtualRadioOptionsRecord.GetChild(RadWideExternal.RadInfoLabtoolQA00569_7800MHZ_A42596) as IListField; 
            // The Mode7800 list sets two flags. ID_700MHZ sets only the 700 flag, ID_800MHZ sets
            // only the 800 flag, and ID_7800MHZ sets both. A null Mode7800 leaves both false.
            Boolean isOnlyFourRange700 = Mode7800 != null && ((Mode7800.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_700MHZ.Key || Mode7800.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key));
                
            Boolean isOnlyFourRange800 = Mode7800 != null && ((Mode7800.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_800MHZ.Key || Mode7800.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key));
            IBoolField uhf900Freon = virtualRadioOptionsRecord.GetChild(RadWideExternal.RadInfoLabtool900MHzEnable_A42570) as IBoolField;
            // This used-in-codeplug flag is tested alongside the 7800 and 900 flags in portable
            // rows 2 and 5 for models where IsFreon is false.
            IBoolField uhf900DupFreonEn = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502) as IBoolField;
            // The 700 and 800 used flags take the place of the combined 7800 flag in the IsFreon
            // branches of the rows that Mode7800 controls.
            IBoolField rdInfo700Used = radioWideRecord.GetChild(RadWide.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551) as IBoolField;
            IBoolField rdInfo800Used = radioWideRecord.GetChild(RadWide.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552) as IBoolField;
            int txPowerLevelRec = ((IRecord)self.Parent).RecNum;
            Boolean rowEnabled = false;
            // The mobile table here matches the earlier variant case for case; only the portable
            // table changes in this variant.
            if (Utility.UtilityMack.IsMobile(virtualRadioModel))
            {
                switch (txPowerLevelRec)
                {
                    case 0:
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00570VHF.Key ||
                              primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00307VHFHP.Key ||
                               (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00574VHF.Key) ||
                                (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00309VHFHP.Key) ||
                                 (invalidFrequencyAllow.Value && vhfUsed.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key ||
                             (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key) ||
                              (invalidFrequencyAllow.Value && sevenDotEightUsed.Value))
                        {
                            rowEnabled = true;
                        }
                        break;

                    case 10:
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00571UHFRANGE1.Key ||
                              primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00342UHFR1HP.Key ||
                               (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00575UHFRANGE1.Key) ||
                                (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00344UHFR1HP.Key) ||
                                 (invalidFrequencyAllow.Value && uhf1Used.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 11:
                    case 12:
                    case 13:
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key ||
                             (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key) ||
                              (invalidFrequencyAllow.Value && uhf2Used.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                        if (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key ||
                            (invalidFrequencyAllow.Value && uhFNineHundredUsed.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    default:
                        break;
                }
            }
            else if (Utility.UtilityMack.IsPortable(virtualRadioModel))
            {
                // isFreonMdl splits each portable row into two paths. When it is true, the
                // per-band option fields decide; when it is false, the primary and secondary band
                // keys decide.
                bool isFreonMdl = Utility.UtilityMack.IsFreon(virtualRadioModel);
                switch (txPowerLevelRec)
                {
                    case 0:
                        // The invalid-frequency term sits outside both model tests, so it can
                        // enable row 0 whatever IsFreon returns.
                        if ((isFreonMdl && vhfFreonEn.Value) ||
                            (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00570VHF.Key ||
                                (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00574VHF.Key))) ||
                              (invalidFrequencyAllow.Value && vhfUsed.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 1:                        
                        // With IsFreon true, row 1 follows the 700 flag. Example: Mode7800 set to
                        // ID_800MHZ leaves row 1 off unless invalid frequencies are allowed and
                        // the 700 range is marked as used.
                        if ((isFreonMdl && (isOnlyFourRange700 || (invalidFrequencyAllow.Value && rdInfo700Used.Value))) ||
                            (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key ||
                             (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key) ||
                              (invalidFrequencyAllow.Value && sevenDotEightUsed.Value))))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 2:
                        // Row 2 mirrors row 1 for the 800 flag. With IsFreon false it also accepts
                        // the ID_QA048328900MHZ primary key, and with invalid frequencies allowed,
                        // the A42502 used flag.
                        if ((isFreonMdl && (isOnlyFourRange800 || (invalidFrequencyAllow.Value && rdInfo800Used.Value))) ||
                            (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key ||
                             primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA048328900MHZ.Key ||
                             (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key) ||
                                (invalidFrequencyAllow.Value && (sevenDotEightUsed.Value || uhf900DupFreonEn.Value)))))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 3:
                        // With IsFreon true, rows 3 and 4 share one condition. Example: only
                        // uhfr1FreonEn set still enables both row 3 and row 4.
                        if (isFreonMdl && (uhfr1FreonEn.Value || uhfr2FreonEn.Value || (invalidFrequencyAllow.Value && (uhf1Used.Value || uhf2Used.Value))))
                        {
                            rowEnabled = true;
                        }
                        else if (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00571UHFRANGE1.Key ||
                              (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00575UHFRANGE1.Key) ||
                               (invalidFrequencyAllow.Value && uhf1Used.Value)))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 4:
                        // The else-if below runs only when IsFreon is false, so for those models
                        // this row keeps the UHF range 2 key test of the earlier variant.
                        if (isFreonMdl && (uhfr1FreonEn.Value || uhfr2FreonEn.Value || (invalidFrequencyAllow.Value && (uhf1Used.Value || uhf2Used.Value))))
                        {
                            rowEnabled = true;
                        }
                        else if (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key ||
                              (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key) ||
                               (invalidFrequencyAllow.Value && uhf2Used.Value)))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 5:
                        // The 900 option field decides for IsFreon models. The invalid-frequency
                        // 900 term applies to either kind of model, and models where IsFreon is
                        // false also accept the ID_QA048328900MHZ primary key.
                        if ((isFreonMdl && uhf900Freon.Value) ||
                            (invalidFrequencyAllow.Value && uhFNineHundredUsed.Value) ||
                                (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key ||
                                primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA048328900MHZ.Key ||
                                (invalidFrequencyAllow.Value && (uhFNineHundredUsed.Value || uhf900DupFreonEn.Value)))))
                        {
                            rowEnabled = true;
                        }
                        break;
                    default:
                        break;
                }

            }
            // Mobile models that are also IsFreon get no special handling in this variant; only
            // the portable table reads the option fields.
            return rowEnabled;

        }
        #region MappingInfo
        /// <summary>
        /// To Enable the Tx Power Level Parameters according to frequency band usage.
        /// </summary>
        #endregion
        #region Read_Fields
        #endregion
        #region Modify_Fields
        #endregion
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode(HostType.Applicable, "RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152")]
        [HostNode(HostType.Applicable, "RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153")]
        [HostNode(HostType.Applicable, "RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175")]
        [HostNode(HostType.Applicable, "RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176")]
        [HostNode(HostType.Editable, "RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153")]
        [HostNode(HostType.Editable, "RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152")]
        [HostNode(HostType.Editable, "RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176")]
        [HostNode(HostType.Editable, "RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175")]
        [ReferSet(ReferSetCategory.VirtualRadioOptions)]
        [ReferSet(ReferSetCategory.VirtualRadioModel)]
        [ReferSet(ReferSetCategory.RadioWide)]
        public static Boolean ConTxPowerLevelsByFrequencyRange_717(INode self)
        {
            // The lookups are identical to the previous variant. What differs is that the mobile
            // table also splits on IsFreon.
            IRecord virtualRadioOptionsRecord = ((INodePath)self).GetRecSetOfTopLevel(ASTRO.RadioFeatures.Consts.VirtualRadioOptions.RIID_VIRTUALRADIOOPTIONS)[0];
            IRecord radioWideRecord = ((INodePath)self).GetIntraTopSetRecord(ReferSetCategory.RadioWide);
            IRecord virtualRadioModel = ((INodePath)self).GetRadioIdentityModelOptionRecord(ASTRO.RadioFeatures.Consts.VirtualRadioModel.RIID_VIRTUALRADIOMODEL);
            IListField primaryBand = ((INodePath)virtualRadioOptionsRecord).GetField(RadioWideExternal.RadInfoLabtoolPrimaryBands_A23987) as IListField;
            IListField secondaryBand = ((INodePath)virtualRadioOptionsRecord).GetField(RadioWideExternal.RadInfoLabtoolSecondaryBands_A23988) as IListField;
            IBoolField dualBandMode = ((INodePath)virtualRadioOptionsRecord).GetField(RadioWideExternal.RadInfoLabtoolDualBandEnable_A23986) as IBoolField;
            IBoolField invalidFrequencyAllow = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493) as IBoolField;
            IBoolField vhfUsed = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481) as IBoolField;
            IBoolField sevenDotEightUsed = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512) as IBoolField;
            IBoolField uhf1Used = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504) as IBoolField;
            IBoolField uhf2Used = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507) as IBoolField;
            IBoolField uhFNineHundredUsed = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516) as IBoolField;
            IBoolField vhfFreonEn = virtualRadioOptionsRecord.GetChild(RadWideExternal.RadInfoLabtoolQA00570VHF_A37151) as IBoolField;
            IBoolField uhfr1FreonEn = virtualRadioOptionsRecord.GetChild(RadWideExternal.RadInfoLabtoolQA00571UHFRange1_A42594) as IBoolField;
            IBoolField uhfr2FreonEn = virtualRadioOptionsRecord.GetChild(RadWideExternal.RadInfoLabtoolQA00572UHFRange2_A42595) as IBoolField;
            IListField Mode7800 = virtualRadioOptionsRecord.GetChild(RadWideExternal.RadInfoLabtoolQA00569_7800MHZ_A42596) as IListField ;
            Boolean isOnlyFourRange700 = Mode7800 != null && ((Mode7800.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_700MHZ.Key || Mode7800.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key));
            Boolean isOnlyFourRange800 = Mode7800 != null && ((Mode7800.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_800MHZ.Key || Mode7800.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key));
            IBoolField uhf900Freon = virtualRadioOptionsRecord.GetChild(RadWideExternal.RadInfoLabtool900MHzEnable_A42570) as IBoolField;
            IBoolField uhf900DupFreonEn = ((INodePath)radioWideRecord).GetField(RadioWideExternal.RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502) as IBoolField;
            IBoolField rdInfo700Used = radioWideRecord.GetChild(RadWide.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551) as IBoolField;
            IBoolField rdInfo800Used = radioWideRecord.GetChild(RadWide.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552) as IBoolField;
            int txPowerLevelRec = ((IRecord)self.Parent).RecNum;
            Boolean rowEnabled = false;
            if (Utility.UtilityMack.IsMobile(virtualRadioModel))
            {
                // Only the IsFreon branches of the mobile table read the option-field checks; the
                // other branches keep the earlier mobile tests.
                bool isFreonMdl = Utility.UtilityMack.IsFreon(virtualRadioModel);
                switch (txPowerLevelRec)
                {
                    case 0:
                        // With IsFreon false, row 0 accepts the same four VHF keys as the older
                        // mobile table. With IsFreon true, only the VHF option field or the
                        // invalid-frequency term enables it.
                        if ((isFreonMdl && vhfFreonEn.Value) ||
                          (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00570VHF.Key ||
                              primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00307VHFHP.Key ||
                               (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00574VHF.Key) ||
                                (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00309VHFHP.Key))) || 
                                 (invalidFrequencyAllow.Value && vhfUsed.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:                        
                        // Rows 1 to 8 follow the 700 flag for IsFreon models, while row 9 below
                        // follows the 800 flag. Example: Mode7800 ID_800MHZ enables only row 9 of
                        // the ten.
                        if ((isFreonMdl && (isOnlyFourRange700 || (invalidFrequencyAllow.Value && rdInfo700Used.Value))) ||
                            (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key ||
                             (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key) ||
                              (invalidFrequencyAllow.Value && sevenDotEightUsed.Value))))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 9:
                        // When IsFreon is false, row 9 uses the same test as rows 1 to 8, so those
                        // models still switch rows 1 to 9 together, as in the older mobile table.
                        if ((isFreonMdl && (isOnlyFourRange800 || (invalidFrequencyAllow.Value && rdInfo800Used.Value))) ||
                            (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key ||
                             (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key) ||
                              (invalidFrequencyAllow.Value && sevenDotEightUsed.Value))))
                        {
                            rowEnabled = true;
                        }
                        break;

                    case 10:
                        // The first branch that matches sets rowEnabled. The else-if only runs for
                        // models where IsFreon is false, so the UHF range 1 tests never override
                        // the option fields.
                        if (isFreonMdl && (uhfr1FreonEn.Value || uhfr2FreonEn.Value || (invalidFrequencyAllow.Value && (uhf1Used.Value || uhf2Used.Value))))
                        {
                            rowEnabled = true;
                        }
                        else if (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00571UHFRANGE1.Key ||
                              primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00342UHFR1HP.Key ||
                               (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00575UHFRANGE1.Key) ||
                                (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00344UHFR1HP.Key) ||
                                 (invalidFrequencyAllow.Value && uhf1Used.Value)))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 11:
                    case 12:
                    case 13:
                        // The IsFreon condition is the same as for row 10, so either UHF option
                        // field enables all of rows 10 to 13 at once.
                        if (isFreonMdl && (uhfr1FreonEn.Value || uhfr2FreonEn.Value || (invalidFrequencyAllow.Value && (uhf1Used.Value || uhf2Used.Value))))
                        {
                            rowEnabled = true;
                        }
                        else if (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key ||
                              (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key) ||
                               (invalidFrequencyAllow.Value && uhf2Used.Value)))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                        // The primary 900 key is tested only when IsFreon is false. The
                        // invalid-frequency term enables rows 14 to 17 for either kind of model.
                        if ((isFreonMdl && uhf900Freon.Value) ||
                            (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key )) ||
                                (invalidFrequencyAllow.Value && uhFNineHundredUsed.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    // Mobile record numbers of 18 or more, or negative ones, stay disabled.
                    default:
                        break;
                }
            }
            else if (Utility.UtilityMack.IsPortable(virtualRadioModel))
            {
                // The portable table from here on matches the previous variant case for case.
                bool isFreonMdl = Utility.UtilityMack.IsFreon(virtualRadioModel);
                switch (txPowerLevelRec)
                {
                    case 0:
                        if ((isFreonMdl && vhfFreonEn.Value) ||
                          (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00570VHF.Key ||
                              (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00574VHF.Key))) ||
                              (invalidFrequencyAllow.Value && vhfUsed.Value))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 1:
                        if ((isFreonMdl && (isOnlyFourRange700 || (invalidFrequencyAllow.Value && rdInfo700Used.Value))) ||
                            (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key ||
                             (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key) ||
                              (invalidFrequencyAllow.Value && sevenDotEightUsed.Value))))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 2:
                        // The ID_QA048328900MHZ primary key enables this row only on the path
                        // where IsFreon is false; IsFreon models rely on the 800 flag or the 800
                        // used flag.
                        if ((isFreonMdl && (isOnlyFourRange800 || (invalidFrequencyAllow.Value && rdInfo800Used.Value))) ||
                            (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key ||
                             primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA048328900MHZ.Key ||
                             (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key) ||
                                (invalidFrequencyAllow.Value && (sevenDotEightUsed.Value || uhf900DupFreonEn.Value)))))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 3:
                        // Rows 3 and 4 again share one IsFreon condition, so for these models they
                        // cannot differ.
                        if (isFreonMdl && (uhfr1FreonEn.Value || uhfr2FreonEn.Value || (invalidFrequencyAllow.Value && (uhf1Used.Value || uhf2Used.Value))))
                        {
                            rowEnabled = true;
                        }
                        else if (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00571UHFRANGE1.Key ||
                              (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00575UHFRANGE1.Key) ||
                               (invalidFrequencyAllow.Value && uhf1Used.Value)))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 4:
                        if (isFreonMdl && (uhfr1FreonEn.Value || uhfr2FreonEn.Value || (invalidFrequencyAllow.Value && (uhf1Used.Value || uhf2Used.Value))))
                        {
                            rowEnabled = true;
                        }
                        else if (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key ||
                              (dualBandMode.Value && secondaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key) ||
                               (invalidFrequencyAllow.Value && uhf2Used.Value)))
                        {
                            rowEnabled = true;
                        }
                        break;
                    case 5:
                        // The IsFreon false path repeats the invalid-frequency 900 test already
                        // covered on the line above, adding only the A42502 used flag and the two
                        // primary keys.
                        if ((isFreonMdl && uhf900Freon.Value) ||
                            (invalidFrequencyAllow.Value && uhFNineHundredUsed.Value) ||
                                (!isFreonMdl && (primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key ||
                                primaryBand.Value == ASTRO.RadioFeatures.Consts.RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA048328900MHZ.Key ||
                                (invalidFrequencyAllow.Value && (uhFNineHundredUsed.Value || uhf900DupFreonEn.Value)))))
                        {
                            rowEnabled = true;
                        }
                        break;
                    default:
                        break;
                }

            }
            // Returns false when no case matched or no branch set rowEnabled, and the row is then
            // not applicable and not editable.
            return rowEnabled;

        }
    }
}
