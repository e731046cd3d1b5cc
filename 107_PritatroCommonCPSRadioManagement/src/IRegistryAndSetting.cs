/*
 * Declares getters for display languages, transfer and install folder paths, and region. Both
 * region methods return a nullable RegionName, so a caller must handle null.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface IRegistryAndSetting
    {
        string GetCurrentDisplayLanguage();
        IList<string> GetAllDisplayLanguage();
        String GetXferFolderPath();
        String GetLanguagePacksInstallPath();
        String GetVoiceAnnouncementInstallPath(PACType pac);
        RegionName? GetDefaultRegion();

        /// <summary>
        /// The region of current workspace
        /// </summary>
        RegionName? GetRegion();
    }
}
