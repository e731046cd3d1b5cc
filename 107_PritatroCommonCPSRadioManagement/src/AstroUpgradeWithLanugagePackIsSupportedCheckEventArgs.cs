/*
 * Carries the radio's firmware version and a second firmware version string to a check of whether
 * an upgrade with a language pack is supported. Both versions are set at construction and
 * read-only afterwards, and the handler answers through IsSupported, which starts false.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;


namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroUpgradeWithLanugagePackIsSupportedCheckEventArgs : EventArgs
    {
        [DataMember]
        private string radioFirmwareVersion;

        [DataMember]
        private string cvnFirmwareVersion;

        public AstroUpgradeWithLanugagePackIsSupportedCheckEventArgs(string radioFWVersion,string cvnFWVersion)
        {
            this.radioFirmwareVersion = radioFWVersion;
            this.cvnFirmwareVersion = cvnFWVersion;
        }

        public string RadioFirmwareVersion
        {
            get
            {
                return radioFirmwareVersion;
            }
        }

        public string CVNFirmwareVersion
        {
            get
            {
                return cvnFirmwareVersion;
            }
        }

        /// <summary>
        /// This property has no DataMember, unlike the two version fields, so
        /// DataContractSerializer leaves it out.
        /// </summary>
        public bool IsSupported { get; set; }
    }
}
