/*
 * A set whose ConfigurationCount is null when its record summary has a force-load record type, and
 * whose Alias is computed on each read by ConfigEditorUtility.GetDisplayName.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    // 代表一个用户可以手动添加的Set，比如AllowList [250365]
    public class SetNormal : Set
    {
        public SetNormal(RecordSummary efSetSummary)
            : base(efSetSummary)
        {
        }

        public override int? ConfigurationCount
        {
            get
            {
                // for force load Set, it has no ConfigurationCount, [421616]
                if (EfSetSummary != null)
                {
                    // A set with no EfSetSummary falls through to the base count.
                    if (ConfigEditorUtility.IsForceLoadType(EfSetSummary.RecordType))
                    {
                        return null;
                    }
                }

                return base.ConfigurationCount;
            }
        }

        public override string Alias
        {
            get
            {
                return ConfigEditorUtility.GetDisplayName(this, null);
            }
        }
    }
}
