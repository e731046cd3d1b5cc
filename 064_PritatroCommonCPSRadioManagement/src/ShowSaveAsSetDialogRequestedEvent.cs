using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the Save Set As dialog for the given context.
    /// </summary>
    public class ShowSaveAsSetDialogRequestedEvent : CompositePresentationEvent<SaveAsSetContext> { }
}
