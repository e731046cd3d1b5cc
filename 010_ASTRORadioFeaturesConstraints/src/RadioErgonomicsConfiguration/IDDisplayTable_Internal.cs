/*
 * Governs the DispMenuIDDisplayID_A8738 text field. The field applies only while the PTT ID
 * display setting is not disabled, is valid only when no longer than the prefix size, and is
 * normalised when set. Both rules read the record three Parent steps above the field.
 */
using System;

using BL.Core.Interface;
using BL.Constructor.Attribute;

using Pritatro.Common.CustomException;
using System.Globalization;
using ASTRO.SpecialFeatures;


using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("IDDisplayTable", ConstraintLevel.BLInternal)]
    public static class IDDisplayTable_Internal
    {
        #region HostNode Applicable

        [HostNode("Applicable", "DispMenuIDDisplayID_A8738")]
        public static bool ConIdDispIsEnabled(INode self)
        {
            // even IDDisplayTable exists no information is displayed until the PTT ID is enable
            IListField pttIdDisplay = self as IListField;
            // Parent.Parent.Parent reaches the record holding the PTT ID setting, so this lookup
            // depends on the field sitting at exactly that depth.
            IRecord rec = self.Parent.Parent.Parent as IRecord;
            IListField pttId = rec.GetField("DispMenuIDDisplayPTTIDDisplay_A8221") as IListField;
            return (pttId.Value != DispMenuIDDisplayPTTIDDisplay_A8221_Lov.ID_DISABLED.Key);
        }
        #endregion

        #region HostNode Valid

        [HostNode("Valid", "DispMenuIDDisplayID_A8738")]
        public static bool ConPrefixIDTxtLengthValid(INode self)
        {
            bool isValid = true;
            IStrField fieldID = self as IStrField;
            IRecord r = self.Parent.Parent.Parent as IRecord;
            // len of ID should be limited by that of prifix ID.
            IIntegerField prefixLen = r.GetField("PrefixIDTextSize_A22465") as IIntegerField;
            // Example: with PrefixIDTextSize_A22465 at 4, "ABCD" passes and "ABCDE" fails; an
            // equal length is allowed.
            isValid = fieldID.Value.Length <= prefixLen.Value;
            if (!isValid)
            {
                self.SendInvalidError(CPSErrorCodes.PrefixIDTxtLengthValid);
            }

            return (isValid);
        }

        #endregion
        #region ValueConverter
        [HostNode("ValueConverterToSetValue", "DispMenuIDDisplayID_A8738")]
        public static string ConForUnpackNonListStringStripBlanksAndpackStringtoUpper(INode self, string value)
        {
            // Only trailing whitespace is removed, and the case change uses the invariant culture.
            // For example, "ab1 " becomes "AB1", while leading spaces remain.
            return value.TrimEnd().ToUpper(CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
