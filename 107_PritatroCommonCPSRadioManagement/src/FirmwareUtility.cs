/*
 * Looks up firmware version limits and target model names for radio models from shared tables.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices.RadioNext;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public static class FirmwareUtility
    {
        public static Version GetLastSupportedFWVersion(IList<RadioBase> radioList)
        {
            Version version;
            // The table is consulted only when every radio shares one model number. An empty list,
            // mixed models or an unlisted model all give Version 999.0.
            if (radioList.Select(r => r.ModelNumber).Distinct().Count() == 1)
            {
                Dictionary<string, string> lastViamiSupportedFWVerDict = RMCExportInterface.GetInstance().GetFinalSupportedFWVersions();
                string modelNumber = radioList[0].ModelNumber;
                if (lastViamiSupportedFWVerDict.TryGetValue(modelNumber, out string lastFWVer))
                    return ConvertFirmwareVersion(lastFWVer);
            }
            version = new Version(999, 0);
            return version;
        }

        public static Version ConvertFirmwareVersion(string version)
        {
            // The first character is dropped before parsing, so "R02.10" becomes Version 2.10.
            // Shorter or malformed strings throw.
            return new Version(version.Substring(1));
        }

        public static string GetTargetModel(string modelNumber)
        {
            // A model absent from the map, or mapped to null, falls back to the fixed default
            // string.
            return TargetModelMap.ModelNumber.GetValueOrDefault(modelNumber) ?? "disc_por";
        }
    }
}
