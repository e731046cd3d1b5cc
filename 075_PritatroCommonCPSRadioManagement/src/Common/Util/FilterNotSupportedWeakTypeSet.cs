/*
 * Decides for each set whether to hide it from a set list, based on whether sets can be copied
 * from the category given at construction.
 */
using System.Collections.Generic;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement.Common.Util
{
    /// <summary>
    /// @UIDisplay:Radio Wide Features
    /// @UIDisplay:Radio Wide Features Main Form
    /// </summary>
    internal class FilterNotSupportedWeakTypeSet : IFilter<Set>
    {
        private SetCategory _originalSetCategory;
        public FilterNotSupportedWeakTypeSet(SetCategory originalSetCategory)
        {
            _originalSetCategory = originalSetCategory;
        }

        public bool IsFilterOut(Set item)
        {
            // The service is asked about a one-element list holding only this set, and a false
            // answer filters the set out.
            return ConfigEditorServiceFactory.Instance.CanCopySetFrom(_originalSetCategory, new List<Set>() { item }) == false;
        }
    }
}
