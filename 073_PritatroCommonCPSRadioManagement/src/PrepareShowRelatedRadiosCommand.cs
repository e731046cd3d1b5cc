using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Lists the radios using the one selected configuration.
    /// </summary>
    class PrepareShowRelatedRadiosCommand : CommandBase
    {
        /// <summary>
        /// Determines whether this instance [can execute] the specified paras.
        /// </summary>
        /// <param name="paras">preconditon parameters, based on which this method will determine whether need to execute command or not.</param>
        /// <returns>
        ///   <c>true</c> if this instance [can execute] the specified paras; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Length != 1)
            {
                return false;
            }
            // A parameter of another type throws here, as this method has no catch.
            IList<Configuration> configurations = paras[0] as IList<Configuration>;
            // Needs exactly one configuration, used by at least one radio.
            return (configurations.Count == 1 && configurations[0].RadioCount > 0);
        }


        /// <summary>
        /// Executes the command which dervied class implements.
        /// </summary>
        /// <param name="paras">parameters required to execute this command.</param>
        /// <returns>
        /// return null if execute failed, return an unique Id based on application logic.
        /// </returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            IList<Configuration> configurations = paras[0] as IList<Configuration>;
            ShowRelatedRadiosContext context = new ShowRelatedRadiosContext();
            // Wrapped in the default collection view so the dialog can sort and filter the radios.
            context.RelatedRadios = System.Windows.Data.CollectionViewSource.GetDefaultView(this.LocalService.GetRadiosUsingConfiguration(configurations[0].ID.Value));
            context.Configuration = configurations[0];
            Interaction.ShowRelatedRadiosDialog(context);
            return null;
        }
    }
}
