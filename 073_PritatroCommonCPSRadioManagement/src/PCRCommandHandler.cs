using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// PCRCommandHandler
    /// </summary>
    public class PCRCommandHandler : CommandHandler
    {

        #region Prepare Schedule Job
        /// <summary>
        /// Gets the schedule job command.
        /// </summary>
        /// <value>The schedule job command.</value>
        public override ICommandImplementation PrepareScheduleJobCommand
        {
            get
            {
                // Every property in this handler builds a new command on each read, so no command
                // state lasts between uses.
                return new PCRPrepareScheduleJobCommand();
            }
        }
        #endregion

        #region Reset Indentifiers

        /// <summary>
        /// Gets the Reset command.
        /// </summary>
        /// <value>The reset command.</value>
        public override ICommandImplementation ResetIndentifiersCommand
        {
            get
            {
                return new PCRResetIdentifiersCommand();
            }
        }

        #endregion

        #region PrepareResetIndentifiersCommand

        /// <summary>
        /// Gets the get Prepare Reset Indentifiers command.
        /// </summary>
        /// <value>The Get Prepare Reset Indentifiers command.</value>
        public override ICommandImplementation PrepareResetIndentifiersCommand
        {
            get
            {
                return new PCRPrepareResetIdentifiersCommand();
            }
        }
        #endregion

        #region Modify Codeplug Password
        /// <summary>
        /// Gets the get PrepareModifyCodeplugPasswordCommand command.
        /// </summary>
        /// <value>Gets the get PrepareModifyCodeplugPasswordCommand command.</value>
        public override ICommandImplementation PrepareModifyCodeplugPasswordCommand
        {
            get
            {
                return new PCRPrepareModifyCodeplugPasswordCommand();
            }
        }

        /// <summary>
        /// Gets the get ModifyCodeplugPasswordCommand command.
        /// </summary>
        /// <value>Gets the get ModifyCodeplugPasswordCommand command.</value>
        public override ICommandImplementation ModifyCodeplugPasswordCommand
        {
            get
            {
                return new PCRModifyCodeplugPasswordCommand();
            }
        }

        #endregion

        #region Upgrade Firmware


        /// <summary>
        /// Gets the upgrad firmware command.
        /// </summary>
        /// <value>The upgrad firmware command.</value>
        public override ICommandImplementation PrepareUpgradeFirmwareCommand
        {
            get
            {
                // Only in ManageMyRadio mode with the Template module active does the upgrade
                // prepare packages for templates; every other mode or module prepares them for
                // configurations.
                if ((RuntimeInfo.ModeIdentifier == Global.ModeIdentifier.ManageMyRadio)
                    && (RuntimeInfo.ActiveMainModule == "Template"))
                {
                    // The module name is compared as an exact, case-sensitive string, so any other
                    // spelling falls through to the configuration path.
                    return new PCRPreparePackageForUpgradeFirmwareForTemplateCommand();
                }
                else
                {
                    return new PCRPreparePackageForUpgradeFirmwareForConfigCommand();
                }
            }
        }

        /// <summary>
        /// Gets the select Firmware For Upgrade command.
        /// </summary>
        public override ICommandImplementation SelectFirmwareForUpgradeCommand
        {
            get
            {
                // In ManageMyRadio mode the firmware choice leads on to preparing radios; in other
                // modes it starts the upgrade directly.
                if (RuntimeInfo.ModeIdentifier == Global.ModeIdentifier.ManageMyRadio)
                {
                    return new PCRPrepareRadioForUpgradeFirmwareCommand();
                }
                else
                {
                    return new PCRUpgradeFirmwareCommand();
                }
            }
        }
        #endregion

        #region Schedule Job

        /// <summary>
        /// Gets the schedule job command.
        /// </summary>
        /// <value>The schedule job command.</value>
        public override ICommandImplementation SelectWarningRadiostoScheduleJobCommand
        {
            get
            {
                // PCR uses its own warning-radio selection rather than the TELTERA one.
                return new PCRSelectWarningRadiostoScheduleJobCommand();
            }
        }

        /// <summary>
        /// Gets the schedule job command.
        /// </summary>
        /// <value>The schedule job command.</value>
        public override ICommandImplementation ScheduleJobCommand
        {
            get
            {
                return new PCRScheduleJobCommand();
            }
        }
        #endregion

        #region Add


        /// <summary>
        /// Gets the command to prepare adding a radio to the test flight.
        /// </summary>
        /// <value>The prepare add radio command.</value>
        public override ICommandImplementation PrepareAddRadioCommand
        {
            get
            {
                return new PCRPrepareAddRadioCommand();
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
                return new PCRAddDeviceCommand();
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
                return new PCRRestore_PrepareScheduleJobCommand();
            }
        }
        #endregion

        #region Select Language Pack
        /// <summary>
        /// Gets the command to Prepare Select Language Pack.
        /// </summary>
        /// <value>The command to Prepare Select Language Pack.</value>
        public override ICommandImplementation PrepareSelectLanguagePackCommand
        {
            // The returned command opens the language pack dialog only for templates that share
            // one model.
            get { return new PCRPrepareChooseLanguageCommand(); }
        }

        /// <summary>
        /// Gets the command to Select Language Pack.
        /// </summary>
        /// <value>The command to Select Language Pack.</value>
        public override ICommandImplementation SelectLanguagePackCommand
        {
            // This command is a separate step from the prepare command above, which builds the
            // dialog's context.
            get { return new PCRChooseLanguageCommand(); }
        } 
        #endregion

        #region Import
        /// <summary>
        /// Gets the command to Prepare Import Pcr Packages.
        /// </summary>
        /// <value>The command to Prepare Import Pcr Packages.</value>
        public override ICommandImplementation PrepareImportPackagesCommand
        {
            get { return new PCRPrepareImportPackagesCommand(); }
        }

        /// <summary>
        /// Gets the command to Prepare Import Pcr Templates.
        /// </summary>
        /// <value>The command to Prepare Import Pcr Templates.</value>
        public override ICommandImplementation PrepareImportTemplatesCommand
        {
            // Unlike TELTERA and Denali, PCR offers template import.
            get { return new PCRPrepareImportTemplateCommand(); }
        }
        #endregion

        #region Add Configuration
        /// <summary>
        /// Gets the command on preparing Add Configuration.
        /// </summary>
        /// <value>The prepare Add Configuration command.</value>
        public override ICommandImplementation PrepareAddConfigurationCommand
        {
            get { return new PCRPrepareNewConfigurationCommand(); }
        }

        /// <summary>
        /// Gets the command for adding Configuration.
        /// </summary>
        /// <value>The add Configuration command.</value>
        public override ICommandImplementation AddConfigurationCommand
        {
            get { return new PCRNewConfigurationCommand(); }
        }
        #endregion

        #region Export MNIS XML Command

        /// <summary>
        /// Gets the command for exporting MNIS XML.
        /// </summary>
        /// <value>The export MNIS XML command.</value>
        public override ICommandImplementation ExportToMNISXMLCommand
        {
            // MNIS XML export is offered only by this handler among those shown.
            get { return new ExportMNISXMLCommand(); }
        } 
        #endregion
    }
}
