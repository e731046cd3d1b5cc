/*
 * Carries a flash code, a model number and a slot for the feature requests built from them. The
 * byte array and the list sit in private fields marked DataMember, so data-contract serialization
 * reads those fields while FlashCode and RadioFeaturesRequest only get and set them.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class PopulateRadioFeaturesFromFlashCodeEventArgs : EventArgs
    {
        [DataMember]
        private byte[] flashCode;

        [DataMember]
        private List<RadioFeatureRequest> radioFeaturesRequest;

        public PopulateRadioFeaturesFromFlashCodeEventArgs(byte[] flashCode, string modelNumber)
        {
            this.flashCode = flashCode;
            ModelNumber = modelNumber;
        }
        [DataMember]
        public string ModelNumber { get; set; }
        public byte[] FlashCode
        {
            get
            {
                return flashCode;
            }
            set
            {
                flashCode = value;
            }
        }

        public List<RadioFeatureRequest> RadioFeaturesRequest
        {
            get
            {
                return radioFeaturesRequest;
            }
            set
            {
                radioFeaturesRequest = value;
            }
        }
    }
}
