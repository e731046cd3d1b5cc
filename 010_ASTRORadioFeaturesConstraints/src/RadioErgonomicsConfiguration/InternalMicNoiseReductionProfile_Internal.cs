/*
 * Validates the string fields of the internal-microphone noise-reduction profile. Two DINC vectors
 * need an exact length, and the max-vectors field needs a minimum length. Three bound fields are
 * split into fixed-width hex halves and checked for range and order after each half is parsed as a
 * signed 16-bit number. Each failure sends the field's own CPS error code before returning false;
 * success returns true with no side effect.
 */
using System;
using System.Globalization;

using BL.Core.Interface;
using BL.Utility;

using ASTRO.RadioFeatures.Consts;
using BL.Constructor.Attribute;
using Pritatro.Common.CustomException;

using Convert = System.Convert;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("InternalMicNoiseReductionProfile", ConstraintLevel.Profile)]
    public static class InternalMicNoiseReductionProfile_Internal
    {
        /// <summary>
        /// Requires exactly 124 characters through CheckLength; a null value also fails.
        /// </summary>
        [HostNode(NodeProperty.Valid, "IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718")]
        public static bool ConIntMicDincOutputEqVectorLengthEqualsTo124(INode self)
        {
            bool check = CheckLength(self, 124);
            if (!check) ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.RadioConfigMaxDincOutputEQVectorValueRange);
            return check;
        }

        /// <summary>
        /// A null value gets the same error as a value that is malformed or out of range.
        /// </summary>
        [HostNode(NodeProperty.Valid, "IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676")]
        public static bool ConRADAUTONSBDSDBQ8LengthEqualsTo8(INode self)
        {
            IStrField field = self as IStrField;
            if (field.Value == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.IntMicNRP_RADAUTONSBDSDBQ8Wrong);
                return false;
            }

            if (field.Value.Length == 8)
            {
                // Eight characters give two four-digit hex halves; any other length falls through
                // to the error.
                string left = field.Value.Substring(0, 4);
                string right = field.Value.Substring(4, 4);
                // A value with characters that are not hex is reported as invalid.
                short l, r;

                // Each half is read as a 16-bit two's-complement pattern ("FF00" is -256). Both
                // must lie in -23040..0, and the left must not exceed the right. "FF000000"
                // passes; "0000FF00" fails because 0 is greater than -256.
                if (short.TryParse(left, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out l) &&
                    short.TryParse(right, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out r) &&
                    l >= -23040 && l <= 0 && r >= -23040 && r <= 0 && l <= r)
                {
                    return true;
                }
            }

            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.IntMicNRP_RADAUTONSBDSDBQ8Wrong);
            return false;
        }


        /// <summary>
        /// Same split as the noise bounds, but the halves must be non-negative and ordered high to
        /// low.
        /// </summary>
        [HostNode(NodeProperty.Valid, "IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677")]
        public static bool ConRADAUTOMINGAINVCTLengthEqualsTo8(INode self)
        {
            IStrField field = self as IStrField;
            if (field.Value == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.IntMicNRP_RADAUTOMINGAINVCTWrong);
                return false;
            }

            if (field.Value.Length == 8)
            {
                string left = field.Value.Substring(0, 4);
                string right = field.Value.Substring(4, 4);
                // A value with characters that are not hex is reported as invalid.
                short l, r;

                // Any half of "8000" or higher parses as negative and fails. "7FFF0000" gives
                // 32767 and 0 and passes; "00007FFF" breaks the left >= right order.
                if (short.TryParse(left, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out l) &&
                    short.TryParse(right, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out r) &&
                    l >= 0 && l <= 32767 && r >= 0 && r <= 32767 && l >= r)
                {
                    return true;
                }
            }

            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.IntMicNRP_RADAUTOMINGAINVCTWrong);
            return false;
        }

        /// <summary>
        /// Four characters give two two-digit hex halves that must run low to high.
        /// </summary>
        [HostNode(NodeProperty.Valid, "IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678")]
        public static bool ConRADAUTORELAXTIONBDSEqualsTo4(INode self)
        {
            IStrField field = self as IStrField;
            if (field.Value == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.IntMicNRP_RADAUTORELAXTIONBDSWrong);
                return false;
            }

            if (field.Value.Length == 4)
            {
                string left = field.Value.Substring(0, 2);
                string right = field.Value.Substring(2, 2);
                // A value with characters that are not hex is reported as invalid.
                short l, r;

                // Two digits parse to 0..255, and the range test keeps each half within 0..10.
                // "000A" passes, "0B0A" fails on 11, and "0A00" fails the order test.
                if (short.TryParse(left, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out l) &&
                    short.TryParse(right, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out r) &&
                    l >= 0 && l <= 10 && r >= 0 && r <= 10 && l <= r)
                {
                    return true;
                }
            }

            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.IntMicNRP_RADAUTORELAXTIONBDSWrong);
            return false;
        }

        /// <summary>
        /// Requires exactly 64 characters; only the length is tested.
        /// </summary>
        [HostNode(NodeProperty.Valid, "IntMicNsRdGenDINCEPVECTOR_A37719")]
        public static bool ConIntMicDincEPVectorLengthEqualsTo64(INode self)
        {
            bool check = CheckLength(self, 64);
            if (!check) ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.RadioMaxDINCEPVectorValueRange);
            return check;
        }

        /// <summary>
        /// Accepts any string of 128 characters or more; a null or shorter string is rejected.
        /// </summary>
        [HostNode(NodeProperty.Valid, "RadErgoCfgGeneralMAXSVECTOR_A21565")]
        public static bool ConIntMicMaxVectorsLengthNoLessThan128(INode self)
        {
            IStrField field = self as IStrField;
            if (field.Value != null && field.Value.Length >= 128) return true;

            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.RadioConfigMaxVectorSAtrr_Range);
            return false;
        }

        /// <summary>
        /// Exact-length helper that sends no error, so each caller reports its own code.
        /// </summary>
        internal static bool CheckLength(INode node, int length)
        {
            IStrField field = node as IStrField;
            if (field.Value == null) return false;
            return field.Value.Length == length;
        }
    }
}
