using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// What the save-as home set dialog does with the edited activity set: update the home set
    /// being edited, save it as a new home set, or overwrite the selected one.
    /// </summary>
    public enum SaveAsHomeSetOption
    {
        UpdateExisting,
        SaveAsNew,
        OverwriteSelected
    }

    /// <summary>
    /// The context of the save-as home set dialog: the edited activity set, the home set it was
    /// opened from, the name and option chosen, and whether radios use that home set.
    /// </summary>
    public class SaveAsHomeSetContext : ContextBase
    {
        private string name;
        private SaveAsHomeSetOption option;

        public string Name
        {
            get { return this.name; }
            set
            {
                if (value != this.name)
                {
                    this.name = value;
                    RaisePropertyChanged(() => this.Name);
                }
            }
        }

        public SaveAsHomeSetOption Option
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

        public ActivitySet CurrentActivitySet { get; set; }

        public PBBUIHomeSet SelectItem { get; set; }

        public bool HaveRelatedRadios { get; set; }

        /// <summary>
        /// True until the dialog has saved: the save-as command saves only while it is, and the
        /// dialog clears it once saved, so a dialog closed unsaved reads as cancelled.
        /// </summary>
        public bool IsCancelled { get; set; } = true;
    }
}
