/*
 * Holds the validation rules for the internal mic noise reduction General section. Each rule takes
 * the section, reads one string field and returns false when the value is null. The vector rules
 * test only the string length. The bound rules split the string into two equal hex halves, parse
 * each as a signed 16-bit value, and check range and order. A wrong length or a half that is not
 * hex fails. The section passed in must be a General, since the cast yields null otherwise and the
 * field read throws.
 */
using AcpBusinessLayer;
using SeldeTro;
using System;


namespace Pritatro.MackinawCPS.CoreFeatures.InternalMicNoiseReductionProfile
{
    public static class InternalMicNoiseReductionProfileConstraints
    {
        internal static bool ConIntMicMaxVectorsLengthNoLessThan128(IAcpFeatureSection self)
        {
            AcpField<string> field = (self as General).RadErgoCfgGeneralMAXSVECTOR_A21565;

            if (field.Value == null)
            {
                return false;
            }

            // Only the character count is tested, so any string of 128 or more characters passes
            // whatever it holds.
            return (field.Value.Length >= 128);
        }

        internal static bool ConIntMicDincOutputEqVectorLengthEqualsTo124(IAcpFeatureSection self)
        {
            AcpField<string> field = (self as General).IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718;

            if (field.Value == null)
            {
                return false;
            }

            return (field.Value.Length == 124);
        }

        internal static bool ConIntMicDincEPVectorLengthEqualsTo64(IAcpFeatureSection self)
        {
            AcpField<string> field = (self as General).IntMicNsRdGenDINCEPVECTOR_A37719;

            if (field.Value == null)
            {
                return false;
            }

            return (field.Value.Length == 64);
        }

        internal static bool ConRADAUTONSBDSDBQ8LengthEqualsTo8(IAcpFeatureSection self)
        {
            AcpField<string> field = (self as General).IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676;

            if (field.Value == null)
            {
                return false;
            }

            if (field.Value.Length == 8)
            {
                // The first four characters are the lower bound and the last four the upper bound.
                string lower = field.Value.Substring(0, 4);
                string upper = field.Value.Substring(4, 4);
                // Read as 16-bit hex, "8000" to "FFFF" are negative, and non-hex
                // digits make the rule return false.
                short lowerbound, upperbound;
                if (!short.TryParse(lower, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out lowerbound)
                    || !short.TryParse(upper, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out upperbound))
                    return false;

                // Both bounds must lie from -23040 to 0 and the lower may not exceed the upper;
                // for example "A6000000" gives -23040 and 0 and passes, while "0000A600" gives 0
                // and -23040 and fails the order test.
                if (lowerbound >= -23040 && lowerbound <= 0 && upperbound >= -23040 && upperbound <= 0 && lowerbound <= upperbound)
                {
                    return true;
                }
            }

            return false;
        }

        internal static bool ConRADAUTOMINGAINVCTLengthEqualsTo8(IAcpFeatureSection self)
        {
            AcpField<string> field = (self as General).IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677;

            if (field.Value == null)
            {
                return false;
            }

            if (field.Value.Length == 8)
            {
                string lower = field.Value.Substring(0, 4);
                string upper = field.Value.Substring(4, 4);
                short lowerbound, upperbound;
                if (!short.TryParse(lower, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out lowerbound)
                    || !short.TryParse(upper, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out upperbound))
                    return false;

                // Here the order is reversed: both values must be from 0 to 32767 and the first
                // must be at least the second, so "7FFF0000" (32767, 0) passes and any half from
                // "8000" up, which parses negative, fails.
                if (lowerbound >= 0 && lowerbound <= 32767 && upperbound >= 0 && upperbound <= 32767 && lowerbound >= upperbound)
                {
                    return true;
                }
            }

            return false;
        }

        internal static bool ConRADAUTORELAXTIONBDSEqualsTo4(IAcpFeatureSection self)
        {
            AcpField<string> field = (self as General).IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678;

            if (field.Value == null)
            {
                return false;
            }

            if (field.Value.Length == 4)
            {
                // This field is four characters split into two 2-digit hex halves, so each parses
                // to 0..255 and never goes negative.
                string lower = field.Value.Substring(0, 2);
                string upper = field.Value.Substring(2, 2);
                short lowerbound, upperbound;
                if (!short.TryParse(lower, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out lowerbound)
                    || !short.TryParse(upper, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out upperbound))
                    return false;

                // Taken together the tests keep both values from 0 to 10 with the lower not above
                // the upper; for example "030A" (3, 10) passes and "0B0B" (11, 11) fails.
                if (lowerbound >= 0 && upperbound <= 10 && lowerbound >= 0 && upperbound <= 10 && lowerbound <= upperbound)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
