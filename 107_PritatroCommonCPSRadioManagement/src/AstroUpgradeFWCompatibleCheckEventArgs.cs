/*
 * Carries a host version string to a firmware compatibility check. The version is read-only after
 * construction, and a handler answers in IsCompatible, which is false by default.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;


namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroUpgradeFWCompatibleCheckEventArgs : EventArgs
    {
        [DataMember]
        private string cvnHostVersion;

        public AstroUpgradeFWCompatibleCheckEventArgs(string cvnVersion)
        {
            this.cvnHostVersion = cvnVersion;
        }

        [DataMember]
        public bool IsCompatible { get; set; }

        public string CVNHostVersion
        {
            get
            {
                return this.cvnHostVersion;
            }
        }
    }
}
