/*
 * Contact sets allow copies only when the set is editable and
 * ConfigEditorUtility.CanAddLocalSetCopies accepts its record, and copying does not save
 * automatically afterwards.
 */
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetCategoryPCRContactsNormal : SetCategorNormal
    {
        public SetCategoryPCRContactsNormal(IRecSet recSet) : base(recSet)
        {

        }


        public override bool CanPreAddOneSetCopies(Set set)
        {
            bool result = false;
            SetCategory setcategory = set.Parent as SetCategory;

            // A set that is not editable is refused before its record is checked.
            if(!set.IsEditable)
            {
                return result;
            }
            return ConfigEditorUtility.CanAddLocalSetCopies(set.BLRecord);
        }

        public override bool IsAutoSaveAfterAddedOneSetCopies()
        {
            return false;
        }
    }
}
