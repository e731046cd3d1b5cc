using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Publishers read the SAC records data grid info back from Result after publishing.
    /// </summary>
    public class GetDataGridInfoForSACRequestedEvent : CompositePresentationEvent<ResultPayload<RMDataGridInfo>> { }
}
