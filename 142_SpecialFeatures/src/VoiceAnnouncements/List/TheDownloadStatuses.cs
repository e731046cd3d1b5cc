/*
 * Lists three download states, whose implicit values run 0, 1 and 2 in declared order.
 */
using System.Collections.Generic;

namespace SpecialFeatures.VoiceAnnouncements.List
{
    public enum TheDownloadStatuses
    {
        OnServer,
        Downloading,
        Downloaded
    }
}
