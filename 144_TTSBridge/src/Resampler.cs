/*
 * Converts mono 16-bit PCM from one sample rate to another with a native Speex resampler, or
 * copies it unchanged when the rates match. The constructor sizes one output buffer for a block of
 * input. Each writeSample fills and returns that same buffer, so callers must consume it before
 * the next call. Dispose frees the native state once.
 */
using System;
using System.Runtime.InteropServices;

namespace TTSBridge
{
    internal class Resampler : IDisposable
    {
        private IntPtr mSpeexResampler = IntPtr.Zero;
        private Int16[] mResampledBuffer;
        uint mFreqIn = 0;
        uint mFreqOut = 0;

        public Resampler(uint freqIn, uint freqOut, int quality, uint sampleSize)
        {
            mFreqIn = freqIn;
            mFreqOut = freqOut;

            if (freqIn != freqOut)
            {
                int err;
                mSpeexResampler = TTSFunctions.spx_resamplerInit(1, freqIn, freqOut, quality, out err);
            }

            // The buffer holds the output of one input block, rounded up. For example, freqIn
            // 16000, freqOut 8000 and sampleSize 440 give ceil(3520000 / 16000) = 220 samples.
            mResampledBuffer = new Int16[(int)Math.Ceiling((double)(freqOut * sampleSize) / freqIn)];
        }

        public struct ResampledBuffer
        {
            public Int16[] buffer;
            public UInt32 size;
        }

        public ResampledBuffer writeSample(IntPtr shortSamplePtr, UInt32 samples)
        {
            UInt32 inLength = samples;
            // outLength goes in as the buffer capacity, and the Speex call replaces it with the
            // number of samples written, which becomes the returned size.
            UInt32 outLength = (UInt32)mResampledBuffer.Length;

            if (mFreqIn != mFreqOut)
            {
                TTSFunctions.spx_resamplerWriteIntSample(mSpeexResampler, 0,
                    shortSamplePtr, ref inLength, mResampledBuffer, ref outLength);
            }
            else
            {
                Marshal.Copy(shortSamplePtr, mResampledBuffer, 0, (int)samples);
            }

            var buffer = new ResampledBuffer();
            buffer.buffer = mResampledBuffer;
            buffer.size = outLength;

            return buffer;
        }

        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        ~Resampler()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (!disposedValue)
            {
                // A native resampler exists only when the rates differed, so the pass-through case
                // has nothing to destroy.
                if (mSpeexResampler != IntPtr.Zero)
                {
                    TTSFunctions.spx_resamplerDestroy(mSpeexResampler);
                }

                mResampledBuffer = null;

                disposedValue = true;
            }
        }
        #endregion
    }
}
