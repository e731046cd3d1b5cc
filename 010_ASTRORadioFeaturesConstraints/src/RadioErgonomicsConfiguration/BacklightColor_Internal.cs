/*
 * Enforces backlight color rules at the UI level: the red and green level fields are editable only
 * in some record positions, and the color text must be non-empty and unique within its record set.
 * The uniqueness check walks every sibling record in the parent record set.
 */
using Pritatro.Common.CustomException;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("BacklightColor", ConstraintLevel.UI)]
    public static class BacklightColor_Internal
    {
        [HostNode(Subject.Editable, "DispMenuLabtoolRed1_A8923")]
        [HostNode(Subject.Editable, "DispMenuLabtoolGreen1_A8172")]
        public static bool ConPretendColorIsEditable(INode self)
        { 
            IRecord record = self.Parent as IRecord;
            int recNum = record.RecNum;
            // Record numbers 4 through 9 inclusive are editable, so record 3 or 10 stays
            // read-only.
            return recNum >= 4 && recNum <= 9;
        }

        [HostNode(Subject.PreCheck4SetValue, "DispMenuLabtoolColorText1_A7689")]
        public static bool ConColorTextCannotBeEmpty(INode self, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            return true;
        }

        [HostNode(Subject.Valid, "DispMenuLabtoolColorText1_A7689")]
        public static bool conColorTextCannotBeDuplicate(INode self)
        {
            bool result = true;
            // The field's parent is its record and that record's parent is the record set, so the
            // loop covers every color row.
            IRecSet BacklightColor = self.Parent.Parent as IRecSet;
            IRecord editingRecord = self.Parent as IRecord;
            IStrField colortextField;

            foreach (IRecord record in BacklightColor)
            {
                colortextField = record.GetField("DispMenuLabtoolColorText1_A7689") as IStrField;

                //ignore self value
                if (record == editingRecord)
                {
                }
                else
                {
                    //check for duplicate
                    if (colortextField.Value == (self as IStrField).Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.BacklightColorErrCode1);
                        return false;
                    }
                }
            }
            return result;
        }
    }
}
