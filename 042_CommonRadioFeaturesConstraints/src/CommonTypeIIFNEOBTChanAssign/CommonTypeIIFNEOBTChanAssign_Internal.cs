/*
 * Applicability, validity and value-setting rules for a three-row channel assignment list in the
 * common Type II fixed network equipment settings. Each rule first reads the frequency band list
 * field from the CommonTypeIIFixedNetworkEquipment record, and most return false when the band
 * equals the VHF, UHF1 or UHF2 key. Otherwise a row's Rx or Tx fields apply only while the enable
 * flags of that row and every earlier row are set, and the validity rules require row 0 enabled
 * and forbid an enabled third row after a disabled second row. The record-set setter copies every
 * row's enable, frequencies and spacing into parallel lists, then, depending on which field
 * triggered it, rewrites the Rx or Tx start channel numbers so each row continues where the
 * previous row's channels end.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
namespace Common.RadioFeatures.Constraints.CommonTypeIIFNEOBTChanAssign
{
    /// <summary>
    /// The class attribute binds these rules to the CommonTypeIIFNEOBTChanAssign constraint file at
    /// settings level; each public method's HostNode attributes name the field and activity or
    /// validity it serves, and RecordPos, where given, limits a rule to one row.
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore",
    Justification = "This is auto generated code.")]
    [ConstraintSettingClass(ConstraintXmlFile.CommonTypeIIFNEOBTChanAssign, ConstraintLevel.Settings)]
    public static class CommonTypeIIFNEOBTChanAssign_Internal
    {
        /// <summary>
        /// Decides whether a row's Rx enable flag applies. Row 0 is applicable whenever the band is
        /// not VHF, UHF1 or UHF2, row 1 only while row 0's Rx enable is on, and row 2 only while
        /// rows 0 and 1 are both on. Any other row number, or one of those three bands, gives
        /// false.
        /// </summary>
        [SuppressMessage(SuppressMessage.BL_MaintainabilityRules, SuppressMessage.BL_RecordMustBeEnabledId,
            Justification = SuppressMessage.BL_AllFailPathVerified)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListRxEnable_A9001")]
        [ReferSet(SET.CommonTypeIIFixedNetworkEquipment)]
        public static bool conTrkSysChanAssignRxEnApp(INode self)
        {
            // The band lives in a different set, reached through GetIntraTopSetRecord, which
            // matches the ReferSet attribute declared on this method.
            IListField FNEFrequencyBandField = self.GetIntraTopSetRecord(SET.CommonTypeIIFixedNetworkEquipment).GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            if(FNEFrequencyBandField.Value!= Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key
                && FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key
                && FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
            {
                // self is the enable field, so its Parent is the row record and RecNum is that
                // row's zero-based position.
                if(((IRecord)self.Parent).RecNum==0)
                {
                    return true;
                }
                if(((IRecord)self.Parent).RecNum == 1)
                {
                    // Parent.Parent is the record set that holds the rows, so indexing it reaches
                    // sibling rows of the host field.
                    IRecord firstRecordRef = ((IRecSet)self.Parent.Parent)[0];
                    IBoolField firstRecordRxEnableField = firstRecordRef.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;
                    return firstRecordRxEnableField.Value;
                }
                if (((IRecord)self.Parent).RecNum == 2)
                {
                    IRecord firstRecordRef = ((IRecSet)self.Parent.Parent)[0];
                    IBoolField firstRecordRxEnableField = firstRecordRef.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;
                    IRecord secondRecordRef = ((IRecSet)self.Parent.Parent)[1];
                    IBoolField secondRecordRxEnableField = secondRecordRef.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;
                    // Both earlier rows must be enabled, e.g. row 0 on and row 1 off makes row 2's
                    // Rx enable not applicable.
                    return firstRecordRxEnableField.Value && secondRecordRxEnableField.Value;
                }
            }
            return false;
        }

        /// <summary>
        /// Validity of the Rx enable flag. Row 0 must be on, else ERR_OBTCHANNEL_RX_ENABLE_FIRSTROW
        /// is sent and the value is invalid. Row 1 is checked only when the set holds exactly three
        /// rows, and row 2 or later is always valid here.
        /// </summary>
        [SuppressMessage(SuppressMessage.BL_MaintainabilityRules, SuppressMessage.BL_RecordMustBeEnabledId,
            Justification = SuppressMessage.BL_AllFailPathVerified)]
        [ReferSet(SET.CommonTypeIIFixedNetworkEquipment)]
        [HostNode(Validity.Valid, "TrkSysOBTChannelAssignmentListRxEnable_A9001")]
        public static bool conRxEnableOnFirstRowMustBeEnabled(INode self)
        {
            IBoolField actualSelf = self as IBoolField;
            if (((IRecord)self.Parent).RecNum == 0)
            {
                if (actualSelf.Value)
                {
                    return true;
                }
                else
                {
                    self.SendInvalidError(ERRID.ERR_OBTCHANNEL_RX_ENABLE_FIRSTROW);
                    return false;
                }
            }
            else if (((IRecord)self.Parent).RecNum == 1)
            {
                // With fewer than three rows there is no third row to compare against, so row 1
                // passes.
                if (((IRecSet)((IRecord)self.Parent).Parent).TotalNum == 3)
                {
                    IRecord thirdRecordRef = ((IRecSet)((IRecord)self.Parent).Parent)[2];
                    IBoolField rxEnableFieldOfThirdRecord = thirdRecordRef.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;
                    // The condition reduces to row 1 off while row 2 on: row 1 off and row 2 off
                    // is valid, row 1 on is valid whatever row 2 holds.
                    if (!(actualSelf.Value || !rxEnableFieldOfThirdRecord.Value))
                    {
                        self.SendInvalidError(ERRID.ERR_OBTCHANNEL_RX_ENABLE_SECONDROW);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Value setter hosted on the record set itself, so self is the IRecSet and triggerNode is
        /// the changed field. Both Rx and Tx snapshots are collected on every call, but only the
        /// side whose field names match the trigger is rewritten; a null trigger or any other field
        /// name writes nothing.
        /// </summary>
        [SuppressMessage(SuppressMessage.BL_MaintainabilityRules, SuppressMessage.BL_RecordMustBeEnabledId,
           Justification = SuppressMessage.BL_AllFailPathVerified)]
        [HostNode(Activity.ActiveValueSetter, "RecSet")]
        public static void ConSetValueOfRxStartChannelNumber_ConSetValueOfTxStartChannelNumber(INode self, INode triggerNode)
        {
            IRecSet sourceRecSet = self as IRecSet;
            
            List<bool> rxEnabledValues = new List<bool>();
            List<int> rxEndFrequencyMHzValues = new List<int>();
            List<int> rxStartFrequencyMHzValues = new List<int>();
            List<int> rxSpacingKHzValues = new List<int>();
            // The lists are filled in place, one entry per enumerated record, and the Set helpers
            // index them by RecNum, so they rely on enumeration order matching record numbers.
            RegisterRxStartNumberTriggerFields(sourceRecSet, ref rxEnabledValues, ref rxEndFrequencyMHzValues, ref rxStartFrequencyMHzValues, ref rxSpacingKHzValues);
            
            List<bool> txEnabledValues = new List<bool>();
            List<int> txEndFrequencyMHzValues = new List<int>();
            List<int> txStartFrequencyMHzValues = new List<int>();
            List<int> txSpacingKHzValues = new List<int>();
            RegisterTxStartNumberTriggerFields(sourceRecSet, ref txEnabledValues, ref txEndFrequencyMHzValues, ref txStartFrequencyMHzValues, ref txSpacingKHzValues);

            // Only changes to Rx enable, spacing, start or end frequency move the Rx channel
            // numbering.
            if (triggerNode != null
                && (triggerNode.Name == "TrkSysOBTChannelAssignmentListRxEnable_A9001"
                || triggerNode.Name == "TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004"
                || triggerNode.Name == "TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029"
                || triggerNode.Name == "TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012"))
            {
                SetRxStrartNumberValue(sourceRecSet, rxEnabledValues, rxEndFrequencyMHzValues, rxStartFrequencyMHzValues, rxSpacingKHzValues);
            }

            // Tx numbering is recomputed independently, so an Rx change leaves the Tx start
            // channel numbers untouched.
            if (triggerNode != null
                && (triggerNode.Name == "TrkSysOBTChannelAssignmentListTxEnable_A9517"
                || triggerNode.Name == "TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520"
                || triggerNode.Name == "TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568"
                || triggerNode.Name == "TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529"))
            {
                SetTxStartNumberValue(sourceRecSet, txEnabledValues, txEndFrequencyMHzValues, txStartFrequencyMHzValues, txSpacingKHzValues);
            }
        }

        /// <summary>
        /// Row 0's Rx spacing, end and start frequency fields apply when the band is not VHF, UHF1
        /// or UHF2 and row 0's own Rx enable is on.
        /// </summary>
        [ReferSet(SET.CommonTypeIIFixedNetworkEquipment)]
        [SuppressMessage(SuppressMessage.BL_MaintainabilityRules, SuppressMessage.BL_RecordMustBeEnabledId,
            Justification = SuppressMessage.BL_AllFailPathVerified)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004", RecordPos = 0)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012", RecordPos = 0)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029", RecordPos = 0)]
        public static bool ConTrkSysChanAssignRxSpacingApp_1stRecord(INode self)
        {
            return conTrkSysChanAssign1stRecordAssist(self, false);
        }

        /// <summary>
        /// Row 1's Rx frequency and spacing fields require Rx enable on in both rows 0 and 1.
        /// </summary>
        [SuppressMessage(SuppressMessage.BL_MaintainabilityRules, SuppressMessage.BL_RecordMustBeEnabledId,
    Justification = SuppressMessage.BL_AllFailPathVerified)]
        [ReferSet(SET.CommonTypeIIFixedNetworkEquipment)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029", RecordPos = 1)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012", RecordPos = 1)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004", RecordPos = 1)]
        public static bool ConTrkSysChanAssignRxSpacingApp_2ndRecord(INode self)
        {
            return conTrksysChanAssign2ndRecordAssist(self, false);
        }
        /// <summary>
        /// Row 2's Rx frequency and spacing fields require Rx enable on in all three rows.
        /// </summary>
        [SuppressMessage(SuppressMessage.BL_MaintainabilityRules, SuppressMessage.BL_RecordMustBeEnabledId,
    Justification = SuppressMessage.BL_AllFailPathVerified)]
        [ReferSet(SET.CommonTypeIIFixedNetworkEquipment)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004", RecordPos = 2)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012", RecordPos = 2)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029", RecordPos = 2)]
        public static bool ConTrkSysChanAssignRxSpacingApp_3rdRecord(INode self)
        {
            return conTrksysChanAssign3rdRecordAssist(self, false);
        }
        /// <summary>
        /// Tx counterpart of the Rx enable applicability: row 0 applies outside the three excluded
        /// bands, row 1 needs row 0's Tx enable, row 2 needs rows 0 and 1, and any other row
        /// returns false.
        /// </summary>
        [ReferSet(SET.CommonTypeIIFixedNetworkEquipment)]
        [SuppressMessage(SuppressMessage.BL_MaintainabilityRules, SuppressMessage.BL_RecordMustBeEnabledId,
            Justification = SuppressMessage.BL_AllFailPathVerified)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListTxEnable_A9517")]
        public static bool conTrkSysChanAssignTxEnApp(INode self)
        {
            IListField FNEFrequencyBandField = self.GetIntraTopSetRecord(SET.CommonTypeIIFixedNetworkEquipment).GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            if (FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key
                    && FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key
                    && FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
            {
                if (((IRecord)self.Parent).RecNum == 0)
                {
                    return true;
                }
                if (((IRecord)self.Parent).RecNum == 1)
                {
                    // Same sibling lookup as the Rx version, with the record cast made explicit
                    // before taking its parent set.
                    IRecord firstRecordRef = ((IRecSet)((IRecord)self.Parent).Parent)[0];
                    IBoolField firstRecordTxEnableField = firstRecordRef.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField;
                    return firstRecordTxEnableField.Value;
                }
                if (((IRecord)self.Parent).RecNum == 2)
                {
                    IRecord firstRecordRef = ((IRecSet)((IRecord)self.Parent).Parent)[0];
                    IBoolField firstRecordTxEnableField = firstRecordRef.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField;
                    IRecord secondRecordRef = ((IRecSet)((IRecord)self.Parent).Parent)[1];
                    IBoolField secondRecordTxEnableField = secondRecordRef.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField;
                    return firstRecordTxEnableField.Value && secondRecordTxEnableField.Value;
                }
            }
            return false;
        }

        /// <summary>
        /// Tx counterpart of the Rx enable validity: row 0 must be on, else
        /// ERR_OBTCHANNEL_TX_ENABLE_FIRSTROW; with exactly three rows, row 1 off while row 2 on
        /// sends ERR_OBTCHANNEL_TX_ENABLE_SECONDROW.
        /// </summary>
        [ReferSet(SET.CommonTypeIIFixedNetworkEquipment)]
        [SuppressMessage(SuppressMessage.BL_MaintainabilityRules, SuppressMessage.BL_RecordMustBeEnabledId,
            Justification = SuppressMessage.BL_AllFailPathVerified)]
        [HostNode(Validity.Valid, "TrkSysOBTChannelAssignmentListTxEnable_A9517")]
        public static bool conTxEnableOnFirstRowMustBeEnabled(INode self)
        {
            if (((IRecord)self.Parent).RecNum == 0)
            {
                IBoolField actualSelf = self as IBoolField;
                if (actualSelf.Value)
                {
                    return true;
                }
                else
                {
                    self.SendInvalidError(ERRID.ERR_OBTCHANNEL_TX_ENABLE_FIRSTROW);
                    return false;
                }
            }

           else if (((IRecord)self.Parent).RecNum == 1)
            {
                // TotalNum is read from the parent set, so the second-row check only runs when all
                // three rows exist.
                IRecSet enabledRecSetRef = ((IRecord)self.Parent).Parent as IRecSet;
                if (enabledRecSetRef.TotalNum == 3)
                {
                    IBoolField actualSelf = self as IBoolField;
                    IRecord enabledThirdRecord = ((IRecSet)((IRecord)self.Parent).Parent)[2];
                    IBoolField txEnableFieldOfThirdRecord = enabledThirdRecord.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField;
                    // Invalid only when row 1's Tx enable is off and row 2's is on.
                    if (!(actualSelf.Value || !txEnableFieldOfThirdRecord.Value))
                    {
                        self.SendInvalidError(ERRID.ERR_OBTCHANNEL_TX_ENABLE_SECONDROW);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Row 0's Tx spacing, end and start frequency fields apply when the band is not excluded
        /// and row 0's Tx enable is on.
        /// </summary>
        [SuppressMessage(SuppressMessage.BL_MaintainabilityRules, SuppressMessage.BL_RecordMustBeEnabledId,
            Justification = SuppressMessage.BL_AllFailPathVerified)]
        [ReferSet(SET.CommonTypeIIFixedNetworkEquipment)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520", RecordPos = 0)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529", RecordPos = 0)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568", RecordPos = 0)]
        public static bool conTrkSysChanAssignTxSpacingApp_1stRecord(INode self)
        {
            return conTrkSysChanAssign1stRecordAssist(self, true);
        }

        /// <summary>
        /// Row 1's Tx frequency and spacing fields require Tx enable on in rows 0 and 1.
        /// </summary>
        [SuppressMessage(SuppressMessage.BL_MaintainabilityRules, SuppressMessage.BL_RecordMustBeEnabledId,
    Justification = SuppressMessage.BL_AllFailPathVerified)]
        [ReferSet(SET.CommonTypeIIFixedNetworkEquipment)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520", RecordPos = 1)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529", RecordPos = 1)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568", RecordPos = 1)]
        public static bool conTrkSysChanAssignTxSpacingApp_2ndRecord(INode self)
        {
            return conTrksysChanAssign2ndRecordAssist(self, true);
        }
        /// <summary>
        /// Row 2's Tx frequency and spacing fields require Tx enable on in all three rows.
        /// </summary>
        [SuppressMessage(SuppressMessage.BL_MaintainabilityRules, SuppressMessage.BL_RecordMustBeEnabledId,
    Justification = SuppressMessage.BL_AllFailPathVerified)]
        [ReferSet(SET.CommonTypeIIFixedNetworkEquipment)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520", RecordPos = 2)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529", RecordPos = 2)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568", RecordPos = 2)]
        public static bool conTrkSysChanAssignTxSpacingApp_3rdRecord(INode self)
        {
            return conTrksysChanAssign3rdRecordAssist(self, true);
        }

        /// <summary>
        /// The Rx and Tx start channel number fields are applicable and editable in every row
        /// whenever the band is not VHF, UHF1 or UHF2; no enable flag is consulted.
        /// </summary>
        [ReferSet(SET.CommonTypeIIFixedNetworkEquipment)]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478")]
        [HostNode(Activity.Editable, "TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478")]
        [HostNode(Activity.Applicable, "TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479")]
        [HostNode(Activity.Editable, "TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479")]
        public static bool conTrkSysTypeIsIIAndOBTEnabled(INode self)
        {
            IListField FNEFrequencyBandField = self.GetIntraTopSetRecord(SET.CommonTypeIIFixedNetworkEquipment).GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            if (FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key
                && FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key
                && FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shared by the row 0 Rx and Tx applicability rules; TxFlag picks which enable field is
        /// read. It reads the host field's own row through self.Parent, which is row 0 because the
        /// callers are bound with RecordPos 0.
        /// </summary>
        private static bool conTrkSysChanAssign1stRecordAssist(INode self, bool TxFlag)
        {
            IListField FNEFrequencyBandField = self.GetIntraTopSetRecord(SET.CommonTypeIIFixedNetworkEquipment).GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            if (FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key
                && FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key
                && FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
            {
                IRecord rec = self.Parent as IRecord;
                IBoolField tmpEnableField = TxFlag ? rec.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField : rec.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;
                return tmpEnableField.Value;
            }
            return false;
        }
        /// <summary>
        /// Shared by the row 1 rules; returns true only when rows 0 and 1 both have the chosen
        /// enable on. It indexes self.RecSet directly, so it assumes at least two rows exist.
        /// </summary>
        private static bool conTrksysChanAssign2ndRecordAssist(INode self, bool TxFlag)
        {
            IListField FNEFrequencyBandField = self.GetIntraTopSetRecord(SET.CommonTypeIIFixedNetworkEquipment).GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            if (FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key
                && FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key
                && FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
            {
                IRecord firstRecordRef = self.RecSet[0];
                IBoolField firstRecordTmpEnableField = TxFlag ? firstRecordRef.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField
                    : firstRecordRef.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;
                IRecord secondRecordRef = self.RecSet[1];
                IBoolField secondRecordTmpEnableField = TxFlag ? secondRecordRef.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField
                    : secondRecordRef.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;

                return firstRecordTmpEnableField.Value && secondRecordTmpEnableField.Value;
            }
            return false;
        }
        /// <summary>
        /// Shared by the row 2 rules; all three rows must have the chosen enable on, and the set
        /// must hold at least three rows for the indexing to reach row 2.
        /// </summary>
        private static bool conTrksysChanAssign3rdRecordAssist(INode self, bool TxFlag)
        {
            IListField FNEFrequencyBandField = self.GetIntraTopSetRecord(SET.CommonTypeIIFixedNetworkEquipment).GetField("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            if (FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_VHF.Key
                && FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF1.Key
                && FNEFrequencyBandField.Value != Common.RadioFeatures.Consts.CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_UHF2.Key)
            {
                IRecord firstRecordRef = self.RecSet[0];
                IBoolField firstRecordTmpEnableField = TxFlag ? firstRecordRef.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField
                    : firstRecordRef.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;

                IRecord secondRecordRef = self.RecSet[1];
                IBoolField secondRecordTmpEnableField = TxFlag ? secondRecordRef.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField
                    : secondRecordRef.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;

                IRecord thirdRecordRef = self.RecSet[2];
                IBoolField thirdRecordTmpEnableField = TxFlag ? thirdRecordRef.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField
                    : thirdRecordRef.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField;

                return firstRecordTmpEnableField.Value && secondRecordTmpEnableField.Value && thirdRecordTmpEnableField.Value;
            }
            return false;
        }
        
        /// <summary>
        /// Writes each row's Rx start channel number. Row 0 starts at 380; a row holds (end -
        /// start) / spacing + 1 channels, so each enabled later row starts after the previous row's
        /// last channel. Example: row 0 with end - start = 100 and spacing 25 gives row 1 = 100 /
        /// 25 + 381 = 385; row 1 with end - start = 50 and spacing 25 gives row 2 = 385 + 3 = 388.
        /// </summary>
        private static void SetRxStrartNumberValue(IRecSet recSet, List<bool> rxEnabledValues, List<int> rxEndFrequencyMHzValues, List<int> rxStartFrequencyMHzValues, List<int> rxSpacingKHzValues)
        {
            // 380 is both row 0's fixed start and the value written for a disabled row 1 or 2.
            int firstRecRangeMaxValue = 380;
            int secondRecRangeMaxValue = 380;
            int thirdRecRangeMaxValue = 380;
            IIntegerField setField = null;
            // Row 2's value builds on secondRecRangeMaxValue, so row 1 must be visited before row
            // 2 in this loop.
            foreach (IRecord rec in recSet)
            {
                switch (rec.RecNum)
                {
                    case 0:
                        setField = rec.GetField("TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478") as IIntegerField;
                        setField.Value = firstRecRangeMaxValue;
                        break;
                    case 1:
                        if (rxEnabledValues[1])
                        {
                            // The 381 folds row 0's start of 380 and the +1 channel count into one
                            // constant. Integer division truncates, e.g. a difference of 110 at
                            // spacing 25 counts 4 steps, and a spacing of zero throws
                            // DivideByZeroException.
                            secondRecRangeMaxValue = (rxEndFrequencyMHzValues[0] - rxStartFrequencyMHzValues[0])
                                / rxSpacingKHzValues[0] + 381;
                        }
                        else
                        {
                            secondRecRangeMaxValue = 380;
                        }

                        setField = rec.GetField("TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478") as IIntegerField;
                        setField.Value = secondRecRangeMaxValue;
                        break;
                    case 2:
                        if (rxEnabledValues[2])
                        {
                            // Channels in row 1's range, added to row 1's start; if row 1 was
                            // disabled its start is 380, so row 2 counts from there.
                            var tmpDiff = (rxEndFrequencyMHzValues[1] - rxStartFrequencyMHzValues[1]) 
                                / rxSpacingKHzValues[1] + 1;
                            thirdRecRangeMaxValue = secondRecRangeMaxValue + tmpDiff;
                        }
                        else
                        {
                            thirdRecRangeMaxValue = 380;
                        }
                        setField = rec.GetField("TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478") as IIntegerField;
                        setField.Value = thirdRecRangeMaxValue;
                        break;
                }
            }   
         }

        /// <summary>
        /// Copies each row's Rx inputs into the lists in record order. Start and end frequencies
        /// are converted to integers by ConstraintUtility.FrequencyConvertBack, and the spacing
        /// choice's displayed string is mapped back to its integer through the list field's
        /// ValueChoiceMap.
        /// </summary>
        private static void RegisterRxStartNumberTriggerFields(IRecSet recSet, ref List<bool> rxEnabledValues, ref List<int> rxEndFrequencyMHzValues, ref List<int> rxStartFrequencyMHzValues, ref List<int> rxSpacingKHzValues)
        {
            foreach (IRecord rec in recSet)
            {
                rxEnabledValues.Add((rec.GetField("TrkSysOBTChannelAssignmentListRxEnable_A9001") as IBoolField).Value);
                IDecimalField endMHzItem = rec.GetField("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012") as IDecimalField;
                IDecimalField startMHzItem = rec.GetField("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029") as IDecimalField;
                IListField kHzItem = rec.GetField("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004") as IListField;
                rxEndFrequencyMHzValues.Add(ConstraintUtility.FrequencyConvertBack(endMHzItem.Value, 1, false));
                rxStartFrequencyMHzValues.Add(ConstraintUtility.FrequencyConvertBack(startMHzItem.Value, 1, false));
                // Spacing is stored as the choice's mapped value, not its display text, so the
                // division in SetRxStrartNumberValue works on integers.
                rxSpacingKHzValues.Add(kHzItem.ValueChoiceMap.FindCPValueByStringValue(kHzItem.Value));
            }
        }
        /// <summary>
        /// Writes each row's Tx start channel number with the same chaining as Rx, but numbering
        /// starts at 0 and a row also falls back to 0 when the previous row's end is below its
        /// start. Example: row 0 with end - start = 100 at spacing 25 gives row 1 = 5; row 1 with
        /// end - start = 50 at spacing 25 gives row 2 = 5 + 3 = 8.
        /// </summary>
        private static void SetTxStartNumberValue(IRecSet recSet, List<bool> txEnabledValues, List<int> txEndFrequencyMHzValues, List<int> txStartFrequencyMHzValues, List<int> txSpacingKHzValues)
        {
            int firstRecRangeMaxValue = 0;
            int secondRecRangeMaxValue = 0;
            int thirdRecRangeMaxValue = 0;
            IIntegerField setField = null;
            foreach (IRecord rec in recSet)
            {
                switch (rec.RecNum)
                {
                    case 0:
                        setField = rec.GetField("TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479") as IIntegerField;
                        setField.Value = firstRecRangeMaxValue;
                        break;
                    case 1:
                        // Checking end >= start keeps a reversed range from producing a negative
                        // channel offset.
                        if (txEnabledValues[1] && txEndFrequencyMHzValues[0] >= txStartFrequencyMHzValues[0])
                        {
                            secondRecRangeMaxValue = (txEndFrequencyMHzValues[0] - txStartFrequencyMHzValues[0])
                                / txSpacingKHzValues[0] + 1;
                        }
                        else
                        {
                            secondRecRangeMaxValue = 0;
                        }
                        setField = rec.GetField("TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479") as IIntegerField;
                        setField.Value = secondRecRangeMaxValue;
                        break;
                    case 2:
                        // The condition tests row 1's range but row 2's enable, since row 2's
                        // start depends on how many channels row 1 occupies.
                        if (txEnabledValues[2] && txEndFrequencyMHzValues[1] >= txStartFrequencyMHzValues[1])
                        {
                            var tmpDiff = (txEndFrequencyMHzValues[1] - txStartFrequencyMHzValues[1])
                                / txSpacingKHzValues[1] + 1;
                            // If row 1 fell back to 0, row 2 counts only row 1's channels from 0.
                            thirdRecRangeMaxValue = secondRecRangeMaxValue + tmpDiff;
                        }
                        else
                        {
                            thirdRecRangeMaxValue = 0;
                        }
                        setField = rec.GetField("TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479") as IIntegerField;
                        setField.Value = thirdRecRangeMaxValue;
                        break;
                }
            }
        }

        /// <summary>
        /// Tx counterpart of the Rx snapshot: each row's Tx enable, converted start and end
        /// frequencies, and mapped spacing value are appended in record order.
        /// </summary>
        private static void RegisterTxStartNumberTriggerFields(IRecSet recSet, ref List<bool> txEnabledValues, ref List<int> txEndFrequencyMHzValues, ref List<int> txStartFrequencyMHzValues, ref List<int> txSpacingKHzValues)
        {
            foreach (IRecord rec in recSet)
            {
                txEnabledValues.Add((rec.GetField("TrkSysOBTChannelAssignmentListTxEnable_A9517") as IBoolField).Value);
                IDecimalField endMHzItem = rec.GetField("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529") as IDecimalField;
                IDecimalField startMHzItem = rec.GetField("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568") as IDecimalField;
                IListField kHzItem = rec.GetField("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520") as IListField;
                txEndFrequencyMHzValues.Add(ConstraintUtility.FrequencyConvertBack(endMHzItem.Value, 1, false));
                txStartFrequencyMHzValues.Add(ConstraintUtility.FrequencyConvertBack(startMHzItem.Value, 1, false));
                txSpacingKHzValues.Add(kHzItem.ValueChoiceMap.FindCPValueByStringValue(kHzItem.Value));
            }
        }
    }
}
