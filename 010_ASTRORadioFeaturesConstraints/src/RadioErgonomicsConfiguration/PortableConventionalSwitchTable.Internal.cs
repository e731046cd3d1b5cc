/*
 * Passive setters keep the switch-table feature fields at record positions 0 and 3 copied from the
 * position fields of the first record in PortableControl's Switches set. The position-0 record
 * takes positions 1 and 2, and the position-3 record takes positions 3, 4 and 5 into its first,
 * second and third feature fields. The position-3 setters then call the shared conventional-button
 * update with a callback that sets a position field to ZoneSelect, so the copy always happens
 * before that update.
 */
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Constraints.Utility;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("PortableConventionalSwitchTable", ConstraintLevel.Internal)]

    public static class PortableConventionalSwitchTable_Internal
    {
        #region SyncPosAPosB
        /// <summary>
        /// Copies switch position 1 into the feature of the table record at position 0.
        /// </summary>
        [HostNode("PassiveValueSetter", "SwitchConventionalSwitchTablePosition1Feature_A19655", RecordPos = 0)]
        public static void ConSyncPosAToSwitchTblAndDriveCnvPosBAndTrkPosAPosB_PositionA(INode self)
        {             
            IRecord PortalbeControlRecord = self.GetIntraTopSetRecord("PortableControl");
            IRecSet Switches = PortalbeControlRecord.GetRecSetFromSelf("Switches");            
            IRecord firstRec= Switches[0];
            IListField posA= firstRec.GetField("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            (self as IListField).Value = posA.Value;

        }


        /// <summary>
        /// Position 3 from the Switches record becomes the first feature of the table record at
        /// position 3.
        /// </summary>
        [HostNode("PassiveValueSetter", "SwitchConventionalSwitchTablePosition1Feature_A19655", RecordPos = 3)]
        public static void conUpdateFieldsDepOnCnvButton_ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_PositionA(INode self)
        {

            IRecord PortalbeControlRecord = self.GetIntraTopSetRecord("PortableControl");
            IRecSet Switches = PortalbeControlRecord.GetRecSetFromSelf("Switches");
            // Index 0 is used, so every setter here reads the same Switches record.
            IRecord fourthRec = Switches[0];
            IListField posA = fourthRec.GetField("SwitchConventionalSwitchesPosition3_A7737") as IListField;
            (self as IListField).Value = posA.Value;
         
            // Runs after the copy, so the utility sees the newly assigned value.
            ConUpdateFieldsDepOnCnvButton(self);
        }


        /// <summary>
        /// Copies switch position 2 into the second feature of the table record at position 0. No
        /// button update follows for this record.
        /// </summary>
        [HostNode("PassiveValueSetter", "SwitchConventionalSwitchTablePosition2Feature_A19656", RecordPos = 0)]
        public static void ConSyncPositionBInFirstRecCnvSwitches_ConSyncPosAToSwitchTblAndDriveCnvPosBAndTrkPosAPosB_PositionB(INode self)
        {
            IRecord PortalbeControlRecord = self.GetIntraTopSetRecord("PortableControl");
            IRecSet Switches = PortalbeControlRecord.GetRecSetFromSelf("Switches");            
            IRecord firstRec = Switches[0];
            IListField posB = firstRec.GetField("SwitchConventionalSwitchesPosition2_A7735") as IListField;
            (self as IListField).Value = posB.Value;

        }

        /// <summary>
        /// Copies switch position 4 into the second feature of the table record at position 3.
        /// </summary>
        [HostNode("PassiveValueSetter", "SwitchConventionalSwitchTablePosition2Feature_A19656", RecordPos = 3)]
        public static void conUpdateFieldsDepOnCnvButton_ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_ConSyncPositionBInFourthRecCnvSwitches_PositionB(INode self)
        {
           
            IRecord PortalbeControlRecord = self.GetIntraTopSetRecord("PortableControl");
            IRecSet Switches = PortalbeControlRecord.GetRecSetFromSelf("Switches");            
            IRecord fourthRec = Switches[0];
            IListField posB = fourthRec.GetField("SwitchConventionalSwitchesPosition4_A21530") as IListField;
            (self as IListField).Value = posB.Value;
            ConUpdateFieldsDepOnCnvButton(self);
        }

        /// <summary>
        /// Copies switch position 5 into the third feature of the table record at position 3.
        /// </summary>
        [HostNode("PassiveValueSetter", "SwitchConventionalSwitchTablePosition3Feature_A19657", RecordPos = 3)]
        public static void conUpdateFieldsDepOnCnvButton_ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC_ConSyncPositionCInFourthRecCnvSwitches_PositionC(INode self)
        {

            IRecord parentRec = self.GetIntraTopSetRecord("PortableControl");
            IRecSet Switches = parentRec.GetRecSetFromSelf("Switches");
            IRecord fourthRec = Switches[0];
            IListField posC = fourthRec.GetField("SwitchConventionalSwitchesPosition5_A21531") as IListField;
            (self as IListField).Value = posC.Value;
            ConUpdateFieldsDepOnCnvButton(self);
        }


        #endregion SyncPosAPosB


        private static void ConUpdateFieldsDepOnCnvButton(INode self)
        {
            // Which node receives the callback is decided by ConstraintUtility. The callback
            // itself casts that node to a list field and forces it to ZoneSelect.
            ConstraintUtility.ConUpdateFieldsDepOnCnvButton(self,(node =>
                 {
                     IListField position3Field = node as IListField;
                     position3Field.Value = SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key;
                 }));
        }
    }

}
