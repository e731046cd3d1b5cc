/*
 * Checks that each noise-reduction vector string has an exact length of 16, 64, 124 or 248,
 * depending on the field, and sends that field's error code when it does not. Every validator
 * calls CheckLength and differs only in the target length and error code. The two 16 fields share
 * one code, as do the two 124 fields and the two 248 fields.
 */
using BL.Core.Interface;
using BL.Constructor.Attribute;

using Pritatro.Common.CustomException;
using ASTRO.SpecialFeatures;


using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    //CQ PTSTW00297245: A fixed length BCD string cannot be blank, as it will be rejected by the codeplug on the radio
    [ConstraintSettingClass("GlobalNoiseReductionList", ConstraintLevel.BLInternal)]
    public class GlobalNoiseReductionList_Internal
    {

        /// <summary>
        /// Both spatial-equalizer container fields must hold exactly 16 characters.
        /// </summary>
        [HostNode("Valid", "DINCSPATIALEQ1VECTORCONT_A37716")]
        public static bool ConDincSpatialEq1VectorContLngIs16BCH(INode self)
        {
            bool ret = CheckLength(self, 16);
            if (!ret)
                self.SendInvalidError(CPSErrorCodes.IsDincSpatialEqVectorContLngIs16BCH);
            return ret;
        }

        [HostNode("Valid", "DINCSPATIALEQ2VECTORCONT_A37717")]
        public static bool ConDincSpatialEq2VectorContLngIs16BCH(INode self)
        {
            bool ret = CheckLength(self, 16);
            if (!ret)
                self.SendInvalidError(CPSErrorCodes.IsDincSpatialEqVectorContLngIs16BCH);
            return ret;
        }

        [HostNode("Valid", "DINCELKOVECTOR_A21561")]
        public static bool ConDincElkoVectorLengthEqualsTo64(INode self)
        {
            bool ret = CheckLength(self, 64);
            if (!ret)
                self.SendInvalidError(CPSErrorCodes.IsDincEqualsTo64);
            return ret;
        }

        [HostNode("Valid", "DINCBFEQVECTOR_A21557")]
        public static bool ConDincBfEqVectorLengthEqualsTo124(INode self)
        {
            bool ret = CheckLength(self, 124);
            if (!ret)
                self.SendInvalidError(CPSErrorCodes.IsDincEqualsTo124);
            return ret;
        }

        [HostNode("Valid", "DINCOUTPUTEQVECTOR_A21558")]
        public static bool ConDincOutputEqVectorLengthEqualsTo124(INode self)
        {
            bool ret = CheckLength(self, 124);
            if (!ret)
                self.SendInvalidError(CPSErrorCodes.IsDincEqualsTo124);
            return ret;
        }

        [HostNode("Valid", "DINCSPATIALEQ1VECTOR_A21553")]
        public static bool ConDincSpatialEq1VectorLengthEqualsTo248(INode self)
        {
            bool ret = CheckLength(self, 248);
            if (!ret)
                self.SendInvalidError(CPSErrorCodes.IsDincSpatialEqVectorEqualsTo248);
            return ret;
        }

        [HostNode("Valid", "DINCSPATIALEQ2VECTOR_A21556")]
        public static bool ConDincSpatialEq2VectorLengthEqualsTo248(INode self)
        {
            bool ret = CheckLength(self, 248);
            if (!ret)
                self.SendInvalidError(CPSErrorCodes.IsDincSpatialEqVectorEqualsTo248);
            return ret;
        }

        /// <summary>
        /// Compares the character count exactly: for length 16, a 16-character value passes and 15
        /// or 17 fail. A null value fails as well, so an unset field is reported as invalid rather
        /// than skipped.
        /// </summary>
        internal static bool CheckLength(INode node, int length)
        {
            IStrField strField = node as IStrField;
            // Null is tested first so that Length is never read on a missing value.
            if (strField.Value == null)
                return false;
            return (strField.Value.Length == length);
        }
    }
}
