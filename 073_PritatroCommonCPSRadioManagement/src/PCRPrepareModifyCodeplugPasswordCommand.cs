/*
 * Prepares the codeplug password dialog for PCR radios. CanExecute adds a product-family rule for
 * the first selected radio on top of the base check. ExecuteCmd loads the password policy list,
 * fetches the radio's current details from the local service by serial number, and fills a
 * PCRModifyCodeplugPasswordContext from a clone of the first selected radio. It then opens the
 * modify-password dialog through InteractionFactory, and returns false without opening it when the
 * details could not be fetched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.ResourceRepository;
using Microsoft.Practices.Prism.PubSubEvents;
using BL.Core;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Class of PCR Prepare ModifyCodeplugPassword Command.
    /// </summary>
    public class PCRPrepareModifyCodeplugPasswordCommand : PrepareModifyCodeplugPasswordCommand
    {
        /// <summary>
        /// can execute.
        /// </summary>
        /// <param name="paras">parameters</param>
        /// <returns>true or false</returns>
        public override bool CanExecute(params object[] paras)
        {
            bool retVal;
            if (base.CanExecute(paras))
            {
                ICollection radios = paras[0] as ICollection;
                // Only the first radio in the selection is examined; if that element is not a
                // PCRRadio, Cast throws when FirstOrDefault reads it.
                PCRRadio radio =
                    radios.Cast<PCRRadio>().FirstOrDefault();
                // A radio with no product family recorded is refused, as are the two families
                // listed below; every other family is allowed.
                if (!radio.ProductFamily.HasValue)
                {
                    retVal = false;
                }
                else if (radio.ProductFamily == ProductFamily.CM880D || radio.ProductFamily == ProductFamily.CM680D)
                {
                    retVal = false;
                }
                else
                {
                    retVal = true;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// execute the commend.
        /// </summary>
        /// <param name="paras">the parameters.</param>
        /// <returns>result.</returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            bool retVal;         
            if (null != paras 
                && paras.Length > 0)
            {
                PCRModifyCodeplugPasswordContext context = new PCRModifyCodeplugPasswordContext
                {
                    Radio = new PCRRadio(),
                };
                context.PasswordPolicyList = (LocalServiceProxy.GetInstance().LocalService as IPCRLocalService).GetPasswordPolicyList();
                ICollection radios = paras[0] as ICollection;
               var selectedRadios = radios.Cast<PCRRadio>().ToList();
                // Clones are what the context receives, so edits made in the dialog land on copies
                // rather than on the selected radio objects.
                var selectedRadiosClone = selectedRadios.Select(d => d.Clone() as PCRRadio).ToList();
               RadioDetails radioDetails = null;
                try
                {
                    radioDetails = (LocalServiceProxy.GetInstance().LocalService as IPCRLocalService).GetRadioDetailsBySerialNumber(selectedRadiosClone[0].SerialNumber);
                }
                catch (CommonException ex)
                {
                    // These two error codes show a notice that the device was removed by another
                    // user. Any other CommonException is swallowed too, and in both cases
                    // radioDetails stays null, so the command returns false without opening the
                    // dialog.
                    if (ex.ErrorCode == CommonErrorCode.Device_Temporarily_Unavailable || ex.ErrorCode == CommonErrorCode.ErrCodeTransactionLockedRecords)
                    {
                        Interaction.ShowNotificationDialog(Resources.Device_Deleted_By_Other_User_Refresh_Try_Again, Resources.Validator_MessageBox_Caption);
                    }
                }

                if (radioDetails == null)
                {
                    retVal = false;
                }
                else
                {
                    // The current password comes from the freshly fetched server details, not from
                    // the locally selected radio object.
                    context.RadioPassword = radioDetails.Radio.CurrentCodeplug.CodeplugPassword;
                    context.Radio = selectedRadiosClone[0];
                    // For per-device passwords the new password is prefilled: empty when a
                    // non-repeater uses the DeviceGenerated policy, otherwise the radio's stored
                    // codeplug password. A repeater with DeviceGenerated still gets its stored
                    // password.
                    if (selectedRadiosClone[0].PasswordPerDevice)
                    {
                        context.SelectedPasswordPolicy = selectedRadiosClone[0].PasswordPolicy;
                        if(!context.IsRepeater)
                        {
                            if (context.SelectedPasswordPolicy == PCRPasswordPolicy.DeviceGenerated)
                            {
                                context.NewRadioPassword = string.Empty;
                            }
                            else
                            {
                                context.NewRadioPassword = selectedRadiosClone[0].CodeplugPassword;
                            }
                        }
                        else
                        {
                            context.NewRadioPassword = selectedRadiosClone[0].CodeplugPassword;
                        }
                    }
                    context.PasswordPerDevice = selectedRadiosClone[0].PasswordPerDevice;
                    context.ID = selectedRadiosClone[0].ID;
                    // MaxAttempts is copied only when the radio has a value, so otherwise the
                    // context keeps whatever it started with.
                    if (selectedRadiosClone[0].MaxAttempts != null)
                    {
                        context.MaxAttempts = Convert.ToInt32(selectedRadiosClone[0].MaxAttempts);
                    }
                    InteractionFactory.GetInstance().ShowModifyCodeplugPasswordDialog(context);
                    retVal = true;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }
    }
}
