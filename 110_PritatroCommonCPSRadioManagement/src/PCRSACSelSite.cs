using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A site that a SAC site selection list can hold.
    /// </summary>
    public class PCRSACSelSite : UIModelBase
    {
    }
}
