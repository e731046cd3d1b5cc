    /*
     * Shows each record choice of a reference field with the record's 1-based position as a
     * prefix. For example, RecNum 0 with base text "Alpha" becomes "1-Alpha".
     */
    using System;
    using System.Globalization;
    using BL.Core.Interface;
    using BL.Utility;
    using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class NormalRefFieldWitPositionPrefix : NormalRefField
     {
         public NormalRefFieldWitPositionPrefix(IRefField refField)
             : base(refField)
         {
         }
 
         /// <summary>
         /// Build the string value of each Peudo field item
         /// the format is {Record Position}+{value}
         /// </summary>
         /// <param name="originalRecord">the record</param>
         /// <returns>the string value</returns>
         protected override string BuildSetValueStr(IRecord originalRecord)
         {
             string baseStrValue = base.BuildSetValueStr(originalRecord);
             // The SetMiss marker is returned without a prefix, so a missing record is shown the
             // same way as in the base class.
             if (!baseStrValue.Equals(ConfigEditorConst.SetMiss))
             {
                 // RecNum is offset by one for display, so the first record shows as 1.
                 return string.Format(CultureInfo.CurrentCulture, "{0}-{1}", originalRecord.RecNum + 1, baseStrValue);
             }
             else
             {
                 return baseStrValue;
             }
         }

    }
}
