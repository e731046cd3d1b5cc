/*
 * Implements the license-related UI commands: restoring installed radio licenses, submitting
 * application licenses either from per-EID counts or from a license file, assigning EID licenses
 * to selected radios, and saving comment edits for application and radio features. The restore and
 * assignment commands share one pattern. They ask the local service whether a flash code enables
 * ASK, collect radios that would gain that ability, and show the ASK selection dialog. The chosen
 * keys become a serial-number-to-key mapping, which is passed with the licenses to a batch
 * operation run through ExecuteBatchOp. Each command's CanExecute checks the same first parameter
 * that ExecuteCmd later casts.
 */
using ASK.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Restores radio licenses, first asking for an ASK per radio when the restored flash code
    /// turns on ASK for a radio that currently lacks it.
    /// </summary>
    class RestoreRadioLicenseCommand : CommandBase
    {
        /// <summary>
        /// Enabled only for a non-empty collection in which every license is in the Installed
        /// state; one license in any other state disables the command.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            if (paras.Length == 0)
                return false;

            var producls = paras[0] as ObservableCollection<RadioLicenseBase>;
            if (producls == null || producls.Count == 0)
                return false;
            foreach (var license in producls)
            {
                if (license.RawData.FeatureStatus != (int)FeatureStatusEnum.Installed)
                {
                    return false;
                }
            }

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 0)
                return null;

            var producls = paras[0] as ObservableCollection<RadioLicenseBase>;
            if (producls == null || producls.Count == 0)
                return null;

            Dictionary<string, ISystemKeyData> mapping = null;
            IASTROLocalService service = LocalService as IASTROLocalService;
            List<RadioBase> askRadios = new List<RadioBase>();
            // Each radio serial number is processed once, even when several licenses belong to the
            // same radio.
            foreach (string rdSN in producls.Select(license => license.SerialNumber).Distinct().ToList())
            {
                // Only the first license found for the serial number is used to test the flash
                // code, and it is cast to the ASTRO license type.
                var astroLicense = producls.FirstOrDefault(lic => lic.SerialNumber == rdSN) as ASTRORadioLicense;
                //flash code checking
                if (service.AstroCheckAskEnable(astroLicense.FlashCode, astroLicense.ModelNumber))
                {
                    // A radio whose DeviceUuid is already collected is not looked up on the server
                    // again.
                    if (askRadios.FirstOrDefault(rd => rd.DeviceUuid == astroLicense.DeviceUuid.Value) == null)
                    {
                        Radio localRadio = ServerAccessor.GetInstance().GetRadioByDeviceUuid(astroLicense.DeviceUuid.Value, true);
                        if (localRadio == null)
                        {
                            throw new CommonException(CommonErrorCode.DeviceNoExistForEditTemplateDevice, Resources.RMC_DeviceNoExistForEditTemplate);
                        }
                        var workingCodeplug = (localRadio as APXRadio).WorkingCodeplug;
                        var apxRd=ModelConverter.ToUiModel(localRadio, true) as ASTRORadio;                        
                        var radioflashCode = apxRd.AstroPurchasedFlashCode;
                        // The radio is added only when its currently purchased flash code does not
                        // enable ASK, while the license flash code does, so a key must be chosen
                        // for it.
                        if (!service.AstroCheckAskEnable(radioflashCode, localRadio.ModelNumber))
                        {
                            askRadios.Add(ModelConverter.ToUiModel(localRadio, true));
                        }
                    }
                }
            }

            if (askRadios.Count > 0)
            {
                SelectASKForCFSContext context = new SelectASKForCFSContext();
                context.Radios = new ObservableCollection<RadioBase>(askRadios);
                context.LoadedASKs = ServiceContainer.Instance.DeviceOperation.GetLoadedASKWithoutDefault();
                context.RadioASKMapping = new Dictionary<RadioBase, ISystemKeyData>();

                // If the dialog is cancelled, the command returns false and no batch operation
                // starts.
                if (Interaction.ShowSelectASKDialogForCFS(context))
                {                        
                    mapping = new Dictionary<string, ISystemKeyData>();
                    foreach (KeyValuePair<RadioBase, ISystemKeyData> pair in context.RadioASKMapping)
                    {
                        // The mapping is keyed by serial number, so the batch operation can match
                        // keys to licenses; Dictionary.Add throws if two radios share a serial
                        // number.
                        mapping.Add(pair.Key.SerialNumber, pair.Value);
                    }
                }
                else
                {
                    return false;
                }
            }

            // The mapping stays null when no radio needed a key, and in that case the dialog is
            // never shown.
            var batchOp = new RestoreRadioLicenseBatchOp(producls.Select(license => license).ToList(), mapping);
            ExecuteBatchOp(batchOp);

            return true;
        }
    }

    class SelectASKForCFSCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // Enables the dialog's confirm action only when the mapping holds one entry for each
            // listed radio, for example 3 radios and 3 mapped keys.
            SelectASKForCFSContext context = paras[0] as SelectASKForCFSContext;
            if (context.RadioASKMapping.Count == context.Radios.Count)
                return true;
            return false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            return null;
        }
    }
    /// <summary>
    /// Submits application licenses in one of two view modes; any other mode value disables the
    /// command and makes execution return null.
    /// </summary>
    class SubmitAppLicenseCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras.Length == 0)
                return false;

            var context = paras[0] as RegisterApplicationLicenseContext;
            if (context == null)
                return false;

            if (context.CurrentMode == (int)ViewMode.EIDView)
            {
                return EIDViewCanExecute(context);
            }
            else if (context.CurrentMode == (int)ViewMode.FileView)
            {
                return FileViewCanExecute(context);
            }
            return false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 0)
                return null;

            var lisenceContext = paras[0] as RegisterApplicationLicenseContext;
            if (lisenceContext == null)
                return null;

            if (paras.Length == 0)
                return null;

            if (lisenceContext.CurrentMode == (int)ViewMode.EIDView)
            {
                return EIDViewExecute(lisenceContext);
            }
            else if (lisenceContext.CurrentMode == (int)ViewMode.FileView)
            {
                return FileViewExecute(lisenceContext);
            }
            return null;
        }

        private object EIDViewExecute(RegisterApplicationLicenseContext lisenceContext)
        {
            // Only EIDs with a positive update count are submitted; if none have one, nothing
            // runs.
            var list = lisenceContext.EIDInfos.Where(eidInfor => eidInfor.RadioCountUpdates > 0).ToList();
            if (list.Count == 0)
                return null;

            SubmitAppLicenseBatchOp op = new SubmitAppLicenseBatchOp(list);
            this.ExecuteBatchOp(op);

            return null;
        }

        private object FileViewExecute(RegisterApplicationLicenseContext lisenceContext)
        {
            if (!File.Exists(lisenceContext.LicenseFile))
            {
                // A missing file and a failing read are reported with two different resource
                // messages.
                throw new CommonException(Resources.Licenses_FileOpenError);
            }

            string licenseFile = lisenceContext.LicenseFile;
            byte[] licenseFileContent = null;
            try
            {
                licenseFileContent = File.ReadAllBytes(licenseFile);
            }
            catch
            {
                throw new CommonException(Resources.Licenses_FileNotFound);
            }

            SubmitAppLicenseFileOp op = new SubmitAppLicenseFileOp(licenseFileContent);
            this.ExecuteBatchOp(op);

            return null;
        }

        /// <summary>
        /// Every requested count must be no larger than the Available text parsed as an integer,
        /// for example 6 against "5" disables the command, and at least one count must be above
        /// zero.
        /// </summary>
        private bool EIDViewCanExecute(RegisterApplicationLicenseContext lisenceContext)
        {
            if (lisenceContext.EIDInfos.Count == 0)
                return false;

            foreach (var feature in lisenceContext.EIDInfos)
            {
                if (feature.RadioCountUpdates > int.Parse(feature.Available, System.Globalization.CultureInfo.CurrentCulture))
                    return false;
            }

            foreach (var feature in lisenceContext.EIDInfos)
            {
                if (feature.RadioCountUpdates > 0)
                    return true;
            }

            return false;
        }

        private bool FileViewCanExecute(RegisterApplicationLicenseContext lisenceContext)
        {
            // File view only requires a non-empty path here; whether the file exists is checked
            // when the command runs.
            if (string.IsNullOrEmpty(lisenceContext.LicenseFile))
                return false;

            return true;
        }
    }
    /// <summary>
    /// Assigns the selected EIDs to the selected radios, optionally asking for an ASK per radio
    /// first.
    /// </summary>
    class SubmitLicenseAssignmentCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            var context = paras[0] as RegisterRadioLicenseContext;
            if (context == null)
                return false;

            if (context.SelectedDevices.Count == 0)
                return false;

            var list = context.EIDDetails.Cast<EIDDetail>().Where(ed => ed.IsSelected).ToList();
            if (list.Count == 0)
                return false;

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length < 2)
                return null;

            var lisenceContext = paras[0] as RegisterRadioLicenseContext;
            // The second parameter must be an int; it is passed to the batch operation as the
            // sequence.
            var sequence = (int)paras[1];
            if (lisenceContext == null)
                return null;

            if (lisenceContext.SelectedDevices.Count == 0)
                return null;

            var eids = lisenceContext.EIDDetails.Cast<EIDDetail>().Where(ed => ed.IsSelected).ToList();
            Dictionary<string, ISystemKeyData> mapping = null;

            IASTROLocalService service = LocalService as IASTROLocalService;
            List<APXRadio> askRadios = new List<APXRadio>();
            // Only the first selected EID decides whether the dialog appears, and both flash-code
            // checks use its source model number.
            var sourceEID = eids[0] as ASTROEIDDetail;
            var targetSourceFlashCodeEnable = service.AstroCheckAskEnable(sourceEID.TargetFlashcode, sourceEID.SourceModelNumber);
            var sourceFlashCodeEnable = service.AstroCheckAskEnable(sourceEID.SourceFlashcode, sourceEID.SourceModelNumber);

            // The dialog is shown only when the target flash code enables ASK and the source flash
            // code does not, meaning the assignment adds ASK capability.
            if (targetSourceFlashCodeEnable && !sourceFlashCodeEnable)
            {
                //show dialog
                SelectASKForCFSContext context = new SelectASKForCFSContext();
                context.Radios = new ObservableCollection<RadioBase>(lisenceContext.SelectedDevices);
                context.LoadedASKs = ServiceContainer.Instance.DeviceOperation.GetLoadedASKWithoutDefault();
                context.RadioASKMapping = new Dictionary<RadioBase, ISystemKeyData>();

                bool userSelectASK = false;

                // The dialog runs on the UI thread, and Wait blocks this thread until it closes,
                // so userSelectASK is set before it is read below.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    userSelectASK = Interaction.ShowSelectASKDialogForCFS(context);
                    // IsExecuted records whether the user confirmed the dialog.
                    lisenceContext.IsExecuted = userSelectASK;
                })).Wait();

                if (userSelectASK)
                {
                    mapping = new Dictionary<string, ISystemKeyData>();
                    foreach (KeyValuePair<RadioBase, ISystemKeyData> pair in context.RadioASKMapping)
                    {
                        mapping.Add(pair.Key.SerialNumber, pair.Value);
                    }
                }
                else
                {
                    return false;
                }
            }
            // The mapping remains null when no key selection was required.
            var batchOp = new SubmitLicenseAssignmentBatchOp(lisenceContext.SelectedDevices.ToList<RadioBase>(), eids, mapping, sequence);
            ExecuteBatchOp(batchOp);

            return true;
        }
    }

    class UpdateAppFeatureCommand : CommandBase
    {
        /// <summary>
        /// Expects the feature at index 0 and the comment text at index 2.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            var feature = paras[0] as FeatureInfo;
            var comment = paras[2].ToString();
            // The local comment and summary change only after the service call returns, and the
            // summary is replaced with the one the service returns.
            var result = ServiceContainer.Instance.AppLicenseService.UpdateAppLicense(feature.EntitySummary, comment);
            feature.AppComments = comment;
            feature.EntitySummary = result;

            return null;
        }
    }

    class UpdateRadioFeatureCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            try
            {
                // Any failure here, including a bad cast or a null parameter, is rethrown as an
                // UnknownError CommonException.
                var feature = paras[0] as RadioLicenseBase;
                var comment = paras[2].ToString();
                ServiceContainer.Instance.RadioLicenseService.UpdateRadioFeatureComments(feature.RadioLicenseUuid, comment);
                // The local comment is updated only after the service call has succeeded.
                feature.Comments = comment;
            }
            catch
            {
                throw new CommonException(CommonErrorCode.UnknownError);
            }

            return null;
        }
    }
}
