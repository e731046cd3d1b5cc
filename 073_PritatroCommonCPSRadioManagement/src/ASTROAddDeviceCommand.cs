/*
 * Adds one ASTRO radio to the server from the add-radio dialog's AddRadioContext. CanExecute and
 * ExecuteCmd both let the radio service fill in related IP addresses first and then run the
 * new-radio validation. CanExecute does this on the result of Clone, while ExecuteCmd writes the
 * generated addresses into the context's own radio. On success ExecuteCmd builds an APXRadio and
 * an APXCodeplug from the UI model, attaches the codeplug only when it holds data, saves the radio
 * and passes the returned summary to the view cache. The virtual create, assign, validate and
 * attach steps let a subclass change the mapping.
 */
using System;
using System.IO.Ports;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class ASTROAddDeviceCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool result = false;
            if (paras != null && paras.Length > 0)
            {
                try
                {
                    // Any failure lands in the empty catch and leaves the result false, for
                    // example a parameter that is not an AddRadioContext, a radio that is not an
                    // ASTRORadio, or a radio service without IASTRORadioService.
                    ASTRORadio testRadio = (((AddRadioContext)(paras[0])).Radio as ASTRORadio).Clone() as ASTRORadio;
                    CalculateIPs(testRadio);
                    string error;
                    result = ValidateFields(testRadio, out error);
                }
                catch {}
            }
            return result;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Length == 0)
                return null;
            var radioContext = paras[0] as AddRadioContext;
            // Unlike CanExecute, nothing here is caught, so a null context or a non-ASTRO radio
            // throws.
            var radio = radioContext.Radio as ASTRORadio;
            // IP generation runs before validation so the validator sees the derived addresses, in
            // the same order CanExecute uses.
            this.CalculateIPs(radio);
            string errorMessage;
            var validateResult = this.ValidateFields(radio, out errorMessage);
            if (validateResult)
            {
                var newRadio = this.CreateRadio();
                this.AssignRadioFields(newRadio, radio);

                var acp = this.CreateCodeplug();
                this.AssginCodeplugFields(acp, radio);

                this.AttachCodeplug(acp, radio, newRadio);
                var newRadioSummary = ServiceContainer.Instance.RadioService.AddRadio(newRadio);
                // A null summary makes the command return null without touching the view cache.
                if (newRadioSummary != null)
                {
                    var newRadioView = ModelConverter.ToUiModel(newRadioSummary, true);
                    // The converted model goes to the view cache as a one-item list, and the same
                    // object is returned to the caller.
                    ViewCacheNotifier.NotifyViewCacheAddItems(new System.Collections.Generic.List<RadioBase>() { newRadioView });
                    return newRadioView;
                }
                return null;
            }

            // On validation failure the message is both shown and returned, so the caller gets a
            // string instead of a RadioBase or null.
            Interaction.ShowNotificationDialog(errorMessage, Resources.Validator_MessageBox_Caption);
            return errorMessage;
        }

        protected virtual APXRadio CreateRadio()
        {
            return new APXRadio();
        }

        protected virtual APXCodeplug CreateCodeplug()
        {
            return new APXCodeplug();
        }

        protected virtual void AssignRadioFields(APXRadio newRadio, ASTRORadio radio)
        {
            newRadio.SerialNumber = radio.SerialNumber.GetActualValue();
            // DeviceID is copied from the serial number, so the two start out equal.
            newRadio.DeviceID = newRadio.SerialNumber;
            // An empty Guid for the current group is stored as a null group; CurentGroup itself
            // must not be null.
            newRadio.GroupUuid = radio.CurentGroup.ID == Guid.Empty ? null : radio.CurentGroup.ID;
            newRadio.ForeignIP = radio.ForeignIP.GetActualValue();
            newRadio.ReadPassword = radio.PassWord;
            // ProductFamily is written only for ASTRO2; for any other family the field keeps
            // whatever value the new APXRadio had.
            if (radio.ProductFamily == ProductFamily.ASTRO2)
            {
                newRadio.ProductFamily = (int?)radio.ProductFamily;
            }            
        }

        protected virtual void AssginCodeplugFields(APXCodeplug acp, ASTRORadio radio)
        {
            acp.BluetoothDUNSubscriberIP = radio.BluetoothDUNSubscriberIP.GetActualValue();
            acp.BluetoothDUNPeerIP = radio.BluetoothDUNPeerIP.GetActualValue();
            acp.BluetoothFriendlyName = radio.BluetoothFriendlyName.GetActualValue();
            acp.OtarID = radio.OtarID;
            acp.PeerIP = radio.PeerIP.GetActualValue();
            acp.RadioAlias = radio.RadioAlias.GetActualValue();
            acp.SubscriberIP = radio.SubscriberIP.GetActualValue();
            acp.UserName = radio.UserName.GetActualValue();

            // A null or empty PIN is stored as null; any other PIN goes through
            // AstroPINPasswordConvert before it reaches the codeplug.
            if (string.IsNullOrEmpty(radio.UserPIN))
            {
                acp.UserPIN = null;
            }
            else
            {
                acp.UserPIN = RadioFeatureOperationFactory.GetInstance().AstroPINPasswordConvert(radio.UserPIN, true);
            }
            acp.UserLoginUnitID = radio.UserLoginUnitID.GetActualValue();
            acp.VRID = radio.VRID;
        }

        protected virtual bool ValidateFields(ASTRORadio radio, out string error)
        {
            return UIValidateService.ValidateNewRadio(radio, out error);
        }

        protected virtual void AttachCodeplug(APXCodeplug acp, ASTRORadio radio, APXRadio newRadio)
        {
            // UserPIN is not among the fields CheckIfCodeplugFieldsExists looks at, so it is
            // tested separately; with neither, newRadio gets no WorkingCodeplug.
            var isHasCodeplugFields = CheckIfCodeplugFieldsExists(acp);
            if (isHasCodeplugFields || !string.IsNullOrEmpty(radio.UserPIN))
            {
                newRadio.WorkingCodeplug = acp;
            }
        }

        private void CalculateIPs(ASTRORadio radio)
        {
            // The addresses are copied to locals because properties cannot be passed by ref; all
            // four are written back afterwards, changed or not.
            string peerIP = radio.PeerIP;
            string subscriberIP = radio.SubscriberIP;
            string btPeerIP = radio.BluetoothDUNPeerIP;
            string btSubscriberIP = radio.BluetoothDUNSubscriberIP;

            (ServiceContainer.Instance.RadioService as IASTRORadioService).AutoGenerateRelatedIPs(
                ref peerIP, 
                ref subscriberIP,
                ref btPeerIP, 
                ref btSubscriberIP);

            radio.PeerIP = peerIP;
            radio.SubscriberIP = subscriberIP;
            radio.BluetoothDUNPeerIP = btPeerIP;
            radio.BluetoothDUNSubscriberIP = btSubscriberIP;
        }

        private bool CheckIfCodeplugFieldsExists(APXCodeplug codeplug)
        {
            var result = true;
            // The nested checks give false only when all eleven fields are empty; a single
            // non-empty field such as RadioAlias keeps it true. OtarID and VRID count as empty
            // only when their ToString result is empty.
            if (string.IsNullOrEmpty(codeplug.RadioAlias))
            {
                if (string.IsNullOrEmpty(codeplug.OtarID.ToString()))
                {
                    if (string.IsNullOrEmpty(codeplug.SubscriberIP))
                    {
                        if (string.IsNullOrEmpty(codeplug.PeerIP))
                        {
                            if (string.IsNullOrEmpty(codeplug.UserName))
                            {
                                if (string.IsNullOrEmpty(codeplug.UserLoginUnitID))
                                {
                                    if (string.IsNullOrEmpty(codeplug.BluetoothDUNSubscriberIP))
                                    {
                                        if (string.IsNullOrEmpty(codeplug.BluetoothDUNPeerIP))
                                        {
                                            if (string.IsNullOrEmpty(codeplug.BluetoothFriendlyName))
                                            {
                                                if (string.IsNullOrEmpty(codeplug.CodeplugPassword))
                                                {
                                                    if (string.IsNullOrEmpty(codeplug.VRID.ToString()))
                                                    {
                                                        result = false;
                                                    }
                                                }                                                
                                            }                                            
                                        }                                        
                                    }                                    
                                }                                
                            }                            
                        }                        
                    }                    
                }                
            }
            return result;            
        }
    }
}
