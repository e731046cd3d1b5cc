/*
 * Defines a license-assignment submission command that takes the radio license service from the
 * shared service container when it is constructed. Its execution returns null. A separate
 * parameter class groups the license list, the selected EID details, a firmware package and the
 * submission results.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ASTROSubmitLicenseAssignmentCommand : CommandBase 
    {
        IRadioLicenseService Service;

        public ASTROSubmitLicenseAssignmentCommand()
        {
            // The service is resolved once per command instance, so every execution of this
            // instance uses the same service object.
            Service = ServiceContainer.Instance.RadioLicenseService;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            return null; 
        }
    }

    /// <summary>
    /// Public fields only: a plain holder with no logic.
    /// </summary>
    class ASTROSubmitRaioLicenseParam
    {
        public ObservableCollection<RadioLicenseBase> licenseList;
        public List<EIDDetail> selectedEIDDetails;
        public Package firmware;
        public List<LicenseSubmissionResult> submissionResult;
    }
}
