using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Gives the radio of the reset dialog its new radio ID, CAI and link type on the server,
    /// checked against the radio's timestamp, and shows the radio the server returns.
    /// </summary>
    public class ResetIdentifiersCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            var context = paras != null && paras.Length > 0 ? paras[0] as ResetIdentifiersContext : null;
            return context != null && !context.HasError();
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            var context = (ResetIdentifiersContext)paras[0];
            ValidateEntitySet rvs = new ValidateEntitySet();
            rvs.RelatedObject = context.RadioUuid;
            rvs.ValidateEntityList.Add(new ValidatedField(context.RadioUuid, ValidateFieldType.Radio, context.RadioTimestamp));

            RadioBase updatedRadio = InternalInstances.ServerAccessor.ResetIdentifiers(context.RadioUuid, context.RadioID, context.CAI,
                context.Password, context.LinkTypes, rvs).ToUiModel();
            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { updatedRadio });
            return updatedRadio;
        }
    }

    /// <summary>
    /// The PCR radios' reset goes to the server the same way.
    /// </summary>
    public class PCRResetIdentifiersCommand : ResetIdentifiersCommand
    {
    }
}
