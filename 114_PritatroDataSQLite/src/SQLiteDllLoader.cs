/*
 * Makes the System.Data.SQLite assembly and its bitness folder findable at run time, and converts
 * that provider's exceptions. Load attaches an AssemblyResolve handler that loads
 * System.Data.SQLite.dll from a "64Bit\" or "32Bit\" folder beside this assembly. It also puts
 * that folder at the front of the process PATH. A static flag checked under a lock makes later
 * calls return early. The PropagateSQLiteException helpers run a delegate and rethrow
 * System.Data.SQLite.SQLiteException through a cast to this namespace's SQLiteException.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;


namespace Pritatro.Data.SQLite
{
    public static class SQLiteDllLoader
    {
        /// <summary>
        /// Set only after the handler is attached and PATH is changed, so repeated Load calls never
        /// attach the handler twice.
        /// </summary>
        private static bool loaded = false;

        private const string PathVariable = "PATH";

        internal static void Load()
        {
            lock (PathVariable)
            {
                if (loaded)
                {
                    return;
                }

                // The runtime raises AssemblyResolve only after its normal probing fails to find
                // an assembly.
                AppDomain.CurrentDomain.AssemblyResolve += CurrentDomainOnAssemblyResolve;

                // SetEnvironmentVariable without a target changes only this process's environment.
                AddEnvironmentPaths(GetPlatformSpecificDependencyPath());
                loaded = true;

            }
        }

        /// <summary>
        /// Example: a 64-bit process whose assembly sits in app\bin gives app\bin\64Bit\, with the
        /// trailing separator kept by Path.Combine.
        /// </summary>
        private static string GetPlatformSpecificDependencyPath()
        {
            // get process bitness
            string bit = Environment.Is64BitProcess ? "64" : "32";

            // get executing assembly's path
            string codeBase = Assembly.GetExecutingAssembly().Location;

            // get directory path for executing assembly
            string path = Path.GetDirectoryName(codeBase);

            // combine executing assembly's directory with Bit
            string bitPath = Path.Combine(path, bit + "Bit\\");

            return bitPath;
        }
        private static byte[] GetPlatformSpecificDependencyHash()
        {
            if (Environment.Is64BitProcess)
            {
                return new byte[] { 0x52, 0x52, 0xB8, 0xE2, 0x0F, 0x67, 0xE3, 0x23, 0x6B, 0x38, 0x67, 0x06, 0x37, 0xFC, 0x91, 0x64 };
            }
            else
            {
                return new byte[] { 0x37, 0x46, 0xFC, 0x5A, 0xA7, 0x00, 0xAE, 0xC3, 0xDB, 0x67, 0x39, 0xC1, 0xAF, 0x6E, 0x54, 0x6A };
            }
        }

        /// <summary>
        /// The test is a substring match on the full display name, so every request containing that
        /// text loads the same file; null lets other resolution continue.
        /// </summary>
        private static Assembly CurrentDomainOnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            if (args.Name.Contains("System.Data.SQLite"))
            {

                var patch = Path.Combine(GetPlatformSpecificDependencyPath(), "System.Data.SQLite.dll");
                return Assembly.LoadFrom(patch);
                
            }

            return null;
        }
        /// <summary>
        /// The given paths come first and the old PATH follows as one item, so Distinct drops only
        /// exact whole-string repeats; with paths {"X\64Bit\"} and PATH "A;B" the result is
        /// "X\64Bit\;A;B", and an unset PATH leaves a trailing separator.
        /// </summary>
        private static void AddEnvironmentPaths(params string[] paths)
        {
            var libraryPaths = new[] { Environment.GetEnvironmentVariable(PathVariable) ?? String.Empty };

            char pathSeparator = Path.PathSeparator;
            var newPath = string.Join(pathSeparator.ToString(), paths.Concat(libraryPaths).Distinct());

            Environment.SetEnvironmentVariable(PathVariable, newPath);
        }

        /// <summary>
        /// The delegate's result is returned unchanged; only System.Data.SQLite.SQLiteException is
        /// converted, and every other exception passes through as thrown.
        /// </summary>
        internal static T PropagateSQLiteException<T>(Func<T> function)
        {
            try
            {
                return function();
            }
            catch (System.Data.SQLite.SQLiteException exception)
            {
                throw (SQLiteException)exception;
            }
        }

        /// <summary>
        /// Same conversion as the generic overload, for delegates with no result.
        /// </summary>
        internal static void PropagateSQLiteException(Action function)
        {
            try
            {
                function();
            }
            catch (System.Data.SQLite.SQLiteException exception)
            {
                throw (SQLiteException)exception;
            }
        }
    }
}
