/*
 * Shows the configurations that use a given set. CanExecute allows only a single-set selection.
 * ExecuteCmd asks ConfigEditorService for the parent configurations of that set's id, wraps them
 * in the default WPF collection view and opens the related-configurations dialog.
 */
using System;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class PrepareShowRelatedConfigurationsCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            try
            {
                if (paras == null || paras.Length != 1)
                {
                    return false;
                }
                // If the argument is not a list of sets, sets is null. The resulting exception is
                // caught below, logged as critical, and reported as false.
                var sets = paras[0] as System.Collections.Generic.IList<Set>;
                if (sets.Count == 1)
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                Logger.WriteEventEntry(e, LoggingLevel.Critical);
                return false;
            }
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            var sets = paras[0] as System.Collections.Generic.IList<Set>;
            ShowRelatedConfigurationsContext context = new ShowRelatedConfigurationsContext();
            // The set's ID must have a value. GetDefaultView returns the view WPF shares for that
            // collection.
            context.RelatedConfigurations = System.Windows.Data.CollectionViewSource.GetDefaultView(ConfigEditorService.GetParentConfigurations(sets[0].ID.Value));
            context.Set = sets[0];
            Interaction.ShowRelatedConfigurationsDialog(context);
            return null;
        }
    }
}
