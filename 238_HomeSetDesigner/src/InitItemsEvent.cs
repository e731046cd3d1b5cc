using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;

namespace Pritatro.CommonCPS.RadioManagement.Globals
{
    /// <summary>
    /// Hands the home layout's panels to the designer's diagram. The last collection published is
    /// kept, so a diagram created after the publish (a preview dialog's) shows it too.
    /// </summary>
    public class InitItemsEvent : CompositePresentationEvent<ObservableCollection<ActivityBase>>
    {
        public ObservableCollection<ActivityBase> LastPayload { get; private set; }

        public override void Publish(ObservableCollection<ActivityBase> payload)
        {
            this.LastPayload = payload;
            base.Publish(payload);
        }
    }
}
