/*
 * Passes in a chosen set of license group names and hands a filter back through LicenseFilter,
 * which stays null until something assigns it.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class GenerateLicenseFilterEventArgs : EventArgs
    {
        public GenerateLicenseFilterEventArgs(IList<string> selectedlicenseGroup)
        {
            SelectedlicenseGroup = selectedlicenseGroup;
        }

        /// <summary>
        /// The private setter still lets data-contract deserialization restore this value.
        /// </summary>
        [DataMember]
        public IList<string> SelectedlicenseGroup { get; private set; }
        [DataMember]
        public MatrixRadioFeatureFilter LicenseFilter { get; set; }
    }
}
