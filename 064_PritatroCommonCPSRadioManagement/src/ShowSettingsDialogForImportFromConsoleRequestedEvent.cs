using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the settings dialog of the import from console, for the given context.
    /// </summary>
    public class ShowSettingsDialogForImportFromConsoleRequestedEvent : CompositePresentationEvent<SettingsForImportFromConsoleContext> { }
}
