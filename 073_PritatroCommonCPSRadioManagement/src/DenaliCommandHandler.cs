using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// DenaliCommandHandler
    /// </summary>
    public class DenaliCommandHandler : TELTERADenaliCommonCommandHandler
    {
        #region SigleInstance

        /// <summary>
        /// _NewConfigurationCommand
        /// </summary>
        private TELTERANewConfigurationCommand _newConfigurationCommand = null;

        /// <summary>
        /// _PrepareAddRadioCommand
        /// </summary>
        private DenaliPrepareAddRadioCommand _prepareAddRadioCommand = null;

        /// <summary>
        /// _AddDeviceCommand
        /// </summary>
        private DenaliAddDeviceCommand _addDeviceCommand = null;

        /// <summary>
        /// _prepareNewConfigurationCommand
        /// </summary>
        private TELTERAPrepareNewConfigurationCommand _prepareNewConfigurationCommand = null;

        #endregion


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DenaliCommandHandler"/> class.
        /// </summary>
        public DenaliCommandHandler()
        {
            // The configuration and add-radio commands are created once here and reused on every
            // property read, so any state they keep lasts for the handler's lifetime.
            this._newConfigurationCommand = new TELTERANewConfigurationCommand();

            this._prepareAddRadioCommand = new DenaliPrepareAddRadioCommand();
            this._addDeviceCommand = new DenaliAddDeviceCommand();

            this._prepareNewConfigurationCommand = new TELTERAPrepareNewConfigurationCommand();
        }
        #endregion


        #region Command Implementation

        /// <summary>
        /// Gets the command to prepare adding a radio to the test flight.
        /// </summary>
        /// <value>The prepare add radio command.</value>
        public override ICommandImplementation PrepareAddRadioCommand
        {
            // Returns the same DenaliPrepareAddRadioCommand instance each time, built in the
            // constructor.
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
                // Adding radios uses the Denali-specific device command, while configuration
                // commands are shared with TELTERA.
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
                // A new instance is built on every read, unlike the cached commands above, so no
                // state carries over between reads.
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
                // Null means this family offers no restore command, so callers must check for null
                // before using it.
                return null;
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
                // Null means template import is not offered for this family.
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
                // Configuration preparation reuses the TELTERA command, so a change to it affects
                // Denali as well.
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

        /// <summary>
        /// ASTRO saving system 
        /// </summary>
        public override ICommandImplementation SaveASTROSystemCommand
        {
            get
            {
                // A fresh ASTRO system edit command is built on every read.
                return new EditAstroSystemCommand();
            }
        }

        /// <summary>
        /// ASTRO Data Profile Command
        /// </summary>
        public override ICommandImplementation SaveASTRODataProfileCommand
        {
            get
            {
                // A fresh ASTRO data profile edit command is built on every read.
                return new EditAstroDataProfileCommand();
            }
        }

        #endregion
    }
}
