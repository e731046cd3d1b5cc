namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// The view model of the import settings dialog.
    /// </summary>
    public class SettingsForImportFromConsoleViewModel : PopoupViewModelBase
    {
        private SettingsForImportFromConsoleContext settingsContext;
        private string filePath;
        private int systemTypeIndex;
        private int systemNameIndex;
        private bool deleteExtraIds;
        private string systemId;
        private string wacnId;
        private string customSystemId;
        private string customWacnId;
        private DelegateCommand cancelCommand;
        private DelegateCommand saveSettingsForImportFromConsoleCommand;

        /// <summary>
        /// Initializes a new instance of the SettingsForImportFromConsoleViewModel class.
        /// </summary>
        /// <param name="eventAggregator">Event aggregator.</param>
        /// <param name="serviceProxy">Service proxy information.</param>
        /// <param name="settingsContext">Settings context</param>
        public SettingsForImportFromConsoleViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, SettingsForImportFromConsoleContext settingsContext) : base(eventAggregator, serviceProxy)
        {
            this.SettingsContext = settingsContext;
            // Each change to the context refreshes the save command's enabled state.
            this.SettingsContext.PropertyChanged += new PropertyChangedEventHandler(this.SettingsContext_PropertyChanged);
            // The save command's enabled state follows the command layer's own check on the same
            // context.
            this.SaveSettingsForImportFromConsoleCommand = new DelegateCommand(this.SaveSettingsForImportFromConsole, this.CanSaveSettingsForImportFromConsole);
        }

        #region Properties

        /// <summary>
        /// Gets the settings context for import.
        /// </summary>
        public SettingsForImportFromConsoleContext SettingsContext
        {
            get { return this.settingsContext; }
            private set { this.settingsContext = value; }
        }

        /// <summary>
        /// Gets or sets settings file path.
        /// </summary>
        public string FilePath
        {
            get { return this.filePath; }
            set { this.filePath = value; }
        }

        /// <summary>
        /// Gets or sets System Type Selected Value.
        /// </summary>
        public int SystemTypeIndex
        {
            get { return this.systemTypeIndex; }
            set { this.systemTypeIndex = value; }
        }

        /// <summary>
        /// Gets or sets System Name Selected Value.
        /// </summary>
        public int SystemNameIndex
        {
            get { return this.systemNameIndex; }
            set { this.systemNameIndex = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether extra ids will be deleted.
        /// </summary>
        public bool DeleteExtraIds
        {
            get { return this.deleteExtraIds; }
            set { this.deleteExtraIds = value; }
        }

        /// <summary>
        /// Gets or sets System ID.
        /// </summary>
        public string SystemId
        {
            get { return this.systemId; }
            set { this.systemId = value; }
        }

        /// <summary>
        /// Gets or sets Wide Area Communication Networks ID.
        /// </summary>
        public string WacnId
        {
            get { return this.wacnId; }
            set { this.wacnId = value; }
        }

        /// <summary>
        /// Gets or sets Custom System Id.
        /// </summary>
        public string CustomSystemId
        {
            get { return this.customSystemId; }
            set { this.customSystemId = value; }
        }

        /// <summary>
        /// Gets or sets Custom Wide Area Communication Networks ID.
        /// </summary>
        public string CustomWacnId
        {
            get { return this.customWacnId; }
            set { this.customWacnId = value; }
        }

        /// <summary>
        /// Gets the cancel command.
        /// </summary>
        public DelegateCommand CancelCommand
        {
            get { return this.cancelCommand; }
            private set { this.cancelCommand = value; }
        }

        /// <summary>
        /// Gets the import settings information command.
        /// </summary>
        public DelegateCommand SaveSettingsForImportFromConsoleCommand
        {
            get { return this.saveSettingsForImportFromConsoleCommand; }
            private set { this.saveSettingsForImportFromConsoleCommand = value; }
        }

        #endregion

        /// <summary>
        /// Copies the dialog input onto the shared context and hands it to the command layer's save
        /// command.
        /// </summary>
        private void SaveSettingsForImportFromConsole()
        {
            try
            {
                // Values are read from static members of the view, not from this view model's own
                // properties, which this method leaves unused.
                this.SettingsContext.FilePath = SettingsForImportFromConsoleView.FilePath;
                this.SettingsContext.NameSelection = SettingsForImportFromConsoleView.NameSelection;
                this.SettingsContext.DeleteExtraIds = SettingsForImportFromConsoleView.DeleteExtraIDs;
                this.SettingsContext.ASTRO25 = SettingsForImportFromConsoleView.ASTRO25;
                this.SettingsContext.II = SettingsForImportFromConsoleView.II;
                this.SettingsContext.SystemId = SettingsForImportFromConsoleView.CustomSystemId;
                this.SettingsContext.WacnId = SettingsForImportFromConsoleView.CustomWacnId;
                this.SettingsContext.CustomSystemId = SettingsForImportFromConsoleView.CustomSystemId;
                this.SettingsContext.CustomWacnId = SettingsForImportFromConsoleView.CustomWacnId;
                this.ServiceProxy.CommandHandler.SaveSettingsForImportFromConsoleCommand.Execute(this.SettingsContext);
            }
            catch (Exception e)
            {
                // A failed save is kept as a message on the context rather than rethrown.
                this.SettingsContext.ExceptionMessage = ExceptionHandler.Receive(e);
            }
            finally
            {
                // The dialog closes whether the save succeeded or threw, so any error is stored on
                // the context before closing.
                this.CloseCommand.Execute();
            }
        }

        /// <summary>
        /// Close this window.
        /// </summary>
        protected override void Close()
        {
            // The dialog closes first, then the close request for the management window is
            // published.
            base.Close();
            // With no radio connected, closing this dialog also asks the whole management window
            // to close.
            if (!RuntimeInfo.IsConnected)
            {
                this.EventAggregator.GetEvent<CloseRadioManagementRequestedEvent>().Publish(null);
            }
        }

        private bool CanSaveSettingsForImportFromConsole()
        {
            // Whether saving is allowed is decided by the command layer for this context, so no
            // validation rules live here.
            return this.ServiceProxy.CommandHandler.SaveSettingsForImportFromConsoleCommand.CanExecute(this.SettingsContext);
        }

        private void SettingsContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes to the message itself are skipped, so clearing it below does not come back
            // through this handler or wipe a message a failed save has just set.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

            // Any other change to the context clears a stale error and makes the save button query
            // the command handler again.
            this.SettingsContext.ExceptionMessage = string.Empty;
            this.SaveSettingsForImportFromConsoleCommand.RaiseCanExecuteChanged();
        }
    }
}
