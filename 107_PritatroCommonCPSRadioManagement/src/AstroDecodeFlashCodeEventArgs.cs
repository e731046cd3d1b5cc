/*
 * Carries the request and the reply for decoding a flash code. The raw bytes come in through the
 * constructor and stay read-only, and a handler writes the decoded text into DecodeFlashCode,
 * which is null until then.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class AstroDecodeFlashCodeEventArgs : EventArgs
    {
        [DataMember]
        private byte[] flashCode;

        public AstroDecodeFlashCodeEventArgs(byte[] flashCode)
        {
            this.flashCode = flashCode;
        }

        [DataMember]
        public string DecodeFlashCode { get; set; }

        public byte[] FlashCode
        {
            get
            {
                return flashCode;
            }
        }

    }
}
