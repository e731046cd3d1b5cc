/*
 * Wraps the old model number and old flash code in a FlashKeyInfo for a flash key handler. The
 * handler can fill in the rest of that object, or replace it through KeyInfo, and reports its
 * result through IsValid.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroFlashKeyEventArgs : EventArgs
    {
        [DataMember]
        private FlashKeyInfo keyInfo;

        public AstroFlashKeyEventArgs(string OldModelNumber, byte[] OldFlashCode)
        {
            // In a new instance keyInfo is always null here, so this branch creates the object
            // every time before its two fields are set.
            if (keyInfo == null)
            {
                keyInfo = new FlashKeyInfo();
            }
            keyInfo.OldModelNumber = OldModelNumber;
            keyInfo.OldFlashCode = OldFlashCode;
        }

        public FlashKeyInfo KeyInfo
        {
            get { return keyInfo; }
            set { keyInfo = value; }
        }

        [DataMember]
        public bool IsValid { get; set; }

    }

    /// <summary>
    /// Holds the old and new key values along with upgrade counts and identifiers, and carries no
    /// contract attributes. The event arguments above set only the two old values.
    /// </summary>
    public class FlashKeyInfo
    {
        public string OldModelNumber { get; set; }

        public string NewModelNumber { get; set; }

        public byte[] OldFlashCode { get; set; }

        public byte[] NewFlashCode { get; set; }

        public int UpgradesRemaining { get; set; }

        public int UpgradesPurchased { get; set; }

        public string iButtonSerialNumber { get; set; }

        public string FactoryOrderNumber { get; set; }

        public string DateCode { get; set; }
    }
}
