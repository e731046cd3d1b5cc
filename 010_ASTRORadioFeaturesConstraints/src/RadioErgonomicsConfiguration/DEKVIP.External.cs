/*
 * Checks the values chosen in a DEKVIP row against settings held in other top-level record sets,
 * and decides when the output-feature field applies at all. Item-value validators return false and
 * raise a specific error code when a choice conflicts with EmergencyWide, with the row's record
 * number, or with aux-control choices already made in this table or in the RadioVIP table under
 * MobileControl. The applicability checks turn the output feature off when RadioWide selects the
 * secondary radio and otherwise defer to DEKVIP_Internal.ConNumOfDekBoxesForDEKVIP. Version
 * attributes limit some checks to product releases 12.00.00 to 13.01.00 or to 13.01.00.
 */
using System;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("DEKVIP", ConstraintLevel.External)]
    public static class DEKVIP_External
    {
        /// <summary>
        /// Validates a proposed DEKVIPOutputFeature value before it is stored. Each special value
        /// has its own rule and error code, and any value not tested below passes.
        /// </summary>
        [ReferSet("EmergencyWide")]
        [ReferSet("RadioVIP")]
        [HostNode("Valid_ItemValue", "DEKVIPOutputFeature_A21346")]
        public static Boolean ConEmerAlrmRxIndicTypeNotNoIndicAndVipOutFeatureIsEmergencyAlarmRx(INode self, string value)
        {
            // Starts as true so that values matching none of the branches are accepted unchanged.
            Boolean isValid = true;

            if (value == DEKVIPOutputFeature_A21346_Lov.ID_EMERGENCYALARMRX.Key)
            {
                // Only the first EmergencyWide record is read, so its indicator type decides for
                // every DEKVIP row.
                IRecord emerWideRec = self.GetRecSetOfTopLevel("EmergencyWide")[0];
                IListField emerWideIndicatorTypeList = emerWideRec.GetChild("EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933") as IListField;
                // EmergencyAlarmRx is rejected when the receive indicator type is NoIndication.
                isValid = emerWideIndicatorTypeList.Value != EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933_Lov.ID_NOINDICATION.Key;
                if (!isValid)
                    self.SendInvalidError(CPSErrorCodes.ERR_IND_CONS_DEKVIP_EMERGENCY_ALARM_RX_INDIC_TYPE_NOT_NO_INDIC);
            }
            else if (value == DEKVIPOutputFeature_A21346_Lov.ID_FRSPKRCONTROL.Key)
            {
                // FrSpkrControl is accepted only when the owning record has RecNum 1, so other
                // rows cannot choose it.
                isValid = ((self.Parent as IRecord).RecNum == 1);
                if (!isValid)
                    self.SendInvalidError(CPSErrorCodes.ERR_IND_CONS_DEKVIP_DUPLICATED_FRSPKRCONTROL);
            }
            else if (value == DEKVIPOutputFeature_A21346_Lov.ID_AUXCONTROL1.Key)
            {
                // Aux control 1 must be unused both in the other DEKVIP rows and in every RadioVIP
                // row. For example, a RadioVIP row already set to AuxControl1 makes this choice
                // fail.
                isValid = CheckIndexValue(self, DEKVIPOutputFeature_A21346_Lov.ID_AUXCONTROL1.Key, RadVipOutputFeature_A20947_Lov.ID_AUXCONTROL1.Key);
                if (!isValid)
                    self.SendInvalidError(CPSErrorCodes.ERR_IND_CONS_DEKVIP_DUPLICATED_AUXCONTROL1);
            }
            else if (value == DEKVIPOutputFeature_A21346_Lov.ID_AUXCONTROL2.Key)
            {
                isValid = CheckIndexValue(self, DEKVIPOutputFeature_A21346_Lov.ID_AUXCONTROL2.Key, RadVipOutputFeature_A20947_Lov.ID_AUXCONTROL2.Key);
                if (!isValid)
                    self.SendInvalidError(CPSErrorCodes.ERR_IND_CONS_DEKVIP_DUPLICATED_AUXCONTROL2);
            }
            else if (value == DEKVIPOutputFeature_A21346_Lov.ID_AUXCONTROL3.Key)
            {
                isValid = CheckIndexValue(self, DEKVIPOutputFeature_A21346_Lov.ID_AUXCONTROL3.Key, RadVipOutputFeature_A20947_Lov.ID_AUXCONTROL3.Key);
                if (!isValid)
                    self.SendInvalidError(CPSErrorCodes.ERR_IND_CONS_DEKVIP_DUPLICATED_AUXCONTROL3);
            }
            return isValid;
        }


        /// <summary>
        /// Returns false as soon as another DEKVIP record already holds the DEKVIP key, or any
        /// RadioVIP record holds the matching RadioVIP key, and returns true otherwise. The two
        /// keys are passed separately because each table uses its own list of values.
        /// </summary>
        private static Boolean CheckIndexValue(INode self, string DekVip_AuxControl_value, string RadioVip_AuxControl_valuse)
        {
            // RadioVIP rows are reached through the first MobileControl record.
            IRecord mobileCrecord = self.GetRecSetOfTopLevel("MobileControl")[0];

            IRecSet dekVipTable = self.RecSet;

            foreach (IRecord rec in dekVipTable)
            {
                IRecord dekVipRec = rec;
                // Skips the row being edited so that its own current value is not counted as a
                // duplicate.
                if (self.Parent == dekVipRec) continue;
                if (((dekVipRec.GetChild("DEKVIPOutputFeature_A21346") as IListField).Value) == DekVip_AuxControl_value)
                {
                    return false;
                }
            }
            // Unlike the DEKVIP loop, this loop has no row to skip, because the field being edited
            // lives in a different table.
            IRecSet radioVTable = mobileCrecord.GetChild("RadioVIP") as IRecSet;
            foreach (IRecord rec in radioVTable)
            {
                IRecord radioVRec = rec;
                if (((radioVRec.GetChild("RadVipOutputFeature_A20947") as IListField).Value) == RadioVip_AuxControl_valuse)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Decides whether the output feature applies for releases 12.00.00 to 13.01.00. It is not
        /// applicable when the secondary radio is selected, and in every other case the answer
        /// comes from the internal DEK box count check.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00-13.01.00")]
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "DEKVIPOutputFeature_A21346")]
        [ReferSet("MobileControl")]
        public static Boolean ConNumOfDekBoxesForDEKVIPForR4(INode self)
        {
            IRecord RadioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField RadWideSelectRadio = RadioWideRecord.GetField("RadWideDualRadioSelection_A42236") as IListField;
            // The secondary-radio test comes first and short-circuits the shared internal check.
            if (RadWideSelectRadio.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key)
            {
                return false;
            }
            return DEKVIP_Internal.ConNumOfDekBoxesForDEKVIP(self);
        }

        /// <summary>
        /// The 13.01.00 form of the applicability check. It adds an exception for TxInhibitStatus
        /// ahead of the secondary-radio test.
        /// </summary>
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "DEKVIPOutputFeature_A21346")]
        [ReferSet("MobileControl")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "13.01.00")]
        public static Boolean ConNumOfDekBoxesForDEKVIPForR4For715Q1_External(INode self)
        {
            IRecord RadioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField RadWideSelectRadio = RadioWideRecord.GetField("RadWideDualRadioSelection_A42236") as IListField;
            // A field currently holding TxInhibitStatus stays applicable even with the secondary
            // radio selected and regardless of the box count.
            if ((self as IListField).Value == DEKVIPOutputFeature_A21346_Lov.ID_TXINHIBITSTATUS.Key) return true;

            if (RadWideSelectRadio.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key)
            {
                return false;
            }
            return DEKVIP_Internal.ConNumOfDekBoxesForDEKVIP(self);
        }

        [ProductCPVersion(Version = "13.01.00")]
        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("RadioWide")]
        [ReferSet("DVRSWide")]
        [HostNode("Valid_ItemValue", "DEKVIPInputFeature_A21338")]
        public static bool conDEKInputSelectionsIsValid_External(INode self, string value)
        {
            // Only TxInhibit is restricted, and every other input feature is accepted.
            if(value == DEKVIPInputFeature_A21338_Lov.ID_TXINHIBIT.Key)
            {
                // TxInhibit is refused when the dual-radio, consolette or DVRS hardware check
                // reports true.
                if(RadioErgoBase.IsDualRadioOrConsoletteEnableOrDVRSHardwareEnable(self))
                {
                    self.SendInvalidError(CPSErrorCodes.ERR_IND_CONS_DEKVIP_DUAL_RADIO_OR_CONSOLETTE_DVRS_HW_ENABLE_NOT_RESERVE_FOR_TXINHIBIT);
                    return false;
                }
            }

            return true;
        }

        [ProductCPVersion(Version = "13.01.00")]
        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("RadioWide")]
        [ReferSet("DVRSWide")]
        [HostNode("Valid_ItemValue", "DEKVIPOutputFeature_A21346")]
        public static bool ConEmerAlrmRxIndicTypeNotNoIndicAndVipOutFeatureIsEmergencyAlarmRxFor715Q1_External(INode self, string value)
        {
            // This check accepts every other value, including EmergencyAlarmRx.
            if (value == DEKVIPOutputFeature_A21346_Lov.ID_TXINHIBITSTATUS.Key)
            {
                // TxInhibitStatus is refused under the same dual-radio, consolette or DVRS
                // condition that governs the TxInhibit input.
                if (RadioErgoBase.IsDualRadioOrConsoletteEnableOrDVRSHardwareEnable(self))
                {
                    self.SendInvalidError(CPSErrorCodes.ERR_IND_CONS_DEKVIP_DUAL_RADIO_OR_CONSOLETTE_DVRS_HW_ENABLE_NOT_RESERVE_FOR_TXINHIBITSTATUS);
                    return false;
                }
            }

            return true;
        }
    }
}
