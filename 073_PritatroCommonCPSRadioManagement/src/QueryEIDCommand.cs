/*
 * Queries the EID details of a radio license EID on a background task and shows a waiting
 * indicator while the query runs. On completion, the results are appended to the context. A single
 * result on an empty list is auto-checked, and FilterAvailableDevicesCommand is run to refresh the
 * device lists. Validation matches QueryAppEIDCommand: the text is trimmed, repeat EIDs are
 * ignored, and malformed EIDs throw. Errors from the background query are held in a field and
 * turned into the context's exception message once the query completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.Common.LogUtility.PerformanceMeasurement;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class QueryEIDCommand : CommandBase
    {
        #region public methods
        public override bool CanExecute(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return false;
            }
            RegisterRadioLicenseContext lisenceContext = paras[0] as RegisterRadioLicenseContext;
            if (lisenceContext == null)
            {
                return false;
            }
            return !string.IsNullOrEmpty(lisenceContext.EIDString) && !string.IsNullOrEmpty(lisenceContext.EIDString.Trim());
        }
        #endregion

        /// <summary>
        /// Holds the CommonException caught on the background task, for the completion step to
        /// report. It is reset at the start of every execution.
        /// </summary>
        Pritatro.Common.CustomException.CommonException _cmdError = null;

        #region protected methods
        protected override object ExecuteCmd(params object[] paras)
        {
            _cmdError = null;

            if (paras.Length < 2)
            {
                return null;
            }
            //// Here the paras[0] is UI context and the paras[1] is featureype
            RegisterRadioLicenseContext lisenceContext = paras[0] as RegisterRadioLicenseContext;
            // paras[1] is the feature type. It is passed through to the filter command after the
            // query.
            int featureType = (int)paras[1];
            if (lisenceContext == null)
            {
                return null;
            }

            if (!string.IsNullOrEmpty(lisenceContext.EIDString))
            {
                lisenceContext.EIDString = lisenceContext.EIDString.Trim();
            }
            else
            {
                throw new CommonException(Resources.Licenses_Err_Invalid_EID);
            }

            if (lisenceContext.EIDHistory.Contains(lisenceContext.EIDString))
            {
                return null;
            }
            if (!string.IsNullOrEmpty(lisenceContext.ExceptionMessage))
            {
                lisenceContext.ExceptionMessage = string.Empty;
            }
            var eidRegex = new System.Text.RegularExpressions.Regex(@"[a-zA-Z0-9]{8}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{12}");
            if (!eidRegex.IsMatch(lisenceContext.EIDString) || lisenceContext.EIDString.Length > 36)
            {
                throw new CommonException(Pritatro.CommonCPS.ResourceRepository.Resources.Licenses_Err_Invalid_EID);
            }

            // Only starts the query. ExecuteCmd returns before results arrive, and they are
            // applied later in AfterQuearyEID.
            QuearyEIDWithWaitingIndicator(lisenceContext, featureType);
            return null;
        }

        /// <summary>
        /// Runs in the task's completion callback. A stored error takes precedence over any
        /// results.
        /// </summary>
        private void AfterQuearyEID(IReadOnlyList<EIDDetail> quearyDetailList, RegisterRadioLicenseContext lisenceContext, int featureType)
        {
            // if there is a exception, show the error message and return
            if (_cmdError != null) {
                SetErrorMessage(lisenceContext, _cmdError);
                return;
            }

            // A null or empty result is reported as an invalid EID for this registration, and the
            // EID is not added to the history.
            if (quearyDetailList == null || quearyDetailList.Count == 0)
            {
                var commonException = new Pritatro.Common.CustomException.CommonException(Resources.Licenses_Invalid_EID_ForotherRegOrRepeater);
                SetErrorMessage(lisenceContext, commonException);

                return;
            }

            lisenceContext.EIDHistory.Add(lisenceContext.EIDString);

            //// Add new ROs to EIDDetailCollection
            int originalCount = lisenceContext.EIDDetails.Count;
            foreach (EIDDetail item in quearyDetailList)
            {
                lisenceContext.EIDDetails.Add(item);
            }
            //if no item and querydetaillist is the only one and the available count is larger than 0, then select the detail automatically and notify the UI
            if (originalCount == 0 && quearyDetailList.Count == 1 && quearyDetailList[0].AvailableCount > 0)
            {
                lisenceContext.EIDDetails[0].IsSelected = true;
                lisenceContext.SelectChangeSource = lisenceContext.EIDDetails[0];
            }
            else
            {
                lisenceContext.SelectChangeSource = null;
            }

            new FilterAvailableDevicesCommand().Execute(new object[] { lisenceContext, featureType });
        }
        #region Private Method

        /// <summary>
        /// query eid with show and hide wait indicator
        /// </summary>
        private void QuearyEIDWithWaitingIndicator(RegisterRadioLicenseContext lisenceContext, int featureType)
        {
            // Assigned on the background task and read by the completion callback after the task
            // finishes.
            List<EIDDetail> quearyDetailList = null;
            //When task finished, hide waiting indicator
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    var operationInfo = new OperationInfo(OperationType.SubSystem, "Query EID ").AddOrUpdateParameter("EID", lisenceContext.EIDString);
                    using (PerformanceMeasure.StartNewAutomatic(operationInfo))
                    {
                        IManageRadioLicenseService service = ServiceContainer.Instance.ManageRadioLicenseService;
                        // The EID is read from the context on the background thread.
                        quearyDetailList = service.GetEIDDetailList(lisenceContext.EIDString);
                    }
                }
                catch (CommonException exp)
                {
                    //set exception to none null so that get to the UI thread
                    //can handle the exception
                    Interaction.HideWaitingIndicator();
                    // Only CommonException is caught here. The stored error is reported after the
                    // task completes.
                    _cmdError = exp;
                }

            })
            .GetAwaiter().OnCompleted(() =>
            {
                // NOTE: hide waiting indicator should be done first
                // otherwise, down drirection listbox items will not get hit.
                lisenceContext.WaitingIndicatorVisibility = Visibility.Hidden;
                lisenceContext.MainViewEnable = true;
                AfterQuearyEID(quearyDetailList, lisenceContext, featureType);
                // Set after the results and the filter have been applied.
                lisenceContext.IsCompleted = true;
            });

            // These lines run synchronously before ExecuteCmd returns, while the query proceeds on
            // the background task.
            lisenceContext.WaitingIndicatorVisibility = Visibility.Visible; 
            lisenceContext.MainViewEnable = false;
        }
        /// <summary>
        /// For a timeout and the two numeric codes, the exception's own message is used. Any other
        /// error code is looked up as a resource message by the error code's name.
        /// </summary>
        private static void SetErrorMessage(ContextBase lisenceContext, CommonException commonException)
        {
            var errorMessage = commonException.ErrorCode == Pritatro.Common.CustomException.CommonErrorCode.TimeoutError
                                                         || (int)commonException.ErrorCode == 2050//"18.11.9.5-network error"
                                                         || (int)commonException.ErrorCode == 2049?//"18.11.9.2-communication error"
                                                                   commonException.Message :
                                                                   Pritatro.CommonCPS.ResourceRepository.ResourceHelper.GetCommonErrorMessageByID(commonException.ErrorCode.ToString());
            lisenceContext.ExceptionMessage = errorMessage;
        }

        #endregion

        #endregion
    }

}
