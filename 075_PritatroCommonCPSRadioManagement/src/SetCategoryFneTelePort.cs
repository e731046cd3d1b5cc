/*
 * Adds FNE sets in set (teleport) mode. PreAddOneSet creates a new top record in set mode and
 * hands its fields to the caller in an AddFneContext. CanAddOneSet reads the coverage type, system
 * ID, home WACN ID and legacy-key flag from those fields and asks the ASTRO operations whether the
 * add is allowed. AddOneSet checks the system key, adds the set, copies the same four values into
 * the new record, then saves, reloads and announces it. GetFnePara and SetFneField are static and
 * are also used by SetCategoryFneNormal.
 */
using System;
using System.Linq;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using System.Collections.Generic;
using ASTRO.ConfigurationEditor.SpecialOperations;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;


namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement 
{
    class SetCategoryFneTelePort :
                SetCategoryTelePortTop
    {
        /// <summary>
        /// Pre execute add set with the valid set type through set category
        /// </summary>
        /// <returns></returns>
        public override AddSetsContext PreAddOneSet()
        {
            // The category's Name doubles as the set type of the record to create.
            string snapshotSetType = this.Name;
            return PrepareContext(snapshotSetType);

        }

        /// <summary>
        /// Actually add set
        /// </summary>
        /// <param name="context">context</param>
        public override void AddOneSet(AddSetsContext context = null)
        {
            // Kept so that a failed add can restore the previously active set.
            Set oldSet = ActiveSet;

            try
            {
                AddFneContext fneContext = context as AddFneContext;
                // The key check runs before base.AddOneSet, so a rejected context never reaches
                // the base add.
                if (!CheckWhetherSystemKeyLoaded(fneContext))
                {
                    throw new CommonException(CommonErrorCode.ASTRO25NetworkSystemKeyIDExceedMaxCountInFne);
                    
                }
                
                base.AddOneSet(context);
                // Copies the four FNE values held in the context fields onto the newly created
                // record.
                SetFneField(ActiveSet.BLRecord, context as AddFneContext);
                
                foreach (FieldBase fld in ActiveSet.Fields)
                {
                    // need to refresh all sets because couple of sets fields changed 
                    // while selects one preset.
                    fld.RaisePropertyChanged();
                }

                // The new set is saved and then reloaded by ID. The view cache is told about that
                // reloaded instance, not about ActiveSet.
                ConfigEditorServiceFactory.Instance.SaveChange(this);
                // auto save 
                Set newSet = ConfigEditorServiceFactory.Instance.LoadTeleportSet(ActiveSet.ID.ToString());
                
                ViewCacheNotifier.Instance.NotifyViewCacheAddItems<Set>(new List<Set>() { newSet });


            }
            catch (Exception)
            {
                // Only a set created during this call is cleaned up. Its document is disposed when
                // ActiveSet changed and has a record, then the old set is restored and the
                // exception is rethrown unchanged.
                if (ActiveSet != null && ActiveSet != oldSet && ActiveSet.BLRecord != null)
                {
                    ActiveSet.BLRecord.Document.Dispose();
                }
                ActiveSet = oldSet;
                throw;
            }
        }

        /// <summary>
        /// Whether it can add one set to the set gategory.
        /// </summary>
        /// <param name="context">context</param>
        public override bool CanAddOneSet(AddSetsContext context)
        {
            // The base category's check comes first; the FNE-specific rules apply only if it
            // passes.
            if (!base.CanAddOneSet(context)) return false;
            if (context == null)
            {
                // Without a context, adding is refused outside teleport mode for record sets whose
                // nature type is a force-load type.
                if (!TelePortMode && RecSet != null && ConfigEditorUtility.IsForceLoadType(RecSet.RecSetNatureType))
                {
                    return false;
                }
                return true;
            }
            int coverageType, systemID, homeWACNID;
            bool allowSoftwareKey;

            GetFnePara(context as AddFneContext, out coverageType, out systemID, out homeWACNID, out allowSoftwareKey);
            IASTROSpecialOperations astroOp = ASTROOperationsFactory.GetASTROOperationsInstance();
            // SetCategoryFneNormal checks against its record set; this check goes by the category
            // Name instead.
            return astroOp.CanAddFNESetInSetModeWithInputData(Name, coverageType, systemID, homeWACNID, allowSoftwareKey);
        }

        /// <summary>
        /// Whether it can add one set to the set category.
        /// </summary>
        public override bool CanPreAddMultipleSets()
        {
            // FNE can not support multiple records in setMode
            return false;
        }

        internal static AddSetsContext PrepareContext(string setType)
        {
            AddFneContext context = new AddFneContext();

            // create the record.
            IBLDocument doc = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().NewOneTopRecordInSetMode(setType, ConfigEditorUtility.CurPacType);

            // make sure set mode flag is modified
            doc.SetModifyFlag();
            // The modify flag is set before the snapshot is built. The snapshot's fields become
            // the context fields that AddOneSet later reads.
            Set snapShot = ConfigModelBuilder.BuildTelePortSet(doc);
            context.Fields = snapShot.Fields;
            return context;
        }

        /// <summary>
        /// Reads the fields by fixed names, so the context must hold all four of them. Home WACN ID
        /// is needed only when IsHomeWACNIDSupported is set.
        /// </summary>
        internal static void GetFnePara(AddFneContext context, out int coverageType, out int systemID, out int homeWACNID, out bool allowSoftwareKey)
        {
            FieldCollection fields = context.Fields;
            {
                IListField coverTypeField = fields["TrkSysGeneralCoverageType_A7782"].Node as IListField;
                // only 2 type ID_INTRASYSTEMROAMING and ID_INTRAWACNROAMING supported to current.
                // if none above matched, it throws out the exception. Because there must be one
                // to be Checked for FNE.
                KeyValuePair<int, ValueChoiceInfo> firstSelectedEntry = coverTypeField.ValueChoiceMap.Where(rc => rc.Value.Name == coverTypeField.Value).First();
                // The coverage type is passed on as the integer key of the choice whose Name
                // equals the field's current value, not as the value string.
                coverageType = firstSelectedEntry.Key;

                IIntegerField systemIDField = fields["TrkSysGeneralSystemID_A9239"].Node as IIntegerField;
                systemID = systemIDField.Value;

                if (context.IsHomeWACNIDSupported)
                {
                    IIntegerField homeWACNIDField = fields["TrkSysGeneralHomeWACNID_A8205"].Node as IIntegerField;
                    homeWACNID = homeWACNIDField.Value;
                }
                else
                {
                    // When home WACN ID is not supported, 0 is passed in its place.
                    homeWACNID = 0;
                }

                IBoolField allowLegacy4FneField = fields["FNE_AllowLegacySoftwareKey_RMOnlyField"].Node as IBoolField;
                allowSoftwareKey = allowLegacy4FneField.Value;
            }
        }



        /// <summary>
        /// Set the set value.
        /// </summary>
        internal static void SetFneField(IRecord record, AddFneContext context)
        {
            FieldCollection fields = context.Fields;
            {
                // Home WACN ID is copied only when it is supported; the other three fields are
                // always copied from the context into the record.
                if (context.IsHomeWACNIDSupported)
                {
                    // set home wacnID
                    IIntegerField homeWACNIDField = fields["TrkSysGeneralHomeWACNID_A8205"].Node as IIntegerField;
                    (record["TrkSysGeneralHomeWACNID_A8205"] as IIntegerField).Value = homeWACNIDField.Value;
                }

                // set coverage type field
                IListField coverTypeField = fields["TrkSysGeneralCoverageType_A7782"].Node as IListField;

                (record["TrkSysGeneralCoverageType_A7782"] as IListField).Value = coverTypeField.Value;

                // set system ID
                IIntegerField systemIDField = fields["TrkSysGeneralSystemID_A9239"].Node as IIntegerField;
                (record["TrkSysGeneralSystemID_A9239"] as IIntegerField).Value = systemIDField.Value;

                // set allow legacy4Fne
                IBoolField allowLegacy4FneField = fields["FNE_AllowLegacySoftwareKey_RMOnlyField"].Node as IBoolField;
                (record["FNE_AllowLegacySoftwareKey_RMOnlyField"] as IBoolField).Value = allowLegacy4FneField.Value;

            }
        }

        private bool CheckWhetherSystemKeyLoaded(AddFneContext context)
        {
            // Only Premium PACs run the check, and a missing context passes.
            if(Global.RuntimeInfo.PACIdentifier != Global.PACIdentifier.Premium)
            {
                return true;
            }

            if(context == null || context == null)
            {
                return true;
            }

            string coverType = string.Empty;
            FieldCollection fields = context.Fields;
            {
                IListField coverTypeField = fields["TrkSysGeneralCoverageType_A7782"].Node as IListField;
                coverType = coverTypeField.Value;

                // Only intra-WACN roaming with a supported home WACN ID is checked; every other
                // combination returns true.
                if (coverType == "ID_INTRAWACNROAMING")
                {
                    if (context.IsHomeWACNIDSupported)
                    {
                        // set home wacnID
                        IIntegerField homeWACNIDField = fields["TrkSysGeneralHomeWACNID_A8205"].Node as IIntegerField;
                        string homeWacnIDValue = homeWACNIDField.Value.ToString(CultureInfo.CurrentCulture);

                        ASTRO.ConfigurationEditor.SpecialOperations.IASTROSpecialOperations astroOp = ASTRO.ConfigurationEditor.SpecialOperations.ASTROOperationsFactory.GetASTROOperationsInstance();

                        //For the decoupling issue we pass hardcode version value "1".
                        if (!astroOp.CheckWhetherSystemKeyLoaded4SelectedRecord_FromDBValue
                            ("ASTRO25FixedNetworkEquipment", "false", coverType, "1", homeWacnIDValue))
                        {
                            return false;
                        }
                    }
                }                
            }

            return true;
            
        }
    }
}
