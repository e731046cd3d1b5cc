/*
 * Applies one selected configuration to a group of radios through an ApplyConfigurationBatchOp.
 * ExecuteCmd first runs a Wi-Fi password check, which only acts when RuntimeInfo.PACIdentifier is
 * ASTRO, then picks the target radios, and starts the batch operation only if at least one radio
 * remains. In ASTRO and AutoBuild modes radios are picked by validating them and asking the user
 * about those with warnings; in other modes every radio in the context is used. A failed password
 * check or a cancelled radio dialog ends the command with no batch work.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.Globalization;


namespace Pritatro.CommonCPS.RadioManagement.Command
{
   internal class ApplyConfigurationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Count() < 1)
                return false;
            SelectConfigurationContext selConCon = paras[0] as SelectConfigurationContext;
            if (selConCon == null)
                return false;

            // Exactly one configuration must be selected, because execution applies only
            // SelectedConfigurations[0].
            if (selConCon.SelectedConfigurations.Count != 1)
                return false;

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() < 1)
                throw new ArgumentNullException();

            SelectConfigurationContext selConCon = paras[0] as SelectConfigurationContext;
            if (selConCon == null)
                throw new ArgumentNullException();

            // Only the empty case is rejected here; with several selections the first is applied
            // and the rest are ignored.
            if (selConCon.SelectedConfigurations.Count == 0)
                throw new ArgumentNullException();

            #region Prepare selected radios
            bool goCont = ASTROWiFiPasswordValidation(selConCon);
            // False means the password check said not to continue or no usable server record was
            // found, so nothing is applied.
            if (!goCont) return null;
                       
            ObservableCollection<RadioBase> selRadios = doubleConfirmSelectedRadios(selConCon);
            #endregion
            // An empty list comes from a cancelled selection dialog or from no radios at all, and
            // the batch operation is then skipped.
            if (selRadios != null && selRadios.Count() > 0)//otherwise don't call batch operation!
            {
                ApplyConfigurationBatchOp batchOp = new ApplyConfigurationBatchOp(selRadios, selConCon.SelectedConfigurations[0], null);
                ExecuteBatchOp<RadioBase>(batchOp);
            }
            return null;
        }

        private ObservableCollection<RadioBase> doubleConfirmSelectedRadios(SelectConfigurationContext selConCon)
        {
            ObservableCollection<RadioBase> selRadios;
            if (RuntimeInfo.PACIdentifier == PACIdentifier.ASTRO || RuntimeInfo.PACIdentifier == PACIdentifier.AutoBuild)
            {
                selRadios = selectRadios_interactiveWithUser(selConCon);
            }
            else
            {
                selRadios = selConCon.Radios;//All.
            }
            return selRadios;
        }



        private ObservableCollection<RadioBase> selectRadios_interactiveWithUser(SelectConfigurationContext selConCon)
        {
            List<RadioBase> selRadios = new List<RadioBase>();
            ValidateRadioWarning_SelectConfiguration_Result result = (RadioFeatureOperationFactory.GetInstance() as IConfigOperation)
                .ValidateRadioWarning_SelectConfiguration_CheckMVO(selConCon);
            ObservableCollection<RadioBase> confirmedRadios = new ObservableCollection<RadioBase>();
            // The dialog appears only when at least one radio has a warning; its last argument
            // tells it whether warning-free radios also exist.
            if (result.RadiosWithWarning.Count() > 0)
            {
                SelectRadiosContext context = new SelectRadiosContext(result.RadiosWithWarning, Resources.SelectConfig_CheckMVO_GeneralWarningTitle, result.RadiosWithNoWarning.Count > 0);
                Interaction.ShowSelectRadiosDialog(context);
                if (context.IsConfirmed)
                {
                    confirmedRadios = new ObservableCollection<RadioBase>(context.SelectedRadioPairs.Select(pair => pair.Radio));
                }
                else
                {
                    // if user cancel the select radios dialog, return a empty collection.
                    return new ObservableCollection<RadioBase>();
                }
            }
            // Warning-free radios are always kept and come first, followed by the warned radios
            // the user confirmed; 3 clean radios plus 2 of 4 confirmed warned ones gives 5
            // targets.
            selRadios.AddRange(result.RadiosWithNoWarning);
            selRadios.AddRange(confirmedRadios);
            return new ObservableCollection<RadioBase>(selRadios);
        }

        /// <summary>
        /// ASTRO: figure out Wi-Fi password is shareable or non shareable
        /// </summary>
        /// <param name="selConCon"></param>
        /// <returns></returns>
        private bool ASTROWiFiPasswordValidation(SelectConfigurationContext selConCon)
        {
            if (RuntimeInfo.PACIdentifier != PACIdentifier.ASTRO) return true;
            object strRes = null;
            // The selected configuration is looked up on the server by name; no record, or one
            // without a UUID, stops the apply by returning false.
            Pritatro.CommonCPS.Server.EntityModel.RecordSummary record = ServerAccessor.GetInstance(true).GetConfigRecordByName(selConCon.SelectedConfigurations[0].Name);
            if (record == null || String.IsNullOrEmpty(record.UUID)) return false;
            PrepareWiFiPasswordValidationCommand preWifiCmd = new PrepareWiFiPasswordValidationCommand();
            strRes = preWifiCmd.Execute(new object[] { record });
            // A null result from the validation command means continue; otherwise the result is
            // converted to bool with the current culture, so a boolean true or the string "True"
            // continues.
            if (strRes == null) return true;
            bool goCont = Convert.ToBoolean(strRes, CultureInfo.CurrentCulture);
            return goCont;

        }
    }
}
