/*
 * Carries a model number and a language pack support flag between a caller and a handler. Both are
 * read-write properties over DataMember fields, and with no constructor they start as null and
 * false.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class ModelTierEventArgs : EventArgs
    {
        [DataMember]
        private string modelNumber;

        [DataMember]
        private bool supportLanguagePack;

        public string ModelNumber
        {
            get
            {
                return modelNumber;
            }
            set
            {
                modelNumber = value;
            }
        }

        public bool SupportLanguagePack
        {
            get
            {
                return supportLanguagePack;
            }
            set
            {
                supportLanguagePack = value;
            }
        }
    }
}
