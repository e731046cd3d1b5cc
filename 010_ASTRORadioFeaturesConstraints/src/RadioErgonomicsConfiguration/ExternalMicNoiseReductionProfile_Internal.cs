/*
 * Validates the string fields of the external-microphone noise-reduction profile. Some checks test
 * length only; three split the value into fixed-width hex halves, read each half as a signed
 * 16-bit number, and check range and order. A failed check sends its own CPS error code through
 * INodeInteraction and then returns false. A passing check returns true and has no side effect.
 * The two DINC vector checks share CheckLength.
 */
using System;
using System.Globalization;

using BL.Core.Interface;

using ASTRO.RadioFeatures.Consts;
using BL.Constructor.Attribute;
using Pritatro.Common.CustomException;

using Convert = System.Convert;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("ExternalMicNoiseReductionProfile", ConstraintLevel.Profile)]
    public static class ExternalMicNoiseReductionProfile_Internal
    {
        /// <summary>
        /// Accepts any string of at least 128 characters; a null or shorter string is rejected.
        /// </summary>
        [HostNode(NodeProperty.Valid, "RadErgoCfgGeneralMAXSVECTOR_A22297")]
        public static bool ConExtMicMaxVectorsLengthNoLessThan128(INode self)
        {
            IStrField field = self as IStrField;
            if (field.Value != null && field.Value.Length >= 128) return true;

            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.RadioConfigMaxVectorSAtrr_Range);
            return false;
        }

        [HostNode(NodeProperty.Valid, "ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686")]
        public static bool ConACCAUTONSBDSDBQ8LengthEqualsTo8(INode self)
        {
            IStrField field = self as IStrField;
            // A null value gets the same error as a malformed one.
            if (field.Value == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ExternalMicNRP_ACCAUTONSBDSDBQ8Wrong);
                return false;
            }

            if (field.Value.Length == 8)
            {
                // The eight characters split into two four-digit hex halves.
                string left = field.Value.Substring(0, 4);
                string right = field.Value.Substring(4, 4);
                // A value with characters that are not hex is reported as invalid.
                short l, r;

                // HexNumber parsing into short reads four digits as a 16-bit two's-complement
                // pattern, so "FF00" gives -256. Both halves must lie in -23040..0, and the left
                // must not exceed the right. "FF000000" gives -256 and 0 and passes; "0000FF00"
                // gives 0 and -256 and fails the order test.
                if (short.TryParse(left, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out l) &&
                    short.TryParse(right, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out r) &&
                    l >= -23040 && l <= 0 && r >= -23040 && r <= 0 && l <= r)
                {
                    return true;
                }
            }

            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ExternalMicNRP_ACCAUTONSBDSDBQ8Wrong);
            return false;
        }

        /// <summary>
        /// Same layout as the bounds check, but both halves must be non-negative and the left must
        /// be at least the right, the reverse order.
        /// </summary>
        [HostNode(NodeProperty.Valid, "ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687")]
        public static bool ConACCAUTOMINGAINVCTLengthEqualsTo8(INode self)
        {
            IStrField field = self as IStrField;
            if (field.Value == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ExternalMicNRP_ACCAUTOMINGAINVCTWrong);
                return false;
            }

            if (field.Value.Length == 8)
            {
                string left = field.Value.Substring(0, 4);
                string right = field.Value.Substring(4, 4);
                short l, r;

                // Halves from "8000" upward parse as negative and fail the >= 0 test. Example:
                // "7FFF0000" gives 32767 and 0 and passes; "00007FFF" fails the order test.
                if (short.TryParse(left, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out l) &&
                    short.TryParse(right, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out r) &&
                    l >= 0 && l <= 32767 && r >= 0 && r <= 32767 && l >= r)
                {
                    return true;
                }
            }

            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ExternalMicNRP_ACCAUTOMINGAINVCTWrong);
            return false;
        }


        /// <summary>
        /// Four characters split into two two-digit hex halves, each ordered low to high.
        /// </summary>
        [HostNode(NodeProperty.Valid, "ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688")]
        public static bool ConACCAUTORELAXATIONBDSLengthEqualsTo4(INode self)
        {
            IStrField field = self as IStrField;
            if (field.Value == null)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ExternalMicNRP_ACCAUTORELAXTIONBDSWrong);
                return false;
            }

            if (field.Value.Length == 4)
            {
                string left = field.Value.Substring(0, 2);
                string right = field.Value.Substring(2, 2);
                short l, r;

                // Two hex digits yield 0..255, so the range test limits each half to 0..10. "030A"
                // gives 3 and 10 and passes, "0B0A" fails because 11 is above 10, and "0A03" fails
                // the order test.
                if (short.TryParse(left, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out l) &&
                    short.TryParse(right, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out r) &&
                    l >= 0 && l <= 10 && r >= 0 && r <= 10 && l <= r)
                {
                    return true;
                }
            }

            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.ExternalMicNRP_ACCAUTORELAXTIONBDSWrong);
            return false;
        }

        /// <summary>
        /// Requires exactly 124 characters; the content itself is not inspected.
        /// </summary>
        [HostNode(NodeProperty.Valid, "ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720")]
        public static bool ConExtMicDincOutputEqVectorLengthEqualsTo124(INode self)
        {
            bool check = CheckLength(self, 124);
            if (!check) ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.RadioConfigMaxDincOutputEQVectorValueRange);
            return check;
        }

        /// <summary>
        /// Requires exactly 64 characters, with the same length-only test.
        /// </summary>
        [HostNode(NodeProperty.Valid, "ExtMicNsRdGenDINCEPVECTOR_A37721")]
        public static bool ConExtMicDincEPVectorLengthEqualsTo64(INode self)
        {
            bool check = CheckLength(self, 64);
            if (!check) ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.RadioMaxDINCEPVectorValueRange);
            return check;
        }

        /// <summary>
        /// Shared exact-length test that treats null as invalid. It sends no error itself, so each
        /// caller reports its own error code.
        /// </summary>
        internal static bool CheckLength(INode node, int length)
        {
            IStrField field = node as IStrField;
            if (field.Value == null) return false;
            return field.Value.Length == length;
        }
    }
}
