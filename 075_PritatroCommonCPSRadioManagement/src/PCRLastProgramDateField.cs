/*
 * Turns a stored programming timestamp of slash-separated year, month, day, hour and minute parts
 * into invariant-culture general date-time text for display. The value "N/A" passes through
 * unchanged, and any assigned text is discarded.
 */
using BL.Core.Interface;
using System;
using System.Diagnostics.Eventing.Reader;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class PCRLastProgramDateField : StringField
    {
        public PCRLastProgramDateField(IStrField node) : base(node)
        {

        }

        public override string Text
        {
            get
            {
               
                string newStr = (Node as IStrField).Value;
                if(newStr != "N/A")
                {
                    string[] strArray = newStr.Split(new[] { "/" }, StringSplitOptions.None);
                    // A two-digit year gets the prefix 20, and the parts are then reordered into
                    // month/day/year hour:minute before parsing, so the stored string needs at
                    // least five parts.
                    if (strArray[0].Length == 2)
                    {
                        strArray[0] = "20" + strArray[0];
                    }
                    newStr = string.Format(CultureInfo.InvariantCulture, "{0}/{1}/{2} {3}:{4}", strArray[1], strArray[2], strArray[0], strArray[3], strArray[4]);

                    var dtFormat = new DateTimeFormatInfo();
                    dtFormat.ShortDatePattern = "MM/dd/yyyy HH:mm";
                    DateTime dt = DateTime.Parse(newStr, dtFormat);
                    dt = DateTime.SpecifyKind(dt, DateTimeKind.Local);
                    newStr = dt.ToString("G", CultureInfo.InvariantCulture);
                }

                return newStr;
            }

            set
            {

            }
        }
    }
}
