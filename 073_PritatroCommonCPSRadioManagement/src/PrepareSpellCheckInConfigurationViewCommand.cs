using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Spell checks the configuration open in the configuration view against its radio, in the
    /// background; the results go to the spell check pane. Only a configuration loaded by its
    /// radio can be checked, and only while no other check runs.
    /// </summary>
    internal class PrepareSpellCheckInConfigurationViewCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            Configuration configuration = paras[0] as Configuration;
            return configuration != null && configuration.Radio != null && configuration.BLDocument != null
                && !SpellCheckReportor.GetInstance().IsRunning;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            Configuration configuration = (Configuration)paras[0];
            InteractionFactory.GetInstance().NotifyOutputPaneBackgroundWork(new KeyValuePair<DockPanelNames, OutputPaneBackgroundWorkStatus>(DockPanelNames.SpellView, OutputPaneBackgroundWorkStatus.Start));
            return SpellCheckReportor.GetInstance().BatchSpellCheck(configuration, configuration.BLDocument);
        }
    }
}
