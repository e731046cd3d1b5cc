/*
 * Serializable event data that pairs a collection of loaded system key data with a flag showing
 * whether it is attached.
 */
using ASK.Interface;
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public  class AstroSystemKeyDataEventArgs : EventArgs
    {
        [DataMember]
        public ObservableCollection<ISystemKeyData> LoadedSysKeys { get; set; }

        /// <summary>
        /// A public field rather than a property, but still serialized as a data member.
        /// </summary>
        [DataMember]
        public bool IsAttached;
    }
}
