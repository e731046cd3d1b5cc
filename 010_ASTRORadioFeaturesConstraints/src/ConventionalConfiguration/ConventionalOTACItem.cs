/*
 * Validates how a conventional OTAC item picks its zone and channel, and decides when its channel
 * field applies. The Data-level class checks candidate records from the Zones set against fields
 * of the selected zone record. The Default-level class checks prepended list values using only the
 * sibling zone field. Both channel checks read the sibling CnvWideASTROOTACZone_A8645 reference,
 * so the zone choice governs what the channel may hold.
 */
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;
namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    [ConstraintSettingClass("ConventionalOTACItem", ConstraintLevel.Data)]
    public static class ConventionalOTACItem_External
    {
        /// <summary>
        /// Dynamic zones and zones with RSI channel assignment cannot be referenced by cnv ota channel
        /// </summary>
        /// <param name="self"></param>
        /// <param name="ReferZone"></param>
        /// <returns></returns>
        [HostNodeAttribute(HostNodeType.Valid_Record, SectionId.CnvWideASTROOTACZone_A8645)]
        [ReferSetAttribute(SectionId.Zones)]
        public static bool ConZoneReferencedIsNormalOrDynamicOneBased(INode self, IRecord ReferZone)
        {
            IBoolField dynamicZoneEnable = ReferZone.GetField(SectionId.ZnChanCfgZoneDynamicZoneEnable_A41257) as IBoolField;
            IListField zoneReferencedByCnvOtac = ReferZone.GetField(SectionId.ZoneChannelAssignmentRSIMode_A41831) as IListField;
            // A zone is rejected if either condition holds: dynamic zone is enabled, or the RSI
            // channel assignment mode is anything but ID_DISABLED. A zone passes only when it is
            // non-dynamic and RSI-disabled.
            if (dynamicZoneEnable.Value == true || zoneReferencedByCnvOtac.Value != ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key)
            {
                self.SendInvalidError(CPSErrorCodes.E115000201);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Channel will be dis-applicable in case selected zone is dynamic type.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.CnvWideASTROOTACChannel_A8629)]
        [ReferSetAttribute(SectionId.Zones)]
        public static bool ConASTROOTACChannelApplicable(INode self)
        {

            var zoneRef = self.GetSibling(SectionId.CnvWideASTROOTACZone_A8645) as IRefField;
            var record = zoneRef.SelRecord;
            // With no zone selected the channel stays applicable; it becomes inapplicable only
            // when the selected zone record has its dynamic flag true.
            if (record != null &&
                (record.GetField(SectionId.ZnChanCfgZoneDynamicZoneEnable_A41257) as IBoolField).Value == true)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Only system channels can be referenced by cnv ota channel
        /// </summary>
        /// <param name="self"></param>
        /// <param name="refChannel"></param>
        /// <returns></returns>
        [ReferSetAttribute(SectionId.Zones)]
        [HostNodeAttribute(HostNodeType.Valid_Record, SectionId.CnvWideASTROOTACChannel_A8629)]
        public static bool ConCheckOtacChanValidity(INode self, IRecord refChannel)
        {

            var zoneRef = self.GetSibling(SectionId.CnvWideASTROOTACZone_A8645) as IRefField;
            var record = zoneRef.SelRecord;
            // Both a selected zone and a channel record number below 254 are required. For
            // example, RecNum 253 passes, while RecNum 254, or any pick made with no zone
            // selected, reports E115000102.
            if (record != null && refChannel.RecNum < 254)
            {
                return true;
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.E115000102);
                return false;
            }
        }

    }
    [ConstraintSettingClass("ConventionalOTACItem", ConstraintLevel.Default)]
    public static class ConventionalOTACItem_Internal
    {
        /// <summary>
        /// Only system channels can be referenced by cnv ota channel
        /// </summary>
        /// <param name="self"></param>
        /// <param name="itemValue"></param>
        /// <returns></returns>
        [HostNodeAttribute(HostNodeType.Valid_PrependValue, SectionId.CnvWideASTROOTACChannel_A8629)]
        public static bool ConCheckOtacChanValidity(INode self, string itemValue)
        {
            var zoneRef = self.GetSibling(SectionId.CnvWideASTROOTACZone_A8645) as IRefField;
            // Only the UNASSIGNED or UNPR prepended values can pass, and only when the zone
            // field's value equals the zone list's UNPR key; any other combination falls through
            // to E115000101.
            if (itemValue == CnvWideASTROOTACChannel_A8629_Lov.ID_UNASSIGNED.Key
                || itemValue == CnvWideASTROOTACChannel_A8629_Lov.ID_UNPR.Key)
            {
                if (zoneRef.Value == CnvWideASTROOTACZone_A8645_Lov.ID_UNPR.Key)
                    return true;
            }
            self.SendInvalidError(CPSErrorCodes.E115000101);
            return false;
        }
    }
}
