/*
 * Adds one set whose reference field must point at exactly one set that the user picks from a
 * top-level reference set type. PreAddOneSet builds an AddSetWithReferContext with a cloned
 * category of candidates: local top records for most types, or a browse cache for the two fixed
 * network equipment types. The caller fills SelectedSets, and CanAddOneSet then requires exactly
 * one entry. AddOneSet adds through the base, points the reference field at the selection and
 * requires the system key to be loaded for the new record. If any of that fails, it undoes the
 * document's operations, refreshes and restores the previous active set before rethrowing.
 */
using System;
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.ObjectModel;
using ASTRO.ConfigurationEditor.SpecialOperations;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// To add sets of given topset type normally (basing on templates)
    /// </summary>
    class SetCategorySelectReferSetNormal : SetCategorNormal
    {
        /// <summary>
        /// Top-level set type that supplies the candidates for the reference.
        /// </summary>
        private string _refSetType;
        /// <summary>
        /// Name of the field in the new set that receives the selected candidate.
        /// </summary>
        private string _refFieldName;
        public SetCategorySelectReferSetNormal(IRecSet recSet, string refSetType, string refFieldName)
            : base(recSet)
        {
            _refSetType = refSetType;
            _refFieldName = refFieldName;
        }
        public string ForceRefFieldName
        {
            get
            {
                return _refFieldName;
            }
        }
        public override AddSetsContext PreAddOneSet()
        {
            bool loadSkip = ConfigEditorUtility.IsForceLoadType(_refSetType);

            // ShallReferLocal is false only for the two fixed network equipment types, which take
            // the browse-cache path below.
            if (ShallReferLocal(_refSetType))
            {
                var x = new ObservableCollection<Set>();

                var setcat_TelePort = ConfigEditorUtility.GetConfigurationTopRecSet(BLDocument, _refSetType);
                // Each top record of the reference type becomes a Set, and its preload fields are
                // built using the category's TelePortMode flag.
                foreach (var record in setcat_TelePort)
                {
                    var set = ConfigEditorUtility.ConvertToSet(record);
                    ConfigModelBuilder.InitConfigPreloadFieldsBuilder(set, record, TelePortMode, true);

                    x.Add(set);
                }

                // The clone, not this category, is marked as a top set, renamed to the reference
                // type and given the candidate sets.
                SetCategory category = (SetCategory)this.Clone();
                category.IsTopSet = true;
                category.Name = _refSetType;
                category.Sets = x;

                return new AddSetWithReferContext()
                {
                    SelectedSets = new ObservableCollectionFast<Set>(),
                    ReferSetType = _refSetType,
                    ReferFieldName = _refFieldName,
                    SetCategory = category
                };
            }
            else
            {
                // PrepareContext leaves the refer type and field unset, so they are filled in
                // here.
                var x = PrepareContext(this, _refSetType);
                x.ReferSetType = _refSetType;
                x.ReferFieldName = _refFieldName;
                return x;
            }
        }

        public override void AddOneSet(AddSetsContext context = null)
        {   
            // Kept so the catch below can restore the active set after the base add has changed
            // it.
            var backup = this.ActiveSet;
            // This call sits outside the try, so a failure inside the base add is not rolled back
            // by the catch below.
            base.AddOneSet(context);
            try
            {
                // With a null context the cast gives null, and the next access throws into the
                // catch. For a non-null context, CanAddOneSet has already required exactly one
                // selected set.
                var trueCont = (AddSetWithReferContext)context;
                var refFld = this.ActiveSet.Fields[_refFieldName] as RefFieldBase;
                // Points the reference field of the newly added active set at the single selected
                // candidate.
                refFld.SelectedBrowseSet(trueCont.SelectedSets[0]);

                IASTROSpecialOperations aSTROOperations = ASTROOperationsFactory.GetASTROOperationsInstance();
                // Any exception from here, including this one, reaches the catch, which rolls the
                // add back.
                if (!aSTROOperations.CheckWhetherSystemKeyLoaded4SelectedRecord(this.ActiveSet.BLRecord))
                {
                    throw new CommonException(CommonErrorCode.ErrorLoadingSystemKey);
                }
            }
            catch (Exception ex)
            {
                // Undoes every operation recorded on the record set's document, which reverses the
                // base add and the reference selection. Refresh runs before the previous active
                // set is put back.
                base.RecSet.Document.UndoAllOperations();
                base.Refresh();
                base.ActiveSet = backup;
                throw;
            }
        }

        /// <summary>
        /// With no context, adding is refused only outside TelePort mode when the record set's
        /// nature is a force-load type. With a context, exactly one selected set is required. For
        /// example, two selections return false.
        /// </summary>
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
            return trueCont.SelectedSets != null && trueCont.SelectedSets.Count == 1;
        }

        public override bool CanPreAddMultipleSets()
        {
            return false;
        }

        /// <summary>
        /// Shared with the TelePort variant. It clones the given category and marks the clone as a
        /// top set named after refSetType. The clone's sets come from a BrowseSetViewCache over
        /// that single type name, and the empty SelectedSets is left for the caller to fill.
        /// </summary>
        internal static AddSetWithReferContext PrepareContext(SetCategory setCategory, string refSetType)
        {
            SetCategory x = (SetCategory)setCategory.Clone();
            x.IsTopSet = true;
            x.Name = refSetType;
            x.Sets = new BrowseSetViewCache(new List<string>() { refSetType }, null);
            AddSetWithReferContext  context = new AddSetWithReferContext()
                {
                    SelectedSets = new ObservableCollectionFast<Set>(),
                    SetCategory = x
                };

            return context;
        }

        /// <summary>
        /// Returns true for every type except the two fixed network equipment types. For example,
        /// "ASTRO25FixedNetworkEquipment" gives false.
        /// </summary>
        bool ShallReferLocal(string refSetType)
        {
            if (refSetType != "ASTRO25FixedNetworkEquipment" 
            && refSetType != "CommonTypeIIFixedNetworkEquipment")
            {
                return true;
            }
            return false;
       }
    }
}
