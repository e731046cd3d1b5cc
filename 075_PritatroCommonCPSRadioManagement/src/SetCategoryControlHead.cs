/*
 * A set category that adds sets through its normal base behaviour, but whose CanRemoveSet returns
 * false for any list, so no set can be removed.
 */
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using ASTRO.ConfigurationEditor.SpecialOperations;
using Pritatro.Common.CustomException;
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    class SetCategoryControlHead : SetCategorNormal
    {
        public SetCategoryControlHead(IRecSet recSet) : base(recSet)
        {
        }
        public override bool CanRemoveSet(IList<Set> setList)
        {
            return false;
        }
    }
}
