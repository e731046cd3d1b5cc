using System;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using BL.Core.Interface;
using ASTRO.ConfigurationEditor.SpecialOperations;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement 
{
    /// <summary>
    /// Adds network equipment sets in configuration mode, using coverage, system and network IDs
    /// entered in a preview record.
    /// </summary>
    class SetCategoryFneNormal :
                SetCategorNormal
    {
        /// <summary>
        /// Initializes a new instance of SetCategoryFneNormal class.
        /// </summary>
        /// <param name="recSet">record set</param>
        public SetCategoryFneNormal(IRecSet recSet)
            : base(recSet)
        {
        }

        /// <summary>
        /// Pre execute add set with the valid set type through set category
        /// </summary>
        /// <returns></returns>
        public override AddSetsContext PreAddOneSet()
        {
            // The category name serves as the set type of the preview record.
            string snapshotSetType = this.Name;
            return PrepareContextForFneNormal(snapshotSetType);
        }

        /// <summary>
        /// Actually add set
        /// </summary>
        /// <param name="context">context</param>
        public override void AddOneSet(AddSetsContext context = null)
        {
            Set oldSet = ActiveSet;

            try
            {
                base.AddOneSet(context);
                // The entered values are copied onto the new record after it is created, because
                // the base add creates it with default values.
                SetCategoryFneTelePort.SetFneField(ActiveSet.BLRecord, context as AddFneContext);
            }
            catch (CommonException)
            {
                // Reloads the view and restores the previous active set so a failed add leaves the
                // selection as it was.
                Refresh();
                ActiveSet = oldSet;
                throw;
            }
            catch (Exception)
            {
                Refresh();
                ActiveSet = oldSet;
                // Any other failure is reported as a generic add-set failure.
                throw new CommonException(CommonErrorCode.AddSetFailed, Resources.RMC_Title_AddSet);
            }
        }

        /// <summary>
        /// Whether it can add one set to the set gategory.
        /// </summary>
        /// <param name="context">context</param>
        public override bool CanAddOneSet(AddSetsContext context)
        {
            if (!RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(RecSet)) return false;
            // Without a context, no entered values exist yet, so only the count limit and the
            // force-load rule apply.
            if (context == null)
            {
                if (!TelePortMode && RecSet != null && ConfigEditorUtility.IsForceLoadType(this))
                {
                    return false;
                }
                return true;
            }

            int coverageType, systemID, homeWACNID;
            bool allowSoftwareKey;

            SetCategoryFneTelePort.GetFnePara(context as AddFneContext, out coverageType, out systemID, out homeWACNID, out allowSoftwareKey);
            IASTROSpecialOperations astroOp = ASTROOperationsFactory.GetASTROOperationsInstance();
            // With a context, the entered values decide whether the set can be added.
            return astroOp.CanAddFNESetInConfigurationModeWithInputData(RecSet, coverageType, systemID, homeWACNID, allowSoftwareKey);
        }

        /// <summary>
        /// Prepare the context by adding one record into the top level record set.
        /// </summary>
        /// <param name="setType">set type</param>
        internal AddSetsContext PrepareContextForFneNormal(string setType)
        {
            AddFneContext context = new AddFneContext();

            // Adds when the top-level record set exists and is still under its limit; otherwise
            // the FNE count limit error is thrown.
            if (RecSet != null && RecSet.GetRecSetOfTopLevel(setType) != null &&
                RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(RecSet.GetRecSetOfTopLevel(setType)))
            {
                IRecSet topRecSet = RecSet.GetRecSetOfTopLevel(setType);
                SetCategoryOpBase category = new SetCategorNormal(topRecSet);
                // A throwaway set is added only so its fields can serve as the input form for the
                // context.
                category.AddOneSet(null);
                Set snapShot = category.Sets.Last();
                context.Fields = snapShot.Fields;
                return context;
            }
            else
            {
                throw new CommonException(CommonErrorCode.FNERecordExceedMaxCount);
            }
        }
    }
}
