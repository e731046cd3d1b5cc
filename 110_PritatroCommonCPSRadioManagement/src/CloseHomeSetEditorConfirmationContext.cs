using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Where the user goes when leaving the home set editor: away from it, or back to the home
    /// set list.
    /// </summary>
    public enum LeaveType
    {
        Leave,
        GoToHomeSet
    }

    /// <summary>
    /// The context of the dialog that asks what to do with the home set editor's changes on
    /// leaving it: the edited and the saved activity set, the home set edited, the option chosen
    /// and whether leaving is confirmed.
    /// </summary>
    public class CloseHomeSetEditorConfirmationContext : ContextBase
    {
        private LeaveSetOption option;

        public ActivitySet CurrentActivitySet { get; set; }

        public ActivitySet PrimaryActivitySet { get; set; }

        public PBBUIHomeSet SelectHomeSet { get; set; }

        public LeaveType LeaveType { get; set; }

        public LeaveSetOption Option
        {
            get { return this.option; }
            set
            {
                if (value != this.option)
                {
                    this.option = value;
                    RaisePropertyChanged(() => this.Option);
                }
            }
        }

        public bool IsConfirmed { get; set; }
    }
}
