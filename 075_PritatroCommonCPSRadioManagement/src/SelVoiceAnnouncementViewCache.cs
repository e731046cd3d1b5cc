/*
 * Reuses VoiceAnnouncementViewCache but hides announcements whose names appear in a given list.
 * The comparison ignores case, because both sides are upper-cased with the invariant culture.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    class SelVoiceAnnouncementViewCache : VoiceAnnouncementViewCache
    {
        public SelVoiceAnnouncementViewCache(IList<string> filterOutNameList)
            : base(new Filter(filterOutNameList))
        {
        }

        #region Filter

        private class Filter : IFilter<VoiceAnnouncement>
        {
            private IList<string> filterOutNameList;

            public Filter(IList<string> filterOutNameList)
            {
                this.filterOutNameList = filterOutNameList;
            }

            /// <summary>
            /// A null list hides nothing. Otherwise the first matching name hides the item; for
            /// example, "Alarm" is hidden by the entry "ALARM".
            /// </summary>
            public Boolean IsFilterOut(VoiceAnnouncement item)
            {
                if (filterOutNameList == null)
                {
                    return false;
                }
                else
                {
                    foreach (string filterOutNameStr in filterOutNameList)
                    {
                        // Both names are upper-cased each time, so a list of n names costs n
                        // comparisons per item.
                        if (item.Name.ToUpperInvariant() == filterOutNameStr.ToUpperInvariant())
                        {
                            return true;
                        }
                    }

                    return false;
                }
            }
        }

        #endregion
    }
}
