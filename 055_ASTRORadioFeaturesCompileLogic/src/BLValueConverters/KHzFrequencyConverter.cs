using BL.Compile.Interface;
using BL.Compile.Interface.Converters;

using Pritatro.CommonCPS.Server.CommonDBConstants;

using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;


namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    /// <summary>
    /// This class is created in order to handle the frequency conversion in KHz.
    /// </summary>
    [BLValueConverter("ASTRO25FNEChannelID", "TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660", ASTRO.RadioFeatures.Consts.ConstClass.PRODUCT_FAMILY, "")]
    public class KHzFrequencyConverter : CPFreqConverter
    {
        /// <summary>
        /// Passes true to the CPFreqConverter base so this field's frequency is handled in kHz
        /// rather than the base's default unit.
        /// </summary>
        public KHzFrequencyConverter()
            : base(true)
        {

        }
    }
}
