using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays the Data migration Dialog.
	/// </summary>
    public class ShowDBMigrationDialogRequestedEvent : CompositePresentationEvent<DBMigrationContext> { }
}
