/*
 * Opens the reset-password dialog when the selection holds exactly one ASTRO radio; CanExecute and
 * ExecuteCmd both find that radio through TryExtractSingleRadio.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PrepareResetRadioPasswordCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            try
            {
                ASTRORadio radio;
                if (!TryExtractSingleRadio(paras, out radio))
                {
                    return false;
                }

                return true;
            }
            catch (Exception exception)
            {
                // Any exception while inspecting the parameters is logged as a trace warning and
                // disables the command.
                System.Diagnostics.Trace.TraceWarning(exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Shows the reset dialog for the one ASTRO radio of the selection.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            ASTRORadio radio;
            // The result is not checked; ExecuteCmd relies on CanExecute having found the radio.
            TryExtractSingleRadio(paras, out radio);
            Interaction.ShowResetRadioPasswordDialog(new ResetRadioPasswordContext { Radio = radio });
            return null;
        }

        private bool TryExtractSingleRadio(object[] paras, out ASTRORadio radio)
        {
            radio = null;

            // The first parameter must be an ObservableCollectionFast of RadioBase; other
            // collection types are refused.
            if (paras == null || paras.Length == 0 || !(paras[0] is ObservableCollectionFast<RadioBase> radios))
            {
                return false;
            }

            // Only ASTRO radios are counted, so one ASTRO radio selected together with radios of
            // other types still qualifies.
            List<ASTRORadio> astroRadios = radios.OfType<ASTRORadio>().ToList();

            if (astroRadios.Count != 1)
            {
                return false;
            }

            radio = astroRadios[0];
            return true;
        }
    }
}
