using BL.Core.Interface;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASTRO.RadioFeatures.Consts;


namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// Each setter below is passive: it keeps one table position equal to a switch field, so
    /// editing the table directly is overwritten on the next sync.
    /// </summary>
    [ConstraintSettingClass("PortableTrunkingSwitchTable", ConstraintLevel.Normal)]
    public static class PortableTrunkingSwitchTable_Internal
    {    

        #region Private Method

        #region Value Setters
        //Host Constraint to syncronize position A to switch table and drive conventional position B on position B button
        [HostNode("PassiveValueSetter", "SwitchTrunkingSwitchTablePosition1Feature_A21004", RecordPos = 0)]
        public static void ConSyncPosAToSwitchTblAndDriveCnvPosBAndTrkPosAPosB_ConSyncPositionAInFirstRecTrkSwitches_PositionA(INode self)
        {
            // The cast of self to IListField assumes the hosted node is a list field; any other
            // node type gives null and the assignment fails.
            IRecord PortableControl = self.GetIntraTopSetRecord("PortableControl");
            IRecSet Switches = PortableControl.GetRecSetFromSelf("Switches");
            // Only the first Switches record is read; an empty record set makes this index fail
            // before any value is copied.
            IRecord Swt = Switches[0];
            IListField PositionAInFirstRecTrkSwitches = Swt.GetField("SwitchTrunkingSwitchesPosition1_A9466") as IListField;
            (self as IListField).Value = PositionAInFirstRecTrkSwitches.Value;
        }

        //Host Constraint to syncronize position B to switch table and drive conventional position B on position B button
        [HostNode("PassiveValueSetter", "SwitchTrunkingSwitchTablePosition2Feature_A21005", RecordPos = 0)]
        public static void ConSyncPosAToSwitchTblAndDriveCnvPosBAndTrkPosAPosB_ConSyncPositionBInFirstRecTrkSwitches_PositionB(INode self)
        {
            IRecord PortableControl = self.GetIntraTopSetRecord("PortableControl");
            IRecSet Switches = PortableControl.GetRecSetFromSelf("Switches");
            IRecord Swt = Switches[0];
            IListField PositionBInFirstRecTrkSwitches = Swt.GetField("SwitchTrunkingSwitchesPosition2_A9467") as IListField;
            (self as IListField).Value = PositionBInFirstRecTrkSwitches.Value;
        }

        //Host Constraint to syncronize position A to switch table and drive conventional position B on position C button
        [HostNode("PassiveValueSetter", "SwitchTrunkingSwitchTablePosition1Feature_A21004", RecordPos = 3)]
        public static void ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_ConUpdateFieldsDepOnCnvButton_ConSyncPositionAInFourthRecTrkSwitches_PositionA(INode self)
        {
            IRecord PortableControl = self.GetIntraTopSetRecord("PortableControl");
            IRecSet Switches = PortableControl.GetRecSetFromSelf("Switches");
            IRecord Swt = Switches[0];
            // Table position A at record 3 takes switch position 3, not position 1, so table
            // records and switch fields do not line up one to one.
            IListField PositionAInFourthRecTrkSwitches = Swt.GetField("SwitchTrunkingSwitchesPosition3_A9468") as IListField;
            (self as IListField).Value = PositionAInFourthRecTrkSwitches.Value;
            // Runs after the copy so a conventional button setting can override the value just
            // taken from the switch record.
            ConUpdateFieldsDepOnCnvButton(self);
        }
        //Host Constraint to syncronize position B to switch table and drive conventional position B on position C button
        [HostNode("PassiveValueSetter", "SwitchTrunkingSwitchTablePosition2Feature_A21005", RecordPos = 3)]
        public static void ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_ConUpdateFieldsDepOnCnvButton_ConSyncPositionBInFourthRecTrkSwitches_PositionB(INode self)
        {
            IListField potsSwitchPos4 = (self as IListField);
            // prevValue is read before the switch value is copied in; nothing in this method reads
            // it again.
            string prevValue = potsSwitchPos4.Value;
            IRecord PortableControl = self.GetIntraTopSetRecord("PortableControl");
            IRecSet Switches = PortableControl.GetRecSetFromSelf("Switches");
            IRecord Swt = Switches[0];
            // Table position B at record 3 maps to switch position 4.
            IListField PositionBInFourthRecTrkSwitches = Swt.GetField("SwitchTrunkingSwitchesPosition4_A21534") as IListField;
            (self as IListField).Value = PositionBInFourthRecTrkSwitches.Value;
            /* Defect fix : J#331-13361 (J#17944-13361): Switch Position 4 settings are not available for configuration on portable models. */
            
            IRecord PortableControlRecord = self.GetIntraTopSetRecord("PortableControl");
            // Every portable button is checked, not just the one at this table position, so a zone
            // bank setting on any button drives position four.
            IRecSet PortableButtonRecSet = PortableControlRecord.GetChild("PortableButton") as IRecSet;
            foreach (IRecord PortableButtonRecord in PortableButtonRecSet)
            {
                IListField BtnGeneralConventionalFeature_A19544 = PortableButtonRecord.GetField("BtnGeneralConventionalFeature_A19544") as IListField;
                // Any one button set to zone bank up or down is enough to force zone select, and
                // the loop never clears it back, so the copied switch value survives only when no
                // button uses zone banking.
                if (BtnGeneralConventionalFeature_A19544.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKUP.Key ||
                    BtnGeneralConventionalFeature_A19544.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKDOWN.Key)
                {
                    (self as IListField).Value = SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_ZONESELECT.Key;
                }
            }
        }       
        //Host Constraint to syncronize position C to switch table and drive conventional position B on position C button
        [HostNode("PassiveValueSetter", "SwitchTrunkingSwitchTablePosition3Feature_A21006", RecordPos = 3)]
        public static void ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_ConUpdateFieldsDepOnCnvButton_ConSyncPositionCInFourthRecTrkSwitches_PositionC(INode self)
        {
            IRecord PortableControl = self.GetIntraTopSetRecord("PortableControl");
            IRecSet Switches = PortableControl.GetRecSetFromSelf("Switches");
            IRecord Swt = Switches[0];
            // Table position C at record 3 maps to switch position 5.
            IListField PositionCInFourthRecTrkSwitches = Swt.GetField("SwitchTrunkingSwitchesPosition5_A21535") as IListField;
            (self as IListField).Value = PositionCInFourthRecTrkSwitches.Value;
            // Same order as the position A setter: copy first, then let the conventional button
            // rules override.
            ConUpdateFieldsDepOnCnvButton(self);
        }
       
        #endregion

        /// <summary>
        /// Updates Fields based on the convnetional button settings.
        /// Calls corresponding util method for encapsulation.
        /// </summary>
        /// <param name="self">Node for which the field should be set.</param>
        private static void ConUpdateFieldsDepOnCnvButton(INode self)
        {
            // The lambda is the only action passed to the utility; whatever node the utility
            // selects from the conventional button settings is set to zone select.
            ConstraintUtility.ConUpdateFieldsDepOnCnvButton(self, node => { (node as IListField).Value = SwitchTrunkingSwitchesPosition4_A21534_Lov.ID_ZONESELECT.Key; });
        }
        #endregion
    }
}
