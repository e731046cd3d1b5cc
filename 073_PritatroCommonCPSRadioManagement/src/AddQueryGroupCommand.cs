/*
 * Adds a query group through the shared query group service and returns it converted from the
 * server entity to the UI model; CanExecute is left to the base class.
 */
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using QueryGroup = Pritatro.CommonCPS.Server.EntityModel.QueryGroup;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class AddQueryGroupCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            QueryGroup group = ServiceContainer.Instance.QueryGroupService.AddQueryGroup();
            Pritatro.CommonCPS.RadioManagement.UIModels.QueryGroup uiGroup = ModelConverter.ToUiModel(group);
            return uiGroup;
        }
    }
}
