/*
 * A view cache of data profiles for one group; its paging is served by a data-profile provider
 * built for that group id.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using System;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ASTRODataProfileViewCache : ViewCache<AstroDataProfile>
    {
        public ASTRODataProfileViewCache(Guid? groupId) : base(new ASTRODataProfileViewProvider(groupId)) { }
    }
}
