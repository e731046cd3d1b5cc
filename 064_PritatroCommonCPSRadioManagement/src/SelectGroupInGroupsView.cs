using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{    
    /// <summary>
    /// This event indicates to select one group in Groups tree view.
    /// </summary>
    public class SelectGroupInGroupsView : CompositePresentationEvent<Group> { }
}
