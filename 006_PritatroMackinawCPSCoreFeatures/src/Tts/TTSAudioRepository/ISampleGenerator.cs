using System;

namespace Pritatro.MackinawCPS.CoreFeatures.Tts.TTSAudioRepository
{
    /// <summary>
    /// Produces one audio sample per prompt text; T is whatever sample format the caller chooses.
    /// </summary>
    public interface ISampleGenerator<T> : IDisposable
    {
        /// <summary>
        /// Generate the audio sample for the give TTS
        /// </summary>
        /// <param name="tts">TTS text</param>
        /// <returns>Audio Sample of type T</returns>
        T GenerateAudioSample(string tts);
    }
}
