using Microsoft.Practices.Prism.Events;
using Microsoft.Win32;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event indicates a request to shows the common save file dialog box.
	/// </summary>
    public class ShowRMSaveFileDialogRequestedEvent : CompositePresentationEvent<ShowRMSaveFileDialogEventParam> { }

    /// <summary>
    /// The same instance is shared with the subscriber, so the publisher reads IsSuccess and
    /// FileName from it after the subscriber has shown the dialog.
    /// </summary>
    public class ShowRMSaveFileDialogEventParam
    {
        /// <summary>
        /// On input this holds the suggested name; on success it holds the chosen path.
        /// </summary>
        public string FileName { get; set; }
        public string Filter { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Selects an entry in Filter.
        /// </summary>
        public int FilterIndex { get; set; }
        public bool IsSuccess { get; set; }
        public string InitialDirectory { get; set; }
    }
}
