/*
 * Opens the configuration editor for one radio, but only after checking with the server that the
 * radio still exists. CanExecute accepts a single-element list holding a RadioBase that is not out
 * of sync and has a working configuration uuid. ExecuteCmd looks the radio up again by its device
 * id. If that lookup returns null or throws, it raises a RadioNotExits CommonException instead of
 * opening the editor.
 */
using System;
using System.Windows;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class EditConfigurationByRadioCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // Exactly one argument is expected, and it must be a list of selected radios.
            if (paras == null || paras.Length != 1) return false;
            var radios = paras[0] as System.Collections.IList;
            if (radios == null || radios.Count != 1) return false;
            var radio = radios[0] as RadioBase;
            if (radio == null) return false;
            // An out-of-sync radio is rejected, and only a value equal to true blocks it.
            if (radio.IsOutOfSync == true) return false;
            return (radio.WorkingConfigurationUuid != null);
        }
        protected override object ExecuteCmd(params object[] paras)
        {
            // These casts are unchecked and rely on CanExecute having accepted the same arguments.
            var radios = (System.Collections.IList)paras[0];
            var radio = (RadioBase)(radios[0]);
            try
            {
                // The lookup serves only as an existence check, and its result is not used
                // further.
                var radioEntity = ServerAccessor.GetInstance(true).GetRadioByDeviceUuid(radio.ID.Value, true);
                if (radioEntity == null)
                {
                    throw new CommonException(CommonErrorCode.RadioNotExits, "radio has been deleted");
                }
            }
            catch (CommonException)
            {
                // CommonExceptions, including the one thrown just above, pass through unchanged.
                throw;
            }
            catch (Exception)
            {
                // Any other failure of the lookup is reported the same way as a missing radio.
                throw new CommonException(CommonErrorCode.RadioNotExits, "radio has been deleted");
            }

            InteractionFactory.GetInstance().ShowConfigurationEditor(radio);
            return true;
        }
    }
}
