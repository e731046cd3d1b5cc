/*
 * Validation rules for the external-mic noise reduction profile. Each method casts the section to
 * General and reads one string field, returning false when its value is null. It then checks the
 * string's length. For the three accessory-auto fields it also splits the string into two hex
 * halves, parses them as signed 16-bit values and checks their ranges. The methods share no state.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ExternalMicNoiseReductionProfile
{
    public static class ExternalMicNoiseReductionProfileConstraints
    {
        internal static bool ConExtMicMaxVectorsLengthNoLessThan128(IAcpFeatureSection self)
        {
            // Expects self to be a General section; 128 counts characters of the stored string.
            AcpField<string> long_field = (self as General).RadErgoCfgGeneralMAXSVECTOR_A22297;
            if (long_field.Value == null)
                return false;
            return long_field.Value.Length >= 128 ? true : false;
        }

        internal static bool ConExtMicDincOutputEqVectorLengthEqualsTo124(IAcpFeatureSection self)
        {
            AcpField<string> long_field = (self as General).ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720;
            if (long_field.Value == null)
                return false;
            return long_field.Value.Length == 124 ? true : false;
        }

        internal static bool ConExtMicDincEPVectorLengthEqualsTo64(IAcpFeatureSection self)
        {
            AcpField<string> long_field = (self as General).ExtMicNsRdGenDINCEPVECTOR_A37721;
            if (long_field.Value == null)
                return false;
            return long_field.Value.Length == 64 ? true : false;
        }

        internal static bool ConACCAUTONSBDSDBQ8LengthEqualsTo8(IAcpFeatureSection self)
        {
            AcpField<string> long_field = (self as General).ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686;
            if (long_field.Value == null)
                return false;
            if (long_field.Value.Length == 8)
            {
                // The first four characters give the lower bound and the next four the upper
                // bound; "A600FC00" yields min -23040 and max -1024.
                string minHex = long_field.Value.Substring(0, 4);
                string maxHex = long_field.Value.Substring(4, 4);
                // Convert.ToInt16 with base 16 reads "FFFF" as -1, and non-hex characters
                // make the rule return false.
                Int16 min, max;
                try
                {
                    min = Convert.ToInt16(minHex, 16);
                    max = Convert.ToInt16(maxHex, 16);
                }
                catch (Exception)
                {
                    return false;
                }
                // Both bounds must lie in -23040..0 with min not above max, so "0000A600" fails
                // because min 0 exceeds max -23040.
                if (min >= -23040 && min <= 0 &&
                        max >= -23040 && max <= 0 &&
                        min <= max)
                    return true;
            }
            // Reached for any length other than 8 or an out-of-range pair.
            return false;
        }

        internal static bool ConACCAUTOMINGAINVCTLengthEqualsTo8(IAcpFeatureSection self)
        {
            AcpField<string> long_field = (self as General).ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687;
            if (long_field.Value == null)
                return false;
            if (long_field.Value.Length == 8)
            {
                string minHex = long_field.Value.Substring(0, 4);
                string maxHex = long_field.Value.Substring(4, 4);
                Int16 min, max;
                // HexNumber parsing reads four digits as a signed 16-bit pattern, so any half from
                // 8000 to FFFF comes out negative and fails the range check.
                if (!Int16.TryParse(minHex, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out min)
                    || !Int16.TryParse(maxHex, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out max))
                    return false;
                // Here the first half must be at least the second: "10000800" passes (4096 >=
                // 2048), "08001000" fails.
                if (min >= 0 && min <= 32767 &&
                        max >= 0 && max <= 32767 &&
                        min >= max)
                    return true;
            }
            return false;
        }

        internal static bool ConACCAUTORELAXATIONBDSLengthEqualsTo4(IAcpFeatureSection self)
        {
            AcpField<string> long_field = (self as General).ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688;
            if (long_field.Value == null)
                return false;
            if (long_field.Value.Length == 4)
            {
                // Two hex digits per bound, so each half parses to 0..255 and is never negative.
                string minHex = long_field.Value.Substring(0, 2);
                string maxHex = long_field.Value.Substring(2, 2);
                Int16 min, max;
                if (!Int16.TryParse(minHex, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out min)
                    || !Int16.TryParse(maxHex, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out max))
                    return false;
                // Requires min >= 0, max <= 10 and min <= max, which keeps both in 0..10; "020A"
                // passes, "0B0C" fails since 12 exceeds 10.
                if (min >= 0 && max <= 10 &&
                        min >= 0 && max <= 10 &&
                        min <= max)
                    return true;
            }
            return false;
        }
    }
}
