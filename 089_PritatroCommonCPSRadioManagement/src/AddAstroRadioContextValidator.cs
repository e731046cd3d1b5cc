/*
 * Checks one field of an ASTRO radio being added each time a property changes, handing the value
 * to the ASTRO UI validation service and writing the returned message into the matching error
 * property. The changed property name picks the check, and some checks also run when a related
 * setting changes, such as the display text size for the user name or the enable flag for the
 * login unit ID. The four IP addresses are checked together because the service returns errors for
 * all of them in one map.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class AddAstroRadioContextValidator : IUIModelValidate
    {
        public void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
        {
            // The ASTRO service is taken from the shared factory on every call rather than held in
            // a field.
            ASTROUIValidationService uivalidateService = ValidationServiceFactory.Instance.UIValidateService as ASTROUIValidationService;
            ASTRORadio context = uiModel as ASTRORadio;

            if (null != e)
            {
                string error = "";
                #region Set Device Properties
                if (e.PropertyName == "SerialNumber")
                {
                    // An empty serial number is allowed and clears its error without calling the
                    // service.
                    if (string.IsNullOrEmpty(context.SerialNumber))
                    {
                        context.SerialNumberError = null;
                    }
                    else
                    {
                        uivalidateService.ValidateSerialNumber(context.SerialNumber, out error);
                        context.SerialNumberError = error;                       
                    }
                }              
                else if (e.PropertyName == "PassWord")
                {
                    uivalidateService.ValidatePassWord(context.PassWord, out error);
                    context.PassWordError = error;
                }
                else if (e.PropertyName == "ForeignIP")
                {
                    uivalidateService.ValidateForeignIP(context.ForeignIP, out error);
                    context.ForeignIPError = error;
                }
                else if (e.PropertyName == "RadioAlias")
                {
                    uivalidateService.ValidateRadioAlias(context.RadioAlias, out error);
                    context.RadioAliasError = error;
                }
                else if (e.PropertyName == "OtarID")
                {
                    uivalidateService.ValidateOTARID(context, out error);
                    context.OtarIDError = error;
                }
                else if (e.PropertyName == "UserName" || e.PropertyName=="UserNameDisplayTextSize")
                {
                    // The text size is passed along with the name, so changing either one re-runs
                    // the same check.
                    uivalidateService.ValidateUserName(context.UserName, context.UserNameDisplayTextSize, out error);
                    context.UserNameError = error;
                }
                else if (e.PropertyName == "UserPIN")
                {
                    uivalidateService.ValidateUserPIN(context.UserPIN,out error);
                    context.UserPINError = error;
                }
                else if (e.PropertyName == "UserLoginUnitID"||e.PropertyName=="UserLoginUnitIDEnable" || e.PropertyName == "UserLoginUnitIDTextSize" ||e.PropertyName=="RadioStatus")
                {
                    // The message is refreshed whenever the ID, its enable flag, its text size or
                    // the radio status changes.
                    uivalidateService.ValidateUserLoginUnitID(context.UserLoginUnitID, context.UserLoginUnitIDTextSize, out error);
                    context.UserLoginUnitIDError = error;
                }               
                else if (e.PropertyName == "SubscriberIP" || e.PropertyName == "PeerIP" 
                    || e.PropertyName == "BluetoothDUNSubscriberIP"|| e.PropertyName=="BluetoothDUNPeerIP")
                {
                    // The map keys are error property names such as "PeerIPError", each holding a
                    // list of messages for that address.
                    Dictionary<string, List<string>> ipErros = uivalidateService.GetRadioIPErrors(context);
                    Type type = context.GetType();
                    // The error property name is built by convention, e.g. "SubscriberIP" becomes
                    // "SubscriberIPError", and then set through reflection.
                    string errorValue = e.PropertyName + "Error";
                    if (ipErros[errorValue].Count > 0)
                    {
                        // Only the first message is shown, so an address with several errors
                        // displays one of them.
                        type.GetProperty(errorValue).SetValue(context, ipErros[errorValue][0],null);
                    }
                    // Every error property whose list is empty is cleared, not just the edited
                    // one, so editing one address can clear stale errors on the others, while
                    // errors still present on the others are not rewritten.
                    foreach (var item in ipErros.Where(q => q.Value.Count == 0).ToList())
                    {
                        type.GetProperty(item.Key).SetValue(context, "",null);
                    }
                }
                else if (e.PropertyName == "BluetoothFriendlyName"||e.PropertyName=="BluetoothEnable" || e.PropertyName == "RadioStatus")
                {
                    uivalidateService.ValidateDeviceBluetoothFriendlyName(context.BluetoothFriendlyName, out error);
                    context.BluetoothFriendlyNameError = error;
                }
                else if (e.PropertyName == "VRID" || e.PropertyName == "DVRSHardwareEnable")
                {
                    uivalidateService.ValidateDeviceVRID(context, out error, true);
                    context.VRIDError = error;
                }
                #endregion
            }
        }
    }
}
