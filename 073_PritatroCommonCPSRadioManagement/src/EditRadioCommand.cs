/*
 * Applies a single column edit to a radio through LocalService.EditRadioColumn and copies the
 * updated values back into the caller's RadioBase instance.
 */
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using System;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class EditRadioCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            string message;
            var radio = paras[0] as RadioBase;
            string columnName = paras[1] as string;
            // Parameters are the radio, the column name and the new value, with an optional flag
            // at index 4; index 3 is not read here.
            object newValue = paras[2];

            bool isUpdateJobStatus = true;
            if (paras.Length >= 5)
            {
                isUpdateJobStatus = (bool)paras[4];
            }
            if (radio == null || string.IsNullOrEmpty(columnName))
            {
                throw new ArgumentNullException();
            }

            RadioBase updatedRadio = LocalService.EditRadioColumn(radio, newValue, columnName, isUpdateJobStatus, out message);
            if (updatedRadio!=null)
            {
                radio.CopyFrom(updatedRadio);
            }

            // CopyFrom runs before this check, so the radio already holds the updated values when
            // a non-empty message is raised as a CommonException.
            if (!string.IsNullOrEmpty(message))
            {
                throw new CommonException(CommonErrorCode.internalError, message);
            }
            return radio;
        }
    }
}
