/*
 * Converts the third-position feature field of conventional and trunking mobile switch table
 * records. Record 2 always packs the blank value, regardless of the user's selection. Every other
 * record maps its string value to a codeplug value through the choice map.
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
    [BLValueConverter("MobileConventionalSwitchTable", "SwitchConventionalSwitchTablePosition3Feature_A19657", ProductFamily.ASTRO)]
    [BLValueConverter("MobileTrunkingSwitchTable", "SwitchTrunkingSwitchTablePosition3Feature_A21006", ProductFamily.ASTRO)]
    public class CnvAndTrkSwitchTablePositionCConverter : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {
            var selfField = ConvertTo<IListField>(dlField);

            if ((selfField.Parent as IRecord).RecNum == 2)
            {
                selfField.CPValue = SwitchConventionalSwitchTablePosition3Feature_A19657_Lov.ID_BLANK.Value;
            }
            else
            {
                selfField.CPValue = selfField.ValueChoiceMap.FindCPValueByStringValue(selfField.Value);
            }
        }

        public override void UnPack(IField dlField)
        {
            var selfField = ConvertTo<IListField>(dlField);
            // The same reverse lookup applies to record 2, so its blank codeplug value unpacks to
            // the string the map pairs with blank, not to the user's earlier choice.
            selfField.Value = selfField.ValueChoiceMap.FindStringValueByCPValue(Convert.ToInt32(selfField.CPValue, CultureInfo.InvariantCulture));
        }
    }
}
