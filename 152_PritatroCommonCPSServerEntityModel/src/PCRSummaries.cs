using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A PCR radio beside the DMR system it is on, as the server lists them.
    /// </summary>
    [Serializable]
    public class PCRRadioSystemSummary : SummaryBase
    {
    }

    /// <summary>
    /// A PCR system with the count of radios on it.
    /// </summary>
    [Serializable]
    public class PCRSystemInfoSummary : SummaryBase
    {
    }

    /// <summary>
    /// A PCR radio with the count of systems it is on.
    /// </summary>
    [Serializable]
    public class PCRSystemRadioInfoSummary : RadioInfoSummaryBase
    {
    }

    /// <summary>
    /// A PCR radio as the server lists it.
    /// </summary>
    [Serializable]
    public class PCRRadioSummary : RadioSummary
    {
    }

    /// <summary>
    /// A PCR template as the server lists it.
    /// </summary>
    [Serializable]
    public class PCRTemplateSummary : TemplateSummary
    {
    }

    /// <summary>
    /// A site selection list of a system's subscriber access control.
    /// </summary>
    [Serializable]
    public class SACSiteSelection : ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// A site selection list of a system's talkgroup site access.
    /// </summary>
    [Serializable]
    public class TGSASiteSelection : ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// The kind of a PCR (DMR) system.
    /// </summary>
    public enum PcrSystemSubType
    {
    }

    /// <summary>
    /// The kind of site a SAC site selection lists.
    /// </summary>
    public enum SACSiteSelectionType
    {
        TrunkSite,
        RemoteSite,
        Site,
        GroupSite,
        IndividualSite,
        Gateway,
        RadioFeature
    }

    /// <summary>
    /// Whether a DMR tier 3 system's FNE is the radio's home FNE.
    /// </summary>
    public enum DMR3FNEType
    {
        OtherFNE,
        HomeFNE
    }
}
