/*
 * Carries a codeplug and its raw content to a handler that answers in IsSupported. Both inputs
 * have private setters, so only the constructor assigns them, and the array is kept as the
 * caller's reference.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class IsSameFWVersionUpgradeSupportedEventArgs : EventArgs
    {
        public IsSameFWVersionUpgradeSupportedEventArgs(Codeplug codeplug, byte[] codeplugContent)
        {
            this.Codeplug = codeplug;
            this.CodeplugContent = codeplugContent;
        }

        [DataMember]
        public Codeplug Codeplug { get; private set; }

        [DataMember]
        public byte[] CodeplugContent { get; private set; }
        
        [DataMember]
        public bool IsSupported { get; set; }
    }
}
