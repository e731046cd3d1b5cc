/*
 * Identifies a trunking system by key type and numeric id, both fixed at construction, along with
 * settable ask flags and a name. The constructor is internal, so only this assembly creates
 * instances.
 */
using ASK.Interface;


namespace SpecialFeatures.Security
{
    /// <summary>
    /// Trunking system ID
    /// </summary>
    public class TrkSysID
    {
        private KeyType uKeyType;
        private int id;

        #region Construction

        internal TrkSysID(KeyType sysKeyType, int sysId, bool? askRequired = null, string systemName = null)
        {
            uKeyType = sysKeyType;
            id = sysId;
            this.AskRequired = askRequired;
            this.SystemName = systemName;
        }

        internal KeyType SystemKeyType
        {
            get { return uKeyType; }
        }

        internal int ID
        {
            get { return id; }
        }

        /// <summary>
        /// Nullable; it stays null when the constructor gets no value for it.
        /// </summary>
        internal bool? AskRequired { get; set; }

        /// <summary>
        /// The constructor never sets this, so it starts false.
        /// </summary>
        internal bool UnlimitedAskRequired { get; set; }

        internal string SystemName { get; set; }
    }
}
#endregion
