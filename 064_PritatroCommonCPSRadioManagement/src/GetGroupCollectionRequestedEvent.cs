using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Event used to gets the flatten ObservableCollection of Groups.
    /// </summary>
    public class GetGroupCollectionRequestedEvent : CompositePresentationEvent<List<ObservableCollection<Pritatro.CommonCPS.RadioManagement.UIModels.Group>>> { }
}
