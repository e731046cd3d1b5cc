/*
 * Describes AMR output as a fixed 8000 Hz rate, a 440 sample size and a quality chosen by the
 * caller. Its virtual factory methods return an AMRStreamWriter for a file or a memory stream, and
 * subclasses can override them to change the writer.
 */
using System.IO;

namespace TTSBridge
{
	public class AMRFormat : IAudioFormat
	{
		private int mSamplingQuality = 0;
        
        public AMRFormat(int sampleQuality)
		{
			mSamplingQuality = sampleQuality;
		}
        
		public virtual IAudioWriter createAudioWriter(string filename)
		{
			return new AMRStreamWriter(filename);
		}

		public virtual IAudioWriter createAudioWriter(MemoryStream stream)
		{
			return new AMRStreamWriter(stream);
		}

		public int getSampleQuality()
		{
			return mSamplingQuality;
		}

		public uint getSampleRate()
		{
			return 8000;
		}

		public uint getSampleSize()
		{
			return 440;
		}
	}
}
