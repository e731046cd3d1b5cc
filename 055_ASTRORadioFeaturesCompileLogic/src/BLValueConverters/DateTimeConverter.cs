/*
 * Maps the date strings shown to the user to the long integers held in the CP, for four radio info
 * date fields. Pack turns the text into a long through DateTimeConvert, with "N/A" becoming 0.
 * UnPack turns a positive long back into text and shows "N/A" for zero, negative or non-long CP
 * values. Both methods do nothing when the field is not a string field.
 */
using System;
using ASTRO.Utility;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BL.Compile.Interface.BLValueConverter("Radios", "RadInfoLabtoolLastProgrammedDateDBValue_A8411", ProductFamily.ASTRO25, "")]
    [BL.Compile.Interface.BLValueConverter("ExtendedFields", "RadInfoLabtoolBornOnDateDBValue_A7568", ProductFamily.ASTRO25, "")]
    [BL.Compile.Interface.BLValueConverter("ExtendedFields", "RadInfoLabtoolLastFLASHKeyDateStampData_A8388", ProductFamily.ASTRO25, "")]
    [BL.Compile.Interface.BLValueConverter("AdvancedSystemKeyInfo", "RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410", ProductFamily.ASTRO25, "")]
    public class DateTimeConverter : AbstractBLValueConverter
    {
        /// <summary>
        /// Text that stands for "no date" in both directions.
        /// </summary>
        const string const_NA = "N/A";

        // DB to CP -- Pack: DB value converted to CP use
        public override void Pack(IField dlField)
        {
            var StrField = dlField as IStrField;
            if (StrField != null)
            {
                var cpval = StrField.Value;
                long convertedCpValue = 0;
                // Only the exact text N/A maps to 0; any other text, including other spellings of
                // it, goes to the parser.
                if (cpval != const_NA)
                {
                    convertedCpValue = DateTimeConvert.Parse_String2longDateTime(cpval);
                }
                StrField.CPValue = convertedCpValue;
            }
        }

        // CP to DB -- Unpack: CP value converted to DB display use
        public override void UnPack(IField dlField)
        {
            var StrField = dlField as IStrField;
            if (StrField != null)
            {
                long convertedDBValue = 0;
                if (StrField.CPValue is System.Int64)
                {
                    convertedDBValue = (System.Int64)StrField.CPValue;
                }
                else
                {
                    // A CP value of any other type is logged with the field name and then treated
                    // as 0, so the field shows N/A.
                    System.Diagnostics.Trace.WriteLine("Something wrong for the unpacking DateTime..." + dlField.Name);
                }
                long value = convertedDBValue;
                var cpDBVal = const_NA;
                // Zero or negative values count as no date; for example, the 0 that Pack writes
                // for N/A unpacks back to N/A.
                if (value > 0)
                {
                    cpDBVal = DateTimeConvert.longDateTime2String(value);
                }
                StrField.Value = cpDBVal;
            }
        }
    }
}
