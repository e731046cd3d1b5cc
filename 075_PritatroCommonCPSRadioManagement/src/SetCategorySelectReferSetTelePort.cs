/*
 * Provides the same select-a-reference add for TelePort categories, where the base add creates the
 * new set in its own document. PreAddOneSet reuses the shared PrepareContext, so the candidates
 * come from a browse cache over the reference type. AddOneSet calls the base add inside its try,
 * sets the reference field to the first selected set and requires the system key to be loaded for
 * the new record. On failure it disposes the new set's document instead of undoing operations,
 * restores the previous active set and rethrows.
 */
using System;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// To add sets of given topset type (TelePort)with given ref path normally (basing on templates)
    /// </summary>
    class SetCategorySelectReferSetTelePort : SetCategoryTelePortTop
    {
        private string _refSetType;
        private string _refFieldName;
        /// <summary>
        /// No record set is passed, so the base category is built with its parameterless
        /// constructor.
        /// </summary>
        public SetCategorySelectReferSetTelePort(string refSetType, string refFieldName)
        {
            _refSetType = refSetType;
            _refFieldName = refFieldName;
        }
        public override AddSetsContext PreAddOneSet()
        {
            // Unlike the normal variant, ReferSetType and ReferFieldName are not filled in on the
            // returned context.
            var x = SetCategorySelectReferSetNormal.PrepareContext(this,_refSetType);

            return x;
        }

        public override void AddOneSet(AddSetsContext context = null)
        {
            var backup = this.ActiveSet;
            try
            {
                // The base add is inside the try here, so a failure while creating the set is also
                // handled by the catch.
                base.AddOneSet(context);
                var trueCont = (AddSetWithReferContext)context;
                var refFld = this.ActiveSet.Fields[_refFieldName] as RefFieldBase;
                // Only the first selected set is used, even though CanAddOneSet accepts more than
                // one.
                refFld.SelectedBrowseSet(trueCont.SelectedSets[0]);

                // Check that the system key is loaded for the selected record
                ASTRO.ConfigurationEditor.SpecialOperations.IASTROSpecialOperations aSTROOperations = ASTRO.ConfigurationEditor.SpecialOperations.ASTROOperationsFactory.GetASTROOperationsInstance();
                if (!aSTROOperations.CheckWhetherSystemKeyLoaded4SelectedRecord(this.ActiveSet.BLRecord))
                {
                    throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ErrorLoadingSystemKey);
                }
            }
            catch (Exception ex)
            {
                // ActiveSet may still be the backup if the base add failed early. In that case
                // nothing is disposed.
                if (ActiveSet != null && !ReferenceEquals(ActiveSet, backup) && ActiveSet.BLRecord != null)
                {
                    // The base add creates a separate document for the new set, so on failure that
                    // whole document is disposed.
                    ActiveSet.BLRecord.Document.Dispose();
                }
                // This assignment goes through the overridden ActiveSet setter of
                // SetCategoryTelePortTop.
                ActiveSet = backup;
                throw;
            }
        }

        public override bool CanAddOneSet(AddSetsContext context)
        {
            if (!base.CanAddOneSet(context))
                return false;

            //owned end add limitation
            if (context == null)
            {
                if (!TelePortMode && RecSet != null && ConfigEditorUtility.IsForceLoadType(RecSet.RecSetNatureType))
                {
                    return false;
                }
                else
                    return true;
            }

            var trueCont = (AddSetWithReferContext)context;
            // Unlike the normal variant, any non-empty selection is accepted.
            return trueCont.SelectedSets != null && trueCont.SelectedSets.Count > 0;
        }

        public override bool CanPreAddMultipleSets()
        {
            return false;
        }
    }
}
