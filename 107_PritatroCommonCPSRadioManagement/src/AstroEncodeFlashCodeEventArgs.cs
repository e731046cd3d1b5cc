/*
 * Carries the request and the reply for encoding a flash code, the reverse of the decode
 * arguments. A flash code string comes in read-only, and a handler puts the encoded bytes into
 * EncodeFlashCode, which stays null until it does.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroEncodeFlashCodeEventArgs : EventArgs
    {
        [DataMember]
        private string flashCode;

        public AstroEncodeFlashCodeEventArgs(string flashCode)
        {
            this.flashCode = flashCode;
        }

        [DataMember]
        public byte[] EncodeFlashCode { get; set; }

        public string FlashCode
        {
            get
            {
                return flashCode;
            }
        }

    }
}
