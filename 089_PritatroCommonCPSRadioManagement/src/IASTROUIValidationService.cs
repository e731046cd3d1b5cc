/*
 * Declares the ASTRO validation contract on top of IValidationUIServiceBase. It covers edit-time
 * checks for radio system, data profile and OTAR profile fields, checks for device IP addresses,
 * and checks on a selection of radios before flash port, firmware upgrade, query update or
 * codeplug version upgrade. Each Validate method returns a bool and has an out error string, and
 * each Can method takes the selected radios and returns a bool.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using CommonDBConstants = Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Service interface of ASTRO related validation.
    /// </summary>
    public interface IASTROUIValidationService : IValidationUIServiceBase
    {
        /// <summary>
        /// Takes the system before the edit, the edited field's name and its new value. Besides the
        /// bool, it has out parameters for field-type and value pairs, a Radio and an error string.
        /// </summary>
        bool ValidateWhenEditRadioSystemColumn(AstroSystem oldSystem, string editedFieldName, object newValue, bool needCache, out IList<KeyValuePair<CommonDBConstants.RadioSystemFieldType, object>> fieldValues, out Radio validateRadio, out string error);

        bool ValidateWhenEditRadioDataProfileColumn(AstroDataProfile oldDataProfile, string editedFieldName, object newValue, bool needCache, out IList<KeyValuePair<CommonDBConstants.ProfileFieldType, object>> fieldValues, out Radio validateRadio, out string error);

        bool ValidateWhenEditOTARProfile(APXRadio validateRadio, string editedFieldName, object newValue, ASTROOtarProfile otarProfileUI, bool fillUpDownActive, out string error);

        bool ValidateWhenEditOTARProfilesCross(ASTROOtarProfile otarProfile, Radio validateRadio, string editedFieldName, bool isEditable, out string error);

        /// <summary>
        /// bluetoothEnable is nullable, so a caller can pass no Bluetooth state along with the four
        /// addresses.
        /// </summary>
        bool ValidateDeviceIPGroup(String peerIP, String subscriberIP, String bluetoothDUNPeerIP, String bluetoothDUNSubscriberIP, bool? bluetoothEnable, out string error);

        bool ValidateDeviceIP(String deviceIP, out string error);

        bool CanFlashPort(IList<RadioBase> selectedItems);

		bool CanUpgradeFirmware(IList<RadioBase> selectedItems);

		bool CanQueryUpdateRadio(IList<RadioBase> selectedItems);

        bool CanUpgradeCodeplugVersion(IList<RadioBase> selectedItems);
    }
}
