namespace SpecialFeatures.FileOperations
{
    /// <summary>
    /// Class utilized by the the file operation tasks for the data items maintained 
    /// over the lifetime of that task.
    /// </summary>
    public class FileOperationData
    {
        /// <summary>
        /// Default constructor of the FileOperationData class.
        /// </summary>
        public FileOperationData()
        {
            // Path strings start empty rather than null; the title, filter and help topic strings
            // are not set here and stay null until the caller assigns them.
            FilePath = "";
            // No page until the operation assigns one, so readers must handle null.
            CurrentPage = null;
            // Both flags start false: cancelling is not allowed and no refresh is requested until
            // the operation sets them.
            OkToCancel = false;
            Refresh = false;
            InitialDirectory = "";
        }

        /// <summary>
        /// FilePath to be used in the browse dialog for the operation.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// InitialDirectory to be used in the browse dialog for the operation.
        /// 
        /// Defaults to an empty string.
        /// </summary>
        public string InitialDirectory { get; set; }

        /// <summary>
        /// Panel or Rectangle that the operation queries from using FindName
        /// </summary>
        internal object CurrentPage { get; set; }

        /// <summary>
        /// Bool indicating if it is now ok to cancel the operation.
        /// </summary>
        internal bool OkToCancel { get; set; }

        /// <summary>
        /// Bool indicating if a refresh of the data maintained in Radio is required.
        /// </summary>
        public bool Refresh { get; set; }

        /// <summary>
        /// A string indicating the title of the Browse dialog.
        /// </summary>
        public string BrowseDialogTitleContent { get; set; }

        /// <summary>
        /// A string indicating the heading of the Browse dialog.
        /// </summary>
        public string HeadingTitleContent { get; set; }

        /// <summary>
        /// A Filter to be used in the browse portion of the dialog for the operation.
        /// </summary>
        public string Filter { get; set; }

        /// <summary>
        /// A string indicating the action button title of the browse dialog, such as "Save".
        /// </summary>
        public string BrowseDialogActionButtonContent { get; set; }

        /// <summary>
        /// A string indicating the help topic id for the browse dialog.
        /// </summary>
        public string BrowseDialogHelpTopicId { get; set; }

        /// <summary>
        /// A string indicating the title of the Progress dialog, such as "Exporting Personalities"
        /// </summary>
        public string ProgressDialogTitleContent { get; set; }

        /// <summary>
        /// A string indicating the help topic id for the progress dialog.
        /// </summary>
        public string ProgressDialogHelpTopicId { get; set; }
    }
}
