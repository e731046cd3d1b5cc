/*
 * Pairs one feature summary with one radio license so both travel together in a single event. The
 * constructor stores whatever it is given, null included, with no checks.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class ParseRadioFeatureEventArgs : EventArgs
    {
        public ParseRadioFeatureEventArgs(RadioFeatureSummary featureSummary, RadioLicenseBase radioLicense)
        {
            FeatureSummary = featureSummary;
            RadioLicense = radioLicense;
        }

        [DataMember]
        public RadioFeatureSummary FeatureSummary { get; set; }
        [DataMember]
        public RadioLicenseBase RadioLicense { get; set; }
    }
}
