/*
 * Restores a set of licenses through RestoreCMSCLicenseBatchOp, but only when every license has
 * FeatureStatus 16. In the CPS build it first works out which radios need a system key. For each
 * distinct serial number it checks the license's flash code, then fetches the radio from the
 * server and checks the radio's purchased flash code. Radios that pass the first check but fail
 * the second go into a dialog where the user picks a key for each. The chosen keys, keyed by
 * serial number, are passed to the batch op; otherwise the mapping passed is null.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ASK.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class RestoreCMSCLicenseCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // The command is enabled only for a non-empty license collection in which every
            // license has FeatureStatus exactly 16; one license with any other value disables it.
            if (paras.Length == 0)
            {
                return false;
            }
            var licenses = paras[0] as ObservableCollection<RadioLicenseBase>;
            if (licenses == null || licenses.Count == 0)
            {
                return false;
            }
            foreach (var license in licenses)
            {
                if (license.RawData.FeatureStatus != 16)
                {
                    return false;
                }
            }
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return null;
            }

            var licenses = paras[0] as ObservableCollection<RadioLicenseBase>;
            if (licenses == null || licenses.Count == 0)
            {
                return null;
            }

            Dictionary<string, ISystemKeyData> loadedASKForMapping = null;

            if (RuntimeInfo.PACIdentifier == PACIdentifier.CPS)
            {
                var astroLocalService = this.LocalService as IASTROLocalService;
                //Load ask
                List<RadioBase> radios = new List<RadioBase>();
                // Licenses that share a serial number are checked once. For example, licenses for
                // serials "A", "A" and "B" give two iterations, each using the first license found
                // for that serial.
                var distinctSNs = licenses.Select(license => license.SerialNumber).Distinct().ToList();

                foreach (var rdSN in distinctSNs)
                {
                    // The cast assumes every license in the CPS build is an ASTRORadioLicense, and
                    // DeviceUuid must hold a value because .Value is read below.
                    var astroLicense = licenses.FirstOrDefault(lic => lic.SerialNumber == rdSN) as ASTRORadioLicense;
                    //check module 3 and ASK
                    bool check = astroLocalService.AstroCheckAskEnable(astroLicense.FlashCode, astroLicense.ModelNumber);
                    if (check)
                    {
                        // A radio already collected under the same device UUID is skipped, so it
                        // is listed only once in the key dialog.
                        var selectedrd = radios.FirstOrDefault(rd => rd.DeviceUuid == astroLicense.DeviceUuid.Value);
                        if (selectedrd != null)
                        {
                            continue;
                        }
                        var radio = ServerAccessor.GetInstance().GetRadioByDeviceUuid(astroLicense.DeviceUuid.Value);
                        if (radio == null)
                        {
                            throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.DeviceNoExist,
                                Resources.RMC_DeviceNoExistForEditTemplate);
                        }
                        var cp = ((radio as APXRadio).WorkingCodeplug as APXCodeplug);
                        var astroRadio = ModelConverter.ToUiModel(radio) as ASTRORadio;
                        string flash = astroRadio.AstroPurchasedFlashCode;
                        //check module 3 and ASK
                        bool res = astroLocalService.AstroCheckAskEnable(flash, radio.ModelNumber);
                        if (res == false)
                        {
                            radios.Add(ModelConverter.ToUiModel(radio));
                        }
                    }
                }
                //Load ASK for all astro radios
                if (radios.Count > 0)
                {
                    SelectASKForCFSContext context = new SelectASKForCFSContext();
                    context.Radios = new ObservableCollection<RadioBase>(radios);
                    context.LoadedASKs = ServiceContainer.Instance.DeviceOperation.GetLoadedASKWithoutDefault();
                    context.RadioASKMapping = new Dictionary<RadioBase, ISystemKeyData>();

                    // Cancelling the dialog returns false before any batch op runs. On OK, each
                    // radio-to-key pair is re-keyed by serial number, and Dictionary.Add throws if
                    // two mapped radios share a serial number.
                    bool ok = Interaction.ShowSelectASKDialogForCFS(context);
                    if (ok)
                    {
                        loadedASKForMapping = new Dictionary<string, ISystemKeyData>();
                        foreach (KeyValuePair<RadioBase, ISystemKeyData> pair in context.RadioASKMapping)
                        {
                            loadedASKForMapping.Add(pair.Key.SerialNumber, pair.Value);
                        }

                    }
                    else
                    {
                        return false;
                    }
                }
            }
            
            // Non-CPS builds reach this point with a null mapping, as do CPS runs in which no
            // radio needed a key.
            List<RadioLicenseBase> radioLicenses = licenses.Select(license => license).ToList();
            RestoreCMSCLicenseBatchOp bop = new RestoreCMSCLicenseBatchOp(radioLicenses, loadedASKForMapping);
            ExecuteBatchOp(bop);
            return true;
        }
    }
}
