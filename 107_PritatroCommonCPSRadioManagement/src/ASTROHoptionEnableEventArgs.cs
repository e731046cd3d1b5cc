/*
 * Carries a flash code, an H option and a model number to a handler, which answers through
 * IsEnable. The constructor sets the three strings, and IsEnable starts false until a handler sets
 * it.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class ASTROHoptionEnableEventArgs : EventArgs
    {
        public ASTROHoptionEnableEventArgs(string flashcode, string hoption, string modelnumber)
        {
            Flashcode = flashcode;
            Hoption = hoption;
            Modelnumber = modelnumber;
        }
        [DataMember]
        public string Flashcode { get; set; }

        [DataMember]
        public string Hoption { get; set; }

        [DataMember]
        public string Modelnumber { get; set; }

        [DataMember]
        public bool IsEnable { get; set; }
    }
}
