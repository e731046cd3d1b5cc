using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Publishers read the TGSA records data grid info back from Result after publishing.
    /// </summary>
    public class GetDataGridInfoForTGSARequestedEvent : CompositePresentationEvent<ResultPayload<RMDataGridInfo>> { }
}
