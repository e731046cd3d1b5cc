using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event displays the applications installed on a radio.
    /// </summary>
    public class ShowApkAppPacksDialogRequestedEvent : CompositePresentationEvent<ShowApkAppPacksContext> { }
}
