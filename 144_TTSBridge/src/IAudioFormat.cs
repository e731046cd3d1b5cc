using System.IO;

namespace TTSBridge
{
    /// <summary>
    /// An output format of the Vocalizer: the rate, quality and block size the engine's PCM is
    /// resampled to, and the writer that stores it.
    /// </summary>
    public interface IAudioFormat
    {
        IAudioWriter createAudioWriter(string filename);

        IAudioWriter createAudioWriter(MemoryStream stream);

        int getSampleQuality();

        uint getSampleRate();

        uint getSampleSize();
    }
}
