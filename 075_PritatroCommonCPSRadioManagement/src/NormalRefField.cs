/*
 * Drives a drop-down for one reference field whose items are laid out in a fixed order: the
 * prepend key choices, then at most one slot for the referenced record, then the browse item last.
 * Init builds that list and selects an entry, and UpdateItemsProperty later re-syncs the list with
 * the field. Picking a prepend choice writes its index to the field and drops the record slot.
 * Picking a set by browsing writes the set ID and then inserts or refreshes the slot.
 * GetAvailableSet supplies the sets offered for browsing.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Controls;

using Pritatro.CommonCPS.RadioManagement.UIModels;

using BL.Core.Interface;
using BL.Constructor.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Diagnostics;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Global;
using ASTRO.ConfigurationEditor.SpecialOperations;


namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class NormalRefField : RefFieldBase
    {
        public NormalRefField(IRefField refField)
            : base(refField)
        {
            // In debug builds this rejects fields with GlobalRefer set, so only non-global
            // references come through here.
            Debug.Assert(!(refField.GlobalRefer));
        }

        public override void SelectedBrowseSet(Set set)
        {
            // Choosing the set that is already referenced changes nothing, so no key check and no
            // write take place.
            if (RefField.Value == set.ID.ToString())
            {
                return;
            }

            // Check whether system key loaded on the applicable device
            if(CheckWhetherSystemKeyLoaded(RefField.Document, set) == false)
            {
                // Raised before anything is written, so a failed key check leaves both the field
                // and the items untouched.
                throw new CommonException(ConfigEditorErrorCode.NoSystemKeyLoaded);
            }

            // The write and the item update are handed together to DoModifyBlValue as a single
            // action.
            Action sroRefFieladAction = () =>
            {
                RefField.Value = set.ID.ToString();
                // A count equal to the prepend count plus one means only the prepend items and the
                // browse item exist. For example, with 2 prepend keys and 3 items, the new record
                // slot goes in at index 2, just ahead of the browse item.
                if (Items.Count == RefField.PrependKeys.Count + 1)
                {
                    ListFieldItem item = BuildRecordChoice(RefField.SelRecord);
                    Items.Insert(RefField.PrependKeys.Count, item);
                }
                else
                {
                    // Otherwise the slot already sits just before the browse item, and it is
                    // refreshed in place with the newly referenced record.
                    RefreshRecordChoice(Items[Items.Count - 2], RefField.SelRecord);
                }
                // Either way the record slot is now second to last, so it becomes the selection.
                selectItem = Items[Items.Count - 2];
                RaisePropertyChanged();
            };
            DoModifyBlValue(sroRefFieladAction);
        }

        public override ObservableCollection<Set> GetAvailableSet(Guid? parentSetGuid = default(Guid?))
        {
            // A parent set UUID may only be passed in teleport mode, and the assert covers debug
            // builds only.
            Debug.Assert(TelePortMode || parentSetGuid.HasValue == false, "Within a configuration, shall never provide the Parent Set UUID");
            IRefField blField = RefField;

            ObservableCollection<Set> appliedSets = new ObservableCollection<Set>();

            foreach (IRecord blSetRecord in blField.AllUISelectableRecords)
            {
                // The currently referenced record is skipped, so it is never offered as a choice
                // again.
                if (blSetRecord == blField.SelRecord)
                {
                    continue;
                }

                // Build available set (in UI model) information
                Set parentSet = null;
                // Builds the UI set for the record and also returns its parent set, which decides
                // below how the preload fields are initialised.
                Set availableSet = BuildAvailableSetInfor(blSetRecord, out parentSet);
                IRecord blRecord = null;
                // With no business record attached, a set that is its own parent gets config
                // preload fields from the source record. Any other set gets teleport preload
                // fields built from its parent's ID and type.
                if (availableSet.BLRecord == null)
                {
                    //Build preload fields at default
                    if (availableSet.ID == parentSet.ID)
                    {
                        ConfigModelBuilder.InitConfigPreloadFieldsBuilder(availableSet, blSetRecord, TelePortMode, true);
                    }
                    else // This typically means for different sets or telebrowse map record and valuffield record
                    {
                        ConfigModelBuilder.InitTelePortPreloadFieldsBuilder(availableSet, parentSet.ID.Value, parentSet.SetType, null, null);
                    }
                }
                else
                {
                    blRecord = availableSet.BLRecord;
                    // The attached record is detached before its preload fields are built from it,
                    // so the returned set no longer carries it.
                    availableSet.BLRecord = null;
                    ConfigModelBuilder.InitConfigPreloadFieldsBuilder(availableSet, blRecord, TelePortMode, true);
                }

                //Add into bufSetCollection
                appliedSets.Add(availableSet);
            }

            return appliedSets;
        }

    #region Private Functions

        /// <summary>
        /// Re-syncs the items after the field changes. It adds a missing record slot or
        /// placeholder, or removes it when the value is a prepend value, and then refreshes every
        /// entry except the browse item.
        /// </summary>
        protected override void UpdateItemsProperty()
        {
            if (RefField.IsValuePrepend)
            {
                // A prepend value needs no record slot, so everything between the prepend items
                // and the browse item is dropped.
                RemoveSetChoice();
            }
            else if (RefField.SelRecord != null)
            {
                // Fewer than prepend count plus two items means there is no record slot yet. After
                // the insert, the list holds the prepend items, the slot and the browse item.
                if (Items.Count < RefField.PrependKeys.Count + 2)
                {
                    ListFieldItem item = BuildRecordChoice(RefField.SelRecord);
                    Items.Insert(RefField.PrependKeys.Count, item);

                    Debug.Assert(Items.Count == RefField.PrependKeys.Count + 2);
                }
            }
            // Add unavailable set into Items
            else if (RefField.isCurValueSelRecodUnAvailable)
            {
                // The same slot check applies to a value whose record is unavailable, but a
                // placeholder built from the raw value is inserted instead.
                if (Items.Count < RefField.PrependKeys.Count + 2)
                {
                    //blField does not support field value can be set to unavaialble record under the PCR TP BL restriction
                    string display = BuildUnloadedSetInfor(RefField.Value);
                    // The placeholder counts as valid only when BlApplicable is false, that is,
                    // when validation is off.
                    var valid=!this.BlApplicable;
                   var item = new ListFieldItem(display, RefField.Value, valid, true, true);
                    Items.Insert(RefField.PrependKeys.Count, item);

                    Debug.Assert(Items.Count == RefField.PrependKeys.Count + 2);
                }
            }

            // Update items (visible and valid) property according to up-to-date PrependKeyValueList
            bool validationSetIsEnable = this.BlApplicable;
            // The loop stops before the last index, so the browse item is never touched.
            for (int i = 0; i < Items.Count - 1; i++)
            {
                // The first entries mirror PrependKeyValueList one to one. They take its
                // visibility and, when validation is on, the field's verdict on the prepend name.
                if (i < RefField.PrependKeyValueList.Count)
                {
                    Items[i].IsVisible = RefField.PrependKeyValueList[i].Value.Visibility;
                    if (validationSetIsEnable)
                    {
                        Items[i].IsValid = RefField.ValidatePrependItem(RefField.PrependKeyValueList[i].Value.Name);
                    }
                    else
                    {
                        Items[i].IsValid = true;
                    }
                    continue;
                }

                // Any index past the prepend entries is the record slot.
                IRecord record = RefField.SelRecord;
                if (record != null)
                {
                    RefreshRecordChoice(Items[i], record);
                }
                else
                {
                    //Create the new Items[i]
                    if ((Items[i].BLStrValue != RefField.Value) && RefField.isCurValueSelRecodUnAvailable)
                    {
                        // When the slot still holds a different value while the current value is
                        // unavailable, it is replaced with a fresh placeholder for the current
                        // value.
                        string display = BuildUnloadedSetInfor(RefField.Value);
                        var item = new ListFieldItem(display, RefField.Value, false, true, true);
                        Items[i] = item;
                    }

                    //Items[i].IsValid is first false to avoid to display error message
                    Items[i].IsValid = false;
                }
                // With validation off, every entry is marked valid, which overrides the false set
                // for the slot above.
                if (validationSetIsEnable == false)
                {
                    Items[i].IsValid = true;
                }
            }

            //Update select item
            UpdateSelectItem();
        }

        /// <summary>
        /// Order matters here: the items must exist before UpdateSelectItem indexes into them.
        /// </summary>
        protected override void Init()
        {
            InitItems();
            UpdateSelectItem();
        }

        protected override void OnSelectItemChanged()
        {
            if (browseItem == this.SelectedItem)
            {
                return;
            }

            // Gets the index of the chosen entry. Only prepend entries are expected here, as the
            // assert states.
            int currentIndex = GetCurrentSelecteItemIndex();
            Debug.Assert(currentIndex < RefField.PrependKeyValueList.Count, "The user could only select prepend list in the GUI");

            // Writes the chosen prepend index to the field, then drops the record slot because the
            // value is now a prepend value.
            SetRefFieldIndex(RefField, currentIndex);
            RemoveSetChoice();
        }

        /// <summary>
        /// Returns ConfigEditorConst.SetMiss when the record is null or its display name is null or
        /// empty, and otherwise returns the display name.
        /// </summary>
        protected override string BuildSetValueStr(IRecord originalRecord)
        {
            if (originalRecord == null)
            {
                return ConfigEditorConst.SetMiss;
            }

            string valueStr = ConfigEditorUtility.GetDisplayName(originalRecord);
            return string.IsNullOrEmpty(valueStr) ? ConfigEditorConst.SetMiss : valueStr;
        }

        /// <summary>
        /// Applies the same rule to a record summary, which is converted to a UI model before its
        /// display name is read.
        /// </summary>
        protected override string BuildSetValueStr(RecordSummary setSummary)
        {
            if (setSummary == null)
            {
                return ConfigEditorConst.SetMiss;
            }

            string valueStr = ConfigEditorUtility.GetDisplayName(setSummary.ToUiModel());
            return string.IsNullOrEmpty(valueStr) ? ConfigEditorConst.SetMiss : valueStr;
        }

        /// <summary>
        /// Selects the entry matching the field value. That is the prepend entry at its index when
        /// the value is a prepend value. It is the second-to-last entry when a record is referenced
        /// or unavailable, and nothing otherwise. The result is passed to UpdateSelectedItem.
        /// </summary>
        private void UpdateSelectItem()
        {
            if (RefField.IsCurValuePrependValue)
            {
                int index = GetPrependValueIndex(RefField);
                selectItem = Items[index];
            }
            else if (RefField.SelRecord != null)
            {
                selectItem = Items[Items.Count - 2];
            }
            else if (RefField.isCurValueSelRecodUnAvailable)
            {
                selectItem = Items[Items.Count - 2];
            }
            else
            {
                selectItem = null;
            }

            UpdateSelectedItem(selectItem);
        }

        /// <summary>
        /// Builds the list from empty in the fixed layout: the prepend choices, then a record slot
        /// or an unavailable-record placeholder, then the browse item.
        /// </summary>
        private void InitItems()
        {
            // Build & Add prepend key items
            BuildPrependListChoice();

            if (RefField.SelRecord != null)
            {
                ListFieldItem item = BuildRecordChoice(RefField.SelRecord);
                Items.Add(item);
            }
            else if (RefField.isCurValueSelRecodUnAvailable)
            {
                string display = BuildUnloadedSetInfor(RefField.Value);
                var validationSetIsEnable = !this.BlApplicable;
                var item = new ListFieldItem(display, RefField.Value, validationSetIsEnable, true, true);
                Items.Add(item);
            }

            //Add browse item
            Items.Add(browseItem);
        }

        /// <summary>
        /// Removes every entry between the prepend items and the browse item.
        /// </summary>
        private void RemoveSetChoice()
        {
            // i is never advanced because each removal shifts the next entry into position i. For
            // example, with 3 prepend entries, a slot and the browse item, the slot at index 3 is
            // removed, the count drops to 4, and the loop ends.
            for (int i = RefField.PrependKeyValueList.Count; i < Items.Count - 1; )
            {
                Items.RemoveAt(i);
            }
        }

        /// <summary>
        /// CheckWhetherSystemKeyLoaded
        /// </summary>
        private bool CheckWhetherSystemKeyLoaded(IBLDocument doc, Set set)
        {
            // The key check applies only when running as the Cps identifier. Everywhere else it
            // passes.
            if(RuntimeInfo.PACIdentifier != PACIdentifier.Cps)
            {
                return true;
            }

            bool isSystemKeyLoaded = true;

            // Only the two trunking system set types are checked, and every other set type passes.
            if(set.SetType == "ASTRO25TrunkingSystem" || set.SetType == "CommonTypeIITrunkingSystem")
            {
                IRecSet topRecSet = ConfigEditorUtility.GetConfigurationTopRecSet(doc, set.SetType);
                // Finds the record in the configuration's top record set whose UUID equals the set
                // ID as a string, or null if none matches.
                IRecord trunkingSystemRecord = topRecSet.Where(record => record.UUID == set.ID.ToString())
                                                          .FirstOrDefault();

                IASTROSpecialOperations astroSRO = ASTROOperationsFactory.GetASTROOperationsInstance();
                // The special operations check on that record alone decides the result.
                if(astroSRO.CheckWhetherSystemKeyLoaded4SelectedRecord(trunkingSystemRecord) == false)
                {
                    isSystemKeyLoaded = false;
                }
            }

            return isSystemKeyLoaded;
        }
    #endregion
    }
}
