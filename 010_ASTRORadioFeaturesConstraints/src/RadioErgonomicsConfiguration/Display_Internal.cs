using BL.Core.Interface;
using BL.Constructor.Attribute;

using Pritatro.Common.CustomException;


using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("Display", ConstraintLevel.NODE)]
    public static class Display_Internal
    {
        // Applicable only when the advanced display light time is not 0.
        [HostNode("Applicable", "AdvancedAutoLight")]
        public static bool ConDisplayMenuTimerIsnotInfinite(INode self)
        {
            IListField CurrentNode = self as IListField;
            // The sibling is cast without a null check, so it must exist and be an integer field.
            IIntegerField DispMenu = self.GetSibling("AdvancedDisplayLightTimeSec_A7875") as IIntegerField;


            // A zero light time means the light never times out, so auto light does not apply
            // then.
            return ((DispMenu.Value == 0) ? false : true);

        }

        // Applicable only when the advanced feature inactivity timeout is 0.
        [HostNode("Applicable", "RadioErgDispAdvanceStatusAutoExit_42158")]
        public static bool conFeatureInactivityTimeoutIsInfinite(INode self)
        {

            IListField CurrentNode = self as IListField;
            IIntegerField ctrl = self.GetSibling("DispMenuAdvancedFeatureInactivityTimeoutSec_A20011") as IIntegerField;
            // This is the reverse of the inactivity-timeout test on list values: auto exit applies
            // only when the timeout is zero.
            if (ctrl.Value == 0)

                return true;
            else
                return false;

        }
        /// Slow scroll rate must be equal to or greater than the fast scroll rate
        [HostNode("Valid", "DispMenuGeneralSlowScrollRatems_A9161")]
        [HostNode("Valid", "DispMenuGeneralFastScrollRatems_A8014")]
        public static bool ConSetUpperLimitAsSlowScrollRate(INode self)
        {
            bool isValid = true;
            IIntegerField nodeFastScroll = self.GetSibling("DispMenuGeneralFastScrollRatems_A8014") as IIntegerField;
            IIntegerField nodeSlowScroll = self.GetSibling("DispMenuGeneralSlowScrollRatems_A9161") as IIntegerField;

            // Equal rates pass. This check is attached to both scroll-rate nodes, so editing
            // either one re-runs the comparison and reports against the node being edited.
            isValid = (nodeSlowScroll.Value >= nodeFastScroll.Value) ? (true) : (false);
            if ( ! isValid)
            {
                self.SendInvalidError(CPSErrorCodes.ERR_CONSTRAINT_VALIDATION_FAILED);
            }

            return isValid;
        }

        /// Password node should be enabled if the linked node in 'Test mode' is enabled
        [HostNode("Applicable", "DispMenuTestModePassword_A4973")]
        public static bool ConTstModPasswdEnable(INode self)
        {

            IBoolField nodeTestModeEnable = self.GetSibling("DispMenuTestModeTestModePasswordEnabled_A4971") as IBoolField;


            // The password is applicable only while test-mode password protection is switched on.
            return nodeTestModeEnable.Value;
        }

        // Default background color should be in the range  0-4 (custom 1-5)
        [HostNode("Valid_Record", "RadProfBacklightColorControlDefaultBacklightColor_A7811")]
        public static bool ConCheckDefaultColorisValidity(INode self, IRecord record)
        {
            bool isValid = true;

            // RecNum is the zero-based record index, so 0 to 4 covers the five colours shown to
            // the user as 1 to 5; any other record is rejected.
            if ((record.RecNum >= 0) && (record.RecNum < 5))
            {
                isValid = true;
            }
            else
            {
                // A record outside the range reports a hardware status mismatch rather than a
                // general validation failure.
                self.SendInvalidError(CPSErrorCodes.ERR_CP_HW_STATUS_MISMATCH);
                isValid = false;
            }

            return isValid;
        }

        // "Advanced Feature Inactivity timeout " - Value should be 0 or in the range 3 to 120 seconds
        [HostNode("Valid", "DispMenuAdvancedFeatureInactivityTimeoutSec_A20011")]
        public static bool conIsValueInRange3to120(INode self)
        {
            bool isValid = true;
            IIntegerField currentNode = self as IIntegerField;

            // Zero is accepted as a separate case, so values 1 and 2 are rejected along with
            // anything above 120.
            isValid = ((currentNode.Value >= 3 && currentNode.Value <= 120) || currentNode.Value == 0) ? true : false;

            if ( ! isValid)
                self.SendInvalidError(CPSErrorCodes.ERR_FEATURE_INACTIVITY_TIMEOUT_RANGE);
            return isValid;
        }

        // Exit-only, disabled and inactivity-exit options are blocked if the inactivity timeout value is zero
        [HostNode("Valid_ItemValue", "RadErgoWideDispMenu_A21430")]
        public static bool ConFeatureInactivityAlertToneSelection(INode self, string value)
        {
            bool isValid = true;
            IListField CurrentNode = self as IListField;
            IIntegerField ctrl = self.GetSibling("DispMenuAdvancedFeatureInactivityTimeoutSec_A20011") as IIntegerField;
            // Any other list value is accepted whatever the timeout, so the timeout field is read
            // only for these three options.
            if (value == RadErgoWideDispMenu_A21430_Lov.ID_EXITONLY.Key || value == RadErgoWideDispMenu_A21430_Lov.ID_DISABLED.Key || value == RadErgoWideDispMenu_A21430_Lov.ID_INACTIVITYEXIT.Key)
                if (ctrl.Value == 0)
                {
                    isValid = false;
                    self.SendInvalidError(CPSErrorCodes.ERR_FETURE_INACTIVITY_TIMEOUT);
                }

            return isValid;

        }
        // Prefix ID text size applies only when PTT ID display is not disabled
        [HostNode("Applicable", "PrefixIDTextSize_A22465")]
        public static bool ConIdDispIsEnabled(INode self)
        {

            IListField nodeDispEnable = self.GetSibling("DispMenuIDDisplayPTTIDDisplay_A8221") as IListField;

            // Any PTT ID display value except disabled makes the text size applicable.
            return (nodeDispEnable.Value != DispMenuIDDisplayPTTIDDisplay_A8221_Lov.ID_DISABLED.Key);

        }

    }

}
