using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the dialog that selects the configuration to take TGSA records from.
    /// </summary>
    public class ShowSelectConfigurationForTGSAFromDialogRequestEvent : CompositePresentationEvent<SelectSetsFromConfigurationContext> { }
}
