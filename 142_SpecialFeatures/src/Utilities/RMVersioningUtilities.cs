/*
 * Builds the ClientVersion record that describes this client. It holds the RM version from
 * VersionInfoHelper, one CPS version entry keyed "APX" taken from this assembly's version, and a
 * compatible-server list that contains only the client's own RM version.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace SpecialFeatures.Utilities
{
    public class RMVersioningUtilities
    {
        public static ClientVersion GetClientVersion()
        {
            ClientVersion retClientVersion = new ClientVersion();

            try
            {
                retClientVersion.ClientRMVersion = VersionInfoHelper.GetRMVersion();
                retClientVersion.ClientCpVersion = new List<KeyValuePair<string,string>>();
                KeyValuePair<string, string> kvp = new KeyValuePair<string, string>("APX", GetCPSVersion());
                retClientVersion.ClientCpVersion.Add(kvp);
                retClientVersion.CompatibleServerRMVersions = new List<string>();
                retClientVersion.CompatibleServerRMVersions.Add(VersionInfoHelper.GetRMVersion());
            }
            catch (Exception)
            {
                // Any failure while filling the record is replaced by a common exception with a
                // fixed message, and the original error is dropped.
                throw CommonExceptionHelper.CreateDirectMessageCommonException("Get client version failed.");
            }

            return retClientVersion;
        }

        private static string GetCPSVersion()
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            return v.Major.ToString("D2") + "." + v.Minor.ToString("D2") + "." + v.Build.ToString("D2") + "." + v.Revision.ToString("D2");
        }
    }
}
