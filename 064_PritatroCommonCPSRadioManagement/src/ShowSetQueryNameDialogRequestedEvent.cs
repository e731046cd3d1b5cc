using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the dialog that names a new query, for the given context.
    /// </summary>
    public class ShowSetQueryNameDialogRequestedEvent : CompositePresentationEvent<QueryEditorContext> { }
}
