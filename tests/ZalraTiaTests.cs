using System;
using System.IO;
using System.Text;
using Xunit;
using ZalraTia;

namespace Tests
{
    public class ZalraTiaTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "zalratia-" + Guid.NewGuid().ToString("N"));

        public ZalraTiaTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        internal static byte[] Sine(int samples)
        {
            byte[] pcm = new byte[samples * 2];
            for (int i = 0; i < samples; i++)
            {
                short sample = (short)(8000 * Math.Sin(2 * Math.PI * 440 * i / 8000.0));
                pcm[2 * i] = (byte)sample;
                pcm[2 * i + 1] = (byte)(sample >> 8);
            }
            return pcm;
        }

        internal static byte[] Wav(ushort format, ushort channels, uint rate, ushort bits, byte[] data)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(Encoding.ASCII.GetBytes("RIFF"));
            w.Write((uint)(36 + data.Length));
            w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            w.Write(16u);
            w.Write(format);
            w.Write(channels);
            w.Write(rate);
            w.Write(rate * channels * bits / 8);
            w.Write((ushort)(channels * bits / 8));
            w.Write(bits);
            w.Write(Encoding.ASCII.GetBytes("data"));
            w.Write((uint)data.Length);
            w.Write(data);
            return ms.ToArray();
        }

        [Fact]
        public void WavIsCompressedToVoiceFileAndReadBack()
        {
            string wav = Path.Combine(dir, "in.wav"), mva = Path.Combine(dir, "out.mva"), back = Path.Combine(dir, "back.wav");
            File.WriteAllBytes(wav, Wav(1, 1, 8000, 16, Sine(8000)));
            var codec = new ACPVoiceAnnouncementInflateDeflate();

            Assert.Equal(ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_SUCCESS, codec.DeflateFile(wav, mva));
            Assert.Equal(ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_OUTPUT_FILE_EXIST, codec.DeflateFile(wav, mva));

            ACPMotVoiceAnnouncementFileClass file = ACPMotVoiceAnnouncementFileClass.LoadFromFile(mva);
            Assert.Equal(MotVoiceFileCompressionCode.AMR, file.CompressionType);
            Assert.Equal(7, file.CompressionParam);
            // one second: 50 frames of 32 bytes after the "#!AMR\n" magic
            Assert.Equal(6 + 50 * 32, file.VoiceData.Length);
            Assert.Equal("#!AMR\n", Encoding.ASCII.GetString(file.VoiceData, 0, 6));

            Assert.Equal(ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_SUCCESS, codec.InflateFile(mva, back));
            byte[] decoded = File.ReadAllBytes(back);
            Assert.Equal(44 + 16000, decoded.Length);
            long energy = 0;
            for (int i = 44 + 8000; i < decoded.Length; i += 2)
                energy += Math.Abs((short)(decoded[i] | decoded[i + 1] << 8));
            Assert.True(energy / 4000 > 1000, "decoded audio keeps the tone");
        }

        [Fact]
        public void VoiceFileKeepsHeaderPayloadAndCrcAndRejectsBadCrc()
        {
            string mva = Path.Combine(dir, "pcm.mva");
            byte[] payload = Sine(100);
            var info = new ACPMotVoiceAnnouncementInfo("pcm", MotVoiceFileCompressionCode.PCM, 0, payload, payload.Length);
            Assert.Equal(ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_SUCCESS, new ACPVoiceAnnouncementInflateDeflate().DeflateFile(info, mva));

            byte[] raw = File.ReadAllBytes(mva);
            Assert.Equal("PRITATRO VA", Encoding.ASCII.GetString(raw, 0, 11));
            Assert.Equal(27, BitConverter.ToInt32(raw, 11));
            Assert.Equal(13, BitConverter.ToInt32(raw, 15));
            Assert.Equal(40, BitConverter.ToInt32(raw, 19));
            Assert.Equal(payload.Length, BitConverter.ToInt32(raw, 23));
            Assert.Equal(40 + payload.Length + 4, raw.Length);
            Assert.Equal(info.Crc32, BitConverter.ToUInt32(raw, 36));
            Assert.Equal(info.Crc32, BitConverter.ToUInt32(raw, 40 + payload.Length));

            ACPMotVoiceAnnouncementFileClass file = ACPMotVoiceAnnouncementFileClass.LoadFromFile(mva);
            Assert.Equal(payload, file.VoiceData);
            Assert.Equal(MotVoiceFileCompressionCode.PCM, file.CompressionType);

            raw[40 + 10] ^= 0xFF;
            File.WriteAllBytes(mva, raw);
            Assert.Throws<MotVoiceFileException>(() => ACPMotVoiceAnnouncementFileClass.LoadFromFile(mva));
            Assert.Equal(ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_FORMAT_ERROR_DATA,
                new ACPVoiceAnnouncementInflateDeflate().InflateFile(mva, Path.Combine(dir, "x.wav")));
        }

        [Fact]
        public void WavOutsideTheVoiceFormatIsRejected()
        {
            var codec = new ACPVoiceAnnouncementInflateDeflate();
            Func<byte[], ACPInflateDeflateErrorCodes> deflate = bytes =>
            {
                string wav = Path.Combine(dir, Guid.NewGuid() + ".wav");
                File.WriteAllBytes(wav, bytes);
                return codec.DeflateFile(wav, wav + ".mva");
            };
            byte[] pcm = Sine(800);

            Assert.Equal(ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_FORMAT_ERROR_HEADER, deflate(Wav(1, 2, 8000, 16, pcm)));
            Assert.Equal(ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_FORMAT_ERROR_HEADER, deflate(Wav(1, 1, 44100, 16, pcm)));
            Assert.Equal(ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_FORMAT_ERROR_HEADER, deflate(Encoding.ASCII.GetBytes("RIFX0000WAVE")));
            byte[] dataBeforeFmt = Wav(1, 1, 8000, 16, pcm);
            Array.Copy(Encoding.ASCII.GetBytes("data"), 0, dataBeforeFmt, 12, 4);
            Assert.Equal(ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_FORMAT_ERROR_DATA, deflate(dataBeforeFmt));
            Assert.Equal(ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_INPUT_FILE_NONEXISTENT, codec.DeflateFile(Path.Combine(dir, "none.wav"), Path.Combine(dir, "none.mva")));
        }
    }
}
