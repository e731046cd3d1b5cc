/*
 * Passes a codeplug and a target model number to an ASK requirement handler. The constructor runs
 * the codeplug through Utility.Clone and keeps only that result, so the Codeplug getter returns
 * what Clone produced rather than the reference the caller passed.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroASKRequirementEventArgs : EventArgs
    {
        [DataMember]
        private APXCodeplug cpObj;

        public AstroASKRequirementEventArgs(APXCodeplug cpObj,string targetModelNumber)
        {
            this.cpObj = Utility.Clone<APXCodeplug>(cpObj);
            this.TargetModelNumber = targetModelNumber;
        }

        public APXCodeplug Codeplug
        {
            get
            {
                return this.cpObj;
            }
        }
        [DataMember]
        public string TargetModelNumber { get; set; }

    }
}
