using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the preview of the given home set.
    /// </summary>
    public class TELTERAHomeSetPreviewRequestedEvent : CompositePresentationEvent<object> { }
}
