/*
 * Carries a device codeplug, a template and a target model number to a compatibility handler. The
 * constructor passes both objects through Utility.Clone and keeps only the results, and
 * DeviceCodeplug and TemplateCodeplug are read-only views of those results.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroCompatibilityEventArgs : EventArgs
    {
        [DataMember]
        private APXCodeplug workingCp;
        [DataMember]
        private APXTemplate templateCp;


        /// <summary>
        /// Neither object is checked before cloning, so a null argument is handled however
        /// Utility.Clone handles it.
        /// </summary>
        public AstroCompatibilityEventArgs(APXCodeplug deviceCpObj, APXTemplate templateCpObj, string targetModelnumber)
        {
            this.workingCp = Utility.Clone<APXCodeplug>(deviceCpObj);
            this.templateCp = Utility.Clone<APXTemplate>(templateCpObj);
            this.TargetModelnumber = targetModelnumber;
        }

        public APXCodeplug DeviceCodeplug
        {
            get
            {
                return this.workingCp;
            }
        }

        public APXTemplate TemplateCodeplug
        {
            get
            {
                return this.templateCp;
            }
        }
        [DataMember]
        public string TargetModelnumber { get; set; }

    }
}
