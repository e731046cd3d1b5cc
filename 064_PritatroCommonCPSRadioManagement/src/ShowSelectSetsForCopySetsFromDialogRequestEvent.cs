using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the dialog that selects the sets to copy from the chosen configuration.
    /// </summary>
    public class ShowSelectSetsForCopySetsFromDialogRequestEvent : CompositePresentationEvent<CopySetsFromConfigurationContext> { }
}
