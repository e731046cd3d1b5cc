using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the dialog that registers a capacity licence, for the given context.
    /// </summary>
    public class ShowRegistRCMLicenseDialogRequestedEvent : CompositePresentationEvent<RegisterCapacityMaxLicenseContext> { }
}
