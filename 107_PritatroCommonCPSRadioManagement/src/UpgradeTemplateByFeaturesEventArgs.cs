/*
 * Carries a source template, its CFS string and the requested features into a template upgrade,
 * and holds the outcome in Result, UpgradedTemplate and NeedUpgradeFirmware.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class UpgradeTemplateByFeaturesEventArgs : EventArgs
    {
        public UpgradeTemplateByFeaturesEventArgs(Template template, string sourceCFS, List<RadioFeatureRequest> radioFeatures)
        {
            SourceTemplate = template;
            SourceCFS = sourceCFS;
            RadioFeatures = radioFeatures;
            // Result begins as Success and reads that way unless something changes it, while
            // UpgradedTemplate stays null and NeedUpgradeFirmware false until set.
            Result = CommonErrorCode.Success;
        }
        [DataMember]
        public Template SourceTemplate { get; set; }
        [DataMember]
        public string SourceCFS { get; set; }
        [DataMember]
        public List<RadioFeatureRequest> RadioFeatures { get; set; }

        [DataMember]
        public CommonErrorCode Result { get; set; }
        [DataMember]
        public Template UpgradedTemplate { get; set; }
        [DataMember]
        public bool NeedUpgradeFirmware { get; set; }
    }
}
