using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers open the query editor on the given context.
    /// </summary>
    public class ShowQueryEditorRequestedEvent : CompositePresentationEvent<QueryEditorContext> { }
}
