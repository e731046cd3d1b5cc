using System;
using System.IO;
using System.Linq;
using System.Text;
using TTSBridge;
using ZalraTia;
using Xunit;

namespace Tests
{
    public class TTSBridgeTests : IDisposable
    {
        private readonly DirectoryInfo folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));

        public void Dispose()
        {
            folder.Delete(true);
        }

        private byte[] Synthesize(IAudioFormat format, string text, string fileName)
        {
            string path = Path.Combine(folder.FullName, fileName);
            using (Vocalizer vocalizer = new Vocalizer.Builder().setVolumeLevel(60).setOuputFormat(format).setVoice("samantha").build(folder))
            {
                vocalizer.saveToFile(text, path);
            }
            return File.ReadAllBytes(path);
        }

        [Fact]
        public void TextIsSynthesizedToWaveFileAtTheFormatsRateWithLengthFollowingTheText()
        {
            byte[] shortWave = Synthesize(new WaveFormat(16000, 10), "Zone 1", "short.wav");
            byte[] longWave = Synthesize(new WaveFormat(16000, 10), "Zone 1, channel 12, talkgroup dispatch", "long.wav");

            Assert.Equal("RIFF", Encoding.ASCII.GetString(shortWave, 0, 4));
            Assert.Equal("WAVE", Encoding.ASCII.GetString(shortWave, 8, 4));
            Assert.Equal(16000, BitConverter.ToInt32(shortWave, 24));
            Assert.Equal(shortWave.Length - 8, BitConverter.ToInt32(shortWave, 4));
            Assert.Equal(shortWave.Length - 44, BitConverter.ToInt32(shortWave, 40));
            Assert.True(longWave.Length > 3 * shortWave.Length);
            Assert.Contains(Enumerable.Range(0, (shortWave.Length - 44) / 2), i => BitConverter.ToInt16(shortWave, 44 + 2 * i) > 5000);
        }

        [Fact]
        public void TextIsSynthesizedToAmrFileOfWholeFrames()
        {
            byte[] amr = Synthesize(new AMRFormat(10), "Channel 2", "channel.amr");

            Assert.Equal("#!AMR\n", Encoding.ASCII.GetString(amr, 0, 6));
            Assert.True(amr.Length > 6 + 10 * 32);
            Assert.Equal(0, (amr.Length - 6) % 32);
            // Each 12.2 kbit/s frame starts with its table-of-contents byte.
            Assert.All(Enumerable.Range(0, (amr.Length - 6) / 32), frame => Assert.Equal(0x3C, amr[6 + 32 * frame]));
        }

        [Fact]
        public void TextIsSynthesizedToVoiceAnnouncementFileAndBufferThatZalraTiaReads()
        {
            string path = Path.Combine(folder.FullName, "channel.mva");
            Synthesize(new MVAFormat(10), "Channel 2", "channel.mva");
            byte[] buffer;
            using (Vocalizer vocalizer = new Vocalizer.Builder().setOuputFormat(new MVAFormat(10)).setVoice("samantha").build(folder))
            {
                buffer = vocalizer.saveToBuffer("Channel 2");
            }

            // The reader checks the header, the lengths and both copies of the CRC.
            foreach (ACPMotVoiceAnnouncementFileClass mva in new[] { ACPMotVoiceAnnouncementFileClass.LoadFromFile(path), ACPMotVoiceAnnouncementFileClass.LoadFromStream(new MemoryStream(buffer)) })
            {
                Assert.Equal(MotVoiceFileCompressionCode.AMR, mva.CompressionType);
                Assert.Equal(7, mva.CompressionParam);
                Assert.Equal("#!AMR\n", Encoding.ASCII.GetString(mva.VoiceData, 0, 6));
                Assert.True(mva.VoiceData.Length > 6 + 10 * 32);
                Assert.Equal(0, (mva.VoiceData.Length - 6) % 32);
            }
        }
    }
}
