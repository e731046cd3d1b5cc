/*
 * Bundles the radio, codeplug and template as fixed inputs for working out feature changes in an
 * upgrade, and leaves FeaturesChanges null to hold the result.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class RadioCfsChangesInUpgradeEventArgs : EventArgs
    {
        public RadioCfsChangesInUpgradeEventArgs(Radio radio, Codeplug codeplug,Template template)
        {
            Radio = radio;
            Codeplug = codeplug;
            Template = template; 
        }

        /// <summary>
        /// Private setters keep these three fixed after construction in code, though data-contract
        /// deserialization can still fill them.
        /// </summary>
        [DataMember]
        public Radio Radio { get; private set; }
        [DataMember]
        public Codeplug Codeplug { get; private set; }
        [DataMember]
        public Template Template { get; private set; }
        [DataMember]
        public List<RadioFeatureRequest> FeaturesChanges { get; set; }
    }
}
