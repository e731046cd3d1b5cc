/*
 * Creates a new radio on the server from the fields of an add-radio dialog context. CanExecute
 * validates a clone of the context's radio and treats any exception as "cannot execute".
 * ExecuteCmd validates the radio itself again and maps it into a MatrixRadio, with a working
 * codeplug when any codeplug field is set. It then adds the radio through the shared radio
 * service, converts the returned summary to a UI model, and pushes that into the view cache. When
 * validation fails, the error text is shown in a dialog and returned in place of the radio.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.Windows;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PCRAddDeviceCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool result = false;
            if ((paras != null) && paras.Length > 0)
            {
                try
                {
                    // Validating a clone keeps the check away from the radio bound to the dialog.
                    // A missing context or radio throws here and falls into the empty catch, so
                    // the result stays false.
                    PCRRadio device = (paras[0] as AddRadioContext).Radio.Clone() as PCRRadio;
                    string error;
                    result = ValidateFields(device, out error); 
                }
                catch
                {
                }
            }
            return result;
        }
        protected override object ExecuteCmd(params object[] paras)
        {
            if ((paras != null) && paras.Length > 0)
            {
                PCRRadio device = (paras[0] as AddRadioContext).Radio as PCRRadio;
                string error;
                bool validateResult = ValidateFields(device, out error);
                if (validateResult)
                {
                    MatrixRadio radio = new MatrixRadio();
                    radio.SerialNumber = device.SerialNumber;
                    // DeviceID takes the serial number as well; the dialog supplies no separate
                    // device ID.
                    radio.DeviceID = device.SerialNumber;
                    Guid? groupUuid = device.CurentGroup.ID;
                    // Guid.Empty means no group was chosen, and it is sent as null.
                    if (groupUuid == Guid.Empty)
                    {
                        groupUuid = null;
                    }
                    radio.GroupUuid = groupUuid;
                    var codeplug = new MatrixCodeplug();
                    codeplug.RadioAlias = Utility.GetActualValue(device.RadioAlias);
                    codeplug.RadioId = device.RadioId;
                    codeplug.CAI = device.CAI;
                    codeplug.FiveToneId = device.FiveToneId;
                    codeplug.CodeplugPassword = device.CodeplugPassword;
                    // An empty subscriber IP is stored as null, so the IP test below and the
                    // codeplug-fields check both see no address.
                    codeplug.SubscriberIP = string.IsNullOrEmpty(device.SubscriberIP) ? null : device.SubscriberIP;
                    if (!string.IsNullOrEmpty(codeplug.SubscriberIP))
                    {
                        // The accessory IP is derived from the subscriber IP by
                        // Utility.GenerateRelatedIP. Without a subscriber IP, both addresses stay
                        // null.
                        codeplug.AccessoryIP = Utility.GenerateRelatedIP(codeplug.SubscriberIP);
                    }
                    else
                    {
                        codeplug.AccessoryIP = null;
                    }
                    // Every new codeplug gets port 50000, and this happens before the fields check
                    // below.
                    codeplug.SubscriberPort = 50000;
                    if (CheckIfCodeplugFieldsExists(codeplug))
                    {
                        // The codeplug is attached only when the check finds a set field;
                        // otherwise the radio is added with no working codeplug.
                        radio.WorkingCodeplug = codeplug;
                    }
                    RadioSummary summary = ServiceContainer.Instance.RadioService.AddRadio(radio);
                    // The UI model is built from the summary the service returns, not from the
                    // dialog's radio object.
                    RadioBase addedRadio = ModelConverter.ToUiModel(summary, true);
                    ViewCacheNotifier.NotifyViewCacheAddItems<RadioBase>(new List<RadioBase> { addedRadio });
                    return addedRadio;
                }
                else
                {
                    Interaction.ShowNotificationDialog(error, Resources.Validator_MessageBox_Caption);
                    return error;
                }
            }
            else
                return null;
        }
        private bool ValidateFields(PCRRadio device, out string error)
        {
            return UIValidateService.ValidateNewRadio(device, out error);
        }

        /// <summary>
        /// Returns false only when the alias and subscriber IP are both empty and the port, radio
        /// ID, CAI and password are all null. Any one set field makes it return true. FiveToneId
        /// and AccessoryIP play no part in the test.
        /// </summary>
        private bool CheckIfCodeplugFieldsExists(MatrixCodeplug codeplug)
        {
            bool allAreEmpty = true;

            if ((string.IsNullOrEmpty(codeplug.RadioAlias)) && (string.IsNullOrEmpty(codeplug.SubscriberIP))  &&
                (codeplug.SubscriberPort == null) && (codeplug.RadioId == null) && (codeplug.CAI == null) &&
                (codeplug.CodeplugPassword == null))
            {
                allAreEmpty = false;
            }
            return allAreEmpty;
        }
    }
}
