using System.Collections.Concurrent;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// The names of the ASTRO radio features, by their option numbers, as the hosting CPS names
    /// them; each is asked for once.
    /// </summary>
    public static class FeatureNameResourceCache
    {
        private static readonly ConcurrentDictionary<int, string> astroFeatureNames = new ConcurrentDictionary<int, string>();

        public static string GetAstroFeatureName(int optionID)
        {
            string name;
            if (!astroFeatureNames.TryGetValue(optionID, out name))
            {
                name = RMCExportInterface.GetInstance().GetLocalizedFeatureName(optionID);
                if (name != null)
                {
                    astroFeatureNames[optionID] = name;
                }
            }
            return name;
        }
    }
}
