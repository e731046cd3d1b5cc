/*
 * Converts the second-position feature field of conventional and trunking mobile switch table
 * records. In record 2 the packed value comes from the ergonomics-wide advanced logical switch 2
 * setting. Other records map their own string value through the choice map, and unpacking maps the
 * codeplug value back through that map for every record.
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
    [BLValueConverter("MobileConventionalSwitchTable", "SwitchConventionalSwitchTablePosition2Feature_A19656", ProductFamily.ASTRO)]
    [BLValueConverter("MobileTrunkingSwitchTable", "SwitchTrunkingSwitchTablePosition2Feature_A21005", ProductFamily.ASTRO)]
    public class CnvAndTrkSwitchTablePositionBConverter : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {
            var selfField = ConvertTo<IListField>(dlField);

            if ((selfField.Parent as IRecord).RecNum == 2)
            {
                IListField advancedRadErgoWideLogicalSwitch2Field =
                        ((selfField.GetRecSetOfTopLevel("RadioErgonomicsWide")[0] as INodePath).GetField("RadErgoWideAdvancedLogicalSwitch2_A7756")) as IListField;
                // Record 2 packs TX low power only when that setting is low-power-closed, which
                // pairs with the low-power-open test in the first-position converter. Otherwise it
                // packs blank.
                if (advancedRadErgoWideLogicalSwitch2Field.Value == RadErgoWideAdvancedLogicalSwitch2_A7756_Lov.ID_LOWPOWERCLOSED.Key)
                {
                    // The trunking table registration also gets the conventional table's constants
                    // here.
                    selfField.CPValue = SwitchConventionalSwitchTablePosition2Feature_A19656_Lov.ID_TXLOWPOWER.Value;
                }
                else
                {
                    selfField.CPValue = SwitchConventionalSwitchTablePosition2Feature_A19656_Lov.ID_BLANK.Value;
                }
            }
            else
            {
                selfField.CPValue = selfField.ValueChoiceMap.FindCPValueByStringValue(selfField.Value);
            }
        }

        public override void UnPack(IField dlField)
        {
            var selfField = ConvertTo<IListField>(dlField);
            // Unpacking has no record 2 special case, so record 2 receives whatever string the map
            // pairs with its stored value.
            selfField.Value = selfField.ValueChoiceMap.FindStringValueByCPValue(Convert.ToInt32(selfField.CPValue, CultureInfo.InvariantCulture));
        }

      }
}
