using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// The context of the dialog that adds PCR key sets: the server's keys of one kind and those
    /// chosen.
    /// </summary>
    public class AddKeyContext<T> : AddSetsContext where T : PCRKeyBase
    {
        public KeyBaseViewCache<T> KeyCollection { get; set; }

        public ObservableCollection<T> SelectedKeys { get; set; }
    }
}
