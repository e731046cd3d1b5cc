/*
 * Carries an integer feature code and a model number to a parser, which returns a name tag in
 * FeatureNameTag. Every member stays writable, and FeatureNameTag is null until set.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class ParseFeatureCodeEventArgs : EventArgs
    {
        public ParseFeatureCodeEventArgs(int featureCode, string modelNumber)
        {
            this.FeatureCode = featureCode;
            this.ModelNumber = modelNumber;
        }

        [DataMember]
        public int FeatureCode { get; set; }

        [DataMember]
        public String FeatureNameTag { get; set; }

        [DataMember]
        public String ModelNumber { get; set; }
    }
}
