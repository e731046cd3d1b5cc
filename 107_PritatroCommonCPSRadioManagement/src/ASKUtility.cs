/*
 * Picks the attached system key that best matches a radio's home system and checks whether any
 * write-access key other than one fixed system ID and type pairing is loaded. The
 * protection-option lookup is passed straight to ServiceUtility. All methods are static and share
 * no state, so they can be called in any order.
 */
namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    using ASK.Interface;

    public class ASKUtility
    {
        ///<summary>
        /// Get Protection option given a model number, flash code and whether it will use flash code for checking upgradable.
        /// </summary>
        public static ProtectionOption GetProtectionOption(string modelNumber, string flashCode, bool fromCodeplug)
        {
            return ServiceUtility.GetProtectionOption(modelNumber, flashCode, fromCodeplug);
        }

        /// <summary>
        /// Returns true and sets outASK when some key in attachedASKs has both the home system ID
        /// and the home key type. A null collection gives false, with outASK null.
        /// </summary>
        public static bool CheckIfOwnerASKIsAttached(int homeSysId, KeyType homeKeyType,
            System.Collections.ObjectModel.Collection<ISystemKeyData> attachedASKs, out ISystemKeyData outASK)
        {
            outASK = null;
            ISystemKeyData writeabeAndEnabled = null;
            ISystemKeyData writeabeButDisabled = null;
            ISystemKeyData readOnly = null;
            // Find matched ASKs first
            if (attachedASKs != null)
            {
                // Only a matching timed or forever write-access key stops the loop. For the other
                // two kinds, a later match overwrites an earlier one, so the last write-protected
                // match and the last unprotected match are kept.
                foreach (var key in attachedASKs)
                {
                    if (homeSysId == key.SystemID && homeKeyType == key.Type)
                    {
                        KeyAccessLevelType accessLevel = key.AccessLevelType;
                        if (accessLevel == KeyAccessLevelType.TimedWriteAccess || accessLevel == KeyAccessLevelType.ForeverWriteAccess)
                        {
                            // We have found matched timed or forever, writable and enabled key and stop searching.
                            writeabeAndEnabled = key;
                            break;
                        }

                        // Set the best one that we can find here. Since write protection is enabled by loading
                        // the key with procedure 08, we need to prompt users the write-protection status not last loaded 
                        // time. Then the order of selection is writeabeAndEnabled-->writeabeButDisabled-->readOnly.
                        if (key.WriteProtectEnabled) // write protected one
                        {
                            writeabeButDisabled = key;
                        }
                        else // unprotected one, so readOnly is true
                        {
                            readOnly = key;
                        }
                    }
                }

                // Example: matches in the order protected A, unprotected B, forever-write C give
                // C. With only A and B the result is A, because the write-protected slot ranks
                // above the read-only one.
                if (writeabeAndEnabled != null)
                {
                    outASK = writeabeAndEnabled;
                }
                else if (writeabeButDisabled != null)
                {
                    outASK = writeabeButDisabled;
                }
                else if (readOnly != null)
                {
                    outASK = readOnly;
                }
            }

            return outASK != null;
        }

        /// <summary>
        /// Check if there is unlimited owner ask key loaded
        /// </summary>
        /// <param name="attachedASKs">checked ask collection</param>
        /// <returns>true if unlimitied ASK (not using DMR key as UIM currenty) </returns>
        public static bool CheckForUnlimitedKeyLoaded(
            System.Collections.ObjectModel.Collection<ISystemKeyData> attachedASKs)
        {
            // attachedASKs is not null-checked here, so a null collection throws when the loop
            // starts; an empty one gives false.
            foreach (var key in attachedASKs)
            {
                switch (key.AccessLevelType)
                {
                    case KeyAccessLevelType.TimedWriteAccess:
                    case KeyAccessLevelType.ForeverWriteAccess:
                        // Not check KeyType.DMR, because it is not supported for now (like other tools)
                        if (key.Type != KeyType.DMR)
                        {
                            // Any write-access key that is not the SystemID 1 with Type0
                            // combination counts. So SystemID 1 with another type, or Type0 with
                            // another system, returns true at once.
                            if (key.SystemID != 1 ||
                                key.Type != KeyType.Type0)
                            {
                                return true;
                            }
                        }
                        break;
                    default: 
                        break;
                }
            }

            return false;
        }
    }
}
