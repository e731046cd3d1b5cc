/*
 * Unpacks the data profile broadband source list field. It forces the field to the internal LTE
 * modem choice when the sibling LTE-enabled flag is true and the profile type is one of the three
 * broadband types. The forced choice is written into the CP value before the base list conversion
 * runs, so the base class maps it as if the codeplug held it. Packing is left to the base list
 * converter.
 */
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BL.Compile.Interface.BLValueConverter("DataProfiles", "DataProfBroadbandSource_A42858", ProductFamily.ASTRO25, "")]
    public class BroadbandSourceConverter : CPListConverter
    {
        public BroadbandSourceConverter()
        {
            checkCPValueForUnpack = false;
        }
        public override void UnPack(IField dlField)
        {
            IListField nIListField = dlField as IListField;
            IBoolField booleanField = nIListField.Parent.GetField("DataProfLTEEnabled_A42075") as IBoolField;
            IListField generaldataProfiletypeField = nIListField.Parent.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
            // When the sibling LTE flag field is missing, nothing is unpacked at all, not even the
            // base conversion.
            if (booleanField != null)
            {
                if (booleanField.CPValue != null && (bool)booleanField.CPValue)
                {
                    if (generaldataProfiletypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key
                        || generaldataProfiletypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key
                        || generaldataProfiletypeField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
                    {
                        (dlField as IListField).CPValue = nIListField.ValueChoiceMap.FindCPValueByStringValue(DataProfBroadbandSource_A42858_Lov.ID_INTERNALLTEMODEM.Key);
                    }
                }
                base.UnPack(dlField);
            }
        }

    }
}
