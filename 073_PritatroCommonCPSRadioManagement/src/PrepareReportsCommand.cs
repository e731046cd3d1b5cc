/*
 * Gates the reports action. CanExecute allows it only in config-management mode for exactly one
 * selected radio that is in sync, has no mismatch flags, has a working configuration and is
 * neither MPT1327 nor MOTOTRBO. ExecuteCmd does no work and returns true.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// The prepare reports command.
    /// Prepare for OLH report which only supports one radio selected
    /// </summary>
    class PrepareReportsCommand : CommandBase
    {
        /// <summary>
        /// Determines whether this instance can execute this command with the specified parameters.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            // The argument must be a typed IList<RadioBase>, so a non-generic list is rejected.
            if (paras == null || paras.Length != 1 || paras[0] == null || !(paras[0] is IList<RadioBase>))
            {
                return false;
            }
            IList<RadioBase> radios = paras[0] as IList<RadioBase>;

            if (radios == null)
            {
                return false;
            }

            if (RuntimeInfo.ModeIdentifier != ModeIdentifier.ConfigManagement)
            {
                return false;
            }

            // Because of this count check, the loop below examines exactly one radio.
            if (radios.Count != 1)
            {
                return false;
            }

            foreach (RadioBase radio in radios)
            {
                if (radio.MismatchFlags || radio.IsOutOfSync == true)
                {
                    return false;
                }

                // A radio without a working configuration has nothing to report on.
                if (radio.WorkingConfigurationUuid == null)
                {
                    return false;
                }

                if (radio.ProductFamily == ProductFamily.MPT1327 || radio.ProductFamily == ProductFamily.MOTOTRBO)
                {
                    return false;
                }
            }
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            return true;
        }
    }
}
