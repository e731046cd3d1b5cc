/*
 * Caches ASTROSystemRadioInfo rows for a view, with a SystemRadioInfoViewProvider for the given
 * group id as its source.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using System;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class SystemRadioInfoViewCache : ViewCache<ASTROSystemRadioInfo>
    {
        public SystemRadioInfoViewCache(Guid? groupId) : base(new SystemRadioInfoViewProvider(groupId)) { }
    }
}
