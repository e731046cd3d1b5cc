using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// The ASTRO family's model factory: the common categories and fields, with list choices in
    /// the order the business layer gives them. Denali derives from it.
    /// </summary>
    internal class AstroConfigUIModelFactory : ConfigUIModelFactory
    {
        protected override bool SortedChoiceDefaultSetting
        {
            get { return false; }
        }

        /// <summary>
        /// The category's sets are sorted by name.
        /// </summary>
        protected static void SetSortProperty(SetCategory setCategory)
        {
            setCategory.IsSortSupported = true;
        }
    }
}
