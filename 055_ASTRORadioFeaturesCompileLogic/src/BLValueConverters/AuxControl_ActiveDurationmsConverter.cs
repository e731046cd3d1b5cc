/*
 * Converts an integer field between its stored CP value and its displayed value. The momentary and
 * toggle list values pass through unchanged, and every other displayed value is the CP value times
 * 100, so UnPack and Pack reverse each other.
 */
#region Using Directives
using System;
using BL.Core.Interface;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core;
using System.Globalization;
using ASTRO.RadioFeatures.Consts;
using ProductFamily = Pritatro.CommonCPS.Server.EntityModel.ProductFamily;
#endregion
namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{    
    [BLValueConverter(ASTRO.RadioFeatures.Consts.Codeplug.ZoneControllerRecordNames.AuxControlTable, "RadErgoWideAuxControlActiveDuration_A37249", ProductFamily.ASTRO)]
    public class AuxControl_ActiveDurationmsConverter : AbstractBLValueConverter
    {
        public override void UnPack(BL.Core.Interface.IField dlField)
        {  
            IIntegerField field = dlField as IIntegerField;
            if (field != null)
            {
                // The CP value is read as Int32 first only to compare it with the two special list
                // values; a CP value outside Int32 range throws here.
                int value = Convert.ToInt32(field.CPValue, System.Globalization.CultureInfo.InvariantCulture);
                if (value == RadErgoWideAuxControlActiveDuration_A37249_CustomRangeLov.ID_MOMENTARY.Value ||
                    value == RadErgoWideAuxControlActiveDuration_A37249_CustomRangeLov.ID_TOGGLE.Value)
                {
                    field.Value = value;
                }
                else
                {
                    // Ordinary durations are scaled up by 100, so CP 5 becomes 500, with the
                    // multiply done in Int64.
                    field.Value = (int)(Convert.ToInt64(field.CPValue, System.Globalization.CultureInfo.InvariantCulture) * 100L);
                }
            }
        }

        public override void Pack(BL.Core.Interface.IField dlField)
        {
            IIntegerField field = dlField as IIntegerField;
            if (field != null)
            {
                if (field.Value == RadErgoWideAuxControlActiveDuration_A37249_CustomRangeLov.ID_MOMENTARY.Value ||
                    field.Value == RadErgoWideAuxControlActiveDuration_A37249_CustomRangeLov.ID_TOGGLE.Value)
                {
                    field.CPValue = field.Value;
                }
                else
                {
                    // Only multiples of 100 can be stored: 500 packs to 5, while 250 throws an
                    // ArgumentException whose message is a resource key.
                    if ((field.Value % 100) != 0)
                    {
                        throw new ArgumentException("CommonResources.AcgResources.ID_UIVALUEOUTSTEPSIZE");
                    }
                    field.CPValue = field.Value / 100;
                }
            }

        }
    } 
}
