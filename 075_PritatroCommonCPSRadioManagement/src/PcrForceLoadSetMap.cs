using System.Collections.Generic;
using PCR.RadioFeatures.Consts;
using RadioFeatures = PCR.RadioFeatures.Consts;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Zone sets are force-loaded with their ZoneItems persona link to "ConventionalPersonality".
    /// </summary>
    internal class PcrForceLoadSetMap : ForceLoadSetMap
    {
        /// <summary>
        /// Only sets without list fields are listed here; adding one with list fields needs its
        /// list-field initialization handled too.
        /// </summary>
        public PcrForceLoadSetMap()
        {
            // Set list, now, we only concluded the set that no list field, if newly added cases, we need to attend to the initialization item of the list field.
            forceloadSetCategoryTable = new List<ForceLoadSetTypeInfo>()
            {
                new ForceLoadSetTypeInfo("Zone", "ZoneItems", "ZP_PERSIT", "ConventionalPersonality", false, null, true, false, true),
                
            };
        }
    }
}
