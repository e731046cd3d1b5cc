/*
 * Makes control head 1 alias applicable only while the multi control head flag of the
 * RadioErgonomicsWide intra top-set record is set.
 */
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("ControlHeadAliasList", ConstraintLevel.ByCodePlex)]
    public static class ControlHeadAliasLists_Internal
    {
        [ReferSet("RadioErgonomicsWide")]
        [HostNode("Applicable",
            "RadErgoWideControlHeadControlHead1Alias_A7718")]
        public static bool conMultiControlHeadIsEnabled_IntraTopSet(INode self)
        {
            var record = self.GetIntraTopSetRecord("RadioErgonomicsWide");
            if (record != null)
            {
                return (record.GetChild("RadErgoWideControlHeadMultiControlHead_A8550") as IBoolField).Value;
            }
            // With no such record found, the alias stays applicable.
            return true;
        }
    }
}
