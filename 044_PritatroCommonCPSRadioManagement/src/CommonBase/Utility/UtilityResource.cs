using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    public static partial class Utility
    {
        /// <summary>
        /// The resources that the local services list (LoadRMResources) by the module whose main
        /// view shows them ("&lt;module&gt;MainView"). Read on each call: the names follow the UI culture.
        /// </summary>
        private static Dictionary<string, string> ResourceNamesByModuleName()
        {
            return new Dictionary<string, string>
            {
                { ModuleNames.Firmware, Resources.General_Firmware },
                { ModuleNames.LanguagePack, Resources.General_LanguagePacks },
                { ModuleNames.VoiceAnnouncement, Resources.General_VoiceAnnouncements },
                { ModuleNames.CACertificates, Resources.General_CACertificates },
                { ModuleNames.DVRSFiles, Resources.General_DVRS_Files },
                { "SystemKey", Resources.General_SystemKeys },
                { "PCRSymmetricKey", Resources.General_SymmetricKey },
                { "PCRRASKey", Resources.General_RASKey },
                { "PCRPrivacyKey", Resources.General_PrivacyKeys },
                { "TELTERAPassword", Resources.RMC_TELTERA_General_Passwords },
                { "PBBAPKApplication", Resources.General_Application },
                { "TELTERAHomeSet", Resources.General_HomeSets },
                { "TELTERAApplicationShortcut", Resources.General_ApplicationShortcut }
            };
        }

        /// <summary>
        /// The resource entry of a module, or empty where the module has none.
        /// </summary>
        public static string ConvertModuleNameToResourceName(string moduleName)
        {
            string resourceName;
            return moduleName != null && ResourceNamesByModuleName().TryGetValue(moduleName, out resourceName) ? resourceName : string.Empty;
        }

        /// <summary>
        /// The module that shows a resource entry, or empty where none does.
        /// </summary>
        public static string ConvertResourceNameToModuleName(string resourceName)
        {
            return ResourceNamesByModuleName().Where(pair => pair.Value == resourceName).Select(pair => pair.Key).FirstOrDefault() ?? string.Empty;
        }
    }
}
