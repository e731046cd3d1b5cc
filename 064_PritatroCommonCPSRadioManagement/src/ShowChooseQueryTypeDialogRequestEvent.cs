using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the Choose Query Type dialog for the given context.
    /// </summary>
    public class ShowChooseQueryTypeDialogRequestEvent : CompositePresentationEvent<QueryEditorContext> { }
}
