/*
 * Wraps a native text-to-speech engine, called through the TTSFunctions interop functions, and
 * turns text into audio written by an IAudioWriter. The constructor sets up the platform,
 * initializes and opens a TTS instance, sets the voice, character type and volume, and registers
 * PCMNotify as the output callback. saveToFile and saveToBuffer first create the writer in
 * outputFile, then performTTS hands the text to the engine. The engine then calls PCMNotify, which
 * fills a shared unmanaged buffer, resamples each chunk and writes it to outputFile. outputFile,
 * pcmBufferPtr and mResampler are shared per synthesis, so each call must finish before the next
 * one starts.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Runtime.InteropServices;
using static TTSBridge.TTSFunctions;

namespace TTSBridge
{
    /// <summary>
    /// Provides text-to-speech using Vocalizer.
    /// </summary>
    public class Vocalizer : IDisposable
    {
        public enum OUTPUT_FORMAT
        {
            WAV, AMRNB
        }

        /// <summary>
        /// Rate of the engine's raw PCM output, used as the Resampler's source rate; play and the
        /// Builder's default format also use it.
        /// </summary>
        private static uint DEFAULT_SAMPLING_RATE = 22000;
        private static Dictionary<OUTPUT_FORMAT, uint> SAMPLE_MAP = new Dictionary<OUTPUT_FORMAT, uint>
        {
            { OUTPUT_FORMAT.WAV, 2048 },
            { OUTPUT_FORMAT.AMRNB, 440 }
        };


        /// <summary>
        /// These structs are passed by ref to the native setup calls and then kept: install
        /// supplies the heap and log handles to ve_ttsOpen, and all are released in Dispose.
        /// </summary>
        private VE_INSTALL install;
        private VE_HSPEECH speech;
        private VE_HSAFE ttsInstance;
        private VPLATFORM_RESOURCES stResources;
        private VE_OUTDEVINFO info;

        /// <summary>
        /// Unmanaged UTF-16 copy of the language directory path, freed in Dispose.
        /// </summary>
        private IntPtr languagePathPtr;
        /// <summary>
        /// Assigned by saveToFile or saveToBuffer just before performTTS; PCMNotify writes into it
        /// and calls finish on it.
        /// </summary>
        private IAudioWriter outputFile;
        /// <summary>
        /// Allocated on VE_MSG_BEGINPROCESS and freed on VE_MSG_ENDPROCESS; IntPtr.Zero means no
        /// buffer is currently held.
        /// </summary>
        private IntPtr pcmBufferPtr = IntPtr.Zero;
        private Resampler mResampler;
        private IAudioFormat mFormat;

        private DirectoryInfo mTempDirectory;

        private bool isDisposed;

        private Vocalizer() { }

        /// <summary>
        /// The native calls must run in this order: interfaces, initialize, open, parameters,
        /// output device. Each nonzero result code stops construction with a VocalizerException
        /// that carries the code.
        /// </summary>
        private Vocalizer(DirectoryInfo languagePath, String voiceName, IAudioFormat format, DirectoryInfo tempDirectory, ushort volume)
        {
            mFormat = format;
            mTempDirectory = tempDirectory;

            UInt32 resultCode = 0;


            // Setup TTS service.
            this.install.fmtVersion = 1312;  // Magic Number, don't change unless you intend to sacrifice your kidney
            this.stResources.fmtVersion = 512; // Second Magic Number, Hallowed be thou sacrifice
            this.stResources.u16NbrOfDataInstall = 1;
            this.stResources.apDataInstall = Marshal.AllocCoTaskMem(IntPtr.Size);

            // Poorly configured memory and string copying for no good reason.
            // Probably a recipe for memory leaks
            this.languagePathPtr = Marshal.StringToCoTaskMemUni(languagePath.FullName);
            this.stResources.apDataInstall = Marshal.StringToCoTaskMemUni(languagePath.FullName);
            // Writes the address held in languagePathPtr into the memory at apDataInstall, so the
            // single data-install entry points to the path string.
            Marshal.StructureToPtr(languagePathPtr, this.stResources.apDataInstall, false);

            // Assign interface for install.
            resultCode = vplatform_GetInterfaces(ref this.install, ref this.stResources);

            // Zero is the engine's success code; any other value is kept in the exception.
            if (resultCode != 0)
            {
                throw new VocalizerException("Could not setup platform interfaces", resultCode);
            }

            // Init TTS interfaces and constructs.
            resultCode = ve_ttsInitialize(ref this.install, ref this.speech);

            if (resultCode != 0)
            {
                throw new VocalizerException("Could not initialize TTS", resultCode);
            }

            // Open & start TTS.
            resultCode = ve_ttsOpen(this.speech, this.install.hHeap, this.install.hLog, ref this.ttsInstance);
            if (resultCode != 0)
            {
                throw new VocalizerException("Could not start TTS", resultCode);
            }

            // Constructed array
            VE_PARAM[] ttsParams = new VE_PARAM[3];

            // Set params.
            ttsParams[0].eID = VE_PARAMID.VE_PARAM_VOICE;
            ttsParams[0].uValue.usValue = 0; // from documentation, set to 0
            ttsParams[0].uValue.szStringValue = voiceName;

            // Type of Character: Normal(1), Phoneme(2), Markup (3)
            ttsParams[1].eID = VE_PARAMID.VE_PARAM_TYPE_OF_CHAR;
            // Value
            ttsParams[1].uValue.usValue = 1;

            ttsParams[2].eID = VE_PARAMID.VE_PARAM_VOLUME;
            ttsParams[2].uValue.usValue = volume; 

            // All three parameters go to the engine in one call, with the count taken from the
            // array length, 3.
            resultCode = ve_hardcodeParams(ttsInstance, ttsParams, (ushort)ttsParams.Length);
            if (resultCode != 0)
            {
                throw new VocalizerException("Failed to set TTS parameters", resultCode);
            }

            // Configure output device.
            this.info.pUserData = new IntPtr(0);
            // The info field keeps a reference to this delegate for the life of the object, so the
            // native callback pointer stays backed by a live delegate.
            this.info.pfOutNotify = new CallbackOutNotify(PCMNotify);

            resultCode = ve_ttsSetOutDevice(this.ttsInstance, ref this.info);
            if (resultCode != 0)
            {
                throw new VocalizerException("Failed to configure output device", resultCode);
            }
        }

        /// <summary>
        /// Swaps in a 22000 Hz WAV format, writes tmp.wav in the temporary directory, overwriting
        /// any earlier one, starts playback and then restores the caller's format.
        /// </summary>
        public void play(string synthesize)
        {
            var originalFormat = this.mFormat;
            this.mFormat = new WaveFormat(Vocalizer.DEFAULT_SAMPLING_RATE, 10);
            string tmpFile = Path.Combine(mTempDirectory.FullName, "tmp.wav");
            this.saveToFile(synthesize, tmpFile);
            new System.Media.SoundPlayer(tmpFile).Play();
            this.mFormat = originalFormat;
        }

        /// <summary>
        /// The writer targets an in-memory stream, and after performTTS returns, ToArray copies
        /// whatever the writer has put into the stream.
        /// </summary>
        public byte[] saveToBuffer(string synthesize)
        {
            MemoryStream memory = new MemoryStream();
            outputFile = this. mFormat.createAudioWriter(memory);
            this.performTTS(synthesize);
            return memory.ToArray();
        }

        public void saveToFile(String synthesize, string fileName)
        {
            outputFile = this.mFormat.createAudioWriter(fileName);
            this.performTTS(synthesize);
        }

        /// <summary>
        /// Copies the text to unmanaged UTF-16 memory. The length is given in bytes, two per char,
        /// so "hello" gives 10. The copy is freed before the result is checked, so it is released
        /// on failure too.
        /// </summary>
        private void performTTS(String synthesize)
        {
            VE_INTEXT inText = new VE_INTEXT();
            inText.szInText = Marshal.StringToCoTaskMemUni(synthesize);
            inText.eTextFormat = VE_TEXTFORMAT.VE_NORM_TEXT;
            inText.cntTextLength = new UIntPtr((uint)(synthesize.Length * 2));

            UInt32 resultCode = ve_ttsProcessText2Speech(this.ttsInstance, ref inText);

            Marshal.FreeCoTaskMem(inText.szInText);

            if (resultCode != 0)
            {
                throw new VocalizerException("Failed to synthesize text", resultCode);
            }
        }


        /// <summary>
        /// The engine sends BEGINPROCESS, then OUTBUFREQ and OUTBUFDONE pairs for each chunk, then
        /// ENDPROCESS. This method handles only those four messages and always returns 0.
        /// </summary>
        private uint PCMNotify(VE_HSAFE hTtsInst, IntPtr pUserData, ref VE_CALLBACKMSG pcbMessage)
        {
            VE_MSG msg = pcbMessage.eMessage;
            switch (msg)
            {
                // Indicates start of PCM stream
                case VE_MSG.VE_MSG_BEGINPROCESS:

                    mResampler = new Resampler(Vocalizer.DEFAULT_SAMPLING_RATE, this.mFormat.getSampleRate(), this.mFormat.getSampleQuality(), this.mFormat.getSampleSize());

                    // Buffer size in bytes is twice the format's sample size; with WaveFormat's
                    // 2048 that is 4096 bytes.
                    this.pcmBufferPtr = Marshal.AllocCoTaskMem((int)mFormat.getSampleSize() * 2);
                    break;

                case VE_MSG.VE_MSG_OUTBUFREQ:

                    // A new output buffer is requested.
                    VE_OUTDATA outData = Marshal.PtrToStructure<VE_OUTDATA>(pcbMessage.pParam);
                    // The engine is told the same byte length that was allocated, so it never
                    // writes past pcmBufferPtr.
                    outData.cntPcmBufLen = new UIntPtr(mFormat.getSampleSize() * 2);
                    outData.pOutPcmBuf = pcmBufferPtr;

                    // Copies the edited struct back to the engine's memory, since outData is only
                    // a managed copy.
                    Marshal.StructureToPtr(outData, pcbMessage.pParam, true);
                    break;

                case VE_MSG.VE_MSG_OUTBUFDONE:

                    // Output buffer get samples from it
                    VE_OUTDATA outData2 = Marshal.PtrToStructure<VE_OUTDATA>(pcbMessage.pParam);

                    // Write samples to file
                    var resampledData = this.mResampler.writeSample(this.pcmBufferPtr, outData2.cntPcmBufLen.ToUInt32() / 2);
                    this.outputFile.writePCMChunk(resampledData.buffer, 0, (int)resampledData.size);

                    break;

                case VE_MSG.VE_MSG_ENDPROCESS:

                    Marshal.FreeCoTaskMem(this.pcmBufferPtr);
                    // Zeroing stops Dispose from freeing this buffer a second time.
                    this.pcmBufferPtr = IntPtr.Zero;

                    // Stop audio writer output (fill in the meta-data for a wav file)
                    this.mResampler.Dispose();
                    // Ends the writer's output once the last chunk has been written.
                    this.outputFile.finish();

                    break;
            }
            return 0;
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The isDisposed flag makes repeated calls do nothing. The engine is closed in reverse
        /// order of setup before the unmanaged memory is freed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if( !this.isDisposed)
            {
                // close TTS instance.
                ve_ttsClose(this.ttsInstance);
                ve_ttsUnInitialize(this.speech);
                vplatform_CleanupInterfaces(ref this.install);

                // A buffer is still held here only if a synthesis never reached VE_MSG_ENDPROCESS.
                if (this.pcmBufferPtr != IntPtr.Zero)
                {
                    Marshal.FreeCoTaskMem(this.pcmBufferPtr);
                    this.pcmBufferPtr = IntPtr.Zero;
                }

                Marshal.FreeCoTaskMem(this.languagePathPtr);
                Marshal.FreeCoTaskMem(this.stResources.apDataInstall);

                this.isDisposed = true;
            }
        }

        ~Vocalizer()
        {
            this.Dispose(false);
        }


        /// <summary>
        /// Defaults are voice "samantha", a 22000 Hz quality-10 WAV format, the current directory
        /// for play's temp file and volume 80. build passes vocalizerData as the language path.
        /// </summary>
        public class Builder
        {
            private string mVoiceName = "samantha";
            private IAudioFormat mFormat = new WaveFormat(Vocalizer.DEFAULT_SAMPLING_RATE, 10);
            private DirectoryInfo mTempDirectory = new DirectoryInfo(Directory.GetCurrentDirectory());
            private ushort mVolume = 80;

            public Builder() { }

            public Builder setTemporaryPlayDirectory(DirectoryInfo tempDirectory)
            {
                this.mTempDirectory = tempDirectory;
                return this;
            }

            public Builder setVoice(String voiceName)
            {
                this.mVoiceName = voiceName;
                return this;
            }

            public Builder setOuputFormat(IAudioFormat format)
            {
                this.mFormat = format;
                return this;
            }

            public Builder setVolumeLevel( ushort level)
            {
                // Only values above 100 can fail here, because ushort is never negative.
                if( level > 100 || level < 0) {
                    throw new VocalizerException("Invalid volume level, must be a value between 0 - 100");
                }

                this.mVolume = level;
                return this;
            }

            /// <summary>
            /// Each call sets up a new engine instance that the caller must dispose.
            /// </summary>
            public Vocalizer build(DirectoryInfo vocalizerData)
            {
                return new Vocalizer(vocalizerData, this.mVoiceName, this.mFormat, this.mTempDirectory, this.mVolume);
            }
        }
    }
}
