/*
 * Carries a firmware version and a template language index to a language compatibility check,
 * which returns IsCompatible and a Stat string. The two constructors differ only in the detailed
 * flag, which stays false unless the second one is used. Stat, Detailed and LanguageIndex can be
 * reassigned after construction, but FirmwareVersion is read-only.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroLanguageCompatibleCheckEventArgs : EventArgs
    {
        /// <summary>
        /// Backing field for Stat, which only its setter fills; no constructor assigns it.
        /// </summary>
        [DataMember]
        private string stat;

        [DataMember]
        private bool detailed;

        [DataMember]
        private int languageIndex;

        [DataMember]
        private string firmwareVersion;

        /// <summary>
        /// This constructor leaves detailed at false and stat at null.
        /// </summary>
        public AstroLanguageCompatibleCheckEventArgs(String fwVersion, int templateLanguageIndex)
        {
            this.firmwareVersion = fwVersion;
            this.languageIndex = templateLanguageIndex;
        }

        public AstroLanguageCompatibleCheckEventArgs(String fwVersion, int templateLanguageIndex, bool detailed)
        {
            this.firmwareVersion = fwVersion;
            this.languageIndex = templateLanguageIndex;
            this.detailed = detailed;
        }

        public string Stat
        {
            get
            {
                return stat;
            }
            set
            {
                stat = value;
            }
        }

        public bool Detailed
        {
            get
            {
                return detailed;
            }
            set
            {
                detailed = value;
            }
        }

        public int LanguageIndex
        {
            get
            {
                return languageIndex;
            }
            set
            {
                languageIndex = value;
            }
        }

        public String FirmwareVersion
        {
            get
            {
                return firmwareVersion;
            }
        }

        [DataMember]
        public bool IsCompatible { get; set; }
    }
}
