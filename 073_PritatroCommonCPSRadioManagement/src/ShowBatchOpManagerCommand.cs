/*
 * Opens the batch operation manager panel in the interaction factory's progress window, then
 * returns true.
 */
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ShowBatchOpManagerCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            InteractionFactory.GetInstance().ShowProgressWindow(DockPanelNames.BatchOpManager);
            return true;
        }
    }    
}
