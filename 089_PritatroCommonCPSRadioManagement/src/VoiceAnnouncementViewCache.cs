/*
 * Binds the generic package view cache to the voice announcement package type, passing any
 * supplied filter through to the base cache.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class VoiceAnnouncementViewCache : PackageViewCache<VoiceAnnouncement>
    {
        public VoiceAnnouncementViewCache(IFilter<VoiceAnnouncement> filter = null)
            : base(Server.EntityModel.PackageType.VOICE_ANNOUNCEMENT, filter)
        {
        }
    }
}
