/*
 * Bundles a radio and its write options for a write handler. The radio passes through
 * Utility.Clone and only the result is kept. The flags and the transport preference have private
 * setters and are fixed at construction, while IsUpdated starts false for the handler to set.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using ASK.Interface;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroWritingEventArgs : EventArgs
    {
        [DataMember]
        private APXRadio entity;

        /// <summary>
        /// Because attachedASKs is a reference to a collection, the property refers to the caller's
        /// collection, and items added through AttachedASKs appear there too. isSpecialKeyAttached
        /// is a nullable value type that is copied into the property, so later changes to the
        /// property do not reach the caller's variable. The constructor never reassigns either ref
        /// argument.
        /// </summary>
        public AstroWritingEventArgs(APXRadio dv, bool writeProtectFlag, int transportPreference, bool isBatch, bool isRestoreJob, ref Collection<ISystemKeyData> attachedASKs, ref Nullable<bool> isSpecialKeyAttached)
        {
            this.entity = Utility.Clone<APXRadio>(dv);
            IsUpdated = false;
            IsWritingProtect = writeProtectFlag;
            TransportPreference = transportPreference;
            IsBatch = isBatch;
            IsRestoreJob = isRestoreJob;
            AttachedASKs = attachedASKs;
            IsSpecialKeyAttached = isSpecialKeyAttached;
        }

        public APXRadio Device
        {
            get
            {
                return entity;
            }
        }

        [DataMember]
        public bool IsUpdated { get; set; }

        [DataMember]
        public bool IsWritingProtect { get; private set; }

        [DataMember]
        public int TransportPreference { get; private set; }

        [DataMember]
        public bool IsBatch { get; private set; }

        [DataMember]
        public bool IsRestoreJob { get; private set; }

        [DataMember]
        public Collection<ISystemKeyData> AttachedASKs { get;set; }

        [DataMember]
        public Nullable<bool> IsSpecialKeyAttached { get; set; }
    }
}
