/*
 * Extends a list field so that choosing the enhanced privacy value makes an enclosing
 * SetCategorySecurityNormal update its PCR keys.
 */
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using PCR.RadioFeatures.Consts;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class PrivacyTypeField : NormalListField 
    {
        public PrivacyTypeField(IListField field) : base(field)
        {

        }
        protected override void SelectedItemChanged()
        {
            if(BLField.Value == RC_PRVCYSVCTP_Lov.ENHPRVCY.Key)
            {
                // The grandparent is checked by type, so the key update is skipped inside any
                // other container.
                SetCategorySecurityNormal set = Parent.Parent as SetCategorySecurityNormal;
                if (set != null)
                {
                    set.UpdatePCRKeys();
                }
            }

            base.SelectedItemChanged();
        }
    }
}
