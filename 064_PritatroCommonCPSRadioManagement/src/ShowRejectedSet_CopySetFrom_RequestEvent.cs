using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers list the sets that copying sets from another configuration rejected.
    /// </summary>
    public class ShowRejectedSet_CopySetFrom_RequestEvent : CompositePresentationEvent<ShowRejectedSet_CopySetFrom_Context> { }
}
