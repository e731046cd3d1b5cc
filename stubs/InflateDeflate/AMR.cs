// Stand-in for the InflateDeflate assembly, the AMR narrow band codec of the voice-announcement
// files. It hands the coding to the opencore-amrnb library (Debian package libopencore-amrnb0).
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace InflateDeflate
{
    public static class AMR
    {
        private const string AmrHeader = "#!AMR\n";
        private const int SamplesPerFrame = 160;

        // Bytes that follow the frame header byte, by frame type
        private static readonly int[] FrameSizes = { 12, 13, 15, 17, 19, 20, 26, 31, 5, 0, 0, 0, 0, 0, 0, 0 };

        [DllImport("opencore-amrnb", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr Decoder_Interface_init();

        [DllImport("opencore-amrnb", CallingConvention = CallingConvention.Cdecl)]
        private static extern void Decoder_Interface_exit(IntPtr state);

        [DllImport("opencore-amrnb", CallingConvention = CallingConvention.Cdecl)]
        private static extern void Decoder_Interface_Decode(IntPtr state, byte[] input, short[] output, int bfi);

        [DllImport("opencore-amrnb", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr Encoder_Interface_init(int dtx);

        [DllImport("opencore-amrnb", CallingConvention = CallingConvention.Cdecl)]
        private static extern void Encoder_Interface_exit(IntPtr state);

        [DllImport("opencore-amrnb", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Encoder_Interface_Encode(IntPtr state, int mode, short[] speech, byte[] output, int forceSpeech);

        /// <summary>
        /// Decodes an AMR file ("#!AMR\n" and its frames) into raw 8 kHz 16-bit mono PCM.
        /// </summary>
        public static void inflate_fileInterface(string amrFilename, string pcmFilename)
        {
            byte[] amr = File.ReadAllBytes(amrFilename);
            if (amr.Length < AmrHeader.Length || Encoding.ASCII.GetString(amr, 0, AmrHeader.Length) != AmrHeader)
                throw new InvalidDataException("Not an AMR file");

            IntPtr state = Decoder_Interface_init();
            short[] samples = new short[SamplesPerFrame];
            byte[] frame = new byte[32];
            try
            {
                using (BinaryWriter w = new BinaryWriter(new FileStream(pcmFilename, FileMode.Create, FileAccess.Write)))
                {
                    int pos = AmrHeader.Length;
                    while (pos < amr.Length)
                    {
                        int size = 1 + FrameSizes[(amr[pos] >> 3) & 0x0F];
                        if (pos + size > amr.Length)
                            throw new InvalidDataException("AMR frame cut short");
                        Array.Copy(amr, pos, frame, 0, size);
                        Decoder_Interface_Decode(state, frame, samples, 0);
                        foreach (short sample in samples)
                            w.Write(sample);
                        pos += size;
                    }
                }
            }
            finally
            {
                Decoder_Interface_exit(state);
            }
        }

        /// <summary>
        /// Encodes raw 8 kHz 16-bit mono PCM into an AMR file in the given mode (0..7); a last
        /// partial frame is padded with silence.
        /// </summary>
        public static void deflate_fileInterface(string pcmFilename, string amrFilename, int mode)
        {
            byte[] pcm = File.ReadAllBytes(pcmFilename);
            IntPtr state = Encoder_Interface_init(0);
            short[] samples = new short[SamplesPerFrame];
            byte[] frame = new byte[32];
            try
            {
                using (FileStream fs = new FileStream(amrFilename, FileMode.Create, FileAccess.Write))
                {
                    byte[] header = Encoding.ASCII.GetBytes(AmrHeader);
                    fs.Write(header, 0, header.Length);
                    for (int pos = 0; pos < pcm.Length; pos += SamplesPerFrame * 2)
                    {
                        Array.Clear(samples, 0, SamplesPerFrame);
                        Buffer.BlockCopy(pcm, pos, samples, 0, Math.Min(SamplesPerFrame * 2, pcm.Length - pos));
                        int size = Encoder_Interface_Encode(state, mode, samples, frame, 0);
                        fs.Write(frame, 0, size);
                    }
                }
            }
            finally
            {
                Encoder_Interface_exit(state);
            }
        }
    }
}
