using System.ComponentModel;
using SeldeTro.FieldsReport;
using SeldeTro.StatusMessage;
using SeldeTro.UndoRedo;

namespace SeldeTro
{
    /// <summary>
    /// What the application is doing now: its mode and view, the documents beside the active
    /// one, the operation in progress and the reports that collect messages and fields
    /// </summary>
    public static class AppInfoManager
    {
        /// <summary>
        /// Raises PropertyChanged for the application's settings
        /// </summary>
        public class AppInfo : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Tells the listeners that a setting changed
            /// </summary>
            internal void Raise(string name)
            {
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(null, new PropertyChangedEventArgs(name));
                }
            }
        }

        private static ApplicationMode appMode = ApplicationMode.CodeplugConfigurationMode;
        private static DifferentiatedUserViewType appView = DifferentiatedUserViewType.Full;

        static AppInfoManager()
        {
            AppInfoHelper = new AppInfo();
            StatusMsgReport = new StatusMsgReport();
            InvalidFieldsReport = new FieldsReporter(FieldReportType.InvalidFld);
            ComparatorFieldsReport = new FieldsReporter(FieldReportType.Comparator);
            AppType = ApplicationType.CPS;
        }

        /// <summary>
        /// Tells of changes of AppMode and AppView
        /// </summary>
        public static AppInfo AppInfoHelper { get; private set; }

        public static ApplicationMode AppMode
        {
            get { return appMode; }
            set
            {
                appMode = value;
                AppInfoHelper.Raise("AppMode");
            }
        }

        /// <summary>
        /// The user view the editor shows
        /// </summary>
        public static DifferentiatedUserViewType AppView
        {
            get { return appView; }
            set
            {
                appView = value;
                AppInfoHelper.Raise("AppView");
            }
        }

        public static ApplicationType AppType { get; set; }

        public static string AppVersion { get; set; }

        public static int ProducerVersion { get; set; }

        /// <summary>
        /// Language the reports are written in
        /// </summary>
        public static string ReportsLangSelection { get; set; }

        /// <summary>
        /// The default (library) document
        /// </summary>
        public static Document DefaultDocument { get; set; }

        /// <summary>
        /// The document the active one is compared with
        /// </summary>
        public static Document ComparatorDocument { get; set; }

        /// <summary>
        /// Messages shown in the status list
        /// </summary>
        public static StatusMsgReport StatusMsgReport { get; private set; }

        /// <summary>
        /// Fields found invalid
        /// </summary>
        public static FieldsReporter InvalidFieldsReport { get; private set; }

        /// <summary>
        /// Fields that differ from the compared document
        /// </summary>
        public static FieldsReporter ComparatorFieldsReport { get; private set; }

        #region Operations in progress
        public static bool DropOperation { get; set; }

        public static bool DragOperation { get; set; }

        public static bool DndOperation { get; set; }

        public static bool ImportCopyOperation { get; set; }

        public static bool DndOrImportOperation
        {
            get { return DndOperation || ImportCopyOperation; }
        }

        /// <summary>
        /// Task of the drag and drop or import in progress
        /// </summary>
        public static ContainerTask DndAndImportTask { get; set; }

        /// <summary>
        /// Section being dropped or imported
        /// </summary>
        public static IAcpFeatureSection DndAndImportSection { get; set; }

        public static bool AddDefaultRecord { get; set; }

        public static bool AddCopyOperation { get; set; }

        public static bool UnpackOperation { get; set; }

        public static bool UndoRedoInProgress { get; set; }

        /// <summary>
        /// The value setters of the dependent fields are not run
        /// </summary>
        public static bool SkipValueSetter { get; set; }

        public static bool LoadingVoiceData { get; set; }

        public static bool BackgroundDeserializeOpertaion { get; set; }
        #endregion
    }
}
