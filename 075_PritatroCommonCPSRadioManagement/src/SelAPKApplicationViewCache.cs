/*
 * Narrows the application list of its base view cache by hiding applications that match an entry
 * of a given list by both package name and version.
 */
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SelAPKApplicationViewCache : TELTERAApplicationViewCache
    {

        public SelAPKApplicationViewCache(IList<PBBUIApplication> filterOutNameList)
            : base(new Filter(filterOutNameList))
        {

        }

        private class Filter : IFilter<PBBUIApplication>
        {
            private IList<PBBUIApplication> filterOutNameList;

            public Filter(IList<PBBUIApplication> filterOutNameList)
            {
                this.filterOutNameList = filterOutNameList;
            }

            /// <summary>
            /// A null list hides nothing, and an item whose package name or version is null is
            /// never hidden. An entry matches only when both values are equal, so the same package
            /// at another version stays visible.
            /// </summary>
            public bool IsFilterOut(PBBUIApplication item)
            {
                if (filterOutNameList == null)
                {
                    return false;
                }
                else
                {
                    foreach (PBBUIApplication filterItem in filterOutNameList)
                    {
                        if (item.PackageName != null && item.Version != null && item.PackageName.Equals(filterItem.PackageName) && item.Version.Equals(filterItem.Version))
                        {
                            return true;
                        }
                    }

                    return false;
                }
            }
        }
    }
}
