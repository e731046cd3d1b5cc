using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the dialog that names a query saved under another name.
    /// </summary>
    public class ShowSetQueryNameForSaveAsDialogRequestedEvent : CompositePresentationEvent<QueryEditorContext> { }
}
