/*
 * Declares white-list set category view models: two wrap a record set through the SetCategorNormal
 * base, and one derives from SetCategoryTelePortTop and changes how it refreshes.
 */
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using RMCBLL;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetCategoryWhiteListNormal : SetCategorNormal
    {

        public SetCategoryWhiteListNormal(BL.Core.Interface.IRecSet recSet)
            : base(recSet)
        {
        }

    }

    internal class SetCategoryWhiteListTelePort : SetCategoryTelePortTop
    {
        public SetCategoryWhiteListTelePort()
            : base()
        {
        }
        public override void Refresh (bool refreshSets = false)
        {
            // The refreshSets argument is not passed on; after the base refresh, a change
            // notification for ActiveSet makes bindings read it again.
            base.Refresh();
            base.RaisePropertyChanged(() => this.ActiveSet);
        }
    }

    internal class SetCategoryEmbeddedWhiteListNormal : SetCategorNormal
    {

        public SetCategoryEmbeddedWhiteListNormal(BL.Core.Interface.IRecSet recSet)
            : base(recSet)
        {
        }

    }
}
