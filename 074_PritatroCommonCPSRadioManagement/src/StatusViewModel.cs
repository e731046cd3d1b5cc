using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.ResourceRepository;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Global.Properties;
using Resources = Pritatro.CommonCPS.ResourceRepository.Resources;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Status View Model is used to handle the events on the status bar, if the system detects the database space is in WARNING or CIRTICAL level,
    /// it would give a prompt to the user.
    /// </summary>
    [Export]
    public class StatusViewModel : ViewModelBase
    {
        private string status;

        private string information;

        private string databaseSpaceDialogTitle;
        private string databaseSpaceDialogContent;
        private BitmapImage databaseSpaceWarningIcon;
        private Brush databaseSpaceWarningColor;
        private string databaseSpaceWarningMsg;
        /// <summary>
        /// Visibility's default is Visible, so the warning panel is shown until the first level
        /// arrives, though with no icon and no text.
        /// </summary>
        private Visibility databaseSpaceWarningVisibility;
        /// <summary>
        /// Define the statusViewModel's constructor.
        /// Subscribe the connection information event and databasespace changed event, these two disparate events, to ensure the status bar message was changed. 
        /// Invoke the databaseSpace check method to check the database spece status when initialize and databasespace warning event was published.
        /// </summary>
        [ImportingConstructor]
        public StatusViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            // Order matters below: the space-warning subscription comes before
            // CheckDatabaseSpaceStatus, so a level published as a result of that check reaches
            // OnDatabaseSpaceWarningEventChanged.
            string serverAddress = Settings.Default.ServerAddress;
            // ServerAddress must not be null, or ToUpper throws. InvariantCulture keeps the
            // upper-casing the same on every machine locale.
            status = Resources.RMC_Status_Connection + " " + serverAddress.ToUpper(CultureInfo.InvariantCulture);
            

            //Subscribe the DatabaseSpaceWarningEvent to get the current database event status.
            eventAggregator.GetEvent<DatabaseSpaceWarningEvent>().Subscribe(OnDatabaseSpaceWarningEventChanged);

            //when StatusView was initialized ,invoke the checkDatabaseSpaceStatus service interface to check the database space status.
            LocalServiceProxy.GetInstance().LocalService.CheckDatabaseSpaceStatus();

            //Subscribe the ReportStatusRequestedEvent and ReportInformationRequestedEvent to ensure the status bar message was changed.
            eventAggregator.GetEvent<ReportStatusRequestedEvent>().Subscribe(this.OnReportStatusRequested);
            eventAggregator.GetEvent<ReportInformationRequestedEvent>().Subscribe(this.OnReportInformationRequested);
        }
        /// <summary>
        /// Gets or sets the Status.
        /// </summary>
        /// <value>The Status.</value>
        public string Status
        {
            get
            {
                return status;
            }
            set
            {
                // Raises PropertyChanged only on an actual change; string comparison is by value.
                if (value != status)
                {
                    status = value;
                    RaisePropertyChanged(() => Status);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Information.
        /// </summary>
        public string Information
        {
            get
            {
                return information;
            }
            set
            {
                if (value != information)
                {
                    information = value;
                    RaisePropertyChanged(() => Information);
                }
            }
        }
        /// <summary>
        /// Gets or sets the database space warning icon.
        /// </summary>
        /// <value>The database space warning icon.</value>
        public BitmapImage DatabaseSpaceWarningIcon
        {
            get { return databaseSpaceWarningIcon; }
            set 
            { 
                // Unlike Status and Information, this and the three warning setters below raise
                // PropertyChanged on every assignment, even for an equal value.
                databaseSpaceWarningIcon = value;
                // Named by string, not by lambda, so renaming the property needs this string
                // changed as well.
                RaisePropertyChanged("DatabaseSpaceWarningIcon");
            }
        }
        /// <summary>
        /// Gets or sets the color of the database space warning.
        /// </summary>
        /// <value>The color of the database space warning.</value>
        public Brush DatabaseSpaceWarningColor
        {
            get { return databaseSpaceWarningColor; }
            set 
            { 
                databaseSpaceWarningColor = value;
                RaisePropertyChanged(() => DatabaseSpaceWarningColor);
            }
        }
        /// <summary>
        /// Gets or sets the database space warning MSG.
        /// </summary>
        /// <value>The database space warning MSG.</value>
        public string DatabaseSpaceWarningMsg
        {
            get { return databaseSpaceWarningMsg; }
            set { 
                databaseSpaceWarningMsg = value;
                RaisePropertyChanged(() => DatabaseSpaceWarningMsg);
            }
        }
        /// <summary>
        /// Gets or sets the database space warning visibility.
        /// </summary>
        /// <value>The database space warning visibility.</value>
        public Visibility DatabaseSpaceWarningVisibility
        {
            get { return databaseSpaceWarningVisibility; }
            set { 
                databaseSpaceWarningVisibility = value;
                RaisePropertyChanged(() => DatabaseSpaceWarningVisibility);
            }
        }
        /// <summary>
        /// Method to handle the ReportStatusRequestedEvent.
        /// </summary>
        /// <param name="status">The status.</param>
        private void OnReportStatusRequested(string status)
        {
            Status = status;
        }
        /// <summary>
        /// Method to handle the ReportInformationRequestedEvent.
        /// </summary>
        /// <param name="information">The info.</param>
        private void OnReportInformationRequested(string information)
        {
            Information = information;
        }
        /// <summary>
        /// when the DatabaseSpaceWarningEvent published, invoke this method to change the status bar information.
        /// </summary>
        /// Each item in the status bar has three properties: 1.name the method, 2.the prompt icon,3. the prompt message.
        /// <param name="databaseSpaceWarning">The database space warning  enum.</param>
        private void OnDatabaseSpaceWarningEventChanged(DatabaseSpaceLevel databaseSpaceWarning)
        {
            // Levels other than the four cases leave the display unchanged.
            switch (databaseSpaceWarning)
            {
                case DatabaseSpaceLevel.NORMAL:
                    // Message, colour and dialog text keep the previous level's values. Only the
                    // panel is hidden, so they stay out of sight.
                    DatabaseSpaceWarningIcon = null;
                    DatabaseSpaceWarningVisibility = Visibility.Collapsed;
                    break;
                case DatabaseSpaceLevel.WARNING:
                    // A missing key, or a resource that is not a BitmapImage, yields null, and the
                    // Image then shows nothing.
                    DatabaseSpaceWarningIcon = Application.Current.Resources["WarningIcon"] as BitmapImage;
                    DatabaseSpaceWarningVisibility = Visibility.Visible;
                    // This text is a literal, while the dialog title and content below come from
                    // resources.
                    DatabaseSpaceWarningMsg = "Database out of storage space. Click here for detail.";
                    DatabaseSpaceWarningColor = new SolidColorBrush(Colors.OrangeRed);
                    databaseSpaceDialogTitle = Resources.DBSpaceWarningTitle;
                    // Title and content are only stored here; they are shown when the user clicks
                    // the status text.
                    databaseSpaceDialogContent = ResourceHelper.GetCommonErrorMessageByID("DBSpaceWarningContent", null);
                    break;
                case DatabaseSpaceLevel.CRITICAL:
                    DatabaseSpaceWarningIcon = Application.Current.Resources["CriticalIcon"] as BitmapImage;
                    DatabaseSpaceWarningVisibility = Visibility.Visible;
                    DatabaseSpaceWarningMsg = "Database storage space is at critical level. Click here for detail.";
                    DatabaseSpaceWarningColor = new SolidColorBrush(Colors.Red);
                    databaseSpaceDialogTitle = Resources.DBSpaceCriticalTitle;
                    databaseSpaceDialogContent = ResourceHelper.GetCommonErrorMessageByID("DBSpaceCriticalContent", null);
                    break;
                // FORBID changes nothing, so whatever the previous level showed stays on screen.
                case DatabaseSpaceLevel.FORBID:
                    break;
            }
        }
        /// <summary>
        /// When the status bar promots the warning information, if the user click the prompt message, it would give a prompt to the user immediately.
        /// </summary>
        internal void PopsOutWarningDialog()
        {
            // Shows the title and content of the last WARNING or CRITICAL level received; both are
            // null if none has arrived yet.
            InteractionFactory.GetInstance().ShowNotificationDialog(databaseSpaceDialogContent,
                databaseSpaceDialogTitle);
        }
    }
}
