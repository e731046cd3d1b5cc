/*
 * Immutable record of one synthesized text-to-speech clip: the speaker and text that produced it,
 * the raw audio bytes, and a byte length supplied by the caller.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.Tts.TTSAudioRepository
{
    public class AudioSampleModel
    {
        public string Tts { get; }
        public string Speaker { get; }
        public byte[] AudioBuffer { get; }
        public int AudioBufferLength { get; }

        public AudioSampleModel(string speaker, string tts, byte[] audioBuffer, int audioBufferLength)
        {
            Speaker = speaker;
            Tts = tts;
            AudioBuffer = audioBuffer;
            AudioBufferLength = audioBufferLength;
        }
    }
}
