namespace ZalraTia
{
    public enum WaveFileExceptionCodes
    {
        UNKNOWN_FILE_FORMAT,
        MALFORMED_WAV_FILE,
        WRONG_BITS_PER_SAMPLE,
        WRONG_SAMPLE_RATE,
        WRONG_NUMBER_OF_CHANNELS,
        WRONG_DATA_FORMAT,
        CHUNK_DATA_TOO_LARGE
    }
}
