/*
 * Wraps the exports of Confusability.dll in static methods that pick a 32-bit or 64-bit
 * declaration by pointer size and serialize every native call behind one lock. Each call runs with
 * the current directory set to this assembly's folder. A static constructor first puts an
 * architecture-specific subfolder on PATH so the native library can be found when the first call
 * loads it. The expected order is setup for a component handle, getTranscription for each string,
 * getConfusability on pairs of transcriptions, returnTranscription for each transcription, then
 * cleanup. Utf8String turns a managed string into a null-terminated UTF-8 buffer in unmanaged
 * memory for the transcription call.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ConfusabilityBridge
{
    /// <summary>
    /// May not be used by general consumer of binding. It wraps the native functions that are exposed
    /// by the C interface to the confusability DLL file.
    /// </summary>
    public class ConfusabilityFunctions
    {
        private const string PathVariable = "PATH";
        /// <summary>
        /// Set by GetPlatformSpecificDependencyPath while the static constructor runs, and read by
        /// every wrapper to decide whether and where to switch the current directory.
        /// </summary>
        private static string executingAssemblyDirectory;
        #region Extern methods

        /// <summary>
        /// Each export has two declarations: the 32-bit ones state Cdecl, and the 64-bit ones leave
        /// the calling convention at the platform default. Plain string parameters use the default
        /// ANSI marshaling, unlike getTranscription, which passes a UTF-8 pointer.
        /// </summary>
        [DllImport("Confusability.dll", EntryPoint = "setup", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr setup32(string languageCode);

        [DllImport("Confusability.dll", EntryPoint = "setup")]
        private static extern IntPtr setup64(string languageCode);

        [DllImport("Confusability.dll", EntryPoint = "computeConfusability", CallingConvention = CallingConvention.Cdecl)]
        private static extern int computeConfusability32(IntPtr component, string confuseA, string confuseB, out ulong confusability);


        [DllImport("Confusability.dll", EntryPoint = "computeConfusability")]
        private static extern int computeConfusability64(IntPtr component, string confuseA, string confuseB, out ulong confusability);


        /// <summary>
        /// The 32-bit export reports the transcription count as a 32-bit value, while the 64-bit
        /// export reports a 64-bit value.
        /// </summary>
        [DllImport("Confusability.dll", EntryPoint = "getTranscription", CallingConvention = CallingConvention.Cdecl)]
        private static extern int getTranscription32(IntPtr comp, IntPtr transcribe, out IntPtr transcriptions, out uint transCount);


        [DllImport("Confusability.dll", EntryPoint = "getTranscription")]
        private static extern int getTranscription64(IntPtr comp, IntPtr transcribe, out IntPtr transcriptions, out ulong transCount);


        [DllImport("Confusability.dll", EntryPoint = "getConfusability", CallingConvention = CallingConvention.Cdecl)]
        private static extern int getConfusability32(IntPtr comp, IntPtr transA, uint transACount, IntPtr transB, uint transBCount, out ulong confusability);


        [DllImport("Confusability.dll", EntryPoint = "getConfusability")]
        private static extern int getConfusability64(IntPtr comp, IntPtr transA, ulong transACount, IntPtr transB, ulong transBCount, out ulong confusability);


        [DllImport("Confusability.dll", EntryPoint = "returnTranscription", CallingConvention = CallingConvention.Cdecl)]
        private static extern int returnTranscription32(IntPtr comp, IntPtr transcriptions);


        [DllImport("Confusability.dll", EntryPoint = "returnTranscription")]
        private static extern int returnTranscription64(IntPtr comp, IntPtr transcriptions);


        [DllImport("Confusability.dll", EntryPoint = "cleanup", CallingConvention = CallingConvention.Cdecl)]
        private static extern int cleanup32(IntPtr component);


        [DllImport("Confusability.dll", EntryPoint = "cleanup")]
        private static extern int cleanup64(IntPtr component);
        #endregion

        /// <summary>
        /// Runs once before the class is first used, so PATH already holds the native folder when
        /// the first extern call loads Confusability.dll.
        /// </summary>
        static ConfusabilityFunctions()
        {
            AddEnvironmentPaths(GetPlatformSpecificDependencyPath());
        }

        private static string GetPlatformSpecificDependencyPath()
        {
            // For an assembly folder D, a 64-bit process gets D\confusability\x64\ and a 32-bit
            // process gets D\confusability\x86\.
            string platformDirectoryName = Environment.Is64BitProcess ? "x64" : "x86";
            executingAssemblyDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            return Path.Combine(executingAssemblyDirectory, $"confusability\\{platformDirectoryName}\\");
        }

        private static void AddEnvironmentPaths(params string[] paths)
        {
            // A missing PATH is treated as empty, so the new value becomes the given folders
            // followed by an empty entry.
            var path = new[] { Environment.GetEnvironmentVariable(PathVariable) ?? string.Empty };

            // The given folders come first, so they are searched before the existing entries.
            // Distinct compares whole strings, so it drops only a folder equal to another given
            // folder or to the entire old PATH.
            var newPath = string.Join(Path.PathSeparator.ToString(), paths.Concat(path).Distinct());
            Environment.SetEnvironmentVariable(PathVariable, newPath);
        }

        /// <summary>
        /// LanguageCode is the 3 characters that represent the language of the recipe being loaded.
        /// </summary>
        /// <returns>Pointer to the loaded component.</returns>
        /// <param name="languageCode">Language code.</param>
        public static IntPtr setup(string languageCode = "enu")
        {
            // The lock serializes the native calls and also guards the current directory, which is
            // process-wide and is changed and restored inside it.
            lock (lockObject)
            {
                string currentWorkingDirectory = Directory.GetCurrentDirectory();
                // True when the current directory differs from the assembly folder; only then is
                // it switched before the call and switched back in finally, even if the call
                // throws.
                bool needToRestoreCurrentDirectory = IsCurrentWorkingDirectorySameAsExecuting(currentWorkingDirectory);
                try
                {
                    if (needToRestoreCurrentDirectory)
                    {
                        Directory.SetCurrentDirectory(executingAssemblyDirectory);
                    }

                    // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one, which selects
                    // the matching declaration.
                    if (IntPtr.Size == 8)
                    {
                        return setup64(languageCode);
                    }

                    return setup32(languageCode);
                }
                finally
                {
                    if (needToRestoreCurrentDirectory)
                    {
                        Directory.SetCurrentDirectory(currentWorkingDirectory);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the compare function and returns the confusability, or similarity, of the strings.
        /// </summary>
        /// <returns>Result code of the native call.</returns>
        /// <param name="component">object for comparisons</param>
        /// <param name="confuseA">First string to compare.</param>
        /// <param name="confuseB">Second string to compare.</param>
        /// <param name="confusability">Returns the confusability of confuseA to confuseB.</param>
        public static int computeConfusability(IntPtr component, string confuseA, string confuseB, out ulong confusability)
        {
            lock (lockObject)
            {
                string currentWorkingDirectory = Directory.GetCurrentDirectory();
                bool needToRestoreCurrentDirectory = IsCurrentWorkingDirectorySameAsExecuting(currentWorkingDirectory);
                try
                {
                    if (needToRestoreCurrentDirectory)
                    {
                        Directory.SetCurrentDirectory(executingAssemblyDirectory);
                    }

                    if (IntPtr.Size == 8)
                    {
                        return computeConfusability64(component, confuseA, confuseB, out confusability);
                    }

                    return computeConfusability32(component, confuseA, confuseB, out confusability);
                }
                finally
                {
                    if (needToRestoreCurrentDirectory)
                    {
                        Directory.SetCurrentDirectory(currentWorkingDirectory);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the string as a UTF-8 buffer that is freed when the using block ends. The handle
        /// written to transcriptions is later given back through returnTranscription with the same
        /// component.
        /// </summary>
        public static int getTranscription(IntPtr comp, string transcribe, out IntPtr transcriptions, out ulong transCount)
        {
            lock (lockObject)
            {
                string currentWorkingDirectory = Directory.GetCurrentDirectory();
                bool needToRestoreCurrentDirectory = IsCurrentWorkingDirectorySameAsExecuting(currentWorkingDirectory);
                try
                {
                    if (needToRestoreCurrentDirectory)
                    {
                        Directory.SetCurrentDirectory(executingAssemblyDirectory);
                    }

                    using (var utf8Transcribe = new Utf8String(transcribe))
                    {
                        if (IntPtr.Size == 8)
                        {
                            int ret = getTranscription64(comp, utf8Transcribe.IntPtr, out transcriptions, out transCount);
                            return ret;
                        }

                        // The 32-bit export writes a 32-bit count, which is widened into the ulong
                        // output.
                        uint count;
                        int result = getTranscription32(comp, utf8Transcribe.IntPtr, out transcriptions, out count);
                        transCount = count;
                        return result;
                    }
                }
                finally
                {
                    if (needToRestoreCurrentDirectory)
                    {
                        Directory.SetCurrentDirectory(currentWorkingDirectory);
                    }
                }
            }
        }

        /// <summary>
        /// Expects transcription handles and counts that getTranscription produced on the same
        /// component.
        /// </summary>
        public static int getConfusability(IntPtr comp, IntPtr transA, ulong transACount, IntPtr transB, ulong transBCount, out ulong confusability)
        {
            lock (lockObject)
            {
                string currentWorkingDirectory = Directory.GetCurrentDirectory();
                bool needToRestoreCurrentDirectory = IsCurrentWorkingDirectorySameAsExecuting(currentWorkingDirectory);
                try
                {
                    if (needToRestoreCurrentDirectory)
                    {
                        Directory.SetCurrentDirectory(executingAssemblyDirectory);
                    }

                    if (IntPtr.Size == 8)
                    {
                        return getConfusability64(comp, transA, transACount, transB, transBCount, out confusability);
                    }

                    // The 32-bit export takes 32-bit counts, so the ulong counts are cast to uint
                    // here.
                    return getConfusability32(comp, transA, (uint)transACount, transB, (uint)transBCount, out confusability);
                }
                finally
                {
                    if (needToRestoreCurrentDirectory)
                    {
                        Directory.SetCurrentDirectory(currentWorkingDirectory);
                    }
                }
            }
        }

        /// <summary>
        /// Gives a transcription handle from getTranscription back to the component;
        /// Clarity.Dispose calls it for each cached handle before calling cleanup.
        /// </summary>
        public static int returnTranscription(IntPtr comp, IntPtr transcriptions)
        {
            lock (lockObject)
            {
                string currentWorkingDirectory = Directory.GetCurrentDirectory();
                bool needToRestoreCurrentDirectory = IsCurrentWorkingDirectorySameAsExecuting(currentWorkingDirectory);
                try
                {
                    if (needToRestoreCurrentDirectory)
                    {
                        Directory.SetCurrentDirectory(executingAssemblyDirectory);
                    }

                    if (IntPtr.Size == 8)
                    {
                        return returnTranscription64(comp, transcriptions);
                    }

                    return returnTranscription32(comp, transcriptions);
                }
                finally
                {
                    if (needToRestoreCurrentDirectory)
                    {
                        Directory.SetCurrentDirectory(currentWorkingDirectory);
                    }
                }
            }
        }


        /// <summary>
        /// Unmanages the loaded data. After calling this, setup must be called again.
        /// </summary>
        /// <returns>Result code of the native call.</returns>
        /// <param name="component">Pointer to the memory allocated in the unmanaged code.</param>
        public static int cleanup(IntPtr component)
        {
            lock (lockObject)
            {
                string currentWorkingDirectory = Directory.GetCurrentDirectory();
                bool needToRestoreCurrentDirectory = IsCurrentWorkingDirectorySameAsExecuting(currentWorkingDirectory);
                try
                {
                    if (needToRestoreCurrentDirectory)
                    {
                        Directory.SetCurrentDirectory(executingAssemblyDirectory);
                    }

                    if (IntPtr.Size == 8)
                    {
                        return cleanup64(component);
                    }
                    else
                    {
                        return cleanup32(component);
                    }
                }
                finally
                {
                    if (needToRestoreCurrentDirectory)
                    {
                        Directory.SetCurrentDirectory(currentWorkingDirectory);
                    }
                }
            }
        }

        /// <summary>
        /// Owns one unmanaged buffer holding the UTF-8 bytes of a string plus a terminating zero
        /// byte; Dispose or the finalizer frees it.
        /// </summary>
        internal class Utf8String : IDisposable
        {
            private IntPtr iPtr;
            private int iBufferSize;

            public IntPtr IntPtr
            {
                get { return iPtr; }
            }

            public int BufferLength
            {
                get { return iBufferSize; }
            }

            public Utf8String(string aValue)
            {
                // A null string leaves a zero pointer and a BufferLength of 0, so nothing is
                // allocated or freed.
                if (aValue == null)
                {
                    iPtr = IntPtr.Zero;
                    return;
                }

                var buf = Encoding.UTF8.GetBytes(aValue);

                // One extra byte holds the terminator: "é" encodes to 2 bytes, so 3 bytes are
                // allocated and BufferLength is 3.
                iPtr = Marshal.AllocHGlobal(buf.Length + 1);
                Marshal.Copy(buf, 0, iPtr, buf.Length);
                Marshal.WriteByte(iPtr, buf.Length, 0);
                iBufferSize = buf.Length + 1;

            }

            #region IDisposable Support

            private int _disposeCount = 0;

            // Public implementation of Dispose pattern callable by consumers.
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            // Protected implementation of Dispose pattern.
            protected virtual void Dispose(bool disposing)
            {
                // Only the first Dispose call frees the buffer, and the pointer is zeroed so
                // IntPtr no longer returns the freed address.
                if (Interlocked.Increment(ref _disposeCount) == 1)
                {
                    if (iPtr != IntPtr.Zero)
                    {
                        Marshal.FreeHGlobal(iPtr);
                        iPtr = IntPtr.Zero;
                    }
                }
            }

            ~Utf8String()
            {
                Dispose(false);
            }
            #endregion
        }

        /// <summary>
        /// Returns true when the current directory differs from the assembly folder, which callers
        /// use as their flag for switching and restoring.
        /// </summary>
        private static bool IsCurrentWorkingDirectorySameAsExecuting(string currentWorkingDirectory)
        {
            return currentWorkingDirectory != executingAssemblyDirectory;
        }

        /// <summary>
        /// Shared by every wrapper, so no two native calls overlap, even when they use different
        /// component handles.
        /// </summary>
        private static readonly object lockObject = new object();
    }
}
