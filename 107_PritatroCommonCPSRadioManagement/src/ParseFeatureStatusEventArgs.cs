/*
 * Carries a FeatureStatus value to a handler that writes its text form into
 * FeatureStatusDescription, which stays null until set. Both properties remain writable.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class ParseFeatureStatusEventArgs : EventArgs
    {
        public ParseFeatureStatusEventArgs(FeatureStatus fs)
        {
            FeatureStatus = fs;
        }

        [DataMember]
        public FeatureStatus FeatureStatus { get; set; }

        [DataMember]
        public String FeatureStatusDescription { get; set; }
    }
}
