/*
 * Converts three conventional-system timing fields between a UI value in steps of 25 and a stored
 * code that counts those steps starting from one. Pack checks and encodes the value, UnPack
 * decodes it, and both leave any field that is not an integer field untouched.
 */
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;

namespace ASTRO.RadioFeatures.Converters.BLValueConverters
{
    [BLValueConverter("ConventionalSystem", "CnvSysGeneralAckPretimems_A7393")]
    [BLValueConverter("ConventionalSystem", "CnvSysGeneralInterPacketTimems_A8312")]
    [BLValueConverter("ConventionalSystem", "CnvSysGeneralRepeaterAccessPretimems_A8741")]
    public class PretimeAndPreamblesConverter : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {
            if (dlField is IIntegerField intField)
            {
                int value = intField.Value;
                // A value that is not on the 25 grid is rejected with an exception instead of
                // being rounded.
                if (value % 25 != 0)
                {
                    throw new Exception("CommonResources.AcgResources.ID_UIVALUEOUTSTEPSIZE");
                }
                // For example, 75 packs to 75 / 25 + 1 = 4, and 0 packs to 1.
                intField.CPValue = value / 25 + 1;
            }
        }

        /// <summary>
        /// this converts "CPValue" to "UIValue" by subtracting 1 from the CPValue and multiplying the result by 25.
        /// </summary>
        /// <param name="dlField"></param>
        public override void UnPack(IField dlField)
        {
            if (dlField is IIntegerField intField)
            {
                // Reverses Pack, so 4 unpacks to (4 - 1) * 25 = 75.
                intField.Value = (int)((Convert.ToInt64(intField.CPValue, CultureInfo.InvariantCulture) - 1) * 25);
            }
        }
    }
}
