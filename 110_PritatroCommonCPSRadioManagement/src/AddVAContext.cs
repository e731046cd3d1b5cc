using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Select Voice Announcements dialog: the announcements offered and those
    /// chosen.
    /// </summary>
    public class AddVAContext : AddSetWithWeakTypeContext
    {
        public IList<VoiceAnnouncement> VACollection { get; set; }

        public ObservableCollection<VoiceAnnouncement> SelectedVAs { get; set; }
    }
}
