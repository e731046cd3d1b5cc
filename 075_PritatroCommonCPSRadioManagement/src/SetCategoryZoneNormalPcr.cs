/*
 * Adds zone set rules for add, copy and copy-count on top of the base category. It also exposes
 * two commands that fill or clear the voice announcement (VA) references on every zone and on the
 * conventional personalities that the zones' channels point to. Both commands run only against a
 * saved document. The fill command names VA files from the zone and personality aliases and adds
 * any missing files from the server's voice alert packages. Both commands then save, rebuild the
 * set models and notify listeners. If the save fails, the last change is undone and the error is
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetCategoryZoneNormalPcr : SetCategoryWeakTypeNormal
    {
        public SetCategoryZoneNormalPcr(IRecSet recSet)
            : base(recSet)
        { }

        /// <summary>
        /// Check if SetVoiceFileCommand is ok to show 
        /// </summary>
        public CommandField SetVoiceFileCommand
        {
            get 
            {
                return new SetZoneChannelVoiceFileCommand(this);                
            }
        }
         
        /// <summary>
        /// Check if ClearVoiceFileCommand is ok to show 
        /// </summary>
        public CommandField ClearVoiceFileCommand
        {
            get
            {                
                return new ClearZoneChannelVoiceFileCommand(this);
            }
        }

        /// <summary>
        /// Re-raises change notification for both command properties along with the base
        /// properties. A listener re-reading them gets a new command object, whose IsVisible and
        /// CanExecute reflect the current VA category.
        /// </summary>
        public override void RaisePropertyChanged()
        {
            base.RaisePropertyChanged();
            base.RaisePropertyChanged(() => SetVoiceFileCommand);
            base.RaisePropertyChanged(() => ClearVoiceFileCommand); 
        }
        /// <summary>
        /// Tightens the base rule. Even when the base allows adding, a single-instance category
        /// that has reached its maximum count refuses.
        /// </summary>
        public override bool CanAddOneSet(AddSetsContext context)
        {
            bool canAdd = base.CanAddOneSet(context);

            if (canAdd)
            {
                if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this))
                {
                    canAdd = false;
                }
            }

            return canAdd;
        }

        /// <summary>
        /// Applies the same single-instance maximum check as CanAddOneSet, this time to copying a
        /// set from elsewhere.
        /// </summary>
        public override bool PreCanCopySetFrom()
        {
            bool canCopy = base.PreCanCopySetFrom();

            if (canCopy)
            {
                if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this))
                {
                    canCopy = false;
                }
            }

            return canCopy;
        }
        // Need to check prodiction limitation
        public override bool CanPreAddOneSetCopies(Set set)
        { 
            bool canAddCopies = false;

            // Do not allow adding copies if the set is not editable
            if (!set.IsEditable)
            {
                return canAddCopies;
            }

            return ConfigEditorUtility.CanAddLocalSetCopies(set.BLRecord);
        }  

        /// <summary>
        /// If there is no proper value of this set category, the caller do not need to save change when adding copied sets
        /// </summary>
        /// <returns>false for this type of set category</returns>
        public override bool IsAutoSaveAfterAddedOneSetCopies()
        {
            return false;
        }

        /// <summary>
        /// Shared enablement check for both commands. It needs at least one zone set and at least
        /// one set in the configuration's VoiceAnnouncement top category. The special operation
        /// then decides, for the first VA set's record and the given command name, whether the
        /// command is editable.
        /// </summary>
        private static bool CanExecuteVoiceFile(SetCategory zoneSetCategory, string commandName)
        {
            bool canExecute = false;
            if (zoneSetCategory.Sets.Count > 0)
            {
                Configuration config = ConfigEditorUtility.GetConfiguration(zoneSetCategory);
                var vaSetCategory = config.TopSetCategories.Where(rc => rc.Name == "VoiceAnnouncement").First();
                if (vaSetCategory.Sets.Count > 0)
                {
                    IRecord vaSetRec = vaSetCategory.Sets[0].BLRecord;
                    canExecute = RadioFeatureOperationFactory.GetSpecialOperationInstance().IsEditable(vaSetRec, commandName);
                }
            }

            return canExecute;
        }
    #region class shadow copy
    /// <summary>
    /// Fills each zone's VA reference and each referenced personality's VA reference with a VA file
    /// whose name is derived from the alias.
    /// </summary>
    private class SetZoneChannelVoiceFileCommand : CommandField
    {       
        private SetCategory _zoneSetCategory;
        public SetZoneChannelVoiceFileCommand(SetCategory zoneSetCategory)
        {
            _zoneSetCategory = zoneSetCategory;
        }

        public override bool IsVisible
        {
            get
            {                
                return VaSetCategory != null && VaSetCategory.Visible;
            }
        }
       
        /// <summary>
        /// Looked up from the parent configuration on every read. The result is null when no top
        /// category is named VoiceAnnouncement, and IsVisible then reports the command as hidden.
        /// </summary>
        private SetCategory VaSetCategory
        {
            get
            {
                return VoiceFieldPcrUtility.GetVaSetCategory(_zoneSetCategory.Parent as Configuration);
            }
        }
        public override bool CanExecute(object parameter)
        {
            bool canExecute = IsVisible && base.CanExecute(parameter) && CanExecuteVoiceFile(_zoneSetCategory, "SetVoiceFileCommand");
            return canExecute;
        }

        public override void Execute(object parameter)
        {
            if (_zoneSetCategory.Sets.Count == 0)
            {               
                return;
            }
                
            // Runs only when there are no unsaved changes, so the dirty check and save at the end
            // cover only the edits this command makes.
            if (_zoneSetCategory.RecSet.Document.IsDocumentDirty())
            {
                InteractionFactory.GetInstance().ShowNotificationDialog(Resources.RMC_Notify_SetDirty, Resources.RMC_Title_SaveSet);
                return;
            }

            // Maps each reference field to the VA name it should point at. For example, a zone
            // alias "Zone A-1" maps to "ZONEA1".
            Dictionary<IRefField, string> vaNamesInZone = new Dictionary<IRefField, string>();
            foreach (IRecord zoneRec in _zoneSetCategory.RecSet)
            {
                IRefField zoneVaField = zoneRec["ZP_ZVFNLITEM"] as IRefField;
                string zonelabel = zoneRec["ZP_ZONEALIAS"].StrValue();

                // A zone's own VA field is added without a key check, one entry per zone record.
                vaNamesInZone.Add(zoneVaField, VoiceFieldPcrUtility.ConverToVaName(zonelabel));

                IRecSet zoneChField = zoneRec.GetChild("ZoneItems") as IRecSet;
                foreach (IRecord chRec in zoneChField)
                {
                    IRefField chVaField = chRec["ZP_PERSIT"] as IRefField;

                    // chVaField.SelRecord maybe null if multiple embedded sets are selected in Zone configuration page
                    if (chVaField.SelRecord != null)
                    {
                        Debug.Assert(chVaField.SelRecord.Parent.Name == "ConventionalPersonality", "for the Model which support VA, only type ConventionalPersonality is supported");
                        IRefField personalityZoneNickField = chVaField.SelRecord["CP_CVFNLITEM"] as IRefField;                        
                        string personalityLabel = chVaField.SelRecord["CP_CNVPERSALIAS"].StrValue();
                        // Several channels, possibly in different zones, can point to the same
                        // personality. Only the first occurrence adds an entry, named from the
                        // personality alias.
                        if (!vaNamesInZone.ContainsKey(personalityZoneNickField))
                        {
                            vaNamesInZone.Add(personalityZoneNickField, VoiceFieldPcrUtility.ConverToVaName(personalityLabel));
                        }
                    }
                }
            }

            // Creates an empty VA set when none exists, so that Sets[0] below is valid.
            if (VaSetCategory.Sets.Count() == 0)
            {
                (VaSetCategory as SetCategoryOpBase).AddOneSet(null);
            }

            // Missing VA files are added to the VA list first, because value assignment only
            // matches files already in that list. Keys and Values of one dictionary enumerate in
            // the same order, so index i pairs each field with its name.
            VoiceFieldPcrUtility.MakeSureVaFilesAdded(VaSetCategory.Sets[0], vaNamesInZone.Values.ToList());
            VoiceFieldPcrUtility.SetFieldValueToVaFile(vaNamesInZone.Keys.ToList(), vaNamesInZone.Values.ToList(), VaSetCategory.Sets[0]);

           // The document becomes dirty only if a file was added or a field value actually
           // changed.
           if (_zoneSetCategory.RecSet.Document.IsDocumentDirty())
            {
                try
                {
                    ConfigEditorServiceFactory.Instance.SaveChange(_zoneSetCategory);
                    // Clearing and refreshing rebuilds the set models from the saved record set
                    // before the first rebuilt set is passed to the notifier.
                    _zoneSetCategory.Sets.Clear();
                    _zoneSetCategory.Refresh();
                    SetEditorUpdateNotifier.OnSavedSet(_zoneSetCategory.Sets.First());
                }
                catch (System.Exception)
                {
                    // Rolls the category back to its state before the failed save, then rethrows
                    // so the caller sees the error.
                    ConfigEditorServiceFactory.Instance.UndoLastModify(_zoneSetCategory);
                    _zoneSetCategory.Refresh();
                    throw;
                }
            }
        }  
    }

    /// <summary>
    /// Resets every zone's VA reference, and every VA reference of personalities pointed to by
    /// those zones' channels, back to the field's first prepend value.
    /// </summary>
    private class ClearZoneChannelVoiceFileCommand : CommandField
    {
        private SetCategory _zoneSetCategory;

        public ClearZoneChannelVoiceFileCommand(SetCategory zoneSetCategory)
        {
            _zoneSetCategory = zoneSetCategory;
        }

        public override bool IsVisible
        {
            get
            {                
                return VaSetCategory != null && VaSetCategory.Visible;
            }
        }
      
        private SetCategory VaSetCategory
        {
            get
            {
                return VoiceFieldPcrUtility.GetVaSetCategory(_zoneSetCategory.Parent as Configuration);
            }
        }        

        public override bool CanExecute(object parameter)
        {
            bool canExecute = IsVisible && base.CanExecute(parameter) && CanExecuteVoiceFile(_zoneSetCategory, "ClearVoiceFileCommand");
            return canExecute;
        }

        public override void Execute(object parameter)
        {
            if (_zoneSetCategory.Sets.Count == 0)
            {
                return;
            }

            if (_zoneSetCategory.RecSet.Document.IsDocumentDirty())
            {
                InteractionFactory.GetInstance().ShowNotificationDialog(Resources.RMC_Notify_SetDirty, Resources.RMC_Title_SaveSet);

                return;
            }


            // Each zone and each referenced personality is reset through ClearVa. Any field that
            // actually changes marks the document dirty, which triggers the save below.
            foreach (IRecord zoneRec in _zoneSetCategory.RecSet)
            {
                IRefField zoneVaField = zoneRec["ZP_ZVFNLITEM"] as IRefField;                
                ClearVa(zoneVaField);
                                
                IRecSet zoneChField = zoneRec.GetChild("ZoneItems") as IRecSet;
                foreach (IRecord chRec in zoneChField)
                {
                    IRefField chVaField = chRec["ZP_PERSIT"] as IRefField;

                    // chVaField.SelRecord maybe null if multiple embedded sets are selected in Zone configuration page
                    if (chVaField.SelRecord != null)
                    {
                        Debug.Assert(chVaField.SelRecord.Parent.Name == "ConventionalPersonality", "for the Model which support VA, only type ConventionalPersonality is supported");
                        IRefField personalityZoneNickField = chVaField.SelRecord["CP_CVFNLITEM"] as IRefField;
                        ClearVa(personalityZoneNickField); 
                    }
                }
            }

            if (_zoneSetCategory.RecSet.Document.IsDocumentDirty())
            {
                try
                {
                    ConfigEditorServiceFactory.Instance.SaveChange(_zoneSetCategory);
                    _zoneSetCategory.Sets.Clear();
                    _zoneSetCategory.Refresh();
                    SetEditorUpdateNotifier.OnSavedSet(_zoneSetCategory.Sets.First());
                }
                catch (System.Exception)
                {
                    ConfigEditorServiceFactory.Instance.UndoLastModify(_zoneSetCategory);
                    _zoneSetCategory.Refresh();
                    throw;
                }
            }
        }

        /// <summary>
        /// Leaves a field that already holds a prepend value untouched. Otherwise it marks the
        /// document modified and sets the field to its first prepend key.
        /// </summary>
        private static void ClearVa(IRefField zoneVaField)
        {
            if (!zoneVaField.IsCurValuePrependValue)
            {
                Debug.Assert(zoneVaField.PrependKeys.Count > 0, "Must have prepend value");
                    zoneVaField.Document.SetModifyFlag(); 
                zoneVaField.Value = zoneVaField.PrependKeys[0];
            }
        }
    }
    
    #endregion
    }
}
