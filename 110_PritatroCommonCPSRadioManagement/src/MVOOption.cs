using System.Collections.ObjectModel;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// An option the Select MVO dialog offers for a new radio, with the options that are choices
    /// under it.
    /// </summary>
    public class MVOOption : UIModelBase
    {
        public MVOOption(OptionDesItem option)
        {
            this.Option = option;
            this.ChildrenOptions = new ObservableCollection<MVOOption>();
        }

        public OptionDesItem Option { get; private set; }

        public ObservableCollection<MVOOption> ChildrenOptions { get; private set; }
    }
}
