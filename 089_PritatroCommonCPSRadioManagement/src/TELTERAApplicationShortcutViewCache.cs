/*
 * Lists UI shortcut packages through the shared package view cache. It selects them by the
 * PBBUIShortcut package type, and the filter may be left null.
 */
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class TELTERAApplicationShortcutViewCache : PackageViewCache<PBBUIShortcut>
    {
        public TELTERAApplicationShortcutViewCache(IFilter<PBBUIShortcut> filter = null)
            : base(PackageType.PBBUIShortcut, filter)
        {

        }
    }
}
