using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Published when the home set being edited is discarded.
    /// </summary>
    public class DiscardHomeSetEvent : CompositePresentationEvent<object> { }
}
