using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Diagnostics;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Base class of any kind of ref field wrapper class, contains all the 
    /// common code and interfaces
    /// </summary>
    abstract class RefFieldBase : ListField
    {
        /// <summary>
        /// RefFieldBase is the base for fields that refer to other sets. Items are built lazily on
        /// first access, with prepend choices first, then records, plus a separate Browse item that
        /// is never committed as a selection.
        /// </summary>
        public abstract void SelectedBrowseSet(Set set);

        /// <summary>
        /// Gets the list of available sets that will be listed in Browse window
        /// </summary>
        /// <param name="parentSetGuid">
        /// The specified parent set that the returned available set should reference
        /// null means all the set type, Guid.Empty means return the set can be referenced as top set
        /// </param>
        /// <returns>A list of available sets, the item might be null</returns>
        public abstract ObservableCollection<Set> GetAvailableSet(Guid? parentSetGuid = null);


        /// <summary>
        /// Initialize the items, populate all the available sets
        /// </summary>
        protected abstract void Init();

        /// <summary>
        /// The callback when the select item is changed
        /// </summary>
        protected abstract void OnSelectItemChanged();

        /// <summary>
        /// The Browse item
        /// </summary>
        protected ListFieldItem browseItem;

        /// <summary>
        /// Holds all the available items that will be displaied in the Items properties
        /// </summary>
        private ObservableCollection<ListFieldItem> items = null;

        // Initialize the "SelectedItem" with null value to avoid raise the changed event when the UI is initializing
        protected ListFieldItem selectItem = null;

        /// <summary>
        /// This guards the lazy creation in Items so Init runs at most once.
        /// </summary>
        private object padLock = new object();

        private bool isReferParentSet = false;

        /// <summary>
        /// Initialize the new instance of <see cref="RefFieldBase"/>
        /// </summary>
        /// <param name="field">Desired by super class</param>
        public RefFieldBase(IRefField field)
            : base(field)
        {
            this.browseItem =
                new ListFieldItem(Resources.RMC_Action_Show_Sets, "RMC_Action_Show_Sets", true, true,
                                  true);
        }

        /// <summary>
        /// Gets the BL ref field wrapped by this instance
        /// </summary>
        protected IRefField RefField
        {
            get
            {
                return (IRefField)this.Node;
            }
        }

        /// <summary>
        /// Build the items when needed
        /// </summary>
        public override ObservableCollection<ListFieldItem> Items
        {
            get
            {
                // Items is assigned before Init runs, so Init can add to Items without entering
                // this block again; the lock is reentrant on the same thread.
                lock (padLock)
                {
                    if (items == null)
                    {
                        items = new ObservableCollection<ListFieldItem>();
                        Init();
                    }
                }
                return items;
            }
        }

        public override bool IsReferField
        {
            get { return true; }
        }

        public override bool IsReferParentSet
        {
            get { return isReferParentSet; }
            set
            {
                // A change event is raised only on a real change, since the preload field names
                // depend on this flag.
                bool isChanged = value != this.isReferParentSet;
                this.isReferParentSet = value;
                if (isChanged)
                {
                    RaisePropertyChanged(() => ReferSetCategorysPreloadFieldNames);
                }
            }
        }

        public override Dictionary<PreloadSetInfo, List<PreloadFieldInfo>> ReferSetCategorysPreloadFieldNames
        {
            get
            {
                List<string> setTypes = null;
                // In parent set mode, each embedded record type is replaced by its parent set
                // type, with empty and duplicate names dropped; types that are not embedded are
                // skipped.
                if (this.IsReferParentSet)
                {
                    // attempt to get the all default parent set types of this refer field's embedded refer types
                    setTypes = new List<string>();
                    List<string> embeddedDefault = this.RefField.AvaiRefSetTypeLst.ToList();
                    foreach (string embedded in embeddedDefault)
                    {
                        if (ConfigEditorUtility.IsBLEmbeddedRecord(embedded))
                        {
                            string parentType = ConfigEditorUtility.GetParentSetTypeName(embedded);

                            if (!string.IsNullOrEmpty(parentType) && !setTypes.Contains(parentType))
                            {
                                setTypes.Add(parentType);
                            }
                        }
                    }
                }
                else
                {
                    setTypes = GetReferredDisplaySetType();
                }

                Dictionary<PreloadSetInfo, List<PreloadFieldInfo>>
                    result = new Dictionary<PreloadSetInfo, List<PreloadFieldInfo>>();
                foreach (string setType in setTypes)
                {
                    List<PreloadFieldInfo> fields = PreloadFieldsHandler.GetPreloadVisibleFields(setType);
                    // Fields tied out by the parent or top level set are hidden unless the top
                    // level set is in teleport mode. The loop runs backwards so removing an entry
                    // does not skip the one after it.
                    if (this.Node != null && this.Node.RecSet != null
                        && !ConfigEditorUtility.GetTopLevelSet(this).TelePortMode)
                    {
                        for (int i = fields.Count - 1; i >= 0; i--)
                        {
                            //Remove the field which is tied out by its parent or TopLevelSet
                            if (ConfigEditorUtility.IsFieldTiedOut(this.Node.RecSet, fields[i].FieldName, setType))
                                fields.Remove(fields[i]);
                        }
                    }
                    string displayName = PacResourceFactory.Instance().GetStringByResourceID(setType);
                    result.Add(new PreloadSetInfo(setType, displayName), fields);
                }
                return result;
            }
        }

        public override bool IsShowReferSetsSetName
        {
            get
            {
                List<string> setTypes = null;
                // The set types are chosen exactly as in ReferSetCategorysPreloadFieldNames, so
                // both properties look at the same sets.
                if (this.IsReferParentSet)
                {
                    // attempt to get the all default parent set types of this refer field's embedded refer types
                    setTypes = new List<string>();
                    List<string> embeddedDefault = this.RefField.AvaiRefSetTypeLst.ToList();
                    foreach (string embedded in embeddedDefault)
                    {
                        if (ConfigEditorUtility.IsBLEmbeddedRecord(embedded))
                        {
                            string parentType = ConfigEditorUtility.GetParentSetTypeName(embedded);

                            if (!string.IsNullOrEmpty(parentType) && !setTypes.Contains(parentType))
                            {
                                setTypes.Add(parentType);
                            }
                        }
                    }
                }
                else
                {
                    setTypes = GetReferredDisplaySetType();
                }
                // The result is true only when every type shows its embedded set name; an empty
                // type list gives true.
                foreach (string type in setTypes)
                {
                    if (!RfGuiPathHandler.IsShowingEmbeddedSetName(type))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public override string GetReferredDisplaySetName(Set set)
        {
            return ConfigEditorUtility.GetDisplayName(set, null);
        }

        public virtual List<string> GetReferredDisplaySetType()
        {
            return this.RefField.AvaiRefSetTypeLst.ToList();
        }

        /// <summary>
        /// Gets or sets the currently selected item
        /// </summary>
        protected override ListFieldItem SelectedItem
        {
            get
            {
                // Access string will trigger the initialization
                Items.ToString();
                return selectItem;
            }

            set
            {
                // Null is ignored, so the selection can never be cleared through this setter.
                if (value == null) { return; }

                // Click the "Browse" item, then show the selected item back without raising the change event
                if (Object.ReferenceEquals(this.browseItem, value))
                {
                    if (!this.IsLoading)
                        RaisePropertyChanged(() => SelectedItem);
                    return;
                }

                if (!Object.ReferenceEquals(selectItem, value))
                {
                    selectItem = value;
                    // OnSelectItemChanged writes the referred value back; it runs inside
                    // DoModifyBlValue, and the changed event is skipped while the field is still
                    // loading.
                    Action action = delegate
                    {
                        // Set the referred field
                        OnSelectItemChanged();

                        if (!this.IsLoading)
                        {
                            // If this field has associated field, raise the associate field property changed to refresh the association detail UI also
                            RaisePropertyChanged(() => SelectedItem);
                        }
                    };
                    DoModifyBlValue(action);
                }
            }
        }

        protected int GetCurrentSelecteItemIndex()
        {
            if (SelectedItem == null)
            {
                return -1;
            }
            else
            {
                return Items.IndexOf(SelectedItem);
            }
        }

        /// <summary>
        /// Build the prepend items
        /// </summary>
        protected void BuildPrependListChoice()
        {
            bool result = true;
            foreach (KeyValuePair<int, ValueChoiceInfo> pair in this.RefField.PrependKeyValueList)
            {
                string itemUUID = pair.Value.Name;
                string itemName = PacResourceFactory.Instance().GetStringByResourceID(itemUUID);
                // Prepend items are validated only when the field is applicable; otherwise they
                // are treated as valid.
                if (this.BlApplicable)
                    result = this.RefField.ValidatePrependItem(itemUUID);
                else
                    result = true;
                bool visible = pair.Value.Visibility;
                ListFieldItem choice =
                    new ListFieldItem(itemName, itemUUID, result, visible);
                Items.Add(choice);
            }
        }

        protected ListFieldItem BuildRecordChoice(IRecord record)
        {
            bool valid = true;
            if (this.BlApplicable)
                valid = this.RefField.ValidateAvailableRecord(record);
            string setName = BuildSetValueStr(record);
            ListFieldItem item = new ListFieldItem(setName, record.UUID, valid);
            return item;
        }

        protected void RefreshRecordChoice(ListFieldItem item, IRecord record)
        {
            bool valid = true;
            if (this.BlApplicable)
                valid = this.RefField.ValidateAvailableRecord(record);
            string setName = BuildSetValueStr(record);
            item.IsValid = valid;
            // The display name and the stored string value are both set to the set name so they
            // stay the same.
            item.Name = item.BLStrValue = setName;
        }

        /// <summary>
        /// Build the set name when the record is not available 
        /// </summary>
        /// <param name="Uuid">Uuid</param>
        /// <returns>Set Name</returns>
        protected string BuildUnloadedSetInfor(string Uuid)
        {
            try
            {
                RecordSummary setSummary =
                    ServerAccessor.GetInstance(true).GetSetSummary(new Guid(Uuid));
                return BuildSetValueStr(setSummary);
            }
            catch (Exception e)
            {
                // If the summary cannot be read, the error is logged and an empty name is
                // returned, so the UI can still display the field.
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(e, LoggingLevel.Error);

                return string.Empty;
            }
        }

        protected virtual UIModels.Set BuildAvailableSetInfor(IRecord record, out Set displaySet)
        {
            Set set = ConvertToSet(record);
            set.Name = this.BuildSetNameStr(record);
            displaySet = set; // if embedded record, should return the embedded set to display
            return set;
        }

        /// <summary>
        /// Build the literal display of specified available set
        /// </summary>
        /// <param name="setSummary">The specified set</param>
        /// <returns>The literal display of specified set</returns>
        protected virtual UIModels.Set BuildAvailableSetInfor(RecordSummary setSummary)
        {
            Set set = ConfigEditorUtility.ToUiModel(setSummary);
            set.Name = this.BuildSetNameStr(setSummary);
            return set;
        }

        protected virtual string BuildSetNameStr(RecordSummary setSummary)
        {
            // Get the name of set by its UUid
            string recordName = ConfigEditorConst.SetMiss;
            if (setSummary != null)
            {
                recordName = setSummary.SetName;
            }

            return recordName;
        }

        protected virtual string BuildSetNameStr(IRecord record)
        {
            return record[ConfigEditorConst.SetName].StrValue();
        }

        protected virtual string BuildSetValueStr(RecordSummary setSummary)
        {
            // Get the name of set by its UUid
            string recordName = ConfigEditorConst.SetMiss;
            if (setSummary != null)
            {
                recordName = setSummary.SetName;
            }

            return recordName;
        }

        protected virtual string BuildSetValueStr(IRecord record)
        {
            return record[ConfigEditorConst.SetName].StrValue();
        }

        protected Set ConvertToSet(IRecord record)
        {
            Set set = ConfigEditorUtility.ConvertToSet(record);
            set.IsValid = (this.BlApplicable) ? this.RefField.ValidateAvailableRecord(record) : true;
            return set;
        }

        /// <summary>
        /// Set the BL Ref field index
        /// </summary>
        /// <param name="refField"></param>
        /// <param name="value"></param>
        protected static void SetRefFieldIndex(IRefField refField, int value)
        {
            if (value == -1)
            {
            }
            else if (value < refField.PrependKeys.Count)
            {
                refField.Value = refField.PrependKeys[value];
            }
            else if (value < refField.PrependKeys.Count + refField.AllUISelectableRecords.Count)
            {
                refField.Value = refField.AllUISelectableRecords[value - refField.PrependKeys.Count].UUID;
            }
        }

        /// <summary>
        /// Get the BL Ref field index of prepend null item or any prepend items
        /// </summary>
        /// <param name="refField"></param>
        protected static int GetPrependValueIndex(IRefField refField)
        {
            // This returns -1 when the current value is not one of the prepend keys.
            return refField.PrependKeys.IndexOf(refField.Value);
        }


        /// <summary>
        /// Get available set informations from server
        /// </summary>
        /// <param name="parentSetGuid">The specified parent set that the returned available set should reference</param>
        /// <returns>The set information</returns>
        protected ObservableCollection<Set> GetAvailableSetFromServer(Guid? parentSetGuid = null)
        {
            IRefField refField = this.RefField;

            IList<Guid> exceptionUUIDList = null;
            Guid curValueUUID;
            // A current value that parses as a GUID is excluded from the results, so the set
            // already referenced is not offered again.
            if (Guid.TryParse(refField.Value, out curValueUUID))
            {
                exceptionUUIDList = new List<Guid>() { curValueUUID };
            }

            // With a master field, the choices are limited to sets under the master's value and to
            // a single set type: the current refer type, or the first available type if none is
            // set yet. This needs AvaiRefSetTypeLst to be non-empty.
            if (refField.MasterField != null)
            {
                Debug.Assert(!parentSetGuid.HasValue, "For the field which has Master field, shall never provide the Parent Set UUID");

                Guid masterValueUUID;
                if (Guid.TryParse(refField.MasterField.Value, out masterValueUUID))
                {
                    string defaultType = string.IsNullOrEmpty(refField.CurReferSetType) ? refField.AvaiRefSetTypeLst[0] : refField.CurReferSetType;
                    List<string> setTypes = new List<string>() { defaultType };
                    BrowseSetViewCache cache = new BrowseSetViewCache(setTypes, BuildAvailableSetInfor, masterValueUUID, exceptionUUIDList);
                    return cache;
                }
                else
                {
                    // If the master has no valid GUID value, the browse list is empty.
                    return new ObservableCollection<Set>();
                }
            }

            return new BrowseSetViewCache(refField.AvaiRefSetTypeLst.ToList(), BuildAvailableSetInfor, parentSetGuid, exceptionUUIDList);
        }
    }
}
