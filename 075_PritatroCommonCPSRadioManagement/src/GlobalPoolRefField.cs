/*
 * Drives a drop-down for a reference field that points into the global pool. Items holds the
 * prepend choices first, then an entry for the referenced record, and the browse entry last. Init
 * builds that list and selects the matching entry, and UpdateItemsProperty keeps it in step with
 * the field after changes. OnSelectItemChanged writes a chosen prepend value back and drops the
 * record entry. SelectedBrowseSet handles a set picked by browsing: a set not yet in the document
 * is loaded and, for Premium PACs, checked for its system key before any field value changes.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using BL.Core.Interface;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement 
{
    /// <summary>
    /// Class for UI field reference from Global Pool
    /// </summary>
    class GlobalPoolRefField :
        RefFieldBase
    
    {
        /// <summary>
        /// Initializes a new instance of GlobalPoolRefField class.
        /// </summary>

        public GlobalPoolRefField(IRefField field)
            : base (field)
        {
        }

        /// <summary>
        /// Execute selecting a set from all available sets with the parameters for selection.
        /// </summary>
        /// <param name="set">selcted set</param>
        public override void SelectedBrowseSet(Set set)
        {
            if (RefField.Value == set.ID.ToString())
            {
                return;
            }
            else
            {
                DBNode dbNode = null;
                // Loading and the system key check happen before DoModifyBlValue, so a failing
                // check throws while the field is still unchanged. A set already in the document
                // skips both and leaves dbNode null.
                if (!ConfigEditorUtility.SetInDocumentAlready(RefField.Document, set.SetType, set.ID))
                {
                    dbNode = ConfigEditorUtility.LoadSetDbNode(set);

                    if (!CheckWhetherSystemKeyLoaded(dbNode, set))
                    {
                        throw new CommonException(CommonErrorCode.ASTRO25NetworkSystemKeyIDExceedMaxCountInNetwork);
                    }
                }

                DoModifyBlValue(
                    delegate()
                    {
                        // A null dbNode means the set was already in the document, so only the
                        // reference value is switched. A freshly loaded node is attached through
                        // SelectedRefRecord, and then unused global records are pruned.
                        if (dbNode == null)
                        {
                            RefField.ForceSetValue(set.SetType, set.ID.ToString());
                        }
                        else
                        {
                            ConfigEditorUtility.SelectedRefRecord(RefField, set.ID.ToString(), dbNode);
							
                            // remove unused global set from global pool
                            ConfigEditorUtility.RemoveUnUsedGlobalRecords(RefField);
                        }

                        // Debug.Assert is debug-only, hence the null check that follows.
                        System.Diagnostics.Debug.Assert(RefField.SelRecord != null);

                        if (RefField.SelRecord != null)
                        {
                            // With 2 prepend keys, a 3-item list (two prepend entries plus browse)
                            // has no record entry, so one is inserted at index 2. Otherwise the
                            // entry just before browse is refreshed. Either way, Items[Count - 2]
                            // is then the record entry.
                            if (this.Items.Count == RefField.PrependKeys.Count + 1)//no prepend value, and no selected record
                            {
                                ListFieldItem selectedItem = BuildRecordChoice(RefField.SelRecord);
                                Items.Insert(RefField.PrependKeys.Count, selectedItem);
                            }
                            else
                            {
                                RefreshRecordChoice(Items[Items.Count - 2], RefField.SelRecord);
                            }

                            selectItem = Items[Items.Count - 2];
                        }

                        RaisePropertyChanged();
                    }
                    );
            }
        }

        /// <summary>
        /// Get available sets from service.
        /// </summary>
        /// <param name="parentSetGuid">Guid string of parent set owning the field. A null value indicates the field is a top-level field.</param>
        /// <returns></returns>
        public override ObservableCollection<Set> GetAvailableSet(Guid? parentSetGuid = null)
        {
            // Global-pool sets have no parent, so the assert flags any caller that passes a parent
            // UUID. The argument is otherwise unused.
            System.Diagnostics.Debug.Assert(!parentSetGuid.HasValue, "Refer to Global pool, shall never provide the Parent Set UUID");

            return GetAvailableSetFromServer();
        }

        protected override void Init()
        {
            // add all prepend items
            // add selected item obtained from node
            // add Browse item
            InitItems();

            // Selection must follow InitItems because UpdateSelectItem indexes into the list it
            // builds.
            UpdateSelectItem();
        }

        protected override void UpdateItemsProperty()
        {
            // remove set item value icon 
            if (RefField.IsValuePrepend)
            {
                RemoveSetChoice();
            }
            else if (RefField.SelRecord != null)
            {
                // add record item icon 
                if (this.Items.Count < RefField.PrependKeys.Count + 2)
                {
                    ListFieldItem record = BuildRecordChoice(RefField.SelRecord);
                    Items.Insert(RefField.PrependKeys.Count, record);
                }
            }

            // update prepend item visibility and invalidity
            bool appl = this.BlApplicable;
            for (int i = 0; i < RefField.PrependKeyValueList.Count; i++)
            {
                // Prepend entries are validated only while the field is applicable; otherwise they
                // are marked valid. The loop treats the first PrependKeyValueList.Count items as
                // the prepend entries.
                Items[i].IsValid = appl ? RefField.ValidatePrependItem(RefField.PrependKeyValueList[i].Value.Name) : true;
                Items[i].IsVisible = RefField.PrependKeyValueList[i].Value.Visibility;
            }

            // update record item name
            if (RefField.PrependKeys.Count < Items.Count - 1)
            {
                ListFieldItem setItem = Items[RefField.PrependKeys.Count];
                IRecord rec = RefField.SelRecord;
                if (rec != null)
                {
                    RefreshRecordChoice(setItem, rec);
                }
            }

            UpdateSelectItem();
        }

        protected override void OnSelectItemChanged()
        {
            // A pick of the browse entry is not handled here. Any other pick must be a prepend
            // entry: its index is written to the field, and then the stale record entry is
            // removed.
            if(!object.ReferenceEquals(browseItem, this.SelectedItem))
            {
                int selectedChoiceIndex = GetCurrentSelecteItemIndex();
                System.Diagnostics.Debug.Assert(selectedChoiceIndex < RefField.PrependKeyValueList.Count, "The user could only select prepend list in the GUI");
                SetRefFieldIndex(RefField, selectedChoiceIndex);
                RemoveSetChoice();
            }            
        }

        protected override string BuildSetValueStr(IRecord originalRecord)
        {
            // A missing record and an empty display name both show as ConfigEditorConst.SetMiss.
            if (originalRecord == null)
            {
                return ConfigEditorConst.SetMiss;
            }
            else
            {
                string setDisplayName = ConfigEditorUtility.GetDisplayName(originalRecord, null);
                return string.IsNullOrEmpty(setDisplayName) ? ConfigEditorConst.SetMiss : setDisplayName;
            }
        }

        protected override string BuildSetValueStr(RecordSummary setSummary)
        {
            if (setSummary == null)
            {
                return ConfigEditorConst.SetMiss;
            }
            else
            {
                string setDisplayName = ConfigEditorUtility.GetDisplayName(
                    ConfigEditorUtility.ToUiModel(setSummary), null);

                return string.IsNullOrEmpty(setDisplayName) ? ConfigEditorConst.SetMiss : setDisplayName;
            }
        }
        
        #region RegularRefField methods
        /// <summary>
        /// Remove the set value items.
        /// </summary>
        private void RemoveSetChoice()
        {
            // The index never advances. Each pass removes the item just after the prepend entries
            // until only browse is left there. With 2 prepend entries, a record entry and browse
            // (4 items), one removal at index 2 leaves 3 items and ends the loop.
            for (int index = RefField.PrependKeyValueList.Count; index < Items.Count - 1; )
            {
                Items.RemoveAt(index);
            }
        }

        /// <summary>
        /// Init 
        /// </summary>
        private void InitItems()
        {
            BuildPrependListChoice();
            // The record entry is added only when the field already resolves to a record, so a
            // fresh field starts with the prepend entries followed directly by browse.
            if (RefField.SelRecord != null)
            {
                ListFieldItem selectedItem = BuildRecordChoice(RefField.SelRecord);
                Items.Add(selectedItem);
            }

            Items.Add(browseItem);
        }
        #endregion

        #region Check the system key Whether loaded
        /// <summary>
        /// Update select item based on prependvalue or its referred set.
        /// </summary>

        private void UpdateSelectItem()
        {
            // A current prepend value takes priority over a referenced record. When there is
            // neither, the selection is cleared to null.
            if (RefField.IsCurValuePrependValue)
            {
                int pos = GetPrependValueIndex(RefField);
                selectItem = Items[pos];
            }
            else if (RefField.SelRecord != null)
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
        /// Check wheter system key has been loaded or not when set default value in preset rec.
        /// </summary>
        /// <param name="dbNode">dbNode</param>
        /// <param name="set">set</param>
        private bool CheckWhetherSystemKeyLoaded(DBNode dbNode, Set set)
        {
            if(Global.RuntimeInfo.PACIdentifier != Global.PACIdentifier.Premium)
            {
                return true;
            }

            bool isSystemKeyLoaded = true;
            // Only the two FNE set types are inspected. Other set types count as loaded, as do all
            // non-Premium PACs.
            if (set.SetType == "CommonTypeIIFixedNetworkEquipment" ||
                set.SetType == "ASTRO25FixedNetworkEquipment")
            {
                string strCKSAllowLegacy4Fne = string.Empty;
                string strCoverageType = string.Empty;
                string strFNESystemID = string.Empty;
                string strHomeWACNID = string.Empty;

                // Scans exactly two levels below the set node for the four named fields. If a name
                // appears more than once, the last match wins, and a field that is not found is
                // passed on as an empty string.
                foreach (DBNode childNode in dbNode.ChildNodesList)
                {
                    foreach (DBNode grandchildNode in childNode.ChildNodesList)
                    {
                        if (grandchildNode.Name == "FNE_AllowLegacySoftwareKey_RMOnlyField")
                            strCKSAllowLegacy4Fne = (grandchildNode as Field).Value;
                        if (grandchildNode.Name == "TrkSysGeneralCoverageType_A7782")
                            strCoverageType = (grandchildNode as Field).Value;
                        if (grandchildNode.Name == "TrkSysGeneralSystemID_A9239")
                            strFNESystemID = (grandchildNode as Field).Value;
                        if (grandchildNode.Name == "TrkSysGeneralHomeWACNID_A8205")
                            strHomeWACNID = (grandchildNode as Field).Value;        
                    }
                }

                ASTRO.ConfigurationEditor.SpecialOperations.IASTROSpecialOperations astroOp = ASTRO.ConfigurationEditor.SpecialOperations.ASTROOperationsFactory.GetASTROOperationsInstance();
                isSystemKeyLoaded = astroOp.CheckWhetherSystemKeyLoaded4SelectedRecord_FromDBValue
                    (set.SetType, strCKSAllowLegacy4Fne, strCoverageType, strFNESystemID, strHomeWACNID);
            }

            return isSystemKeyLoaded;
        }

        #endregion

    }
}
