/*
 * Carries the old model number, the old flash code and the count by which the key count is to be
 * decreased. All three are set at construction and exposed only through getters, and the type has
 * no member for a handler to write back to.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroDecreaseKeyCountEventArgs : EventArgs
    {
        [DataMember]
        private string oldModelNumber;

        [DataMember]
        private byte[] oldFlashCode;

        [DataMember]
        private int decreaseKeyCount;

        public AstroDecreaseKeyCountEventArgs(string oldModelNumber,byte[] oldFlashCode,int decreaseCount)
        {
            this.oldModelNumber = oldModelNumber;
            // The array is kept as the caller's reference, so changing its contents after
            // construction also changes what OldFlashCode returns.
            this.oldFlashCode = oldFlashCode;
            this.decreaseKeyCount = decreaseCount;

        }

        public int DecreaseKeyCount
        {
            get
            {
                return this.decreaseKeyCount;
            }
        }

        public string OldModelNumber
        {
            get
            {
                return this.oldModelNumber;
            }
        }

        public byte[] OldFlashCode
        {
            get
            {
                return this.oldFlashCode;
            }
        }

    }
}
