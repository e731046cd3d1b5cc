/*
 * Copies a portable keypad button's feature into the programmable-button list. The source is the
 * PortableKeypadButton record at the same index as the current record. Its BCO value selects the
 * target record, and its feature is written there. The method returns silently if the control
 * record, the keypad set or the indexed keypad record is missing.
 */
using BL.Constructor.Attribute;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{

    [ConstraintSettingClass("PortableSignalIndependentProductIndependentProgrammableButtonList", ConstraintLevel.FORRECORD)]
    public static class PortableSignalIndProdIndProgButton_Internal
    {
        [HostNode("PassiveValueSetter", "RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758")]
        [ConsException(Source = ConsExceptionType.SELFNODE)]
        public static void ConSyncKeypadtoShepherd_PortableSigIndProdIndProgFeature(INode self)
        {
            // The position of the record that holds this field; it selects the keypad button at
            // the same index.
            int recNum = (self.Parent as IRecord).RecNum;

            IRecord portableControlRecord = ((INodePath)self).GetIntraTopSetRecord("PortableControl");
            if (null == portableControlRecord)
            {
                return;
            }

            IRecSet kepadButtons = ((INodePath)portableControlRecord).GetRecSetFromSelf("PortableKeypadButton");
            if (null == kepadButtons)
            {
                return;
            }

            IRecord kepadRecord = kepadButtons[recNum];
            if (null == kepadRecord)
            {
                return;
            }

            IListField genricKeypadbuttonField = ((INodePath)kepadRecord).GetField("RadErgCtrlKeypadGeneralKeypadBCO_A41070") as IListField;

            IListField KeypadButtonFeatrueField = ((INodePath)kepadRecord).GetField("RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071") as IListField;

            // Records are matched by BCO value, not by index, so the record written may differ
            // from the one at recNum. Only the first match is updated, because the loop breaks
            // after writing it.
            foreach (IRecord shepherdTypeRecord in self.Parent.Parent as IRecSet)
            {

                if ((((INodePath)shepherdTypeRecord).GetField("RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757") as IListField).Value
                    == genricKeypadbuttonField.Value)
                {
                    (((INodePath)shepherdTypeRecord).GetField("RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758") as IListField)
                    .Value = KeypadButtonFeatrueField.Value;
                    break;
                }
            }

        }
    }
}
