/*
 * Sets which restore-job options a user may edit for a PCR radio, starting from the base command's
 * setup and overriding it by product family. PCR400 and APX_PCRx000 radios are limited to the RRP
 * connection. APX_DUAL and APX_SINGLE radios lose OTA and gain RRP only when they have an IP
 * programming system, and any other device keeps OTA and wired. Switchover options are then locked
 * off for every radio.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.Server.EntityModel;
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PCRRestore_PrepareScheduleJobCommand : Restore_PrepareScheduleJobCommand
    {
        /// <summary>
        /// Resolved when the command is constructed; it is null if the container's radio detail
        /// service does not implement IPCRRadioDetailService.
        /// </summary>
        IPCRRadioDetailService pcrRadioDetailService = ServiceContainer.Instance.RadioDetailService as IPCRRadioDetailService;

        public override void InitializeContext(ScheduleRestoreJobContext context)
        {
            // The base call comes first so that every assignment below overrides its defaults.
            base.InitializeContext(context);
            context.IsConnectionMethodOTAEditable = true;
            context.IsConnectionMethodWiredEditable = true;
            context.IsConnectionMethodRRPEditable = false;
            context.IsTypeReadEditable = true;
            context.IsConnectionMethodAnyEditable = false;

            if (Device is PCRRadio)
            {
                PCRRadio pcrRadio = Device as PCRRadio;
                if (pcrRadio.ProductFamily == ProductFamily.PCR400 || pcrRadio.ProductFamily == ProductFamily.APX_PCRx000)
                {
                    context.IsConnectionMethodRRPEditable = true;
                    context.IsTypeReadEditable = false;
                    context.IsConnectionMethodOTAEditable = false;
                    context.IsConnectionMethodWiredEditable = false;
                }

                if (pcrRadio.ProductFamily == ProductFamily.APX_DUAL || pcrRadio.ProductFamily == ProductFamily.APX_SINGLE)
                {
                    if (pcrRadio.CurrentIPProgramSystem != null)
                    {
                        context.IsConnectionMethodRRPEditable = true;
                    }
                    context.IsConnectionMethodOTAEditable = false;
                }
            }

            context.IsSwitchoverTimerEditable = false;
            context.IsSuppressARSAfterSwitchoverEditable = false;
            context.IsTypeWriteNoSwitchoverEditable = false;
            context.IsTypeWriteEditable = true;
            // Writes are forced to skip switchover, and the timer is still filled from user
            // settings even though its field cannot be edited.
            context.TypeWriteNoSwitchover = true;
            context.IsTypeSwitchoverEditable = false;
            context.SwitchoverTimer = UserConfig.Settings.JobSwitchoverDelay;
            context.Validator = new PCRScheduleJobContextValidator();
        }
    }
}
