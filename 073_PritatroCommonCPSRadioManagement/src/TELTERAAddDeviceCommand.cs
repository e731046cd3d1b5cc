/*
 * Adds a TELTERA radio from the add-radio dialog. It checks the dialog's device, builds a
 * TELTERARadio entity from it, stores the entity through the radio service and puts the resulting
 * UI model into the view cache. CanExecute and ExecuteCmd both call ValidateFields, so the enabled
 * state and the actual add follow the same rules. paras[0] is expected to be an AddRadioContext
 * whose Radio is a PBBUIDevice.
 */
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using CommonUtility;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class TELTERAAddDeviceCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool result = false;
            if (paras != null && paras.Length > 0)
            {
                try
                {
                    // Validation runs on a clone of the dialog's radio. If paras[0] is not an
                    // AddRadioContext, the as cast yields null and the member access throws; the
                    // empty catch swallows that and result stays false.
                    PBBUIDevice device = (paras[0] as AddRadioContext).Radio.Clone() as PBBUIDevice;
                    string error;
                    // The error text is discarded; only the pass or fail result decides whether
                    // the command is enabled.
                    result = this.ValidateFields(device, out error);
                }
                catch { }
            }
            return result;
        }
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras != null && paras.Length > 0)
            {
                PBBUIDevice radio = (paras[0] as AddRadioContext).Radio as PBBUIDevice;
                string error;
                // Validation runs again here because ExecuteCmd can be reached without CanExecute
                // having been checked for the current field values.
                bool result = this.ValidateFields(radio, out error);
                if (result)
                {
                    TELTERARadio newRadio = new TELTERARadio();
                    newRadio.SerialNumber = radio.SerialNumber;
                    // DeviceID is not entered separately; it is copied from the serial number.
                    newRadio.DeviceID = radio.SerialNumber;
                    newRadio.ProductIdentifier = radio.ProductIdentifier;
                    newRadio.ModelNumber = ProductIdentifierConverter.GetTELTERAModelNumber(newRadio.ProductIdentifier);
                    // A group whose ID is Guid.Empty is stored as a null GroupUuid rather than as
                    // an empty Guid.
                    newRadio.GroupUuid = radio.CurentGroup.ID != Guid.Empty ? radio.CurentGroup.ID : null;
                    newRadio.WorkingCodeplug = new TELTERACodeplug();
                    (newRadio.WorkingCodeplug as TELTERACodeplug).AppCFS = CFSUtility.GenerateCFS(PacIdentifier.FT_Activate_Licenses_TELTERA, newRadio.ProductIdentifier, null, (int)FeatureLicenseType.PERM, (int)EventType.ACTIVATED);
                    RadioSummary added = ServiceContainer.Instance.RadioService.AddRadio(newRadio);
                    // A null result from AddRadio means nothing was stored, so the view cache is
                    // left unchanged and null is returned.
                    if (added != null)
                    {
                        RadioBase createdRadio = ModelConverter.ToUiModel(added, true);
                        // The view cache is notified only after the service has confirmed the add,
                        // so it never shows a radio the service rejected.
                        ViewCacheNotifier.NotifyViewCacheAddItems(new List<RadioBase>() { createdRadio });
                        return createdRadio;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            // Null is also returned when no parameters are given or when validation fails.
            return null;
        }

        private bool ValidateFields(PBBUIDevice device, out string error)
        {
            return UIValidateService.ValidateNewRadio(device, out error);
        }
    }
}
