/*
 * Describes mono 16-bit WAV output at a chosen sampling rate and quality, and builds
 * WaveStreamWriter instances over a file or a MemoryStream. Vocalizer reads its rate, quality and
 * sample size to set up resampling and buffers.
 */
using System;
using System.IO;

namespace TTSBridge
{
    public class WaveFormat : IAudioFormat
    {
        private uint mSamplingRate;
        private int mSamplingQuality;

        public WaveFormat(uint samplingRate, int samplingQuality)
        {
            this.mSamplingQuality = samplingQuality;
            this.mSamplingRate = samplingRate;
        }


        public IAudioWriter createAudioWriter(String filename)
        {
            return new WaveStreamWriter(this.mSamplingRate, 1, 16, filename);
        }

        public IAudioWriter createAudioWriter(MemoryStream stream)
        {
            return new WaveStreamWriter(this.mSamplingRate, 1, 16, stream);
        }

        public int getSampleQuality()
        {
            return this.mSamplingQuality;
        }

        public uint getSampleRate()
        {
            return this.mSamplingRate;
        }

        public uint getSampleSize()
        {
            // Fixed at 2048 whatever the rate; Vocalizer allocates twice this, 4096 bytes, for
            // each PCM buffer.
            return 2048;
        }
    }


}
