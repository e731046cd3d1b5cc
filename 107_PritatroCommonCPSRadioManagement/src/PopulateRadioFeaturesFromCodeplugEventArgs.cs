/*
 * Holds radio identity and version strings for filling radio features from a codeplug. There is no
 * constructor, so every member starts at its default (null or zero) until set.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class PopulateRadioFeaturesFromCodeplugEventArgs : EventArgs
    {
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string ModelNumber { get; set; }
        [DataMember]
        public string FirmwareVersion { get; set; }
        [DataMember]
        public string CodeplugVersion { get; set; }
        /// <summary>
        /// This public field has no DataMember, so a data-contract serializer leaves it out and it
        /// does not survive that round trip.
        /// </summary>
        public List<RadioFeatureRequest> featuresRequest;
        [DataMember]
        public string HardwareUuid { get; set; }
        [DataMember]
        public int? RegionName { get; set; }
        [DataMember]
        public byte[] AstroPurchasedFlashCode { get; set; }
        [DataMember]
        public int CfsModelType { get; set; }
    }

}
