using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the Select Set dialog of the query editor for the given context.
    /// </summary>
    public class ShowSelectSetDialogForDataMiningRequestedEvent : CompositePresentationEvent<SelectSetForDataMiningContext> { }
}
