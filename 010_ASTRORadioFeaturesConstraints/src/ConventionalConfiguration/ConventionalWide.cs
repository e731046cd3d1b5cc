/*
 * Decides when two conventional-wide fields apply: the customer ID follows the tactical inhibit
 * flag in the radio-wide record, and the ARP cache time follows the sibling ARP cache depth.
 */
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;


namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    [ConstraintSettingClass("ConventionalWide", ConstraintLevel.Data)]
    public static class ConventionalWide_External
    {
        /// <summary>
        /// CnvWideConventionalCustomerID_41558 depends on RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.CnvWideConventionalCustomerID_41558)]
        [ReferSetAttribute(SectionId.RadioWide)]
        public static bool ConTacticalInhibitEnabled(INode self)
        {
            // Reads the first record of the RadioWide top-level set and returns its tactical
            // inhibit flag directly as the applicability result.
            var node = self.GetRecSetOfTopLevel(SectionId.RadioWide)[0];
            IBoolField tacticalInhibitEnable = node.GetField(SectionId.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405) as IBoolField;
            return tacticalInhibitEnable.Value;
        }

    }
    [ConstraintSettingClass("ConventionalWide", ConstraintLevel.Default)]
    public static class ConventionalWide_Internal
    {/// <summary>
     /// CnvWideASTRODataARPCacheTimehrs_A7464 will be applicable only if CnvWideASTRODataARPCacheDepth_A7463!=0
     /// </summary>
     /// <param name="self"></param>
     /// <returns></returns>
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.CnvWideASTRODataARPCacheTimehrs_A7464)]
        public static bool conARPCacheDepthNotZero(INode self)
        {
            IIntegerField arpCacheDepthNode = self.GetSibling(SectionId.CnvWideASTRODataARPCacheDepth_A7463) as IIntegerField;
            // Any nonzero depth makes the cache time applicable; for example, depth 0 gives false
            // and depth 4 gives true.
            return !(arpCacheDepthNode.Value == 0);
        }
    }
}
