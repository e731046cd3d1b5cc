/*
 * Extends the fixed single-set category so that Refresh rebuilds the extended feature field of its
 * only set from the document given at construction.
 */
using System.Collections.Generic;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using BL.Core.Interface;

using ASTRO.ConfigurationEditor.SpecialOperations;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// @UIDisplay:WLAN Options
    /// </summary>
    public class SetCategoryFakeWithExtFeatures : SetCategoryFake
    {
        private IBLDocument doc;

        public SetCategoryFakeWithExtFeatures(IBLDocument doc)
        {
            this.doc = doc;
        }

        /// <summary>
        /// generate extend fields
        /// </summary>
        public override void Refresh(bool refreshSets = false)
        {
            // With no document, Refresh leaves the set unchanged.
            if (doc != null)
            {
                // Requires the first set to exist, or the indexing throws.
                Set existingSet = this.Sets[0];
                //remove previous one
                existingSet.Fields.Remove(ConfigEditorConst.ExtendedSetFeatureSets);

                IASTROSpecialOperations aSTROSpecialOperation = ASTROOperationsFactory.GetASTROOperationsInstance();
                // The recomputed options replace the old field under the same name. The status
                // flag passed with them is true only when the list is not null.
                List<BLFeatureOption> extendedFields = aSTROSpecialOperation.CaculateExtendedFeatrues(doc);

                // Add new extend fields         
                existingSet.Fields.Add(new DataField(ConfigEditorConst.ExtendedSetFeatureSets, /*bstatus*/ extendedFields != null) { Data = extendedFields });
            }
        }
    }
}
