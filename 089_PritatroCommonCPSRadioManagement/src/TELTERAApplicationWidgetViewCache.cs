/*
 * Lists UI widget packages through the shared package view cache. It selects them by the
 * PBBDASHWIDGET package type, and the filter may be left null.
 */
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class TELTERAApplicationWidgetViewCache : PackageViewCache<PBBUIWidget>
    {
        public TELTERAApplicationWidgetViewCache(IFilter<PBBUIWidget> filter = null)
            : base(PackageType.PBBDASHWIDGET, filter)
        {

        }
    }
}
