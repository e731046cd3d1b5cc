using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PbtSrec {
  public class PbtSrecWrapper {
    const string PathVariable = "PATH";

    [DllImport("pbtsrec.dll", EntryPoint = "PbtStart",
               CallingConvention = CallingConvention.Cdecl)]
    private static extern int PbtStart_dll(String Configfile, string cDataFile,
                                           uint ishVersion);
    [DllImport("pbtsrec.dll", EntryPoint = "PbtStartSA",
               CallingConvention = CallingConvention.Cdecl)]
    private static extern int PbtStartSA_dll(String Configfile, string data,
                                           out nint srecOutput,
                                           uint ishVersion);
    [DllImport("pbtsrec.dll", EntryPoint = "ReleaseBuffer",
               CallingConvention = CallingConvention.Cdecl)]
    private static extern int ReleaseBuffer_dll(nint srecOutput);

    [DllImport("pbtsrec.so", EntryPoint = "PbtStart",
               CallingConvention = CallingConvention.Cdecl)]
    private static extern int PbtStart_so(String Configfile, string cDataFile,
                                          uint ishVersion);
    [DllImport("pbtsrec.so", EntryPoint = "PbtStartSA",
               CallingConvention = CallingConvention.Cdecl)]
    private static extern int PbtStartSA_so(String Configfile, string data,
                                           out nint srecOutput,
                                           uint ishVersion);
    [DllImport("pbtsrec.so", EntryPoint = "ReleaseBuffer",
               CallingConvention = CallingConvention.Cdecl)]
    private static extern int ReleaseBuffer_so(nint srecOutput);


    // CONSTRUCTOR

    static readonly PlatformID pid;

    static PbtSrecWrapper() {
      pid = Environment.OSVersion.Platform;


      // Fix path to open pbtsrec library
      AppDomain.CurrentDomain.AssemblyResolve += CurrentDomainOnAssemblyResolve;
      // PATH is updated here, before any native entry point is first called, because the library
      // is located when a P/Invoke first runs.
      AddEnvironmentPaths(GetPlatformSpecificDependencyPath());
    }

    // Locate dependencies depending on bit-size
    private static string GetPlatformSpecificDependencyPath() {
      // The folder must match the process bitness, not the OS bitness, since a 32-bit process
      // cannot load a 64-bit library.
      string bitConfiguration = Environment.Is64BitProcess ? "64" : "32";
      return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly()
                                                    .Location)!,
                          $"{bitConfiguration}Bit\\");
    }

    private static Assembly CurrentDomainOnAssemblyResolve(object? sender,
        ResolveEventArgs args) {
      // Only requests for pbtsrec are resolved from the platform-specific folder
      if (args.Name.Contains("pbtsrec")) {
        return Assembly.LoadFrom(Path.Combine(
            GetPlatformSpecificDependencyPath(), "pbtsrec.dll"));
      }

      // Returning null lets other handlers or default resolution handle names that are not
      // pbtsrec.
      return null!;
    }

    // Add additional folder paths to PATH environment variable.
    private static void AddEnvironmentPaths(params string[] paths) {
      var path =
          new[] { Environment.GetEnvironmentVariable(PathVariable)
                      ?? string.Empty };
      // The new folders are placed ahead of the existing PATH, so the bit-specific copy of the
      // library is found before any other on the path. Distinct drops exact repeats only.
      string newPath = string.Join(Path.PathSeparator.ToString(),
                                   paths.Concat(path).Distinct());
      Environment.SetEnvironmentVariable(PathVariable, newPath);
    }

    // Converts the data file using the given configuration file
    public static int PBTMain2(string Configfile, string cDataFile,
                                uint ishVersion) {
      // Only the Unix platform ID selects the .so imports; every other platform value uses the
      // .dll imports.
      if (pid == PlatformID.Unix) {
        return PbtStart_so(Configfile, cDataFile, ishVersion);
      }
      else {
        return PbtStart_dll(Configfile, cDataFile, ishVersion);
      }
    }  //	PBTMain2

    // Simplified SREC burning interface.
    //	CONFIGURATION
    //	The configuration text file (first parameter) contains the output file
    //	name, the memory model and specific options if needed.
    //
    //	SREC
    //	The SREC (second parameter) contains the SREC (line by line) to
    //	be converted.
    //
    //	On success the output buffer is read into srecOutput and then
    //	released by calling ReleaseBuffer().
    //

    public static int PBTMainSA2(String Configfile, String data,
                                   out string srecOutput, uint ishVersion) {
      srecOutput = null;
      int RetVal;
      nint ptrstr;
      if (pid == PlatformID.Unix) {
        RetVal = PbtStartSA_so(Configfile, data, out ptrstr, ishVersion);
      }
      else {
        RetVal = PbtStartSA_dll(Configfile, data, out ptrstr, ishVersion);
      }

      // Zero means success; only then is the native buffer read and released. On failure the
      // native return code is passed back and srecOutput stays null.
      if (0 == RetVal) {
        // The string is copied into managed memory before ReleaseBuffer frees the native buffer,
        // so this call must come first. A null pointer gives a null string rather than an
        // exception.
        srecOutput = Marshal.PtrToStringAnsi(ptrstr)?.Trim();
        // The release call's return code replaces the conversion's, so a failed release is
        // reported even though srecOutput was already filled.
        if (pid == PlatformID.Unix) {
          RetVal = ReleaseBuffer_so(ptrstr);
        }
        else {
          RetVal = ReleaseBuffer_dll(ptrstr);
        }
      }

      return RetVal;
    }  //	PBTMainSA2
  }
}
