/*
 * Holds one side of a security comparison: protection mode, owner key type, owner system and WACN
 * IDs, ASK-required, write-protected and conventional-only. The constructor sets these fields and
 * only read-only properties expose them. GetCodeplugSecurityData builds one from the codeplug for
 * CPSRadioAccessValidator.
 */
using System.Collections.Generic;

namespace SpecialFeatures.Security
{
    public class RadioSecurityData
    {
        private ProtectionOption protectionOptn = ProtectionOption.UNSPECIFIED;

        private bool bASKreq;

        private int ownerAdvKeyType;

        private int ownerSystem;

        private int ownerWacn;

        private bool bWP;

        private bool isConvnOnly;

        /// <summary>
        /// Not set by the constructor, so it starts as the default pair, with a null key and 0.
        /// </summary>
        internal KeyValuePair<string, int> IdAndNameOfTrkSysThatWillBeOverwritten;

        internal ProtectionOption ProtectionOptn => protectionOptn;

        internal bool ASKRequired => bASKreq;

        internal int OwnerAdvancedKeyType => ownerAdvKeyType;

        internal int OwnerSystemID => ownerSystem;

        internal int OwnerWACNID => ownerWacn;

        internal bool WriteProtected => bWP;

        internal bool IsConventionalOnly => isConvnOnly;

        internal Dictionary<string, int> RadioTrkSystemsWithAskRequiredOn { get; set; }

        internal Dictionary<string, int> RadioTrkSystemsWithAskRequiredOff { get; set; }

        /// <summary>
        /// The two trunking-system dictionaries are optional and stay null when omitted, as they do
        /// in GetCodeplugSecurityData. They remain settable after construction.
        /// </summary>
        public RadioSecurityData(ProtectionOption protectionOpt, int advKeyType, int ownerSystemId, int ownerWacnId, bool bASKRequired, bool bWriteProtected, bool bConvnOnly, Dictionary<string, int> radioTrkSysNamesAndIdsWithAskReqOn = null, Dictionary<string, int> radioTrkSysNamesAndIdsWithAskReqOff = null)
        {
            protectionOptn = protectionOpt;
            bASKreq = bASKRequired;
            ownerAdvKeyType = advKeyType;
            ownerSystem = ownerSystemId;
            ownerWacn = ownerWacnId;
            bWP = bWriteProtected;
            isConvnOnly = bConvnOnly;
            RadioTrkSystemsWithAskRequiredOn = radioTrkSysNamesAndIdsWithAskReqOn;
            RadioTrkSystemsWithAskRequiredOff = radioTrkSysNamesAndIdsWithAskReqOff;
        }
    }
}
