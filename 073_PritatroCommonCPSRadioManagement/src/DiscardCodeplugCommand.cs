/*
 * Discards pending codeplug changes on the selected radios. CanExecute enables the action only
 * outside Lite mode, or in Lite mode with reduced shareable set mode on. It also requires every
 * selected radio to be in sync, allow a job, need no switchover and have a positive
 * UIChangeIndicator. ExecuteCmd splits the selection on the CFS bit of ChangeIndicator. Radios
 * with that bit go through a selection dialog that carries a pending-features warning, the rest
 * are always added, and the combined list goes to a DiscardCodeplugBatchOp. When no radio has the
 * bit, a plain confirmation dialog is shown instead.
 */
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class DiscardCodeplugCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // The mode check runs before the parameter check, so in this mode null parameters
            // return false rather than throwing.
            if (Global.RuntimeInfo.ModeIdentifier == ModeIdentifier.Lite && 
                !Global.RuntimeInfo.IsReduceShareableSetMode) { return false; }

            if (paras == null || paras.Count() < 1)
            {
                throw new ArgumentNullException();
            }

            // Only an ObservableCollection<RadioBase> is accepted; any other collection type
            // yields null and disables the command.
            var selectedRadios = paras[0] as ObservableCollection<RadioBase>;
            if (selectedRadios == null || selectedRadios.Count == 0)
            {
                return false;
            }
            foreach (var radio in selectedRadios)
            {
                // A null IsOutOfSync counts as in sync.
                if (radio.IsOutOfSync.GetValueOrDefault())
                {
                    return false;
                }
                if (!UIValidateService.CanCreateJob(radio.JobStatus))
                {
                    return false;
                }
                if (UIValidateService.IsRadioSwitchoverRequired(radio.JobStatus, radio.CruncherStatus))
                {
                    return false;
                }
                // A single radio with a UIChangeIndicator of zero or less disables the command for
                // the whole selection.
                if (radio.UIChangeIndicator <= 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Execute command.
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            try
            {
                if (paras == null || paras.Count() < 1)
                {
                    // ArgumentNullException is not a CommonException, so it escapes the catch
                    // below to the caller.
                    throw new ArgumentNullException();
                }

                var selectedRadios = paras[0] as ObservableCollection<RadioBase>;
                if (selectedRadios == null || selectedRadios.Count == 0)
                {
                    throw new ArgumentNullException();
                }

                //if any selected radio has pending CFS change, then let user select
                var pairRadios = new System.Collections.Generic.List<RadioPair>();
                var unpairRadios = new System.Collections.Generic.List<RadioBase>();

                foreach (var radio in selectedRadios)
                {
                    if (IsCFSChanged(radio))
                    {
                        pairRadios.Add(new RadioPair(radio, Resources.RMC_Warning_PendingFeatures));
                    }
                    else
                    {
                        unpairRadios.Add(radio); ;
                    }
                }
                
                if (pairRadios.Count > 0)
                {
                    string label = Resources.RMC_DiscardChanges_SeleteRadios_ASTRO;
                    
                    // The select-all checkbox appears only when some radios bypass the dialog,
                    // that is, when the selection mixes radios with and without the CFS bit.
                    bool showSelectAllCheckbox = unpairRadios.Count > 0;
                    var selectContext = new SelectRadiosContext(pairRadios, label, showSelectAllCheckbox);
                    Interaction.ShowSelectRadiosDialog(selectContext);
                    if (selectContext.IsConfirmed)
                    {
                        var radios = new System.Collections.Generic.List<RadioBase>(selectContext.SelectedRadioPairs.Select(pair => pair.Radio));
                        // Radios without the CFS bit are always included; with two CFS radios of
                        // which the user ticks one, plus three other radios, the batch gets four
                        // radios.
                        radios.AddRange(unpairRadios);

                        var batchOp = new DiscardCodeplugBatchOp(radios);
                        ExecuteBatchOp(batchOp);

                        return true;
                    }
                }
                else
                {
                    var result = Interaction.ShowConfirmationDialog(Resources.Confirm_DiscardCodeplugChanges, Resources.DiscardCodeplugChanges);
                    if (result)
                    {

                        var batchOp = new DiscardCodeplugBatchOp(selectedRadios.ToList());
                        ExecuteBatchOp(batchOp);

                        return true;
                    }
                }
                
            }
            catch (CommonException ex)
            {
                LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry(ex, Pritatro.Common.LogUtility.LoggingLevel.Error);
                Interaction.ShowNotificationDialog(Resources.RMC_DiscardCodeplugForDevice_Error + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()), Resources.Validator_MessageBox_Caption);
            }

            return false;
        }

        /// <summary>
        /// Tests a single flag of the bitmask: the result is true whenever the CFS bit is set,
        /// regardless of any other bits in ChangeIndicator.
        /// </summary>
        private bool IsCFSChanged(RadioBase radio)
        {
            return (radio.ChangeIndicator & (int)CodeplugChange.CFS) != 0;
        }
    }
}
