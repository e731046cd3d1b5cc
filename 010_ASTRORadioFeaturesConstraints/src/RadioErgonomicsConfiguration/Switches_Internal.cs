/*
 * Keeps a radio's switch-assignment fields consistent with two master switches. Conventional
 * position 1 drives conventional position 2 and trunking positions 1 and 2, and the conventional
 * toggle position 3 drives conventional positions 4 and 5 and trunking positions 3, 4 and 5. The
 * value setters copy or map the master's value onto each dependent field when the master holds a
 * mirrored function. They reset a dependent field to blank when it still holds a mirrored value
 * the master no longer selects. The editability methods lock dependent fields while they are
 * mirrored, and a validity check keeps the rotary control from duplicating a zone or channel
 * selection already on a switch; all state lives in sibling fields of the same record, and no
 * method keeps any of its own.
 */
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    #region Switches_Internal
    [BL.Core.Interface.ConstraintSettingClassAttribute("Switches",
        BL.Core.Interface.ConstraintLevel.INTERNAL)]
    public static partial class Switches_Internal
    {
        #region ConSyncPosAToSwitchTblAndDriveCnvPosBAndTrkPosAPosB
        /// <summary>
        /// Registered as an active setter on the whole record, so it receives the changed node as
        /// trigger and rewrites three other fields only when that node is conventional position 1.
        /// Example: position 1 set to secure TX select gives conventional position 2 and trunking
        /// position 2 clear TX select, and trunking position 1 secure TX select.
        /// </summary>
        [HostNodeAttribute("ActiveValueSetter", "Record")]
        public static void ConSyncPosAToSwitchTblAndDriveCnvPosBAndTrkPosAPosB_SyncPositionBInCnvSwitchTable_ConcentricSwitchPositionB(INode self, INode trigger)
        {
            IRecord m_self = self as IRecord;

            // Each lookup yields null if the field is absent or not a list field, and the later
            // Value reads would then throw NullReferenceException, so the record must hold all
            // four fields.
            IListField SwitchConventionalSwitchesPosition1 = self.GetField("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            string currValue = SwitchConventionalSwitchesPosition1.Value;

            IListField SwitchConventionalSwitchesPosition2 = self.GetField("SwitchConventionalSwitchesPosition2_A7735") as IListField;

            IListField SwitchTrunkingSwitchesPosition1 = self.GetField("SwitchTrunkingSwitchesPosition1_A9466") as IListField;
            IListField SwitchTrunkingSwitchesPosition2 = self.GetField("SwitchTrunkingSwitchesPosition2_A9467") as IListField;

            // With no trigger nothing is changed.
            if (trigger != null)
            {
                // Exact name match: changes to any other field, including the three written here,
                // are ignored, so these writes do not re-enter this branch.
                if (trigger.Name == "SwitchConventionalSwitchesPosition1_A7734")
                {
                    // The branches are tested in order and each sets all three dependent fields
                    // together, so they always move as one group.
                    if (SwitchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SECURETXSELECT.Key)
                    {
                        // Secure TX on the A position pairs with clear TX on both B positions;
                        // trunking A repeats the secure selection.
                        SwitchConventionalSwitchesPosition2.Value = SwitchConventionalSwitchesPosition2_A7735_Lov.ID_CLEARTXSELECT.Key;
                        SwitchTrunkingSwitchesPosition1.Value = SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SECURETXSELECT.Key;
                        SwitchTrunkingSwitchesPosition2.Value = SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_CLEARTXSELECT.Key;
                    }
                    else if (SwitchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_ZONESELECT.Key)
                    {
                        // Zone select is mirrored unchanged onto all three dependent fields.
                        SwitchConventionalSwitchesPosition2.Value = SwitchConventionalSwitchesPosition2_A7735_Lov.ID_ZONESELECT.Key;
                        SwitchTrunkingSwitchesPosition1.Value = SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_ZONESELECT.Key;
                        SwitchTrunkingSwitchesPosition2.Value = SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_ZONESELECT.Key;
                    }
                    else if (SwitchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_CHANNELSELECT.Key)
                    {
                        // Channel select is mirrored the same way as zone select.
                        SwitchConventionalSwitchesPosition2.Value = SwitchConventionalSwitchesPosition2_A7735_Lov.ID_CHANNELSELECT.Key;
                        SwitchTrunkingSwitchesPosition1.Value = SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_CHANNELSELECT.Key;
                        SwitchTrunkingSwitchesPosition2.Value = SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_CHANNELSELECT.Key;
                    }
                    else if (SwitchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TXINHIBIT.Key)
                    {
                        // TX inhibit on the A positions pairs with TX inhibit disabled on both B
                        // positions.
                        SwitchConventionalSwitchesPosition2.Value = SwitchConventionalSwitchesPosition2_A7735_Lov.ID_TXINHIBITDISABLED.Key;
                        SwitchTrunkingSwitchesPosition1.Value = SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_TXINHIBIT.Key;
                        SwitchTrunkingSwitchesPosition2.Value = SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_TXINHIBITDISABLED.Key;
                    }
                    else if (SwitchConventionalSwitchesPosition1.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SECURETXSELECT.Key &&
                        SwitchTrunkingSwitchesPosition1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SECURETXSELECT.Key ||
                        SwitchConventionalSwitchesPosition1.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_ZONESELECT.Key &&
                        SwitchTrunkingSwitchesPosition1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_ZONESELECT.Key ||
                        SwitchConventionalSwitchesPosition1.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_CHANNELSELECT.Key &&
                        SwitchTrunkingSwitchesPosition1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_CHANNELSELECT.Key ||
                        SwitchConventionalSwitchesPosition1.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TXINHIBIT.Key &&
                        SwitchTrunkingSwitchesPosition1.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_TXINHIBIT.Key)
                    {
                        // Reached only when position 1 is none of the four mapped values, so every
                        // `!=` test is already true and, since && binds tighter than ||, the test
                        // reduces to whether trunking position 1 still holds secure TX, zone,
                        // channel or TX inhibit. Example: position 1 changes from zone select to
                        // another value while trunking position 1 is still zone, so all three
                        // dependent fields become blank. If trunking position 1 holds anything
                        // else, the three fields keep their current values.
                        SwitchConventionalSwitchesPosition2.Value = SwitchConventionalSwitchesPosition2_A7735_Lov.ID_BLANK.Key;
                        SwitchTrunkingSwitchesPosition1.Value = SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_BLANK.Key;
                        SwitchTrunkingSwitchesPosition2.Value = SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_BLANK.Key;
                    }
                }
            }
        }
        #endregion

        #region ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_SyncPositionBInCnvSwitchTable
        /// <summary>
        /// Passive setter for conventional position 4, driven by the toggle position 3 sibling.
        /// Zone and channel select are copied as toggle A's own key string, so those keys must also
        /// be valid values in position 4's list.
        /// </summary>
        [HostNodeAttribute("PassiveValueSetter", "SwitchConventionalSwitchesPosition4_A21530")]
        public static void ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_SyncPositionBInCnvSwitchTable_ToggleSwitchPositionB(INode self)
        {
            IListField m_self = self as IListField;

            IListField ToggleSwitchPositionA = self.GetSibling("SwitchConventionalSwitchesPosition3_A7737") as IListField;

            // Only zone and channel select are mirrored; any other toggle value leaves position 4
            // to the user unless the clean-up below applies.
            if (ToggleSwitchPositionA.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key)
            {
                m_self.Value = ToggleSwitchPositionA.Value;
            }
            else if (ToggleSwitchPositionA.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key)
            {
                m_self.Value = ToggleSwitchPositionA.Value;
            }
            else if (ToggleSwitchPositionA.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key &&
                m_self.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_ZONESELECT.Key ||
                ToggleSwitchPositionA.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key &&
                m_self.Value == SwitchConventionalSwitchesPosition4_A21530_Lov.ID_CHANNELSELECT.Key)
            {
                // Reached only when toggle A is neither zone nor channel, so the test reduces to
                // position 4 still holding zone or channel from an earlier mirror; it is then
                // blanked. Example: A changes from channel select to another value while position
                // 4 is channel, so position 4 becomes blank.
                m_self.Value = SwitchConventionalSwitchesPosition4_A21530_Lov.ID_BLANK.Key;
            }
        }
        #endregion

        #region ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_SyncPositionCInCnvSwitchTable
        /// <summary>
        /// Same rule as the position 4 setter, applied to conventional position 5 with its own list
        /// keys; changes to the mirroring rule must be made in all five toggle setters.
        /// </summary>
        [HostNodeAttribute("PassiveValueSetter", "SwitchConventionalSwitchesPosition5_A21531")]
        public static void ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_SyncPositionCInCnvSwitchTable_ToggleSwitchPositionC(INode self)
        {
            IListField m_self = self as IListField;

            IListField ToggleSwitchPositionA = self.GetSibling("SwitchConventionalSwitchesPosition3_A7737") as IListField;

            if (ToggleSwitchPositionA.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key)
            {
                m_self.Value = ToggleSwitchPositionA.Value;
            }
            else if (ToggleSwitchPositionA.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key)
            {
                m_self.Value = ToggleSwitchPositionA.Value;
            }
            else if (ToggleSwitchPositionA.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key &&
                m_self.Value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_ZONESELECT.Key ||
                ToggleSwitchPositionA.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key &&
                m_self.Value == SwitchConventionalSwitchesPosition5_A21531_Lov.ID_CHANNELSELECT.Key)
            {
                // Reached only when toggle A is neither zone nor channel, so a leftover zone or
                // channel value in position 5 is cleared to blank.
                m_self.Value = SwitchConventionalSwitchesPosition5_A21531_Lov.ID_BLANK.Key;
            }
        }
        #endregion

        #region ConSyncPosASwitchTrunkingSwitchesPosition1_A9466ForObleto
        /// <summary>
        /// Passive setter for trunking position 1, tagged for one product family. It mirrors
        /// conventional position 1 for secure TX select, TX low power and scan by copying the
        /// conventional key string. It does not test zone, channel or TX inhibit, so those values
        /// written by the active setter above are left in place.
        /// </summary>
        [HostNodeAttribute("PassiveValueSetter", "SwitchTrunkingSwitchesPosition1_A9466", Enforced = false)]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Product = Pritatro.CommonCPS.Server.EntityModel.ProductFamily.ASTROMissionCritical)]
        public static void ConSyncPosASwitchTrunkingSwitchesPosition1_A9466ForObleto(INode self)
        {
            IListField m_self = self as IListField;

            IListField ConSwchTbl34_P1 = self.GetSibling("SwitchConventionalSwitchesPosition1_A7734") as IListField;

            if (ConSwchTbl34_P1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SECURETXSELECT.Key ||
                ConSwchTbl34_P1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TXLOWPOWER.Key ||
                ConSwchTbl34_P1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key)
            {
                // The copied value is the conventional list's key, so the trunking list must
                // accept the same key strings for these three functions.
                m_self.Value = ConSwchTbl34_P1.Value;
            }
            else if (ConSwchTbl34_P1.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SECURETXSELECT.Key &&
                m_self.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SECURETXSELECT.Key ||
                ConSwchTbl34_P1.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TXLOWPOWER.Key &&
                m_self.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_TXLOWPOWER.Key ||
                ConSwchTbl34_P1.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key &&
                m_self.Value == SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_SCAN_1.Key ||
                ConSwchTbl34_P1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TALKAROUNDDIRECT.Key)
            {
                // Blanks the field when it still holds secure TX, low power or scan that position
                // 1 no longer selects, or whenever position 1 is talkaround/direct, whatever the
                // field holds. Example: position 1 changes from scan to talkaround/direct, the
                // first branch fails, the last clause matches, and the field becomes blank.
                m_self.Value = SwitchTrunkingSwitchesPosition1_A9466_Lov.ID_BLANK.Key;
            }
        }
        #endregion

        #region ConSyncPosAToSyncPositionBInTrkSwitchTable
        /// <summary>
        /// Passive setter for trunking position 2, tagged for one product family; it reads both
        /// conventional position 1 and conventional position 2.
        /// </summary>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Product = Pritatro.CommonCPS.Server.EntityModel.ProductFamily.ASTROMissionCritical)]
        [HostNodeAttribute("PassiveValueSetter", "SwitchTrunkingSwitchesPosition2_A9467", Enforced = false)]
        public static void ConSyncPosAToSyncPositionBInTrkSwitchTable(INode self)
        {
            // The first matching branch wins, so secure TX on conventional position 1 takes
            // priority over every test on conventional position 2.
            IListField m_self = self as IListField;

            IListField SwitchConventionalSwitchesPosition1 = self.GetSibling("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField SwitchConventionalSwitchesPosition2 = self.GetSibling("SwitchConventionalSwitchesPosition2_A7735") as IListField;

            if (SwitchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SECURETXSELECT.Key)
            {
                // Secure TX on conventional A pairs with clear TX select on trunking B, matching
                // the active setter's mapping.
                m_self.Value = SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_CLEARTXSELECT.Key;
            }
            else if (SwitchConventionalSwitchesPosition2.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TXLOWPOWER.Key)
            {
                m_self.Value = SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_TXLOWPOWER.Key;
            }
            else if (SwitchConventionalSwitchesPosition2.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key)
            {
                m_self.Value = SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCAN_1.Key;
            }
            else if (SwitchConventionalSwitchesPosition2.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TALKAROUNDDIRECT.Key)
            {
                // Talkaround/direct on conventional position 2 always leaves trunking position 2
                // blank.
                m_self.Value = SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_BLANK.Key;
            }
            else if (SwitchConventionalSwitchesPosition1.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SECURETXSELECT.Key &&
                m_self.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_CLEARTXSELECT.Key ||
                SwitchConventionalSwitchesPosition2.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TXLOWPOWER.Key &&
                m_self.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_TXLOWPOWER.Key ||
                SwitchConventionalSwitchesPosition2.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SCAN_1.Key &&
                m_self.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_SCAN_1.Key ||
                SwitchConventionalSwitchesPosition2.Value != SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TALKAROUNDDIRECT.Key &&
                m_self.Value == SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_BLANK.Key)
            {
                // Otherwise a value left over from an earlier mapping, such as clear TX select
                // after conventional position 1 leaves secure TX, is reset to blank.
                m_self.Value = SwitchTrunkingSwitchesPosition2_A9467_Lov.ID_BLANK.Key;
            }
        }
        #endregion

        #region ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_SyncPositionAInTrkSwitchTable_TrunkingToggleSwitchPosA
        /// <summary>
        /// Passive setter for trunking position 3 using the same zone/channel mirroring rule as
        /// conventional positions 4 and 5, driven by conventional toggle position 3.
        /// </summary>
        [HostNodeAttribute("PassiveValueSetter", "SwitchTrunkingSwitchesPosition3_A9468")]
        public static void ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_SyncPositionAInTrkSwitchTable_TrunkingToggleSwitchPosA(INode self)
        {
            IListField m_self = self as IListField;

            IListField ToggleSwitchPositionA = self.GetSibling("SwitchConventionalSwitchesPosition3_A7737") as IListField;

            if (ToggleSwitchPositionA.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key)
            {
                m_self.Value = ToggleSwitchPositionA.Value;
            }
            else if (ToggleSwitchPositionA.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key)
            {
                m_self.Value = ToggleSwitchPositionA.Value;
            }
            else if (ToggleSwitchPositionA.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key &&
                m_self.Value == SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_ZONESELECT.Key ||
                ToggleSwitchPositionA.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key &&
                m_self.Value == SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_CHANNELSELECT.Key)
            {
                // Reached only when toggle A is neither zone nor channel, so a leftover zone or
                // channel value here is blanked.
                m_self.Value = SwitchTrunkingSwitchesPosition3_A9468_Lov.ID_BLANK.Key;
            }
        }
        #endregion

        #region ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_SyncPositionBInTrkSwitchTable_TrunkingToggleSwitchPosB
        /// <summary>
        /// Same mirroring rule for trunking position 4, with its own list keys for the comparison
        /// and the blank value.
        /// </summary>
        [HostNodeAttribute("PassiveValueSetter", "SwitchTrunkingSwitchesPosition4_A21534")]
        public static void ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_SyncPositionBInTrkSwitchTable_TrunkingToggleSwitchPosB(INode self)
        {
            IListField m_self = self as IListField;

            IListField ToggleSwitchPositionA = self.GetSibling("SwitchConventionalSwitchesPosition3_A7737") as IListField;

            if (ToggleSwitchPositionA.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key)
            {
                m_self.Value = ToggleSwitchPositionA.Value;
            }
            else if (ToggleSwitchPositionA.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key)
            {
                m_self.Value = ToggleSwitchPositionA.Value;
            }
            else if (ToggleSwitchPositionA.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key &&
                m_self.Value == SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_ZONESELECT.Key ||
                ToggleSwitchPositionA.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key &&
                m_self.Value == SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_CHANNELSELECT.Key)
            {
                // A leftover zone or channel value is reset to blank once toggle A no longer
                // selects it.
                m_self.Value = SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_BLANK.Key;
            }
        }
        #endregion

        #region ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_SyncPositionCInTrkSwitchTable_TrunkingToggleSwitchPosC
        /// <summary>
        /// Same mirroring rule for trunking position 5, with its own list keys.
        /// </summary>
        [HostNodeAttribute("PassiveValueSetter", "SwitchTrunkingSwitchesPosition5_A21535")]
        public static void ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_SyncPositionCInTrkSwitchTable_TrunkingToggleSwitchPosC(INode self)
        {
            IListField m_self = self as IListField;

            IListField ToggleSwitchPositionA = self.GetSibling("SwitchConventionalSwitchesPosition3_A7737") as IListField;

            if (ToggleSwitchPositionA.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key)
            {
                m_self.Value = ToggleSwitchPositionA.Value;
            }
            else if (ToggleSwitchPositionA.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key)
            {
                m_self.Value = ToggleSwitchPositionA.Value;
            }
            else if (ToggleSwitchPositionA.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key &&
                m_self.Value == SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_ZONESELECT.Key ||
                ToggleSwitchPositionA.Value != SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key &&
                m_self.Value == SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_CHANNELSELECT.Key)
            {
                // A leftover zone or channel value is reset to blank once toggle A no longer
                // selects it.
                m_self.Value = SwitchTrunkingSwitchesPosition5_A21535_Lov.ID_BLANK.Key;
            }
        }
        #endregion

        #region SetEditabilityConcentricSwitches
        /// <summary>
        /// Editability rule shared by the three fields that conventional position 1 drives. Returns
        /// false, locking them, while position 1 holds zone, channel, secure TX or TX inhibit, the
        /// four values the active setter maps onto them, so hand edits cannot break the mapping.
        /// Any other value, including low power or scan, leaves them editable.
        /// </summary>
        [HostNodeAttribute("Editable", "SwitchConventionalSwitchesPosition2_A7735")]
        [HostNodeAttribute("Editable", "SwitchTrunkingSwitchesPosition1_A9466")]
        [HostNodeAttribute("Editable", "SwitchTrunkingSwitchesPosition2_A9467")]
        public static bool SetEditabilityConcentricSwitches(INode self)
        {
            // Throws NullReferenceException if the sibling is missing or not a list field.
            IListField SwitchConventionalSwitchesPosition1 = self.GetSibling("SwitchConventionalSwitchesPosition1_A7734") as IListField;

            if (SwitchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_ZONESELECT.Key ||
                SwitchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_CHANNELSELECT.Key ||
                SwitchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_SECURETXSELECT.Key ||
                SwitchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_TXINHIBIT.Key)
                return false;
            else
                return true;
        }
        #endregion

        #region SetEditabilityToggleSwitches
        /// <summary>
        /// Editability rule shared by the five fields the toggle setters drive. They are locked
        /// only while toggle A is zone or channel select, the two values those setters copy.
        /// </summary>
        [HostNodeAttribute("Editable", "SwitchConventionalSwitchesPosition4_A21530")]
        [HostNodeAttribute("Editable", "SwitchConventionalSwitchesPosition5_A21531")]
        [HostNodeAttribute("Editable", "SwitchTrunkingSwitchesPosition3_A9468")]
        [HostNodeAttribute("Editable", "SwitchTrunkingSwitchesPosition4_A21534")]
        [HostNodeAttribute("Editable", "SwitchTrunkingSwitchesPosition5_A21535")]
        public static bool SetEditabilityToggleSwitches(INode self)
        {
            IListField ToggleSwitchPositionA = self.GetSibling("SwitchConventionalSwitchesPosition3_A7737") as IListField;

            if (ToggleSwitchPositionA.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key ||
                ToggleSwitchPositionA.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key)
            {
                // Locked: the field's value is owned by its toggle setter.
                return false;
            }

            // Any other toggle value leaves the dependent field free for manual selection.
            return true;
        }
        #endregion

        #region SetEditabilityCnvTogglePosA
        /// <summary>
        /// Decides whether conventional toggle position 3 itself may be edited, based on the
        /// portable button assignments in the same top-level set.
        /// </summary>
        [HostNodeAttribute("Editable", "SwitchConventionalSwitchesPosition3_A7737")]
        public static bool SetEditabilityCnvTogglePosA(INode self)
        {
            IRecord record = self.GetIntraTopSetRecord("PortableControl");
            // foreach over a null result would throw, so the PortableControl record must have a
            // PortableButton record set.
            IRecSet PortableButton_Records = record.GetChild("PortableButton") as IRecSet;

            // Scans every button record; with no buttons the loop is skipped and the field stays
            // editable.
            foreach (IRecord recItem in PortableButton_Records)
            {
                IListField BtnGeneralConventionalFeature = recItem.GetField("BtnGeneralConventionalFeature_A19544") as IListField;
                if (BtnGeneralConventionalFeature.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKUP.Key ||
                    BtnGeneralConventionalFeature.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKDOWN.Key)
                {
                    // The first button assigned zone bank up or zone bank down locks the toggle
                    // field; the remaining buttons are not checked.
                    return false;
                }
            }
            return true;
        }
        #endregion



        #region ValidityRotaryControl
        /// <summary>
        /// Checks a candidate rotary control value before it is stored; value is the proposed key,
        /// not the field's current value.
        /// </summary>
        [HostNodeAttribute("Valid_ItemValue", "SwitchGeneralRotaryControl_A8984")]
        public static bool ValidityRotaryControl(INode self, string value)
        {
            IListField SwitchConventionalSwitchesPosition1 = self.GetSibling("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField SwitchConventionalSwitchesPosition3 = self.GetSibling("SwitchConventionalSwitchesPosition3_A7737") as IListField;

            if (value == SwitchGeneralRotaryControl_A8984_Lov.ID_ZONESYSSELECT.Key)
            {
                // Zone/system select on the rotary is rejected while either conventional position
                // 1 or toggle position 3 already selects zone.
                if (SwitchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_ZONESELECT.Key ||
                    SwitchConventionalSwitchesPosition3.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key)
                {
                    // The error code is sent before returning false so the caller can tell this
                    // conflict from the channel one below.
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ZonesWorkSetSwitchesErrorCode);
                    return false;
                }
            }
            else if (value == SwitchGeneralRotaryControl_A8984_Lov.ID_CHANNELSUBSELECT.Key)
            {
                // Channel sub-select on the rotary is rejected while either switch already selects
                // channel. Example: position 3 on channel select plus a candidate of channel
                // sub-select gives the channel error code and false.
                if (SwitchConventionalSwitchesPosition1.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_CHANNELSELECT.Key ||
                    SwitchConventionalSwitchesPosition3.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ChanDirSetSwitchesErrorCode);
                    return false;
                }
            }

            // Any other candidate value, or one of the two above with no conflicting switch, is
            // valid.
            return true;
        }
        #endregion
    }
    #endregion
}
