/*
 * Applies CSV-import rules for ASTRO radios on top of the shared ImportCSVBatchOp flow. Each CSV
 * row comes in as an ImportAPXRadioFromCSVRequest. ValidateSpecialFields normalises the device, IP
 * and password columns: empty cells are added to IgnoreColumns, and delete markers become nulls
 * that clear the stored value. CheckIsNeedUpdated then compares the request with the radio's
 * stored values, skipping every ignored column. GenerateRelatedIPs validates the four IPs, fills
 * in the missing ones and removes newly filled columns from IgnoreColumns so the generated values
 * are not skipped.
 */
using System.Collections.Generic;
using System.Globalization;

using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// ASTRO-specific subclass of the CSV import batch. Every method casts the request to
    /// ImportAPXRadioFromCSVRequest and the radio to APXRadio.
    /// </summary>
    public class ASTROImportCSVBatchOp : ImportCSVBatchOp
    {
        /// <summary>
        /// Taken from the shared service container when the batch op is constructed. Used only by
        /// GenerateRelatedIPs to check each device IP before related IPs are generated.
        /// </summary>
        private readonly ASTROUIValidationService _uiValidationService = ASTROUIValidationService
            .GetInstance(ServiceContainer.Instance);

        protected override PacIdentifier Pac { get; } = PacIdentifier.ASTRO;

        public ASTROImportCSVBatchOp(UIModels.Group currentGroup, CultureInfo cultureInfo, CsvFile csvFile)
            : base(currentGroup, cultureInfo, csvFile)
        {
        }

        /// <summary>
        /// The `as` casts in the other overrides depend on the base class creating requests through
        /// this factory. A request of any other type would make those casts null.
        /// </summary>
        protected override ImportRadioFromCSVRequest CreateImportCSVRequest()
        {
            return new ImportAPXRadioFromCSVRequest();
        }

        /// <summary>
        /// Builds the policy by substring matching on the cell text and adds the value of each flag
        /// whose name appears. For example, "Capital,Number" yields Capital + Number. If "None"
        /// appears anywhere in the text, the sum is replaced by None, so "Capital None" yields
        /// None.
        /// </summary>
        protected override int ConvertPasswordPolicy(string value)
        {
            int policy = 0;
            if (value.Contains(ASTROPasswordPolicy.Capital.ToString()))
                policy += (int)ASTROPasswordPolicy.Capital;
            if (value.Contains(ASTROPasswordPolicy.Number.ToString()))
                policy += (int)ASTROPasswordPolicy.Number;
            if (value.Contains(ASTROPasswordPolicy.Sign.ToString()))
                policy += (int)ASTROPasswordPolicy.Sign;
            if (value.Contains(ASTROPasswordPolicy.None.ToString()))
                policy = (int)ASTROPasswordPolicy.None;
            return policy;
        }

        /// <summary>
        /// Runs the base checks first, then decides per column whether to skip the value (add it to
        /// IgnoreColumns), clear it (set it to null without ignoring it), or keep it for comparison
        /// and saving. For an existing radio, the password block can set WarningMsg and return
        /// early.
        /// </summary>
        protected override void ValidateSpecialFields(ImportRadioFromCSVRequest radioRq, Radio existedRadio,
            IList<string> delCharFields)
        {
            base.ValidateSpecialFields(radioRq, existedRadio, delCharFields);

            // apxRadio is null when the row is for a new radio, so apxWC stays null and the later
            // blocks guarded by `apxRadio != null` are skipped.
            var apxRq = radioRq as ImportAPXRadioFromCSVRequest;
            var apxRadio = existedRadio as APXRadio;
            APXCodeplug apxWC = null;
            if (apxRadio != null && apxRadio.WorkingCodeplug != null)
            {
                apxWC = apxRadio.WorkingCodeplug as APXCodeplug;
            }

            #region ForeignIP

            //ForeignIP
            if (string.IsNullOrEmpty(apxRq.ForeignIP))
            {
                // Empty means "leave unchanged". The delete marker below sets the value to null
                // but leaves the column active, so the stored ForeignIP is cleared.
                apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.ForeignIP));
            }
            else if (apxRq.ForeignIP.IsDeleteChar())
            {
                apxRq.ForeignIP = null;
            }

            #endregion ForeignIP

            // The same result gates both the Bluetooth DUN IP pair and the Subscriber/Peer IP pair
            // below.
            var isQual = ServiceContainer.Instance.DeviceOperation.IsQualifiedRadio(apxRadio, radioRq);
            var dunIPDel = false;
            if (!isQual)
            {
                // For a radio that does not qualify, a delete marker in either DUN IP clears both
                // of them. Neither is ignored, so both stored values are wiped together.
                if (apxRq.BluetoothDUNSubscriberIP.IsDeleteChar() || apxRq.BluetoothDUNPeerIP.IsDeleteChar())
                {
                    dunIPDel = true;
                }
            }
            if (dunIPDel)
            {
                apxRq.BluetoothDUNSubscriberIP = null;
                apxRq.BluetoothDUNPeerIP = null;
            }
            else
            {
                #region BluetoothDUNSubscriberIP

                //BluetoothDUNSubscriberIP (Del is allowed)
                if (string.IsNullOrEmpty(apxRq.BluetoothDUNSubscriberIP))
                {
                    // In this branch a delete marker is treated like an empty cell: the column is
                    // ignored and the stored DUN IP stays. Clearing happens only through the
                    // paired path above.
                    apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.BluetoothDUNSubscriberIP));
                }
                else if (apxRq.BluetoothDUNSubscriberIP.IsDeleteChar())
                {
                    apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.BluetoothDUNSubscriberIP));
                    apxRq.BluetoothDUNSubscriberIP = null;
                }

                #endregion BluetoothDUNSubscriberIP

                #region BluetoothDUNPeerIP

                //BluetoothDUNPeerIP (Del is allowed)
                if (string.IsNullOrEmpty(apxRq.BluetoothDUNPeerIP))
                {
                    apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.BluetoothDUNPeerIP));
                }
                else if (apxRq.BluetoothDUNPeerIP.IsDeleteChar())
                {
                    apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.BluetoothDUNPeerIP));
                    apxRq.BluetoothDUNPeerIP = null;
                }

                #endregion BluetoothDUNPeerIP
            }

            #region BluetoothFriendlyName

            //BluetoothFriendlyName (Del is allowed)
            if (string.IsNullOrEmpty(apxRq.BluetoothFriendlyName))
            {
                apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.BluetoothFriendlyName));
            }
            else if (apxRq.BluetoothFriendlyName.IsDeleteChar())
            {
                apxRq.BluetoothFriendlyName = null;
            }

            #endregion BluetoothFriendlyName            

            #region OtarID

            //OtarID (Del is allowed)
            if (delCharFields.Contains(PropertyHelper.GetPropertyName(() => apxRq.OtarID)))
            {
                apxRq.OtarID = null;
            }
            else
            {
                if (!apxRq.OtarID.HasValue)
                {
                    apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.OtarID));
                }
            }

            #endregion OtarID

            #region VRID

            //VRID (Del is allowed)
            if (delCharFields.Contains(PropertyHelper.GetPropertyName(() => apxRq.VRID)))
            {
                apxRq.VRID = null;
            }
            else
            {
                if (!apxRq.VRID.HasValue)
                {
                    apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.VRID));
                }
            }

            #endregion VRID

            var ipDel = false;
            // Mirrors the DUN pair logic. A non-qualifying radio with a delete marker on
            // SubscriberIP or PeerIP has both cleared. Otherwise each column is skipped when it is
            // empty or holds the marker.
            if (!isQual)
            {
                if (apxRq.SubscriberIP.IsDeleteChar() || apxRq.PeerIP.IsDeleteChar())
                {
                    ipDel = true;
                }
            }
            if (ipDel)
            {
                apxRq.SubscriberIP = null;
                apxRq.PeerIP = null;
            }
            else
            {
                #region SubscriberIP

                //SubscriberIP (Del is allowed)
                if (string.IsNullOrEmpty(apxRq.SubscriberIP))
                {
                    apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.SubscriberIP));
                }
                else if (apxRq.SubscriberIP.IsDeleteChar())
                {
                    apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.SubscriberIP));
                    apxRq.SubscriberIP = null;
                }

                #endregion SubscriberIP

                #region PeerIP

                //PeerIP (Del is allowed)
                if (string.IsNullOrEmpty(apxRq.PeerIP))
                {
                    apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.PeerIP));
                }
                else if (apxRq.PeerIP.IsDeleteChar())
                {
                    apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.PeerIP));
                    apxRq.PeerIP = null;
                }

                #endregion PeerIP
            }

            #region UserName

            //UserName
            if (apxRq.UserName == null)
            {
                apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.UserName));
            }
            else if (apxRq.UserName.IsDeleteChar())
            {
                apxRq.UserName = null;
            }

            #endregion UserName

            #region UserLoginUnitId

            //UserLoginUnitID
            if (apxRq.UserLoginUnitID == null)
            {
                apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.UserLoginUnitID));
            }
            else if (apxRq.UserLoginUnitID.IsDeleteChar())
            {
                apxRq.UserLoginUnitID = null;
            }

            #endregion UserLoginUnitId

            #region ReadPassword/CodeplugPassword/PasswordPolicy/UserPasswordCanChange/RadioServicesPasswordPerDevice

            //Read/CodeplugPassword/PPD/Policy (Del is allowed as empty)
            if (string.IsNullOrEmpty(apxRq.ReadPassword) || existedRadio != null)
            {
                apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.ReadPassword));
            }
            if (apxRadio != null)
            {
                // When the row has no new codeplug password, the supplied read password is
                // blanked. The check below then passes only if the radio's stored read password is
                // also an empty string.
                if (string.IsNullOrEmpty(apxRq.CodeplugPassword))
                {
                    apxRq.ReadPassword = string.Empty;
                }
            }
            if (apxRadio != null)
            {
                // string.Equals is ordinal, and null differs from an empty string. Any mismatch
                // locks out all three password-related columns.
                if (!string.Equals(apxRq.ReadPassword, apxRadio.ReadPassword))
                {
                    //The input read password is incorrect, ignore password columns
                    apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.PasswordPerDevice));
                    apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.CodeplugPassword));
                    apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.PasswordPolicy));

                    // Check if needs to add warning
                    if (string.IsNullOrEmpty(apxRq.ReadPassword) && apxWC != null)
                    {
                        if (!Equals(apxRq.PasswordPerDevice, apxWC.PasswordPerDevice) || !string.Equals(apxRq.CodeplugPassword, apxWC.CodeplugPassword) || apxRq.PasswordPolicy != (int)apxWC.PasswordPolicy)
                        {
                            apxRq.WarningMsg = Resources.ReadWritePasswordInvalid;
                        }
                    }
                }
                else
                {
                    // Either a per-device password was not requested or no new password was given.
                    // In both cases the current codeplug's password is reused (null if blank), the
                    // policy is forced to None, and the method returns.
                    if (!apxRq.PasswordPerDevice || string.IsNullOrEmpty(apxRq.CodeplugPassword))
                    {
                        // Read password is correct without a new password, use the old password
                        apxRq.CodeplugPassword = !string.IsNullOrEmpty(apxRadio.CurrentCodeplug?.CodeplugPassword) ? apxRadio.CurrentCodeplug?.CodeplugPassword : null;
                        apxRq.PasswordPolicy = (int)ASTROPasswordPolicy.None;
                        return;
                    }
                    else
                    {
                        string hint = "";
                        (ValidationServiceFactory.Instance.UIValidateService as ASTROUIValidationService).ValidatePassWord(apxRq.CodeplugPassword, out hint);
                        if (!string.IsNullOrEmpty(hint))
                        {
                            apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.CodeplugPassword));
                            apxRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => apxRq.PasswordPolicy));
                            apxRq.WarningMsg = hint;
                            return;
                        }
                    }
                }
            }

            #endregion ReadPassword/CodeplugPassword/PasswordPolicy/UserPasswordCanChange/RadioServicesPasswordPerDevice
        }

        /// <summary>
        /// Returns true as soon as the base comparison finds a change. Otherwise it compares ASTRO
        /// fields after trimming the stored values, treating null and empty as equal. Columns in
        /// IgnoreColumns never count as changes. existedRadio is dereferenced, so it must not be
        /// null.
        /// </summary>
        protected override bool CheckIsNeedUpdated(ImportRadioFromCSVRequest radioRq, Radio existedRadio)
        {
            var apxRq = radioRq as ImportAPXRadioFromCSVRequest;
            var updated = base.CheckIsNeedUpdated(radioRq, existedRadio);
            if (updated)
            {
                return true;
            }

            // A null working codeplug sends the comparison to the branch below, which tests only
            // whether the row carries any device value.
            var wc = existedRadio.WorkingCodeplug as APXCodeplug;

            var apxRadio = existedRadio as APXRadio;
            var forignIP = apxRadio.ForeignIP;
            if (forignIP != null)
            {
                forignIP = forignIP.Trim();
            }
            if ((apxRq.ForeignIP ?? string.Empty) !=
                (forignIP ?? string.Empty) && !apxRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => apxRq.ForeignIP)))
            {
                updated = true;
            }

            // Without a working codeplug, any non-empty device field marks the row as an update,
            // even if that column was ignored. ForeignIP is not part of this list because it was
            // compared above.
            if (wc == null)
            {
                //To new radio, make sure the data is consistent with UI.
                if (!(string.IsNullOrEmpty(apxRq.BluetoothDUNPeerIP) &&
                    string.IsNullOrEmpty(apxRq.BluetoothDUNSubscriberIP) &&
                    string.IsNullOrEmpty(apxRq.BluetoothFriendlyName) && !apxRq.OtarID.HasValue &&
                    string.IsNullOrEmpty(apxRq.PeerIP) && string.IsNullOrEmpty(apxRq.SubscriberIP) &&
                    string.IsNullOrEmpty(apxRq.UserLoginUnitID) && string.IsNullOrEmpty(apxRq.UserName) &&
                    !apxRq.VRID.HasValue))
                {
                    updated = true;
                }
            }
            else
            {
                #region Device Parameters

                // Stored codeplug values are trimmed before comparison, while request values are
                // compared as given.
                var bluetoothDunPeerIp = wc.BluetoothDUNPeerIP == null ? null : wc.BluetoothDUNPeerIP.Trim();
                var bluetoothDunSubscriberIp = wc.BluetoothDUNSubscriberIP == null
                    ? null
                    : wc.BluetoothDUNSubscriberIP.Trim();
                var bluetoothFriendlyName = wc.BluetoothFriendlyName == null ? null : wc.BluetoothFriendlyName.Trim();
                var peerIp = wc.PeerIP == null ? null : wc.PeerIP.Trim();
                var subscriberIp = wc.SubscriberIP == null ? null : wc.SubscriberIP.Trim();
                var userLoginUnitId = wc.UserLoginUnitID == null ? null : wc.UserLoginUnitID.Trim();
                var userName = wc.UserName == null ? null : wc.UserName.Trim();

                if ((apxRq.BluetoothDUNPeerIP ?? string.Empty) !=
                    (bluetoothDunPeerIp ?? string.Empty) && !apxRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => apxRq.BluetoothDUNPeerIP)))
                {
                    updated = true;
                }

                if ((apxRq.BluetoothDUNSubscriberIP ?? string.Empty) !=
                    (bluetoothDunSubscriberIp ?? string.Empty) && !apxRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => apxRq.BluetoothDUNSubscriberIP)))
                {
                    updated = true;
                }

                if ((apxRq.BluetoothFriendlyName ?? string.Empty) !=
                    (bluetoothFriendlyName ?? string.Empty) && !apxRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => apxRq.BluetoothFriendlyName)))
                {
                    updated = true;
                }

                // A different OtarID counts as a change only when the radio is not in
                // OperationalModel work mode.
                if (apxRq.OtarID != wc.OtarID && existedRadio.WorkMode != WorkMode.OperationalModel && !apxRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => apxRq.OtarID)))
                {
                    updated = true;
                }

                if (apxRq.VRID != wc.VRID && !apxRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => apxRq.VRID)))
                {
                    updated = true;
                }

                if ((apxRq.PeerIP ?? string.Empty) != (peerIp ?? string.Empty) && !apxRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => apxRq.PeerIP)))
                {
                    updated = true;
                }

                if ((apxRq.SubscriberIP ?? string.Empty) != (subscriberIp ?? string.Empty) && !apxRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => apxRq.SubscriberIP)))
                {
                    updated = true;
                }

                if ((apxRq.UserLoginUnitID ?? string.Empty) !=
                    (userLoginUnitId ?? string.Empty) && !apxRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => apxRq.UserLoginUnitID)))
                {
                    updated = true;
                }

                if ((apxRq.UserName ?? string.Empty) != (userName ?? string.Empty) && !apxRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => apxRq.UserName)))
                {
                    updated = true;
                }

                #endregion Device Parameters
            }
            return updated;
        }

        /// <summary>
        /// Checks PeerIP, SubscriberIP, DUN PeerIP and DUN SubscriberIP in that order. The first
        /// failure sets an error prefixed with the field's label and returns with the request
        /// unchanged. Only when all four pass are related IPs generated and written back.
        /// </summary>
        protected override void GenerateRelatedIPs(ImportRadioFromCSVRequest radioRq, out string error)
        {
            var apxRadioRq = radioRq as ImportAPXRadioFromCSVRequest;
            var peerIp = apxRadioRq.PeerIP;
            var subscriberIp = apxRadioRq.SubscriberIP;
            var bluetoothDunPeerIp = apxRadioRq.BluetoothDUNPeerIP;
            var bluetoothDunSubscriberIp = apxRadioRq.BluetoothDUNSubscriberIP;

            if (!_uiValidationService.ValidateDeviceIP(peerIp, out error))
            {
                error = Resources.RMC_PeerIP + " " + error;
                return;
            }

            if (!_uiValidationService.ValidateDeviceIP(subscriberIp, out error))
            {
                error = Resources.RMC_SubscriberIP + " " + error;
                return;
            }

            if (!_uiValidationService.ValidateDeviceIP(bluetoothDunPeerIp, out error))
            {
                error = Resources.RMC_BluetoothDUNPeerIP + " " + error;
                return;
            }

            if (!_uiValidationService.ValidateDeviceIP(bluetoothDunSubscriberIp, out error))
            {
                error = Resources.RMC_BluetoothDUNSubscriberIP + " " + error;
                return;
            }

            (ServiceContainer.Instance.RadioService as IASTRORadioService).AutoGenerateRelatedIPs(ref peerIp, ref subscriberIp, ref bluetoothDunPeerIp, ref bluetoothDunSubscriberIp);

            apxRadioRq.PeerIP = peerIp;
            apxRadioRq.SubscriberIP = subscriberIp;
            apxRadioRq.BluetoothDUNPeerIP = bluetoothDunPeerIp;
            apxRadioRq.BluetoothDUNSubscriberIP = bluetoothDunSubscriberIp;

            // ValidateSpecialFields ignores empty IP columns. When generation has now supplied a
            // value, the column is removed from IgnoreColumns so the generated IP is saved.
            // Columns that are still empty stay ignored.
            var columnPeerIp = PropertyHelper.GetPropertyName(() => apxRadioRq.PeerIP);
            if (apxRadioRq.IgnoreColumns.Contains(columnPeerIp) && !string.IsNullOrEmpty(apxRadioRq.PeerIP))
            {
                apxRadioRq.IgnoreColumns.Remove(columnPeerIp);
            }
            var columnSubscriberIp = PropertyHelper.GetPropertyName(() => apxRadioRq.SubscriberIP);
            if (apxRadioRq.IgnoreColumns.Contains(columnSubscriberIp) && !string.IsNullOrEmpty(apxRadioRq.SubscriberIP))
            {
                apxRadioRq.IgnoreColumns.Remove(columnSubscriberIp);
            }
            var columnBluetoothDunSubscriberIp = PropertyHelper.GetPropertyName(() => apxRadioRq.BluetoothDUNSubscriberIP);
            if (apxRadioRq.IgnoreColumns.Contains(columnBluetoothDunSubscriberIp) && !string.IsNullOrEmpty(apxRadioRq.BluetoothDUNSubscriberIP))
            {
                apxRadioRq.IgnoreColumns.Remove(columnBluetoothDunSubscriberIp);
            }
            var columnBluetoothDunPeerIp = PropertyHelper.GetPropertyName(() => apxRadioRq.BluetoothDUNPeerIP);
            if (apxRadioRq.IgnoreColumns.Contains(columnBluetoothDunPeerIp) && !string.IsNullOrEmpty(apxRadioRq.BluetoothDUNPeerIP))
            {
                apxRadioRq.IgnoreColumns.Remove(columnBluetoothDunPeerIp);
            }
        }

        /// <summary>
        /// Delegates the whole check to the shared UI validation service's new-radio rules and
        /// passes its error text through unchanged.
        /// </summary>
        protected override bool ValidateASTROIPGroup(RadioBase rd, out string error)
        {
            return ValidationServiceFactory.UIValidateService.ValidateNewRadio(rd, out error);
        }
    }
}
