using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the site selection dialog for the given TGSA record.
    /// </summary>
    public class PCRTGSASiteSelectionEvent : CompositePresentationEvent<PCRManageSystemTGSAInfo> { }
}
