/*
 * Registers the inherited UUID conversion for the radio info UUID field in the extended fields
 * record, passing 13.01.00 as a further attribute argument.
 */
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("ExtendedFields", "RadInfoLabtoolUUID_42562", ProductFamily.ASTRO, "13.01.00")]
    public class UUIDConverter : CPUUIDConverter
    {
        public UUIDConverter() { }
    }
}
