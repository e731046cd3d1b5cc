using System;
using System.IO;
using System.Text;

namespace TTSBridge
{
    /// <summary>
    /// Writes PCM as a RIFF WAVE file: a 44-byte header whose sizes are filled in by finish.
    /// </summary>
    internal class WaveStreamWriter : IDisposable, IAudioWriter
    {
        private Stream mStream;
        private BinaryWriter mWriter;
        private bool mFinished = false;
        private int mDataLength = 0;

        public WaveStreamWriter(uint sampleRate, short channels, short bitsPerSample, string outputFile)
            : this(sampleRate, channels, bitsPerSample, new FileStream(outputFile, FileMode.Create, FileAccess.ReadWrite))
        {
        }

        public WaveStreamWriter(uint sampleRate, short channels, short bitsPerSample, MemoryStream stream)
            : this(sampleRate, channels, bitsPerSample, (Stream)stream)
        {
        }

        private WaveStreamWriter(uint sampleRate, short channels, short bitsPerSample, Stream stream)
        {
            mStream = stream;
            mWriter = new BinaryWriter(mStream, Encoding.ASCII);
            short blockAlign = (short)(channels * bitsPerSample / 8);

            mWriter.Write(Encoding.ASCII.GetBytes("RIFF"));
            mWriter.Write(0);
            mWriter.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            mWriter.Write(16);
            mWriter.Write((short)1);
            mWriter.Write(channels);
            mWriter.Write(sampleRate);
            mWriter.Write(sampleRate * (uint)blockAlign);
            mWriter.Write(blockAlign);
            mWriter.Write(bitsPerSample);
            mWriter.Write(Encoding.ASCII.GetBytes("data"));
            mWriter.Write(0);
        }

        public void writePCMChunk(Int16[] buffer, int offset, int size)
        {
            for (int i = offset; i < offset + size; i++)
            {
                mWriter.Write(buffer[i]);
            }
            mDataLength += size * 2;
        }

        public void finish()
        {
            if (!mFinished)
            {
                mFinished = true;

                // RIFF size counts everything after its own field; data size counts the samples.
                mWriter.Seek(4, SeekOrigin.Begin);
                mWriter.Write(36 + mDataLength);
                mWriter.Seek(40, SeekOrigin.Begin);
                mWriter.Write(mDataLength);
                mWriter.Flush();

                mStream.Close();
            }
        }

        ~WaveStreamWriter()
        {
            this.Dispose();
        }

        public void Dispose()
        {
            finish();
        }
    }
}
