/*
 * Defines two empty reply types whose handlers fill in an installation path string, VaPath or
 * ttsPath. Each path is null until a handler sets it.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class GetVAInstallationPathEventArgs : EventArgs
    {
        [DataMember]
        public string VaPath { get; set; }
    }

    [Serializable]
    [DataContract]
    public class GetTTSInstallationPathEventArgs : EventArgs
    {
        [DataMember]
        public string ttsPath { get; set; }
    }
}
