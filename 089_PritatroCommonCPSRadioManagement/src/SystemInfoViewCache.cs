/*
 * Caches ASTROSystemInfo rows for a view, backed by a SystemInfoViewProvider scoped to the given
 * group id.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using System;


namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class SystemInfoViewCache : ViewCache<ASTROSystemInfo>
    {
        public SystemInfoViewCache(Guid? groupId) : base(new SystemInfoViewProvider(groupId)) { }
    }
}
