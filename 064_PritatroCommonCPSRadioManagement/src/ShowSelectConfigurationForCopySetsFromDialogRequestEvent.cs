using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the dialog that selects the configuration to copy sets from.
    /// </summary>
    public class ShowSelectConfigurationForCopySetsFromDialogRequestEvent : CompositePresentationEvent<CopySetsFromConfigurationContext> { }
}
