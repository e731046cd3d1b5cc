/*
 * Keeps SetCategorNormal's behavior for channel record sets but reports that several sets can't be
 * pre-added at once.
 */
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    using BL.Core.Interface;

    internal class SetCategoryDMR3Channel : SetCategorNormal
    {
        public SetCategoryDMR3Channel(IRecSet recSet)
            :base(recSet) {
        }

        public override bool CanPreAddMultipleSets()
        {
            return false;
        }
    }
}
