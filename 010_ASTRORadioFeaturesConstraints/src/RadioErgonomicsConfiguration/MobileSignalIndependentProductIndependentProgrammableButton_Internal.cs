/*
 * Copies a keypad button's feature into the matching programmable button record of this list. It
 * runs as a passive value setter on the feature field. It takes the MobileControl record and the
 * MobileKeypadButton entry at the same record number as this field's parent record. It then finds
 * the sibling record whose BCO equals that keypad button's BCO and overwrites that record's
 * feature. If the mobile record, the keypad set or the keypad entry is missing, it returns without
 * writing anything.
 */
using BL.Core.Interface;


namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("MobileSignalIndependentProductIndependentProgrammableButtonList", ConstraintLevel.Default)]
    public static class MobileSignalIndependentProductIndependentProgrammableButton_Internal
    {
        [HostNode("PassiveValueSetter", "RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758")]
        public static void ConSyncKeypadtoShepherd_MobileSigIndProdIndProgFeature(INode self)
        {
            // Get parent recordNum, parent = isipip[x]
            int recNum = ((IRecord)self.Parent).RecNum;
            // MobileControl[0]
            IRecord mobileRecord = self.GetIntraTopSetRecord(RadioErgoConstraint.CONST_MOBILECONTROL);
            // Without a MobileControl record there is no keypad button to copy from, so nothing is
            // synced.
            if (mobileRecord == null)
                return;
            // MobileKeypadButton[0..9]
            IRecSet recset = mobileRecord.GetRecSetFromSelf("MobileKeypadButton");
            if (recset == null)
                return;
            // MobileKeypadButton[x]
            IRecord KeypadbtnRec = recset[recNum];
            if (KeypadbtnRec == null)
                return;
            // MobileKeypadButton[x].RadErgCtrlKeypadGeneralKeypadBCO_A41070
            IListField IsipipBCO = KeypadbtnRec.GetField("RadErgCtrlKeypadGeneralKeypadBCO_A41070") as IListField;
            // MobileKeypadButton[x].RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071
            IListField KeypadbtnFeature = KeypadbtnRec.GetField("RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071") as IListField;

            // Every record in the set holding self's parent is scanned, the parent included. The
            // record that gets written is the first one whose BCO matches, which need not be
            // self's own record.
            foreach (IRecord rec in self.Parent.Parent as IRecSet)
            {
                if ((rec.GetField("RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757") as IListField).Value == IsipipBCO.Value)
                {
                    (rec.GetField("RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758") as IListField).Value = KeypadbtnFeature.Value;
                    // Only the first record with a matching BCO is updated; any later duplicates
                    // keep their feature.
                    break;
                }
            }
        }
    }
}
