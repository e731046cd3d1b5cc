using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// TELTERACommandHandler
    /// </summary>
    public class TELTERACommandHandler : TELTERADenaliCommonCommandHandler
    {
        #region SigleInstance

        /// <summary>
        /// _NewConfigurationCommand
        /// </summary>
        private TELTERANewConfigurationCommand _newConfigurationCommand = null;

        /// <summary>
        /// _PrepareAddRadioCommand
        /// </summary>
        private TELTERAPrepareAddRadioCommand _prepareAddRadioCommand = null;

        /// <summary>
        /// _AddDeviceCommand
        /// </summary>
        private TELTERAAddDeviceCommand _addDeviceCommand = null;

        /// <summary>
        /// _prepareNewConfigurationCommand
        /// </summary>
        private TELTERAPrepareNewConfigurationCommand _prepareNewConfigurationCommand = null;


        /// <summary>
        /// _selectWarningRadiostoScheduleJobCommand
        /// </summary>
        private TELTERASelectWarningRadiostoScheduleJobCommand selectWarningRadiostoScheduleJobCommand = null;

        /// <summary>
        /// _prepareGenerateQRCodeCommand
        /// </summary>
        private TELTERAPrepareGenerateQRCodeCommand _prepareGenerateQRCodeCommand = null;

        /// <summary>
        /// _GenerateQRCodeCommand
        /// </summary>
        private TELTERAGenerateQRCodeCommand _GenerateQRCodeCommand = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TELTERACommandHandler"/> class.
        /// </summary>
        public TELTERACommandHandler()
        {
            // Each command is built once and the same instance is returned on every read of its
            // property.
            this._newConfigurationCommand = new TELTERANewConfigurationCommand();

            this._prepareAddRadioCommand = new TELTERAPrepareAddRadioCommand();
            this._addDeviceCommand = new TELTERAAddDeviceCommand();

            this._prepareNewConfigurationCommand = new TELTERAPrepareNewConfigurationCommand();
            // This cached instance is never returned; the schedule property below builds a new
            // command on every read.
            this.selectWarningRadiostoScheduleJobCommand = new TELTERASelectWarningRadiostoScheduleJobCommand();
            this._prepareGenerateQRCodeCommand = new TELTERAPrepareGenerateQRCodeCommand();
            // The QR code commands are exposed only through TELTERA-specific properties, not through
            // base overrides.
            this._GenerateQRCodeCommand = new TELTERAGenerateQRCodeCommand();
        }
        #endregion


        #region Command Implementation

        /// <summary>
        /// Gets the command to prepare adding a radio to the test flight.
        /// </summary>
        /// <value>The prepare add radio command.</value>
        public override ICommandImplementation PrepareAddRadioCommand
        {
            get
            {
                return this._prepareAddRadioCommand;
            }

        }

        /// <summary>
        /// Gets the command to add radios to the test flight.
        /// </summary>
        /// <value>The add radio command.</value>
        public override ICommandImplementation AddRadioCommand
        {
            get
            {
                return this._addDeviceCommand;
            }
        }

        #region Schedule

        /// <summary>
        /// Gets the command for selecting warning radios from the screen.
        /// </summary>
        /// <value>The select warning radios command.</value>
        public override ICommandImplementation SelectWarningRadiostoScheduleJobCommand
        {
            get
            {
                // Builds a new command on every read instead of returning the instance made in the
                // constructor.
                return new TELTERASelectWarningRadiostoScheduleJobCommand();
            }
        }
        #endregion

        #region Restore
        /// <summary>
        /// Gets the restore command.
        /// </summary>
        /// <value>The restore command.</value>
        public override ICommandImplementation RestoreCommand
        {
            get
            {
                // A new restore command is built on every read; unlike Denali, TELTERA offers restore.
                return new TELTERARestore_PrepareScheduleJobCommand();
            }
        }

        #endregion

        #region Import
        /// <summary>
        /// Gets the command to perform the Import Templates.
        /// </summary>
        /// <value>The command to perform the Import Templates.</value>
        public override ICommandImplementation PrepareImportTemplatesCommand
        {
            get
            {
                // Null means template import is not offered for TELTERA.
                return null;
            }
        }

        #endregion

        #region Add

        /// <summary>
        /// Gets the command on preparing Add Configuration.
        /// </summary>
        /// <value>The prepare Add Configuration command.</value>
        public override ICommandImplementation PrepareAddConfigurationCommand
        {
            get
            {
                return this._prepareNewConfigurationCommand;
            }

        }

        /// <summary>
        /// Gets the command for adding Configuration.
        /// </summary>
        /// <value>The add Configuration command.</value>
        public override ICommandImplementation AddConfigurationCommand
        {
            get
            {
                return this._newConfigurationCommand;
            }
        }
        #endregion

        #region Generate QRCode

        /// <summary>
        /// Gets the command on preparing Generate QRCode.
        /// </summary>
        /// <value>The prepare Generate QRCode command.</value>
        public ICommandImplementation TELTERAPrepareGenerateQRCodeCommand
        {
            get
            {
                // Callers must hold a TELTERACommandHandler to reach this, since it overrides nothing
                // in the base.
                return this._prepareGenerateQRCodeCommand;
            }

        }

        /// <summary>
        /// Gets the command for Generate QRCode.
        /// </summary>
        /// <value>The Generate QRCode command.</value>
        public ICommandImplementation TELTERAGenerateQRCodeCommand
        {
            get
            {
                // Returns the instance built in the constructor, so the same command is shared
                // across reads.
                return this._GenerateQRCodeCommand;
            }
        }
        #endregion


        #endregion
    }
}
