/*
 * Holds the ASK security settings of a radio behind IRadioSecurityData. These are the protection
 * option, the ASK and write-protect flags, the owner key type, system and WACN IDs, the
 * conventional-only and 800 MHz band flags, the ASK systems and the ASK program log. All values
 * are set by the constructor and can be changed later through plain get/set properties, with no
 * checks.
 */
using System;
using System.Collections.Generic;
using ASK.Interface;

namespace Pritatro.CommonCPS.RadioManagement.RadioFeatureOperation
{
    public class RadioSecurityData : IRadioSecurityData
    {
        private ProtectionOption protectionOptn = ProtectionOption.ASKRequired_cp_flash;
        private bool bASKreq = false;
        private int ownerAdvKeyType = 0;
        private int ownerSystem = 0;
        private int ownerWacn = 0;
        private bool bWP = false;
        private bool isConvnOnly = false;
        private bool is800MHzBandEnabled = false;

        private List<IAskSystem> systems = new List<IAskSystem>();
        private string askProglog = String.Empty;

        /// <summary>
        /// Every field initializer is overwritten here. Note that the argument order (advKeyType,
        /// ownerSystemId, ownerWacnId, then bASKRequired) differs from the property order.
        /// </summary>
        public RadioSecurityData(ProtectionOption protectionOpt, int advKeyType, int ownerSystemId, int ownerWacnId,
            bool bASKRequired, bool bWriteProtected, bool bConvnOnly, bool bIs800MHZBandEnable, List<IAskSystem> askSystems, string askProgramlog)
        {
            this.protectionOptn = protectionOpt;
            this.bASKreq = bASKRequired;
            this.ownerAdvKeyType = advKeyType;
            this.ownerSystem = ownerSystemId;
            this.ownerWacn = ownerWacnId;
            this.bWP = bWriteProtected;
            this.isConvnOnly = bConvnOnly;
            this.is800MHzBandEnabled = bIs800MHZBandEnable;
            // The caller's list object is stored as is and not copied, so later changes to that
            // list show through Systems. A null argument leaves Systems null.
            this.systems = askSystems;
            this.askProglog = askProgramlog;
        }

        public ProtectionOption ProtectionOptn
        {
            get { return protectionOptn; }
            set { protectionOptn = value; }
        }

        public bool ASKRequired
        {
            get { return bASKreq; }
            set { bASKreq = value; }
        }

        public int OwnerAdvancedKeyType
        {
            get { return ownerAdvKeyType; }
            set { ownerAdvKeyType = value; }
        }

        public int OwnerSystemID
        {
            get { return ownerSystem; }
            set { ownerSystem = value; }
        }

        public int OwnerWACNID
        {
            get { return ownerWacn; }
            set { ownerWacn = value; }
        }

        public bool WriteProtected
        {
            get { return bWP; }
            set { bWP = value; }
        }

        public bool IsConventionalOnly
        {
            get { return isConvnOnly; }
            set { isConvnOnly = value; }
        }

        public string AskProgLog
        {
            get { return askProglog; }
            set { askProglog = value; }
        }

        public List<IAskSystem> Systems
        {
            get { return systems; }
            set { systems = value; }
        }

        public bool Is800MHzBandEnabled
        {
            get { return is800MHzBandEnabled; }
            set { is800MHzBandEnabled = value; }
        }
    }
}
