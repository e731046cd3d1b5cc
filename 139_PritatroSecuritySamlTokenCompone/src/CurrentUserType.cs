/*
 * Maps a user type name to a short client type code by checking which of a fixed set of braced
 * GUID strings the name contains. The list method returns all eight GUIDs, but the mapping covers
 * only six of them and returns null otherwise.
 */
using System;
using System.Linq;
using System.Security.Principal;
using System.Security;
using System.Xml.Serialization;

namespace Pritatro.Security.SamlTokenComponent
{
    internal class CurrentUserType
    {
        /// <summary>
        /// Each constant is matched as a plain substring with its braces, so a name must embed this
        /// exact text to match.
        /// </summary>
        internal const string CPS = "{8442AEE9-C610-4FEB-8577-2977C98C6DE2}";
        internal const string PROXY = "{FBE8DAE5-28F6-4854-A6C6-C1388FECFF6A}";
        internal const string CRUNCHER = "{63F60FC3-5285-4062-9230-78CF8AF47B84}";
        internal const string RMSERVER = "{0F779104-6291-4621-B5BD-FF72D7161D8F}";
        internal const string RMSERVERUTILITY = "{1EA8321A-374A-4888-880A-70F4617F53E6}";
        internal const string JOBSERVER = "{9C00CBC0-0A69-4A17-B396-C8F96218EB42}";
        internal const string DBSERVER = "{5177A281-6C74-4B5B-AD75-7C57CF2C56A3}";
        internal const string TESTAPP = "{15D51F90-64B5-4BBE-995C-F2A029CE93E3}";

        public string[] GetUserTypeList()
        {
            // A new array is built on each call, so a caller may change it without affecting
            // others.
            return new string[] { CPS, PROXY, CRUNCHER, RMSERVER, RMSERVERUTILITY, JOBSERVER, DBSERVER, TESTAPP };
        }

        public static string GetClientTypeFromCurrentUserTypeName(string name)
        {
            // Checks run top to bottom and the first GUID found wins; name must not be null. For
            // example, a name containing CPS yields "RMC", while one holding only DBSERVER or
            // TESTAPP yields null.
            if (name.Contains(CPS)) return "RMC";
            else if (name.Contains(PROXY)) return "DP";
            else if (name.Contains(CRUNCHER)) return "JP";
            else if (name.Contains(RMSERVER)) return "RMServer";
            else if (name.Contains(JOBSERVER)) return "JobServer";
            else if (name.Contains(RMSERVERUTILITY)) return "RMServerUtility";
            else return null;
        }
    }
}
