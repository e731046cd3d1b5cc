using System;

namespace TTSBridge
{
    /// <summary>
    /// Receives the resampled 16-bit PCM of one synthesis; finish completes the output and closes
    /// its stream.
    /// </summary>
    public interface IAudioWriter
    {
        void writePCMChunk(Int16[] buffer, int offset, int size);

        void finish();
    }
}
