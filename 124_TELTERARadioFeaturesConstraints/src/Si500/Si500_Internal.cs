/*
 * Supplies per-record constraints for the Si500 fields. Encoding is never editable, and Size and
 * Encoding apply only while the sibling PhotoCapture flag is set. The four program-button press
 * slots reject a function whose feature flag is off. Each check reads sibling boolean fields of
 * the same record through GetSibling. An invalid value is reported with SendInvalidError before
 * false is returned.
 */
using System;
using System.Text;
using BL.Core.Interface;
using TELTERA.RadioFeatures.Consts;
using Pritatro.Common.CustomException;

namespace TELTERA.RadioFeatures.Constraints.Si500
{
    [ConstraintSettingClass("Si500", ConstraintLevel.IndexRec)]
    public class Si500_Internal
    {
        [HostNode("Editable", "Encoding")]
        public static bool ConEncodingEditable(INode self)
        {
            // Returns a constant, so Encoding stays read-only whatever the record holds.
            return false;
        }

        [HostNode("Applicable", "Size")]
        [HostNode("Applicable", "Encoding")]
        public static bool ConPhotoCaptureFeatureIsEnabled(INode self)
        {
            // Size and Encoding follow the PhotoCapture flag directly: true makes them applicable,
            // false makes them not applicable.
            IBoolField field = self.GetSibling("PhotoCapture") as IBoolField;
            return field.Value;
        }

        /// <summary>
        /// A button function whose feature is disabled must not be assigned to a program button
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [HostNode("Valid_ItemValue", "P2LongPress")]
        [HostNode("Valid_ItemValue", "P2ShortPress")]
        [HostNode("Valid_ItemValue", "P1ShortPress")]
        [HostNode("Valid_ItemValue", "P1LongPress")]
        public static bool ConSi500SetProgramButtonItemValueIsValid(INode self, String value)
        {
            bool result = true;
            IBoolField audioRecordingEnable = self.GetSibling("AudioRecording") as IBoolField;
            IBoolField covertModeEnable = self.GetSibling("CovertMode") as IBoolField;
            IBoolField photoCaptureEnable = self.GetSibling("PhotoCapture") as IBoolField;
            // The checks form an else-if chain, so at most one error is sent per value. For
            // example, the audio recording key with AudioRecording false reports only that code
            // and returns false. All four slots, including the P2 ones, compare against
            // P1Press_Lov keys.
            if (audioRecordingEnable.Value == false && value == P1Press_Lov.ID_AUDIORECORDING.Key)
            {
                self.SendInvalidError(CPSErrorCodes.ERR_TELTERA_BUTTON_FUNC_DISABLED_OF_AUDIORECORDING);
                result = false;
            }
            else if (covertModeEnable.Value == false && value == P1Press_Lov.ID_CONVERTMODE_ON_OFF.Key)
            {
                self.SendInvalidError(CPSErrorCodes.ERR_TELTERA_BUTTON_FUNC_DISABLED_OF_COVERTMODE);
                result = false;
            }
            else if (photoCaptureEnable.Value == false && value == P1Press_Lov.ID_PHOTOCAPTURE_MEDIAMARK.Key)
            {
                self.SendInvalidError(CPSErrorCodes.ERR_TELTERA_BUTTON_FUNC_DISABLED_OF_PHOTOCAPTURE);
                result = false;
            }
            // A value that matches no disabled feature stays valid.
            return result;
        }
    }
}
