/*
 * An exception for engine failures that carries a message and, when given, the engine's nonzero
 * result code; the message-only constructor leaves the code at 0.
 */
using System;

namespace TTSBridge
{
    internal class VocalizerException : Exception
    {
        private uint mErrCode;

        public VocalizerException(string message) : base(message) {}

        public VocalizerException(string message, uint err) :base(message)
        {
            this.mErrCode = err;
        }

        public uint getErrorCode()
        {
            return this.mErrCode;
        }

    }
}
