/*
 * Carries a firmware version to a handler that decides whether a server language pack needs to be
 * bound. The handler reports this in IsNeedBinding, which defaults to false.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class BindingServerLanguagePackEventArgs : EventArgs
    {
        public BindingServerLanguagePackEventArgs(string firmwareVersion)
        {
            FirmwareVersion = firmwareVersion;
        }

        [DataMember]
        public string FirmwareVersion { get; set; }

        [DataMember]
        public bool IsNeedBinding { get; set; }
    }
}
