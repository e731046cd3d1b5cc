namespace ZalraTia
{
    /// <summary>
    /// How the voice data of a voice-announcement file is coded; stored as one byte in its header.
    /// </summary>
    public enum MotVoiceFileCompressionCode : byte
    {
        /// <summary>
        /// 8 kHz 16-bit mono PCM samples
        /// </summary>
        PCM = 0,

        /// <summary>
        /// AMR narrow band ("#!AMR\n" and its frames); the compression parameter is the AMR mode 0..7
        /// </summary>
        AMR = 1
    }
}
