/*
 * Lets the user copy the identity of exactly one selected radio. CanExecute requires a single
 * selection whose JobStatus allows creating a job. ExecuteCmd asks LocalService.CopyRadioIdentity
 * for the identity records and stores them in CommonBase.Global.CopiedRadioIdentityRecordsToCopy,
 * where they stay for later use.
 */
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class CopyRadioIdentityCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            ICollection selectedItems = paras[0] as ICollection;
            if (selectedItems == null || selectedItems.Count != 1)
            {
                return false;
            }
            // The count check above guarantees there is exactly one element to index.
            RadioBase radio = (selectedItems.Cast<RadioBase>().ToList())[0];
            if (!UIValidateService.CanCreateJob(radio.JobStatus))
            {
                return false;
            }
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            RadioBase radioBase = (paras[0] as ICollection).Cast<RadioBase>().ToList()[0];
            string message = string.Empty;
            List<KeyValuePair<Guid, byte[]>> list = null;
            Radio decodedRadio;

            LocalService.CopyRadioIdentity(radioBase, out list, out decodedRadio);

            // Overwrites any records copied earlier, so only the most recent copy is kept.
            CommonBase.Global.CopiedRadioIdentityRecordsToCopy = list;

            return null;
        }
    }
}
