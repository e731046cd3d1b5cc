namespace ZalraTia
{
    internal enum ACPSimpleAudioPlayerCompleteCodes
    {
        AUDIO_PLAYBACK_STARTED,
        AUDIO_PLAYBACK_FILE_WRONG_FORMAT,
        AUDIO_PLAYBACK_FILE_OTHER
    }
}
