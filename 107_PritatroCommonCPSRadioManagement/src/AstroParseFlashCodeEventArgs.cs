/*
 * Carries a flash code and a model number to a parser, which returns a map from integers to
 * feature tag names in FeatureTagNameList. This type never creates that dictionary, so it is null
 * unless a handler assigns one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroParseFlashCodeEventArgs : EventArgs
    {
        public AstroParseFlashCodeEventArgs(String flashCode, String modelNumber)
        {
            this.FlashCode = flashCode;
            this.ModelNumber = modelNumber;
        }

        [DataMember]
        public String FlashCode { get; set; }

        [DataMember]
        public String ModelNumber { get; set; }

        [DataMember]
        public Dictionary<int, string> FeatureTagNameList { get; set; }
    }
}
