using System;

namespace Pritatro.MackinawCPS.CoreFeatures.Tts.TTSAudioRepository
{
    /// <summary>
    /// Cache of generated samples keyed by prompt text; adding the same text again replaces the
    /// earlier sample, so each text holds at most one entry.
    /// </summary>
    internal interface ITTSAudioRepository<T> : IDisposable
    {
        /// <summary>
        /// Add or Replace the audio sample for the given TTS
        /// </summary>
        /// <param name="tts">TTS text</param>
        /// <param name="audioSample">audio sample of type T</param>
        void AddOrReplaceAudio(string tts, T audioSample);
        /// <summary>
        /// Returns the audio sample for the given TTS
        /// </summary>
        /// <param name="tts">tts label to look for</param>
        /// <returns>audio saved of type T for the given TTS</returns>
        T GetAudio(string tts);
        /// <summary>
        /// Return the count of audios stored
        /// </summary>
        long GetCount();
    }
}
