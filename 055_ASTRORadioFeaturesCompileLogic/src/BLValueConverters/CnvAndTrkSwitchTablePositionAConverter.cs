/*
 * Converts the first-position feature field of conventional and trunking mobile switch table
 * records between its list value and its codeplug value. How a value is packed depends on the
 * record that holds the field. Record 0 copies the radio-wide switch position 1 setting, and
 * record 2 takes its value from the ergonomics-wide advanced logical switch 2 setting. Every other
 * record maps its own string value through the choice map. Unpacking maps the codeplug value back
 * through the field's own choice map for every record.
 */
using System;
using System.Globalization;
using ASTRO.RadioFeatures.Consts;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("MobileConventionalSwitchTable", "SwitchConventionalSwitchTablePosition1Feature_A19655", ProductFamily.ASTRO)]
    [BLValueConverter("MobileTrunkingSwitchTable", "SwitchTrunkingSwitchTablePosition1Feature_A21004", ProductFamily.ASTRO)]
    public class CnvAndTrkSwitchTablePositionAConverter : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {
            var selfField = ConvertTo<IListField>(dlField);

            // Record 0 ignores its own selection and mirrors the radio-wide field's value, looked
            // up through that radio-wide field's choice map rather than this field's.
            if ((selfField.Parent as IRecord).RecNum == 0)
            {
                IListField recentField =
                    (selfField.GetRecSetOfTopLevel("RadioWide")[0] as INodePath).GetField("SwitchConventionalSwitchesPosition1_A12643") as IListField;
                var cpV = recentField.ValueChoiceMap.FindCPValueByStringValue(recentField.Value);
                selfField.CPValue = cpV;
            }
            else if ((selfField.Parent as IRecord).RecNum == 2)
            {
                IListField advancedRadErgoWideLogicalSwitch2Field =
                    ((selfField.GetRecSetOfTopLevel("RadioErgonomicsWide")[0] as INodePath).GetField("RadErgoWideAdvancedLogicalSwitch2_A7756")) as IListField;
                // Only the low-power-open setting packs TX low power; any other setting packs
                // blank, whatever the user chose for this record.
                if (advancedRadErgoWideLogicalSwitch2Field.Value == RadErgoWideAdvancedLogicalSwitch2_A7756_Lov.ID_LOWPOWEROPEN.Key)
                {
                    selfField.CPValue = SwitchConventionalSwitchTablePosition1Feature_A19655_Lov.ID_TXLOWPOWER.Value.Value;
                }
                else
                {
                    selfField.CPValue = SwitchConventionalSwitchTablePosition1Feature_A19655_Lov.ID_BLANK.Value.Value;
                }
            }
            else
            {
                // Records other than 0 and 2 use the plain string-to-codeplug lookup.
                selfField.CPValue = selfField.ValueChoiceMap.FindCPValueByStringValue(selfField.Value);
            }
        }

        public override void UnPack(IField dlField)
        {
            var selfField = ConvertTo<IListField>(dlField);
            // The invariant culture keeps the integer conversion independent of the machine's
            // locale before the reverse lookup.
            selfField.Value = selfField.ValueChoiceMap.FindStringValueByCPValue(Convert.ToInt32(selfField.CPValue, CultureInfo.InvariantCulture));
        }
    }
}
