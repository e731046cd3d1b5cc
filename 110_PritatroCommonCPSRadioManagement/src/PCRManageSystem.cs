using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A DMR tier 3 system whose SAC and TGSA records are managed.
    /// </summary>
    public class PCRManageSystem : UIModelBase
    {
        public Guid SystemUuid { get; set; }

        public string SystemAlias { get; set; }

        public bool AuthenticationRequired { get; set; }

        /// <summary>
        /// Takes the source system's values, so a grid edit can be undone from a saved copy.
        /// </summary>
        public void CopyFrom(UIModelBase source)
        {
            PCRManageSystem other = (PCRManageSystem)source;
            SystemUuid = other.SystemUuid;
            SystemAlias = other.SystemAlias;
            AuthenticationRequired = other.AuthenticationRequired;
        }
    }
}
