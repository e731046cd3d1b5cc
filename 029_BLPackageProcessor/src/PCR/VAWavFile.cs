using System;
using System.IO;
using Pritatro.Common.CustomException;

namespace BL.PackageProcessor.PCR
{
    /// <summary>
    /// A PCM sound file (RIFF WAVE), mono at 8000 Hz with 8 or 16 bits a sample; the device gets it
    /// as a mu-law MVA file.
    /// </summary>
    internal class VAWavFile : VAFile
    {
        private const int SampleRate = 8000;

        private short channels;
        private int sampleRate;
        private short bitsPerSample;
        private byte[] samples;

        public VAWavFile(string filePath, VAConfig config)
            : base(config)
        {
            this.filePath = filePath;
            this.Read();
        }

        public override int Duration
        {
            get
            {
                int bytesPerSecond = this.sampleRate * this.channels * this.bitsPerSample / 8;
                return bytesPerSecond == 0 ? 0 : (int)(this.samples.Length * 1000L / bytesPerSecond);
            }
        }

        public override void ValidateFile()
        {
            base.ValidateFile();
            if (this.channels != 1 || this.sampleRate != SampleRate || (this.bitsPerSample != 8 && this.bitsPerSample != 16))
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
            }
        }

        public override byte[] GetContentBytesForDevice()
        {
            int count = this.samples.Length / (this.bitsPerSample / 8);
            byte[] muLaw = new byte[count];
            for (int i = 0; i < count; i++)
            {
                // 8-bit samples are unsigned around 128; 16-bit ones signed little-endian.
                short linear = this.bitsPerSample == 8
                    ? (short)((this.samples[i] - 128) << 8)
                    : BitConverter.ToInt16(this.samples, i * 2);
                muLaw[i] = EncodeMuLaw(linear);
            }

            using (var stream = new MemoryStream())
            {
                MvaFile.CreateMuLaw(muLaw, MuLawEncodeParamter.MONO_8K_8Bits).Save(stream);
                return stream.ToArray();
            }
        }

        private void Read()
        {
            try
            {
                using (var reader = new BinaryReader(File.OpenRead(this.filePath)))
                {
                    if (new string(reader.ReadChars(4)) != "RIFF")
                    {
                        throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
                    }

                    reader.ReadInt32();
                    if (new string(reader.ReadChars(4)) != "WAVE")
                    {
                        throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
                    }

                    while (this.samples == null)
                    {
                        string chunk = new string(reader.ReadChars(4));
                        int size = reader.ReadInt32();
                        if (chunk == "fmt ")
                        {
                            short format = reader.ReadInt16();
                            this.channels = reader.ReadInt16();
                            this.sampleRate = reader.ReadInt32();
                            reader.ReadInt32();
                            reader.ReadInt16();
                            this.bitsPerSample = reader.ReadInt16();
                            reader.ReadBytes(size - 16);
                            if (format != 1)
                            {
                                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
                            }
                        }
                        else if (chunk == "data")
                        {
                            this.samples = reader.ReadBytes(size);
                        }
                        else
                        {
                            reader.ReadBytes(size + (size & 1));
                        }
                    }
                }
            }
            catch (EndOfStreamException)
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
            }
        }

        /// <summary>
        /// G.711 mu-law: the sign, a 3-bit segment and 4 bits of the biased magnitude, inverted.
        /// </summary>
        private static byte EncodeMuLaw(short sample)
        {
            const int Bias = 0x84;
            const int Clip = 32635;
            int sign = (sample >> 8) & 0x80;
            int magnitude = sign != 0 ? -sample : sample;
            magnitude = Math.Min(magnitude, Clip) + Bias;
            int exponent = 7;
            for (int mask = 0x4000; (magnitude & mask) == 0 && exponent > 0; mask >>= 1)
            {
                exponent--;
            }

            int mantissa = (magnitude >> (exponent + 3)) & 0x0F;
            return (byte)~(sign | (exponent << 4) | mantissa);
        }
    }
}
