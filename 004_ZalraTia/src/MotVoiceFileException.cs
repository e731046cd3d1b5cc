using System;

namespace ZalraTia
{
    public enum MotVoiceAnnouncmentFileExceptionCodes
    {
        VOICE_FILE_OPEN_ERROR,
        MALFORMED_VOICE_FILE,
        VOICE_FILE_EXCEPTION
    }

    public class MotVoiceFileException : Exception
    {
        public readonly MotVoiceAnnouncmentFileExceptionCodes ExceptionCode;

        //Exception Constructors
        public MotVoiceFileException(string message, MotVoiceAnnouncmentFileExceptionCodes code)
            : base(message)
        {
            this.ExceptionCode = code;
        }

        public MotVoiceFileException(string message, MotVoiceAnnouncmentFileExceptionCodes code, Exception innerException)
            : base(message, innerException)
        {
            this.ExceptionCode = code;
        }
    }
}
