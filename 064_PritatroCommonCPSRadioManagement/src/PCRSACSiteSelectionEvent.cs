using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the site selection dialog for the given SAC record.
    /// </summary>
    public class PCRSACSiteSelectionEvent : CompositePresentationEvent<PCRManageSystemSACInfo> { }
}
