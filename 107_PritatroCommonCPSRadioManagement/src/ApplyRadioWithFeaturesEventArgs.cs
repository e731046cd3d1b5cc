/*
 * Carries a radio and its current software licenses into a step that applies features, and carries
 * the outcome back. The constructor stores the inputs, starts NewLicensesRequest as an empty list
 * and sets WarningCode to Success, while AnyInvalid stays false. A receiver then only adds
 * requests or changes flags. Every property is a DataMember, so all of them take part in
 * data-contract serialization.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class ApplyRadioWithFeaturesEventArgs : EventArgs
    {
        public ApplyRadioWithFeaturesEventArgs(Radio radio, List<RadioSoftwareLicense> radioLicenses, bool canUpgraded)
        {
            Radio = radio;
            RadioLicenses = radioLicenses;
            // This starts empty rather than null, so entries can be added right away.
            NewLicensesRequest = new List<RadioFeatureRequest>();

            CanUpgraded = canUpgraded;
            WarningCode = CommonErrorCode.Success;
        }

        [DataMember]
        public Radio Radio { get; set; }
        [DataMember]
        public List<RadioSoftwareLicense> RadioLicenses { get; set; }
        [DataMember]
        public List<RadioFeatureRequest> NewLicensesRequest { get; set; }
        /// <summary>
        /// Indicate whether the version of the radio can be upgraded/downgraded
        /// </summary>
        [DataMember]
        public bool CanUpgraded { get; set; }
        [DataMember]
        public bool AnyInvalid { get; set; }
        [DataMember]
        public CommonErrorCode WarningCode { get; set; }
    }
}
