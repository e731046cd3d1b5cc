using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Saves the query of the editor, which stays open. A new query is named first in the name
    /// dialog, as when the editor is left; cancelling it saves nothing.
    /// </summary>
    class SaveQueryCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            QueryEditorContext context = paras[0] as QueryEditorContext;
            return context != null && (context.IsNewQuery || context.RootQueryCondition.DirtyFlag);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            QueryEditorContext context = paras[0] as QueryEditorContext;
            if (context.IsNewQuery)
            {
                context.TempQueryName = null;
                context.CleanErrors();
                context.SetQuerynameSuccess = false;
                context.TempQueryName = context.Query.Name;
                Interaction.ShowSetQueryNameDialog(context);
                if (!context.SetQuerynameSuccess)
                {
                    return null;
                }
            }

            return new LeaveQueryCommand().AddOrSaveQuery(context, context.IsNewQuery);
        }
    }

    /// <summary>
    /// Takes the name typed in the query name dialog once the server accepts it; the command that
    /// opened the dialog then saves the query under that name.
    /// </summary>
    class SaveNewQueryCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            QueryEditorContext context = paras[0] as QueryEditorContext;
            return context != null && !string.IsNullOrWhiteSpace(context.TempQueryName);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            QueryEditorContext context = paras[0] as QueryEditorContext;
            string validateMessage;
            if (!ServiceContainer.Instance.QueryService.ValidateQueryName(context.TempQueryName, out validateMessage))
            {
                throw new CommonException(validateMessage);
            }

            context.SetQuerynameSuccess = true;
            return true;
        }
    }
}
