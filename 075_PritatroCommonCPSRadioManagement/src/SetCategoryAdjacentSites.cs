/*
 * Makes a set category whose sets can't be added, copied, copied and assigned, or removed: each
 * capability check it overrides answers false, and all other behavior comes from SetCategorNormal
 * over the record set passed to the constructor.
 */
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    using System.Collections.Generic;
    using BL.Core.Interface;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    internal class SetCategoryAdjacentSites : SetCategorNormal
    {
        public SetCategoryAdjacentSites(IRecSet recSet) :base(recSet)
        {
        }

        /// <summary>
        /// Each of these overrides ignores its argument and returns false, whatever the context or
        /// set list holds.
        /// </summary>
        public override bool CanAddOneSet(AddSetsContext context)
        {
            return false;
        }

        public override bool CanPreCopyAndAssginSet(Set setParam)
        {
            return false;
        }

        public override bool CanCopyAndAssginSet(CopyAndAssignSetContext context)
        {
            return false;
        }

        public override bool CanPreAddOneSetCopies(Set setParam)
        {
            return false;
        }

        public override bool CanAddOneSetCopies(AddSetCopiesContext context)
        {
            return false;
        }

        public override bool CanRemoveSet(IList<Set> setList)
        {
            return false;
        }
    }
}
