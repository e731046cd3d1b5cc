/*
 * Static helpers that read and write keys and values under HKEY_LOCAL_MACHINE, with every path
 * given relative to that root. Each method opens the key it needs, performs one operation and
 * releases the key in a finally block. Writing methods open the key as writable, which needs
 * rights to change HKLM. ArgumentNullException and ObjectDisposedException become a false or
 * default result, and every other exception is rethrown. Install in MainWindow calls CreateKey and
 * then SetValue in that order, because SetValue cannot create a missing key.
 */
using Microsoft.Win32;
using System;

namespace Hebrew_Pack
{
    /// <summary>
    /// Sealed with a private constructor so it cannot be instantiated; all members are static.
    /// </summary>
    internal sealed class RegistrySettings
    {
        private RegistrySettings()
        {

        }

        /// <summary>
        /// Opens location as writable and creates or opens name beneath it. CreateSubKey returns
        /// the existing key when it is already present, so a repeated call still returns true.
        /// Returns false when location does not exist.
        /// </summary>
        public static bool CreateKey(string name, string location)
        {
            bool retval = false;
            RegistryKey appCommonKeyParent = null;

            try
            {
                // Need to open subkey with TRUE flag to make it writable
                appCommonKeyParent = Registry.LocalMachine.OpenSubKey(location, true);

                if (null != appCommonKeyParent)
                {
                    RegistryKey appCommonKey = appCommonKeyParent.CreateSubKey(name);
                    if (appCommonKey != null)
                    {
                        appCommonKeyParent.Close();
                        appCommonKeyParent.Dispose();

                        retval = true;
                    }
                }
                else
                {
                    retval = false;
                }
            }
            catch (ArgumentNullException)
            {

                retval = false;
            }
            catch (ObjectDisposedException)
            {
                retval = false;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The parent key is released here on every path, including when CreateSubKey
                // returned null or threw.
                if (null != appCommonKeyParent)
                {
                    appCommonKeyParent.Dispose();
                    appCommonKeyParent.Close();
                }
            }
            return retval;
        }
        
        /// <summary>
        /// Returns string.Empty when the key is missing, but null when the key exists without the
        /// value. A value that is not a string fails the cast, and the exception is rethrown.
        /// </summary>
        public static string GetStringValue(string keyLocation, string valueName)
        {
            // Default mode - goes to HKLM
            string val = string.Empty;
            RegistryKey appKey = null;
            try
            {
                appKey = Registry.LocalMachine.OpenSubKey(keyLocation);
                if (null != appKey)
                {
                    val = (string)appKey.GetValue(valueName);

                }
            }
            catch (ArgumentNullException)
            {

            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (null != appKey)
                {
                    appKey.Dispose();
                    appKey.Close();
                }
            }
            return val;
        }

        /// <summary>
        /// Reads a string value and parses it with Convert.ToBoolean, which accepts True or False
        /// in any letter case, so the true written by Install reads back as true. A missing key or
        /// value gives false, while any other text raises a FormatException that is rethrown.
        /// </summary>
        public static bool GetBooleanValue(string keyLocation, string valueName)
        {
            // Default mode - goes to HKLM
            bool val = false;
            RegistryKey appKey = null;
            try
            {
                appKey = Registry.LocalMachine.OpenSubKey(keyLocation);
                if (null != appKey)
                {
                    string temp = (string)appKey.GetValue(valueName);
                    val = (temp == null) ? false : Convert.ToBoolean(temp);
                }
                else
                {
                    val = false;
                }
            }
            catch (ArgumentNullException)
            {
                val = false;
            }
            catch (ObjectDisposedException)
            {
                val = false;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (null != appKey)
                {
                    appKey.Dispose();
                    appKey.Close();
                }
            }
            return val;
        }

        /// <summary>
        /// True when the key opens for reading; a missing key gives false.
        /// </summary>
        public static bool IsKeyPresent(string keyLocation)
        {
            // Default mode - goes to HKLM
            bool retVal = false;
            RegistryKey appKey = null;
            try
            {
                appKey = Registry.LocalMachine.OpenSubKey(keyLocation);

                if (null != appKey)
                {
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
            }
            catch (ArgumentNullException)
            {
                retVal = false;
            }
            catch (ObjectDisposedException)
            {
                retVal = false;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (null != appKey)
                {
                    appKey.Dispose();
                    appKey.Close();
                }
            }
            return retVal;
        }

        /// <summary>
        /// True only when the value exists and holds a string; a value of another type fails the
        /// cast, and the exception is rethrown.
        /// </summary>
        public static bool IsValuePresent(string keyLocation, string valueName)
        {
            // Default mode - goes to HKLM
            bool retflag = false;
            RegistryKey appKey = null;
            try
            {

                appKey = Registry.LocalMachine.OpenSubKey(keyLocation);

                if (null != appKey)
                {
                    string temp = (string)appKey.GetValue(valueName);

                    if (null != temp)
                    {
                        retflag = true;
                    }
                    else
                    {
                        retflag = false;
                    }
                }
                else
                {
                    retflag = false;
                }
            }
            catch (ArgumentNullException)
            {

                retflag = false;
            }
            catch (ObjectDisposedException)
            {
                retflag = false;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (null != appKey)
                {
                    appKey.Dispose();
                    appKey.Close();
                }
            }

            return retflag;
        }
        
        /// <summary>
        /// Opens location as writable and creates or replaces the value. The registry kind follows
        /// the data type, so a string is stored as a string value. Returns false without writing
        /// when the key does not exist.
        /// </summary>
        public static bool SetValue(string location, string valueName, object data)
        {
            // Default mode - goes to HKLM
            bool retflag = false;
            RegistryKey appKey = null;
            try
            {
                appKey = Registry.LocalMachine.OpenSubKey(location, true);

                if (null != appKey)
                {
                    appKey.SetValue(valueName, data);

                    retflag = true;
                }
                else
                {
                    retflag = false;
                }
            }
            catch (ArgumentNullException)
            {

                retflag = false;
            }
            catch (ObjectDisposedException)
            {
                retflag = false;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (null != appKey)
                {
                    appKey.Dispose();
                    appKey.Close();
                }
            }
            return retflag;
        }

        /// <summary>
        /// Deletes keyToDelete under location. DeleteSubKey throws when that subkey is missing or
        /// has subkeys of its own, and those exceptions are rethrown. So false only means location
        /// was absent or one of the two caught exceptions occurred.
        /// </summary>
        public static bool DeleteKey(string location, string keyToDelete)
        {
            // Default mode - goes to HKLM
            bool retflag = false;
            RegistryKey appKey = null;
            try
            {
                appKey = Registry.LocalMachine.OpenSubKey(location, true);

                if (null != appKey)
                {
                    appKey.DeleteSubKey(keyToDelete);

                    retflag = true;
                }
                else
                {
                    retflag = false;
                }
            }
            catch (ArgumentNullException)
            {
                retflag = false;
            }
            catch (ObjectDisposedException)
            {
                retflag = false;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (null != appKey)
                {
                    appKey.Dispose();
                    appKey.Close();
                }
            }
            return retflag;
        }
    }
    
}
