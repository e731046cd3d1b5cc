/*
 * Holds the bindable state for choosing a codeplug: the list of codeplugs, the chosen one, a
 * maximum version and the radios involved. Only Codeplugs and SelectedCodeplug call
 * RaisePropertyChanged, and only when their value actually changes.
 */
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class SelectCodeplugVersionContext:ContextBase
    {
        #region Properties

        private ObservableCollection<string> codeplugs;
        public ObservableCollection<string> Codeplugs
        {
            get { return this.codeplugs; }
            set 
            {
                // Reference comparison, so assigning the same collection instance raises nothing;
                // edits inside the collection are reported by ObservableCollection itself.
                if (value != this.codeplugs)
                {
                    this.codeplugs = value;
                    this.RaisePropertyChanged(() => this.Codeplugs);
                }
            }
        }

        private string selectedCodeplug;
        public string SelectedCodeplug
        {
            get { return this.selectedCodeplug; }
            set 
            {
                // String != compares contents, so assigning an equal string, or null over null,
                // raises no notification.
                if (value !=selectedCodeplug)
                {
                    this.selectedCodeplug = value;
                    this.RaisePropertyChanged(() => this.SelectedCodeplug);
                }
            }
        }

        private string maxCodeplugVersion;
        public string MaxCodeplugVersion
        {
            get { return this.maxCodeplugVersion; }
            set
            {
                if (value != this.maxCodeplugVersion)
                {
                    this.maxCodeplugVersion = value;
                }
            }
        }
        public ObservableCollection<RadioBase> Radios { get; set; }
        public string CodeplugVersion { get; set; }

        #endregion
    }
}
