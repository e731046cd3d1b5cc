/*
 * Adds a TelePort security set and fills in its key fields, restoring the previous active set and
 * rethrowing if that fails. InitKeyFieldValue is shared with SetCategoryMNISSecurityNormal: it
 * walks a set's collection fields, calls InitKeyInfo on the enhanced privacy key and symmetric key
 * categories, then asks for a refresh of the whole set.
 */
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    using BL.Core.Interface;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using PCR.RadioFeatures.Consts;
    using RMCBLL;

    internal class SetCategoryMNISSecurityTelePort : SetCategoryTelePortTop
    {
        public override void AddOneSet(AddSetsContext context = null)
        {
            Set legacyActiveSet = ActiveSet;
            base.AddOneSet(context);
            try
            {
                InitKeyFieldValue(base.ActiveSet);
            }
            catch
            {
                // Unlike the normal category, the added set isn't removed here; only the active
                // set is put back.
                base.ActiveSet = legacyActiveSet;
                throw;
            }
        }

        public override bool CanPreAddMultipleSets()
        {
            return false;
        }


        internal static void InitKeyFieldValue(Set set)
        {
            foreach (var field in set.Fields)
            {
                // Fields that aren't collections, or whose category is of neither key type, are
                // skipped.
                if (!(field is CollectionField))
                {
                    continue; 
                }

                if (((CollectionField)field).SetCategory is SetCategoryMNISEnhancedPrivacyKeys)
                {
                    ((SetCategoryMNISEnhancedPrivacyKeys)((CollectionField)field).SetCategory).InitKeyInfo();
                }
                else if (((CollectionField)field).SetCategory is SetCategoryMNISSymmetricKeys)
                {
                    ((SetCategoryMNISSymmetricKeys)((CollectionField)field).SetCategory).InitKeyInfo();
                }
            }

            // Runs once after the loop, even if no field matched.
            ConfigEditorUtility.NotifyWholeSetRefresh(set);
        }
    }
}
