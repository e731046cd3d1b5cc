/*
 * Unpacks the user-selectable PLMPL enhancement list field. First it forces the field's codeplug
 * value to the all choice when the sibling user-selectable PLMPL flag is set and that value is
 * missing or disabled. The base list converter then decodes the adjusted value.
 */
using System;
using System.Globalization;
using BL.Compile.Interface;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

using BL.Compile.Interface.Converters;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("ConventionalFreqOptions", "CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029", ProductFamily.ASTRO)]
    public class UserSelectablePLConverter : CPListConverter
    {
        public UserSelectablePLConverter()
        {
            checkCPValueForUnpack = false;
        }

        public override void UnPack(IField dlField)
        {
            IListField field = dlField as IListField;

            IBoolField userSelectablePLMPL = (field.Parent as INodePath).GetField("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606") as IBoolField;

            if (userSelectablePLMPL != null)
            {
                if (userSelectablePLMPL.CPValue != null)
                {
                    IListField listField = dlField as IListField;

                    if ((bool)userSelectablePLMPL.CPValue)
                    {
                        // For example, a true flag with a stored value that is disabled or null
                        // becomes the codeplug value the choice map pairs with the all key. A
                        // false flag leaves the stored value as it is.
                        if ((listField.CPValue == null) || (Convert.ToInt16(listField.CPValue, CultureInfo.InvariantCulture) == CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Value))
                        {
                            listField.CPValue = field.ValueChoiceMap.FindCPValueByStringValue(CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_ALL.Key);
                        }
                    }
                }

                // Runs whenever the sibling flag field exists, even when its codeplug value is
                // null; without that field nothing is unpacked.
                base.UnPack(dlField);
            }
        }
    }
}
