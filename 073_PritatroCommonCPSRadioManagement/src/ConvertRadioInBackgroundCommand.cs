/*
 * Queues radios for conversion as a background batch job. CanExecute checks each radio in the
 * first parameter. ExecuteCmd wraps the same sequence in a RadioConversionBatchOp and hands it to
 * ExecuteBatchOp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ConvertRadioInBackgroundCommand : BatchJobCommandBase
    {
        private readonly IValidationUIServiceBase _validationUiServiceBase;
        public ConvertRadioInBackgroundCommand(IBatchOpManager batchOpManager, IValidationUIServiceBase validationUiServiceBase) : base(batchOpManager)
        {
            _validationUiServiceBase = validationUiServiceBase;
        }

        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || !paras.Any())
            {
                return false;
            }

            var radios = paras[0] as IEnumerable<RadioBase>;
            if (radios == null || !radios.Any())
            {
                return false;
            }

            foreach (var radio in radios)
            {
                // One radio is enough to block the whole selection: either it has a working
                // configuration but no working template, or its job status does not allow a new
                // job.
                if (!IsTemplateAssignedToRadio(radio) && IsConfigurationAssignedToRadio(radio))
                {
                    return false;
                }
				if (!_validationUiServiceBase.CanCreateJob(radio.JobStatus))
				{
                    return false;
				}
            }

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // A first parameter that is not an IEnumerable<RadioBase> throws on this cast.
            var convertRadioBatchOp = new RadioConversionBatchOp((IEnumerable<RadioBase>)paras[0]);
            this.ExecuteBatchOp(convertRadioBatchOp);
            return true;
        }

        private bool IsTemplateAssignedToRadio(RadioBase radio)
        {
            // Null and Guid.Empty both count as no assignment, here and for configurations below.
            return radio.WorkingTemplateUuid != null && radio.WorkingTemplateUuid != Guid.Empty;
        }

        private bool IsConfigurationAssignedToRadio(RadioBase radio)
        {
            return radio.WorkingConfigurationUuid != null && radio.WorkingConfigurationUuid != Guid.Empty;
        }
    }
}
