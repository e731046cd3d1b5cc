using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    /// <summary>
    /// Converter for DynamicZoneEnable:
    /// if the value of DynamicZoneEnable of all zones is false, then this value is false,otherwise it is true
    /// </summary>
    [BLValueConverter("RadioWide", "RadWideLabtoolDynamicZoneCable_A41258", ProductFamily.ASTRO)]
    public class ConDynamicZoneEnableValue : CPBoolConverter
    {
        /// <summary>
        /// Packs true as soon as any zone has dynamic zone enabled, and false when every zone is
        /// off or there are no zones. Despite its name, the local flag holds "some zone is
        /// dynamic".
        /// </summary>
        public override void Pack(IField dlField)
        {
            IBoolField field = ConvertTo<IBoolField>(dlField);
            
            bool isConSystemAllZoneDynamicZoneFalse = false;

            foreach (IRecord recordMain in field.GetRecSetOfTopLevel("Zones"))
            {
                // This assumes every zone record has the bool field; a missing one fails on the
                // cast result.
                if ((recordMain.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField).Value == true)
                {
                    isConSystemAllZoneDynamicZoneFalse = true;
                    break;
                }
            }
            field.CPValue = isConSystemAllZoneDynamicZoneFalse;
        }

      }
}
