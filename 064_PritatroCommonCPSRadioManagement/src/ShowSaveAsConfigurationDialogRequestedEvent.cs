using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the Save Configuration As dialog for the given context.
    /// </summary>
    public class ShowSaveAsConfigurationDialogRequestedEvent : CompositePresentationEvent<SaveAsConfigurationContext> { }
}
