/*
 * A view cache that lists the items tied to one profile within a group, paged by a provider built
 * from that group id and profile info.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using System;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ProfileToRadioViewCache : ViewCache<AstroDataProfile>
    {
        public ProfileToRadioViewCache(Guid? groupId, ASTROProfileInfo profileInfo) : base(new ProfileToRadioViewProvider(groupId, profileInfo)) { }
    }
}
