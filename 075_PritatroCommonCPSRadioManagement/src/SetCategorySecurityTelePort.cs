/*
 * Adds teleport security sets and initializes the key records held in a set's collection fields.
 * AddOneSet treats the set active after the base call as the new one and runs InitKeyFieldValue on
 * it. If that fails, it points ActiveSet back at the previous set and rethrows, but it does not
 * remove the added set. SetCategorySecurityNormal reuses InitKeyFieldValue for its own sets.
 */
using CommonUtility;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetCategorySecurityTelePort : SetCategoryTelePortTop
    {
        public override void AddOneSet(AddSetsContext context = null)
        {
            var legacyActiveSet = this.ActiveSet;
            base.AddOneSet(context);
            try
            {
                InitKeyFieldValue(this.ActiveSet);
            }
            catch
            {
                this.ActiveSet = legacyActiveSet;
                throw;
            }
        }

        public override bool CanPreAddMultipleSets()
        {
            return false;
        }
        internal static void InitKeyFieldValue(Set set)
        {
            // Fields that are not collections, and collection fields of any category other than
            // the four checked below, are skipped. The whole-set refresh notice is still raised
            // afterwards, even if nothing was initialized.
            foreach (var field in set.Fields)
            {
                var collField = field as CollectionField;
                if (collField == null)
                {
                    continue;
                }
                if (collField.SetCategory is SetCategoryOTAPAuthenticationKey)
                    (collField.SetCategory as SetCategoryOTAPAuthenticationKey).InitKeyInfo();
                else if (collField.SetCategory is SetCategoryEnhancedPrivacyKeys)
                    (collField.SetCategory as SetCategoryEnhancedPrivacyKeys).InitKeyInfo();
                else if (collField.SetCategory is SetCategoryAESKeys)
                    (collField.SetCategory as SetCategoryAESKeys).InitKeyInfo();
                else if (collField.SetCategory is SetCategoryRASKey)
                    (collField.SetCategory as SetCategoryRASKey).InitKeyInfo();
            }


            ConfigEditorUtility.NotifyWholeSetRefresh(set);
        }

    }
}
