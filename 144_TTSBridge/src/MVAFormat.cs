/*
 * Variant of AMRFormat that keeps its rate, sample size and quality but creates an MVAStreamWriter
 * from both factory methods.
 */
using System.IO;

namespace TTSBridge
{
	public class MVAFormat : AMRFormat
	{
		public MVAFormat(int sampleQuality) : base (sampleQuality)
		{

		}

		public override IAudioWriter createAudioWriter(string filename)
		{
			return new MVAStreamWriter(filename);
		}

		public override IAudioWriter createAudioWriter(MemoryStream stream)
		{
			return new MVAStreamWriter(stream);
		}
	}
}
