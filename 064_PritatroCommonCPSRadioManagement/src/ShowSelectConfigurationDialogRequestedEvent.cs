using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the Select Configuration dialog that applies a configuration to the context's radios.
    /// </summary>
    public class ShowSelectConfigurationDialogRequestedEvent : CompositePresentationEvent<SelectConfigurationContext> { }
}
