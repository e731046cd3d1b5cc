/*
 * Supplies the ASTRO implementation for each command slot that the CommandHandler base declares,
 * so code holding only a CommandHandler reaches the ASTRO add, schedule, upgrade, import, edit,
 * password and export commands. Every getter builds a new command object when it is read, so no
 * command state carries over from one use to the next. The parameterless constructor hands the
 * base the shared static resolver, and the other constructor lets a caller pass any
 * IInstanceResolver in its place.
 */
using Pritatro.CommonCPS.RadioManagement.CommandHandlerDIModule;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ASTROCommandHandler : CommandHandler
    {
        #region Constructors

        /// <summary>
        /// Chains to the resolver constructor with the shared static resolver, so a handler built
        /// directly gets the same resolver as one created by the container.
        /// </summary>
        public ASTROCommandHandler(): this(CommandHandlerDIModule.InstanceResolver.GetInstance)
        {
        }

        /// <summary>
        /// Lets a caller, such as a container or a test, pass the resolver that the base class
        /// receives.
        /// </summary>
        public ASTROCommandHandler(IInstanceResolver instanceResolver) : base(instanceResolver)
        {
        }

        #endregion

        #region CommandHandler methods

        public override ICommandImplementation AddRadioCommand
        {
            // Each read returns a new object, so two reads of this property never share one
            // command instance.
            get { return new ASTROAddDeviceCommand(); }
        }

        public override ICommandImplementation PrepareAddRadioCommand
        {
            get { return new AstroPrepareAddRadioCommand(); }
        }

        public override ICommandImplementation PrepareScheduleJobCommand
        {
            get { return new ASTROPrepareScheduleJobCommand(); }
        }

        public override ICommandImplementation ScheduleJobCommand
        {
            get { return new ASTROScheduleJobCommand(); }
        }

        public override ICommandImplementation SelectWarningRadiostoScheduleJobCommand
        {
            get { return new ASTROSelectWarningRadiostoScheduleJobCommand(); }
        }

        public override ICommandImplementation SelectFirmwareForUpgradeCommand
        {
            // Firmware selection is served by the ASTRO upgrade command, not by a separate
            // selection command.
            get { return new AstroUpgradeCommand(); }
        }

        public override ICommandImplementation PrepareUpgradeFirmwareCommand
        {
            get { return new AstroPrepareUpgradeFirmwareCommand(); }
        }

        public override ICommandImplementation RestoreCommand
        {
            // Restore reuses the restore variant of the prepare-schedule-job flow.
            get { return new ASTRORestore_PrepareScheduleJobCommand(); }
        }

        public override ICommandImplementation ASTROUpgradeLanguagePackCommand
        {
            get { return new AstroUpgradeLanguagePackCommand(); }
        }

        public override ICommandImplementation PrepareImportTemplatesCommand
        {
            get { return new ASTROPrepareImportTemplateCommand(); }
        }

        public override ICommandImplementation PrepareImportPackagesCommand
        {
            get { return new ASTROPrepareImportPackagesCommand(); }
        }

        public override ICommandImplementation SaveASTRODataProfileCommand
        {
            get { return new EditAstroDataProfileCommand(); }
        }

        public override ICommandImplementation SaveASTROSystemCommand
        {
            get { return new EditAstroSystemCommand(); }
        }

        public override ICommandImplementation SaveSettingsForImportFromConsoleCommand
        {
            get { return new SaveSettingsForImportFromConsoleCommand(); }
        }

        public override ICommandImplementation SaveASTROOTARProfileCommand
        {
            get { return new EditASTROOTARProfileCommand(); }
        }

        public override ICommandImplementation PrepareModifyCodeplugPasswordCommand
        {
            get { return new ASTROPrepareModifyCodeplugPasswordCommand(); }
        }
        public override ICommandImplementation ModifyCodeplugPasswordCommand
        {
            get { return new ASTROModifyCodeplugPasswordCommand(); }
        }

        public override ICommandImplementation PrepareResetRadioPasswordCommand
        {
            get
            {
                // The password reset commands are created under their generic names here, with no
                // ASTRO-specific type.
                return new PrepareResetRadioPasswordCommand();
            }
        }

        public override ICommandImplementation ResetRadioPasswordCommand
        {
            get
            {
                return new ResetRadioPasswordCommand();
            }
        }

        //Export DVRS/DVSI
        public override ICommandImplementation ExportDVRS_Command
        {
            get
            {
                // Serves the DVRS/DVSI export from the ASTRO handler.
                return new ExportDVRS_Command();
            }
        }

        public override ICommandImplementation AstroPrepareFlashPortCommand
        {
            get
            {
                return new AstroPrepareFlashPortCommand();
            }
        }

        public override ICommandImplementation PrepareAddConfigurationCommand
        {
            get
            {
                return new ASTROPrepareNewConfigurationCommand();
            }
        }

        public override ICommandImplementation AddConfigurationCommand
        {
            get
            {
                return new ASTRONewConfigurationCommand();
            }
        }

        #endregion
    }
}
