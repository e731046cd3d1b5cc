/*
 * Carries an empty request whose handler answers through Pop25Enabled, which reads false until the
 * handler sets it.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroPop25EnabledEventArgs : EventArgs
    {
        [DataMember]
        public bool Pop25Enabled { get; set; }

        public AstroPop25EnabledEventArgs()
        { }
    }
   
}
