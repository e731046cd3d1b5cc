using System.Globalization;
using ASK.Interface;

namespace ASKLib
{
    /// <summary>
    /// The Radio Management checks of a radio against the loaded keys: the owner's key for
    /// protected features, the key of each trunking system for its individual ID, and the keys a
    /// write to a write-protected radio needs.
    /// </summary>
    public class RMCRadioAccessValidator
    {
        private readonly ISystemKeyManager keyManager = SystemKeyManager.GetInstance();

        /// <summary>
        /// A radio owned by an advanced key (owner ID not 0) that requires an ASK needs that
        /// advanced key loaded; Standard protection accepts a legacy software key as well.
        /// </summary>
        public bool ValidateAstroASKRequirement(int ownerAdvKeyType, int ownerId, ProtectionOption protectionOptn, bool askRequired, out string stsMsg)
        {
            stsMsg = string.Empty;
            if (!askRequired || ownerId == 0)
            {
                return true;
            }
            if (this.keyManager.IsSystemKeyLoaded(ownerId, KeyType.Advanced, protectionOptn != ProtectionOption.Standard))
            {
                return true;
            }
            stsMsg = string.Format(CultureInfo.InvariantCulture, "The advanced system key {0} of the radio's owner is not loaded.", ownerId);
            return false;
        }

        /// <summary>
        /// The individual ID of a trunking system needs the key of its WACN (wide region coverage)
        /// or of its system; with askRequired only an ASK counts.
        /// </summary>
        public bool ValidateAstroIndividualId(IAskSystem radioSys, bool askRequired, out string stsMsg)
        {
            stsMsg = string.Empty;
            bool wideRegion = radioSys.CoverageType == AskTrkSysCoverageType.WideRegion;
            int id = wideRegion ? radioSys.WacnId : radioSys.SystemId;
            if (this.keyManager.IsSystemKeyLoaded(id, wideRegion ? KeyType.WACN : KeyType.AnyKey, askRequired))
            {
                return true;
            }
            stsMsg = string.Format(CultureInfo.InvariantCulture, "No system key {0} is loaded for the individual ID {1} of system {2}.", id, radioSys.IndividualId, radioSys.Name);
            return false;
        }

        /// <summary>
        /// A write-protected radio is written only with an unlimited ASK of its owner that may
        /// write write-protected radios; a codeplug that requires an ASK needs the key of each of
        /// its systems. When the write is to protect the radio, its security data is marked so and
        /// bUpdated is set.
        /// </summary>
        public bool ValidateAstroRadioWrite(IRadioSecurityData radSecData, IRadioSecurityData cpgSecurityData, int transportPreference,
            out bool bUpdated, out string stsMsg, bool batchProgramming, bool writeProtectDevice, bool isFlashportFromCvnToTrk, bool isRestoreJob)
        {
            bUpdated = false;
            stsMsg = string.Empty;
            if (radSecData.WriteProtected && !this.keyManager.IsUnLimitedASKLoaded(radSecData.OwnerSystemID, KeyType.AnyKey, true))
            {
                stsMsg = string.Format(CultureInfo.InvariantCulture, "The radio is write protected; no key of system {0} may write it.", radSecData.OwnerSystemID);
                return false;
            }
            if (cpgSecurityData.ASKRequired && cpgSecurityData.Systems != null)
            {
                foreach (IAskSystem system in cpgSecurityData.Systems)
                {
                    if (!this.ValidateAstroIndividualId(system, true, out stsMsg))
                    {
                        return false;
                    }
                }
            }
            if (writeProtectDevice && !radSecData.WriteProtected)
            {
                radSecData.WriteProtected = true;
                bUpdated = true;
            }
            return true;
        }
    }
}
