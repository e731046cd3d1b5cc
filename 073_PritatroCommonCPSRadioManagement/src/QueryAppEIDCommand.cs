/*
 * Validates and queries an application license EID and adds the returned entries to the context's
 * EID info list. The EID is trimmed and written back. An EID already in the history is skipped. A
 * malformed EID throws a CommonException. Entries whose product is not the radio management
 * license are marked single-register, and any message from the service is shown as the context's
 * exception message.
 */
using System;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class QueryAppEIDCommand : CommandBase
    {
        #region public methods
        public override bool CanExecute(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return false;
            }

            RegisterApplicationLicenseContext lisenceContext = paras[0] as RegisterApplicationLicenseContext;
            if (lisenceContext == null)
            {
                return false;
            }

            // Text made only of whitespace keeps the command disabled.
            return !string.IsNullOrEmpty(lisenceContext.EIDString) && !string.IsNullOrEmpty(lisenceContext.EIDString.Trim());
        }
        #endregion

        #region protected methods
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return null;
            }
            RegisterApplicationLicenseContext lisenceContext = paras[0] as RegisterApplicationLicenseContext;
            if (lisenceContext == null)
            {
                return null;
            }

            if (!string.IsNullOrEmpty(lisenceContext.EIDString))
            {
                // The trimmed text is written back, so the history check, the pattern check and
                // the query all see the same string.
                lisenceContext.EIDString = lisenceContext.EIDString.Trim();
            }
            else
            {
                throw new CommonException(Pritatro.CommonCPS.ResourceRepository.Resources.Licenses_Err_Invalid_EID);
            }

            // Querying the same EID twice returns silently and adds no duplicate entries.
            if (lisenceContext.EIDHistory.Contains(lisenceContext.EIDString))
            {
                return null;
            }
            if (!string.IsNullOrEmpty(lisenceContext.ExceptionMessage))
            {
                lisenceContext.ExceptionMessage = string.Empty;
            }

            var eidstring = lisenceContext.EIDString;
            var eidRegex = new System.Text.RegularExpressions.Regex(@"[a-zA-Z0-9]{8}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{12}");
            // The pattern is not anchored, but its match is 8+4+4+4+12 characters plus 4 hyphens,
            // which is 36. Together with the 36-character limit, the whole string must be the
            // match.
            if (!eidRegex.IsMatch(eidstring) || eidstring.Length > 36)
            {
                throw new CommonException(Pritatro.CommonCPS.ResourceRepository.Resources.Licenses_Err_Invalid_EID);
            }

            string message;
            var results = ServiceContainer.Instance.AppLicenseService.QueryAppEIDInfo(eidstring, out message);

            foreach (EIDInfo result in results)
            {
                if (!Utility.IsAppLicense_RadioManagement(result.ProductName))
                {
                    // Products other than the radio management license are flagged as
                    // single-register.
                    result.IsSingleRegister = true;
                }

                lisenceContext.EIDInfos.Add(result);
            }

            // The EID enters the history only after the query returns, so an EID whose query threw
            // can be entered again.
            lisenceContext.EIDHistory.Add(eidstring);
            if (!string.IsNullOrEmpty(message))
            {
                lisenceContext.ExceptionMessage = message;
            }
            return null;
        }
        #endregion
    }
}
