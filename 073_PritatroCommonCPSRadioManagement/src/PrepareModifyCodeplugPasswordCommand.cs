/*
 * Decides whether the codeplug-password action may start for the selected radio; ExecuteCmd itself
 * does nothing and returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Autofac;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PrepareModifyCodeplugPasswordCommand : CommandBase
    {
        public override bool CanExecute(params Object[] paras)
        {
            var selectedRadios = paras[0] as System.Collections.ICollection;
            if (selectedRadios == null || selectedRadios.Count == 0 || selectedRadios.Count > 1)
            {
                return false;
            }
            var radio = selectedRadios.Cast<RadioBase>().FirstOrDefault();
            // A radio that is not on file or is flagged out of sync is excluded; IsOutOfSync
            // blocks only when it is true.
            if (radio.RadioStatus == RadioStatus.NotOnFile || radio.IsOutOfSync == true)
            {
                return false;
            }
            if (radio.JobStatus == null)
            {
                return true;
            }
            // A radio with no job status is allowed. Otherwise only Idle, Reject, Complete or
            // PasswordFailed pass, so a radio whose job is Scheduled or InProgress, for example,
            // is refused.
            if (radio.JobStatus.Value == JobStatus.Idle ||
                radio.JobStatus.Value == JobStatus.Reject ||
                radio.JobStatus.Value == JobStatus.Complete ||
                radio.JobStatus.Value == JobStatus.PasswordFailed)
            {
                return true;
            }
            return false;
        }

        protected override object ExecuteCmd(params Object[] paras)
        {
            return null;
        }
    }
}
