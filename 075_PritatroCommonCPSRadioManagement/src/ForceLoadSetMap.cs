using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// The host sets that load a referenced (target) set into themselves, for the current PAC.
    /// A PAC without its own map has none.
    /// </summary>
    public class ForceLoadSetMap
    {
        static ForceLoadSetMap instance;
        static PACIdentifier instancePac;

        protected List<ForceLoadSetTypeInfo> forceloadSetCategoryTable = new List<ForceLoadSetTypeInfo>();

        public static ForceLoadSetMap GetInstance()
        {
            if (instance == null || instancePac != RuntimeInfo.PACIdentifier)
            {
                instancePac = RuntimeInfo.PACIdentifier;
                instance = instancePac == PACIdentifier.MCL ? new PcrForceLoadSetMap() : new ForceLoadSetMap();
            }
            return instance;
        }

        /// <summary>
        /// Virtual entries count only when includeVirtual is set.
        /// </summary>
        public bool IsHostSetType(string setType, bool includeVirtual)
        {
            return forceloadSetCategoryTable.Any(info => info.HostSetType == setType && (includeVirtual || !info.IsVirtual));
        }

        public bool IsHostTopSetType(string setType, bool includeVirtual)
        {
            return forceloadSetCategoryTable.Any(info => info.HostTopSetType == setType && (includeVirtual || !info.IsVirtual));
        }

        public bool IsTargetSetType(string setType)
        {
            return forceloadSetCategoryTable.Any(info => info.TargtSetType == setType);
        }

        public ForceLoadSetTypeInfo GetTargetSetTypeInfo(string hostSetType)
        {
            return forceloadSetCategoryTable.FirstOrDefault(info => info.HostSetType == hostSetType);
        }

        public ForceLoadSetTypeInfo GetTargetSetTypeInfoByTargetSet(string targetSetType)
        {
            return forceloadSetCategoryTable.FirstOrDefault(info => info.TargtSetType == targetSetType);
        }

        public ForceLoadSetTypeInfo GetHostSetTypeInfo(string targetSetType)
        {
            return GetTargetSetTypeInfoByTargetSet(targetSetType);
        }
    }
}
