/*
 * Hands an APXRadioSystem, an APXCodeplug and a target model number to an individual ID editing
 * handler. The system and codeplug references are stored as passed, so changes a handler makes
 * through ASTRORadioSystem or CodeplugObject affect the caller's objects.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class ASTROIndividualIdEditingEventArgs : EventArgs
    {
        /// <summary>
        /// Marking the private field as a DataMember lets the data contract carry the codeplug,
        /// even though the property that exposes it is read-only.
        /// </summary>
        [DataMember]
        private APXCodeplug cpObj;

        [DataMember]
        private APXRadioSystem systemObj;

        public ASTROIndividualIdEditingEventArgs(APXRadioSystem radioSys,APXCodeplug cp ,string modelNumber)
        {
            systemObj = radioSys;
            cpObj = cp;
            TargetModelNumber = modelNumber;
        }

        public APXRadioSystem ASTRORadioSystem
        {
            get
            {
                return systemObj;
            }
        }

        public APXCodeplug CodeplugObject
        {
            get
            {
                return cpObj;
            }
        }

        [DataMember]
        public string TargetModelNumber { get; set; }

    }
}
