/*
 * Exposes a native text-to-speech engine, its platform layer, a resampler and an AMR encoder to
 * managed code through P/Invoke. The static constructor prepends a per-architecture folder to PATH
 * so that the native DLLs can be found when they first load. Each public wrapper checks
 * IntPtr.Size and forwards to one of two imports of the same entry point: one without a calling
 * convention for 64-bit, one with Cdecl for 32-bit. The handle types chain the calls:
 * vplatform_GetInterfaces fills a VE_INSTALL, ve_ttsInitialize turns it into a VE_HSPEECH,
 * ve_ttsOpen turns that into a VE_HSAFE, and the output-device, text and close calls take that
 * VE_HSAFE. The structs mirror native layouts field by field, so reordering or retyping any field
 * changes what the native side reads.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace TTSBridge
{
    public static class TTSFunctions
    {
        /// <summary>
        /// Name of the environment variable that AddEnvironmentPaths rewrites, so the loader
        /// searches the dependency folder for native DLLs.
        /// </summary>
        private const string PathVariable = "PATH";

        /// <summary>
        /// Character count of the inline string buffer in VE_PARAM_VALUE. The marshaler embeds
        /// exactly this many ANSI characters, and it cuts a longer string to fit, including the
        /// terminator.
        /// </summary>
        private const int VE_MAX_STRING_LENGTH = 128;

        #region Delegates

        /// <summary>
        /// Cdecl so native code can call it directly. A delegate stored in VE_OUTDEVINFO becomes a
        /// raw function pointer, so the caller must keep the delegate referenced while the engine
        /// may still call it, or the garbage collector can reclaim it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate uint CallbackOutNotify(VE_HSAFE hTtsInst, IntPtr pUserData, ref VE_CALLBACKMSG pcbMessage);

        #endregion

        #region Enums

        /// <summary>
        /// The numeric values are passed to native code as VE_PARAM.eID, so they must keep these
        /// exact numbers, not just this order.
        /// </summary>
        public enum VE_PARAMID
        {
            VE_PARAM_LANGUAGE = 1,
            VE_PARAM_VOICE = 2,
            VE_PARAM_VOICE_OPERATING_POINT = 3,
            VE_PARAM_FREQUENCY = 4,
            VE_PARAM_EXTRAESCLANG = 5,
            VE_PARAM_EXTRAESCTN = 6,
            VE_PARAM_TYPE_OF_CHAR = 7,
            VE_PARAM_VOLUME = 8,
            VE_PARAM_SPEECHRATE = 9,
            VE_PARAM_PITCH = 10,
            VE_PARAM_WAITFACTOR = 11,
            VE_PARAM_READMODE = 12,
            VE_PARAM_TEXTMODE = 13,
            VE_PARAM_MAX_INPUT_LENGTH = 14,
            VE_PARAM_LIDSCOPE = 15,
            VE_PARAM_LIDVOICESWITCH = 16,
            VE_PARAM_LIDMODE = 17,
            VE_PARAM_LIDLANGUAGES = 18,
            VE_PARAM_MARKER_MODE = 19,
            VE_PARAM_INITMODE = 20,
            VE_PARAM_VOP_VERSION = 21,
            VE_PARAM_DISABLE_FINAL_SILENCE = 22
        }

        // Audio format. Please see documentation for further information.
        public enum VE_AUDIOFORMAT
        {
            VE_16LINEAR = 0, // 16 bit PCM.
            VE_MU_LAW = 1, // 8 bit mu law output.
            VE_A_LAW = 2 // 8 bit a law output.
        }

        // Text format. Please see documentation for further information.
        public enum VE_TEXTFORMAT
        {
            VE_NORM_TEXT = 0, // Normal text input format.
            VE_SSML_TEXT = 1 // XML markup text input format.
        }

        /// <summary>
        /// Each value is a distinct power of two, from 1 to 2048. The engine reports it in
        /// VE_CALLBACKMSG.eMessage.
        /// </summary>
        public enum VE_MSG
        {
            VE_MSG_BEGINPROCESS = 1,
            VE_MSG_ENDPROCESS = 2,
            VE_MSG_PROCESS = 4,
            VE_MSG_OUTBUFREQ = 8,
            VE_MSG_OUTBUFDONE = 16,
            VE_MSG_STOP = 32,
            VE_MSG_PAUSE = 64,
            VE_MSG_RESUME = 128,
            VE_MSG_TAIBEGIN = 256,
            VE_MSG_TAIEND = 512,
            VE_MSG_TAIBUFREQ = 1024,
            VE_MSG_TAIBUFDONE = 2048
        }

        #endregion

        #region Structs

        /// <summary>
        /// Passed by reference to CallbackOutNotify. pParam is an untyped native pointer whose
        /// meaning depends on eMessage.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct VE_CALLBACKMSG
        {
            public VE_MSG eMessage;
            public int lValue;
            public IntPtr pParam;
        }

        /// <summary>
        /// This struct and the interface tables that follow hold native function pointers as
        /// IntPtr. Managed code only stores and passes them; nothing in this class calls through
        /// them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct VE_CLOCK_INTERFACE
        {
            public IntPtr pfGetRelativeTime;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct VE_CRITSEC_INTERFACE
        {
            public IntPtr pfOpen;
            public IntPtr pfClose;
            public IntPtr pfEnter;
            public IntPtr pfLeave;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct VE_DATA_MAPPING_INTERFACE
        {
            public IntPtr pfOpen;
            public IntPtr pfClose;
            public IntPtr pfMap;
            public IntPtr pfUnmap;
            public IntPtr pfFreeze;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct VE_DATA_STREAM_INTERFACE
        {
            public IntPtr pfOpen;
            public IntPtr pfClose;
            public IntPtr pfRead;
            public IntPtr pfSeek;
            public IntPtr pfGetSize;
            public IntPtr pfError;
            public IntPtr pfWrite;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct VE_HEAP_INTERFACE
        {
            public IntPtr pfMalloc;
            public IntPtr pfCalloc;
            public IntPtr pfRealloc;
        }

        /// <summary>
        /// Same layout as VE_HSPEECH but a separate type, so the compiler rejects an engine-class
        /// handle where an instance handle is expected. It is passed by value to the instance
        /// calls.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct VE_HSAFE
        {
            public IntPtr pHandleData;
            public uint u32Check;
        }

        /// <summary>
        /// Engine-class handle produced by ve_ttsInitialize. ve_ttsOpen and ve_ttsUnInitialize take
        /// it by value.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct VE_HSPEECH
        {
            public IntPtr pHandleData;
            public uint u32Check;
        }

        /// <summary>
        /// Filled by vplatform_GetInterfaces and then handed to ve_ttsInitialize. It holds only
        /// numeric and pointer fields, so the Ansi CharSet does not change its layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct VE_INSTALL
        {
            public ushort fmtVersion;
            public IntPtr pBinBrokerInfo;
            public IntPtr pIHeap;
            public IntPtr hHeap;
            public IntPtr pICritSec;
            public IntPtr hCSClass;
            public IntPtr pIDataStream;
            public IntPtr pIDataMapping;
            public IntPtr hDataClass;
            public IntPtr pILog;
            public IntPtr hLog;
            public IntPtr pIClock;
            public IntPtr hClock;
        }

        /// <summary>
        /// cntTextLength is UIntPtr, so its width follows the process. szInText points to unmanaged
        /// text that the caller must allocate and keep alive for the call to
        /// ve_ttsProcessText2Speech.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct VE_INTEXT
        {
            public VE_TEXTFORMAT eTextFormat;
            public UIntPtr cntTextLength;
            public IntPtr szInText;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct VE_LOG_INTERFACE
        {
            public IntPtr pfError;
            public IntPtr pfDiagnostic;
            public IntPtr pfOutEvent;
        }

        /// <summary>
        /// The lengths are pointer-sized like VE_INTEXT, and both buffers are raw native pointers.
        /// Nothing here copies their contents into managed memory.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct VE_OUTDATA
        {
            public VE_AUDIOFORMAT eAudioFormat;
            public UIntPtr cntPcmBufLen;
            public IntPtr pOutPcmBuf;
            public UIntPtr cntMrkListLen;
            public IntPtr pMrkList;
        }

        /// <summary>
        /// The delegate field is marshaled as a function pointer when the struct is passed to
        /// ve_ttsSetOutDevice, and pUserData is handed back as the callback's pUserData argument.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct VE_OUTDEVINFO
        {
            public IntPtr pUserData;
            public CallbackOutNotify pfOutNotify;
        }

        /// <summary>
        /// uValue is embedded inline, so each element carries both the numeric and the fixed-size
        /// string value whatever eID selects.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct VE_PARAM
        {
            public VE_PARAMID eID;
            public VE_PARAM_VALUE uValue;
        }

        /// <summary>
        /// Ansi CharSet makes szStringValue marshal as single-byte characters into a buffer of
        /// VE_MAX_STRING_LENGTH.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct VE_PARAM_VALUE
        {
            public ushort usValue;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = VE_MAX_STRING_LENGTH)]
            public string szStringValue;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct VPLATFORM_DATA_CLASS_S
        {
            public IntPtr hHeap;
            public IntPtr pPlatformInfo;
            public IntPtr szBrokerInfo;
            public IntPtr pFileList;
            public IntPtr pStreamClassData;
            public uint bErrorCheck;
        }

        /// <summary>
        /// cByte is pointer-sized and describes the block that starts at pStart.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct VPLATFORM_MEMBLOCK
        {
            public IntPtr pStart;
            public UIntPtr cByte;
            public uint cFlags;
        }

        /// <summary>
        /// apDataInstall points to an unmanaged array of u16NbrOfDataInstall entries. The caller
        /// must allocate and fill that array before passing the struct to vplatform_GetInterfaces.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct VPLATFORM_RESOURCES
        {
            public ushort fmtVersion;
            public ushort u16NbrOfDataInstall;
            // array with size = u16NbrOfDataInstall
            public IntPtr apDataInstall;
            public VPLATFORM_MEMBLOCK stHeap;
            public IntPtr pDatPtr_Table;
            public IntPtr szBinaryBrokerFile;
            public IntPtr szFileListFile;
            public uint bFlags;
            public uint rfu1;
        }

        #endregion

        /// <summary>
        /// Imported once with Cdecl and called directly on both architectures, without an
        /// IntPtr.Size switch.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VeWrapper.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "printDebug")]
        public static extern void printDebug();

        [System.Runtime.InteropServices.DllImport("VeWrapper.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "getCallbackPtr")]
        public static extern System.IntPtr getCallbackPtr();

        /// <summary>
        /// x64 has a single native calling convention, so the 64-bit imports omit it. The Cdecl
        /// twin below is the one used in 32-bit processes, where the convention decides who cleans
        /// the stack.
        /// </summary>
        [DllImport("vplatform.dll", EntryPoint = "vplatform_GetInterfaces")]
        private static extern uint vplatform64_GetInterfaces(ref VE_INSTALL pInstall,
            ref VPLATFORM_RESOURCES pResources);

        [DllImport("vplatform.dll", EntryPoint = "vplatform_GetInterfaces", CallingConvention = CallingConvention.Cdecl)]
        private static extern uint vplatform32_GetInterfaces(ref VE_INSTALL pInstall,
            ref VPLATFORM_RESOURCES pResources);

        [DllImport("vplatform.dll", EntryPoint = "vplatform_ReleaseInterfaces")]
        private static extern uint vplatform64_ReleaseInterfaces(ref VE_INSTALL pInstall);

        [DllImport("vplatform.dll", EntryPoint = "vplatform_ReleaseInterfaces", CallingConvention = CallingConvention.Cdecl)]
        private static extern uint vplatform32_ReleaseInterfaces(ref VE_INSTALL pInstall);

        [DllImport("ve.dll", EntryPoint = "ve_ttsInitialize")]
        private static extern uint ve64_ttsInitialize(ref VE_INSTALL pResources, ref VE_HSPEECH phTtsCl);

        [DllImport("ve.dll", EntryPoint = "ve_ttsInitialize", CallingConvention = CallingConvention.Cdecl)]
        private static extern uint ve32_ttsInitialize(ref VE_INSTALL pResources, ref VE_HSPEECH phTtsCl);

        [DllImport("ve.dll", EntryPoint = "ve_ttsOpen")]
        private static extern uint ve64_ttsOpen(VE_HSPEECH hTtsCl, IntPtr hHeap, IntPtr hLog, ref VE_HSAFE phTtsInst);

        [DllImport("ve.dll", EntryPoint = "ve_ttsOpen", CallingConvention = CallingConvention.Cdecl)]
        private static extern uint ve32_ttsOpen(VE_HSPEECH hTtsCl, IntPtr hHeap, IntPtr hLog, ref VE_HSAFE phTtsInst);

        [DllImport("ve.dll", EntryPoint = "ve_ttsSetOutDevice")]
        private static extern uint ve64_ttsSetOutDevice(VE_HSAFE hTtsInst, ref VE_OUTDEVINFO pOutDevInfo);

        [DllImport("ve.dll", EntryPoint = "ve_ttsSetOutDevice", CallingConvention = CallingConvention.Cdecl)]
        private static extern uint ve32_ttsSetOutDevice(VE_HSAFE hTtsInst, ref VE_OUTDEVINFO pOutDevInfo);

        [DllImport("ve.dll", EntryPoint = "ve_ttsProcessText2Speech")]
        private static extern uint ve64_ttsProcessText2Speech(VE_HSAFE hTtsInst, ref VE_INTEXT pInText);

        [DllImport("ve.dll", EntryPoint = "ve_ttsProcessText2Speech", CallingConvention = CallingConvention.Cdecl)]
        private static extern uint ve32_ttsProcessText2Speech(VE_HSAFE hTtsInst, ref VE_INTEXT pInText);

        [DllImport("ve.dll", EntryPoint = "ve_ttsClose")]
        private static extern uint ve64_ttsClose(VE_HSAFE hTtsInst);

        [DllImport("ve.dll", EntryPoint = "ve_ttsClose", CallingConvention = CallingConvention.Cdecl)]
        private static extern uint ve32_ttsClose(VE_HSAFE hTtsInst);

        [DllImport("ve.dll", EntryPoint = "ve_ttsUnInitialize")]
        private static extern uint ve64_ttsUnInitialize(VE_HSPEECH hTtsCl);

        [DllImport("ve.dll", EntryPoint = "ve_ttsUnInitialize", CallingConvention = CallingConvention.Cdecl)]
        private static extern uint ve32_ttsUnInitialize(VE_HSPEECH hTtsCl);

        /// <summary>
        /// The array is marshaled as a pointer to its first element, and usNbrOfParam tells native
        /// code how many elements to read. Arrays of non-blittable structs marshal in-only by
        /// default, so native changes to the elements do not flow back.
        /// </summary>
        [DllImport("VeWrapper.dll", EntryPoint = "ve_hardcodeParams")]
        private static extern uint ve64_hardcodeParams(VE_HSAFE hTtsInst, VE_PARAM[] pTtsParam, ushort usNbrOfParam);

        [DllImport("VeWrapper.dll", EntryPoint = "ve_hardcodeParams", CallingConvention = CallingConvention.Cdecl)]
        private static extern uint ve32_hardcodeParams(VE_HSAFE hTtsInst, VE_PARAM[] pTtsParam, ushort usNbrOfParam);

        /// <summary>
        /// err is written by native code through the out parameter. The returned IntPtr is the
        /// resampler state that the write and destroy calls below take.
        /// </summary>
        [DllImport("VeWrapper.dll", EntryPoint = "spx_resamplerInit")]
        private static extern IntPtr spx64_resamplerInit(UInt32 channels, UInt32 sampleIn, UInt32 sampleOut, Int32 quality, out Int32 err);

        [DllImport("VeWrapper.dll", EntryPoint = "spx_resamplerInit", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr spx32_resamplerInit(UInt32 channels, UInt32 sampleIn, UInt32 sampleOut, Int32 quality, out Int32 err);

        /// <summary>
        /// in_len and out_len go in as the available counts and come back as the counts native code
        /// consumed and produced. Int16[] is blittable, so output is pinned and written in place.
        /// </summary>
        [DllImport("VeWrapper.dll", EntryPoint = "spx_resamplerWriteIntSample")]
        private static extern Int32 spx64_resamplerWriteIntSample(IntPtr st, UInt32 channel_index, IntPtr input, ref UInt32 in_len, Int16[] output, ref UInt32 out_len);

        [DllImport("VeWrapper.dll", EntryPoint = "spx_resamplerWriteIntSample", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 spx32_resamplerWriteIntSample(IntPtr st, UInt32 channel_index, IntPtr input, ref UInt32 in_len, Int16[] output, ref UInt32 out_len);

        [DllImport("VeWrapper.dll", EntryPoint = "spx_resamplerDestroy")]
        private static extern void spx64_resamplerDestroy(IntPtr st);

        [DllImport("VeWrapper.dll", EntryPoint = "spx_resamplerDestroy", CallingConvention = CallingConvention.Cdecl)]
        private static extern void spx32_resamplerDestroy(IntPtr st);

        /// <summary>
        /// Returns the encoder state pointer that amr_EncoderWriteSample and amr_EncoderDestroy
        /// take.
        /// </summary>
        [DllImport("VeWrapper.dll", EntryPoint = "amr_EncoderInit")]
        private static extern IntPtr amr64_EncoderInit();

        [DllImport("VeWrapper.dll", EntryPoint = "amr_EncoderInit", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr amr32_EncoderInit();

        /// <summary>
        /// Both arrays are blittable and pinned for the call, so native code reads speech and
        /// writes encoded directly. Their sizes are not passed, so native code must assume them.
        /// </summary>
        [DllImport("VeWrapper.dll", EntryPoint = "amr_EncoderWriteSample")]
        private static extern Int32 amr64_EncoderWriteSample(IntPtr amrEnc, Int16[] speech, byte[] encoded);

        [DllImport("VeWrapper.dll", EntryPoint = "amr_EncoderWriteSample", CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 amr32_EncoderWriteSample(IntPtr amrEnc, Int16[] speech, byte[] encoded);

        [DllImport("VeWrapper.dll", EntryPoint = "amr_EncoderDestroy")]
        private static extern void amr64_EncoderDestroy(IntPtr amrEnc);

        [DllImport("VeWrapper.dll", EntryPoint = "amr_EncoderDestroy", CallingConvention = CallingConvention.Cdecl)]
        private static extern void amr32_EncoderDestroy(IntPtr amrEnc);

        /// <summary>
        /// The static constructor runs before the first access to any member of this class, and
        /// therefore before any extern here is first called and its DLL loaded. That is why the
        /// PATH change takes effect in time.
        /// </summary>
        static TTSFunctions()
        {
            AddEnvironmentPaths(GetPlatformSpecificDependencyPath());
        }

        /// <summary>
        /// Returns a platform-specific dependency path
        /// </summary>
        /// <remarks>
        /// Return value ends with a directory separator and points to either
        /// x64 or x86 platform dependencies. The assumption is made that the
        /// dependencies live under a speech\components subdirectory relative to this assembly's location
        /// </remarks>
        private static string GetPlatformSpecificDependencyPath()
        {
            // The choice follows the process bitness, not the operating system: a 32-bit process
            // on 64-bit Windows uses x86.
            var platformSpecificFolder = "x64";
            if (!Environment.Is64BitProcess)
            {
                platformSpecificFolder = "x86";
            }
            
            // Build the file path to where we think the dependencies will be
            var fullPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), $"speech\\components\\{platformSpecificFolder}\\");
            // For a 64-bit process the result is the assembly's folder plus speech\components\x64\
            // with a trailing backslash. The separators inside the literal are fixed backslashes.
            return fullPath;
        }

        private static void AddEnvironmentPaths(params string[] paths)
        {
            // A missing PATH becomes an empty string, so the join below still works.
            var path = new[] { Environment.GetEnvironmentVariable(PathVariable) ?? string.Empty };

            // The new paths come first, so the loader searches them before existing entries. For
            // paths {A} and PATH "B;C" the result is "A;B;C". Distinct compares against the whole
            // previous PATH string, not its entries, so an A already inside PATH stays duplicated.
            // When PATH was empty, the result is "A;" with a trailing separator.
            var newPath = string.Join(Path.PathSeparator.ToString(), paths.Concat(path).Distinct());

            // Changes PATH only for this process and for child processes started after this point.
            Environment.SetEnvironmentVariable(PathVariable, newPath);
        }

        public static uint vplatform_GetInterfaces(ref VE_INSTALL pInstall, ref VPLATFORM_RESOURCES pResources)
        {
            // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one. The same test selects
            // the import in every wrapper below.
            if (IntPtr.Size == 8)
            {
                return vplatform64_GetInterfaces(ref pInstall, ref pResources);
            }
            else
            {
                return vplatform32_GetInterfaces(ref pInstall, ref pResources);
            }
        }

        public static uint vplatform_ReleaseInterfaces(ref VE_INSTALL pInstall)
        {
            if (IntPtr.Size == 8)
            {
                return vplatform64_ReleaseInterfaces(ref pInstall);
            }
            else
            {
                return vplatform32_ReleaseInterfaces(ref pInstall);
            }
        }

        /// <summary>
        /// Forwards unchanged to vplatform_ReleaseInterfaces and returns its status.
        /// </summary>
        public static uint vplatform_CleanupInterfaces(ref VE_INSTALL pInstall)
        {
            return vplatform_ReleaseInterfaces(ref pInstall);
        }

        /// <summary>
        /// The native status is returned as is, and phTtsCl is written by native code. Nothing here
        /// checks the result before the handle is used.
        /// </summary>
        public static uint ve_ttsInitialize(ref VE_INSTALL pResources, ref VE_HSPEECH phTtsCl)
        {
            if (IntPtr.Size == 8)
            {
                return ve64_ttsInitialize(ref pResources, ref phTtsCl);
            }
            else
            {
                return ve32_ttsInitialize(ref pResources, ref phTtsCl);
            }
        }

        /// <summary>
        /// hHeap and hLog have the same types as the VE_INSTALL fields of those names. The new
        /// instance handle comes back through phTtsInst.
        /// </summary>
        public static uint ve_ttsOpen(VE_HSPEECH hTtsCl, IntPtr hHeap, IntPtr hLog, ref VE_HSAFE phTtsInst)
        {
            if (IntPtr.Size == 8)
            {
                return ve64_ttsOpen(hTtsCl, hHeap, hLog, ref phTtsInst);
            }
            else
            {
                return ve32_ttsOpen(hTtsCl, hHeap, hLog, ref phTtsInst);
            }
        }

        /// <summary>
        /// The delegate inside pOutDevInfo is turned into a function pointer during this call, so
        /// it must outlive every later callback on this instance.
        /// </summary>
        public static uint ve_ttsSetOutDevice(VE_HSAFE hTtsInst, ref VE_OUTDEVINFO pOutDevInfo)
        {
            if (IntPtr.Size == 8)
            {
                return ve64_ttsSetOutDevice(hTtsInst, ref pOutDevInfo);
            }
            else
            {
                return ve32_ttsSetOutDevice(hTtsInst, ref pOutDevInfo);
            }
        }

        /// <summary>
        /// Synthesis output arrives through the callback registered with ve_ttsSetOutDevice on the
        /// same instance handle.
        /// </summary>
        public static uint ve_ttsProcessText2Speech(VE_HSAFE hTtsInst, ref VE_INTEXT pInText)
        {
            if (IntPtr.Size == 8)
            {
                return ve64_ttsProcessText2Speech(hTtsInst, ref pInText);
            }
            else
            {
                return ve32_ttsProcessText2Speech(hTtsInst, ref pInText);
            }
        }

        /// <summary>
        /// Takes the instance handle from ve_ttsOpen. It must run before ve_ttsUnInitialize on the
        /// class handle that instance came from.
        /// </summary>
        public static uint ve_ttsClose(VE_HSAFE hTtsInst)
        {
            if (IntPtr.Size == 8)
            {
                return ve64_ttsClose(hTtsInst);
            }
            else
            {
                return ve32_ttsClose(hTtsInst);
            }
        }

        /// <summary>
        /// Takes the class handle from ve_ttsInitialize and returns its status unchanged.
        /// </summary>
        public static uint ve_ttsUnInitialize(VE_HSPEECH hTtsCl)
        {
            if (IntPtr.Size == 8)
            {
                return ve64_ttsUnInitialize(hTtsCl);
            }
            else
            {
                return ve32_ttsUnInitialize(hTtsCl);
            }
        }

        /// <summary>
        /// The array length is not taken from pTtsParam, so usNbrOfParam must not exceed it.
        /// </summary>
        public static uint ve_hardcodeParams(VE_HSAFE hTtsInst, TTSFunctions.VE_PARAM[] pTtsParam, ushort usNbrOfParam)
        {
            if (IntPtr.Size == 8)
            {
                return ve64_hardcodeParams(hTtsInst, pTtsParam, usNbrOfParam);
            }
            else
            {
                return ve32_hardcodeParams(hTtsInst, pTtsParam, usNbrOfParam);
            }
        }

        /// <summary>
        /// All arguments pass through unchanged. A caller should check err and the returned pointer
        /// before using the resampler.
        /// </summary>
        public static IntPtr spx_resamplerInit(UInt32 channels, UInt32 sampleIn, UInt32 sampleOut, Int32 quality, out Int32 err)
        {
            if (IntPtr.Size == 8)
            {
                return spx64_resamplerInit(channels, sampleIn, sampleOut, quality, out err);
            }
            else
            {
                return spx32_resamplerInit(channels, sampleIn, sampleOut, quality, out err);
            }
        }

        /// <summary>
        /// Native code updates in_len and out_len through the refs, so the caller sees the consumed
        /// and produced counts after the call.
        /// </summary>
        public static Int32 spx_resamplerWriteIntSample(IntPtr st, UInt32 channel_index, IntPtr input, ref UInt32 in_len, Int16[] output, ref UInt32 out_len)
        {
            if (IntPtr.Size == 8)
            {
                return spx64_resamplerWriteIntSample(st, channel_index, input, ref in_len, output, ref out_len);
            }
            else
            {
                return spx32_resamplerWriteIntSample(st, channel_index, input, ref in_len, output, ref out_len);
            }
        }

        /// <summary>
        /// Releases the resampler state. The pointer must not be passed to
        /// spx_resamplerWriteIntSample afterwards.
        /// </summary>
        public static void spx_resamplerDestroy(IntPtr st)
        {
            if (IntPtr.Size == 8)
            {
                spx64_resamplerDestroy(st);
            }
            else
            {
                spx32_resamplerDestroy(st);
            }
        }

        public static IntPtr amr_EncoderInit()
        {
            if (IntPtr.Size == 8)
            {
                return amr64_EncoderInit();
            }
            else
            {
                return amr32_EncoderInit();
            }
        }

        /// <summary>
        /// Returns the native Int32 result as is. Its meaning is defined by the native encoder.
        /// </summary>
        public static Int32 amr_EncoderWriteSample(IntPtr amrEnc, Int16[] speech, byte[] encoded)
        {
            if (IntPtr.Size == 8)
            {
                return amr64_EncoderWriteSample(amrEnc, speech, encoded);
            }
            else
            {
                return amr32_EncoderWriteSample(amrEnc, speech, encoded);
            }
        }

        /// <summary>
        /// Releases the encoder state from amr_EncoderInit. The pointer must not be used again
        /// after this call.
        /// </summary>
        public static void amr_EncoderDestroy(IntPtr amrEnc)
        {
            if (IntPtr.Size == 8)
            {
                amr64_EncoderDestroy(amrEnc);
            }
            else
            {
                amr32_EncoderDestroy(amrEnc);
            }
        }
    }
}
