/*
 * Decides which fields of the alerting tone table are applicable and which are visible, based on
 * the record's number and the tone list type. One method limits three fields to records numbered
 * below 10. The two visibility methods read the same list type field three levels up and show
 * either the QCII fields or the single-tone fields.
 */
using System;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    #region Narrow Constraint
    [ConstraintSettingClass("ToneSignalingListTable", ConstraintLevel.LevelNode)]
    public static class ToneSignalingListTable_Internal
    {
        #region Visible / Invisble Constraint
        /// <summary>
        /// Constraint function that makes the fields applicable only for the first 10 records of the table
        /// </summary>
        /// <param name="self">the constraint node itself</param>
        /// <returns>True if the record number is below 10.</returns>
        [HostNode("Applicable", "RadErgoAstroAlertingToneTableUnmuteEnable")]
        [HostNode("Applicable", "RadErgoAstroAlertingToneTableAlertTone")]
        [HostNode("Applicable", "RadErgoAstroAlertingToneTableExternalControl")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConAstroAlertToneDecode(INode self)
        {
            // The direct parent is cast to IRecord and used without a null check, so this node
            // must sit directly in a table record.
            IRecord r = self.Parent as IRecord;
            return r.RecNum < 10;
        }


        
        /// <summary>
        /// Visible only when the list type is QCII. The type field is on the record three levels
        /// above, the same one the single-tone check below reads.
        /// </summary>
        [HostNode("Visible", "RadErgoAstroAlertingToneTableUnmuteEnable")]
        [ReferSet("ToneSignalingList")]
        [HostNode("Visible", "RadErgoAstroAlertingToneTableTone1Freq")]
        [HostNode("Visible", "RadErgoAstroAlertingToneTableTone2Freq")] 
        [HostNode("Visible", "RadErgoAstroAlertingToneTableAlertTone")]
        [HostNode("Visible", "RadErgoAstroAlertingToneTableExternalControl")]
        [ProductCPVersion(Version = "15.00.00")]
        public static bool conVisRefToneSignalingTypeIsQCII(INode self)
        {
            IRecord r = self.Parent.Parent.Parent as IRecord;
            IListField lf = r.GetField("RadErgoAstroAlertingToneListType_A43068") as IListField;
            return lf.Value == Consts.RadErgoAstroAlertingToneListType_A43068_Lov.ID_QCII.Key;
        }

        
        /// <summary>
        /// Checks for Single Tone rather than for "not QCII", so a list type that is neither hides
        /// both this group and the QCII group.
        /// </summary>
        [HostNode("Visible", "RadErgoAstroAlertingToneTableToneFreq_A43069")]
        [ReferSet("ToneSignalingList")]
        [HostNode("Visible", "RadErgoAstroAlertingToneTableToneDuration_A43070")]
        [HostNode("Visible", "RadErgoAstroAlertingToneTableTonePretime_A43071")]
        public static bool conVisRefToneSignalingTypeIsNOTQCII(INode self)
        {
            IRecord r = self.Parent.Parent.Parent as IRecord;
            IListField lf = r.GetField("RadErgoAstroAlertingToneListType_A43068") as IListField;
            return lf.Value == Consts.RadErgoAstroAlertingToneListType_A43068_Lov.ID_SINGLETONE.Key;
        }
        #endregion
    }
    #endregion
}
