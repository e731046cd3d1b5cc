using System;

namespace Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects
{
    [Serializable]
    public class APXOtarProfileDTO : SummaryBase
    {
        public Guid OtarProfileUuid { get; set; }

        public string OtarProfileName { get; set; }

        public bool? IndependentList { get; set; }

        public int? OtarId { get; set; }

        public Guid? RadioUuid { get; set; }

        public string SerialNumber { get; set; }

        public string RadioAlias { get; set; }

        public string TemplateName { get; set; }

        public string ConfigurationName { get; set; }
    }

    [Serializable]
    public class APXOtarProfileInfoDTO : SummaryBase
    {
        public string OtarProfileName { get; set; }

        public bool? IndependentList { get; set; }

        public int ReferenceCount { get; set; }
    }

    [Serializable]
    public class APXOtarProfileRadioInfoDTO : RadioInfoSummaryBase
    {
        public int ReferenceCount { get; set; }
    }
}
