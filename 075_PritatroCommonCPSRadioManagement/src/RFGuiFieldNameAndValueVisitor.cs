/*
 * Searches a configuration tree for a keyword and collects matches as RFSearchResultItem entries.
 * It does this by visiting the configuration, set categories and fields. VisitConfiguration checks
 * the fields of a single fake range category. VisitSetCategory walks the GUI field catalogue of a
 * leaf category recursively, matching on UI labels. VisitField filters out hidden or embedded
 * set-header fields and then dispatches by field type to name or value matching. Every path ends
 * in IsMatch and then in one of the Create*ResultItem factories, and results build up in one
 * shared list that callers read through SearchResultList.
 */
using System;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using System.Collections;
using System.Globalization;
using Pritatro.CommonCPS.ResourceRepository;
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    class RFGuiFieldNameAndValueVisitor : UIVisitor
    {
        /// <summary>
        /// Results from every Visit* call on this instance build up here; nothing in the class ever
        /// clears the list.
        /// </summary>
        IList<RFSearchResultItem> _resultList = null;
        /// <summary>
        /// Chooses which text is compared with the keyword. The shown methods do not all treat each
        /// option the same way, so check the method in question.
        /// </summary>
        RFSearchOption _option = RFSearchOption.SearchAll;
        /// <summary>
        /// When true, IsMatch needs a case-insensitive full-text match instead of a substring
        /// match.
        /// </summary>
        bool _matchWholeWord = false;
        public RFGuiFieldNameAndValueVisitor(RFSearchOption option, bool matchWholeWord)
        {
            _option = option;
            _matchWholeWord = matchWholeWord;
            _resultList = new List<RFSearchResultItem>();
        }

        public IList<RFSearchResultItem> SearchResultList
        {
            get { return _resultList; }
        }
        /// <summary>
        /// The context must be the keyword string, which is passed on through ToString().
        /// </summary>
        public override void VisitConfiguration(Configuration config, object context)
        {
            Debug.Assert(config != null && context != null && context is string);
            SearchConfigOperation(config, context.ToString());
        }
        /// <summary>
        /// Only leaf categories that are visible and have no child Sets are searched, and only
        /// under SearchAll or SearchFieldName. The match is on the GUI labels of their record set,
        /// not on field values.
        /// </summary>
        public override void VisitSetCategory(SetCategory setCategory, object context)
        {
            Debug.Assert(setCategory != null && setCategory.RecSet != null && context != null);
            //
            //don't need to search hide-able folder like "Profile", "Personalities"...
            //
            if (setCategory.TelePortMode == false
                && ForceLoadSetMap.GetInstance().IsTargetSetType(setCategory.Name))
            {
                return;
            }

            //
            //don't need to search hide-able field set
            //
            if (setCategory.Visible && setCategory.Sets.Count == 0)
            {
                if (_option == RFSearchOption.SearchAll || _option == RFSearchOption.SearchFieldName)
                {
                    // Top sets always show their name, comment and last-modified fields. An
                    // embedded set shows them only if the path handler allows it for its name, and
                    // never when the parent set shows it through a list-box editor.
                    bool isDisplaySetName = true;
                    if (!setCategory.IsTopSet)
                    {
                        isDisplaySetName = RfGuiPathHandler.IsShowingEmbeddedSetName(setCategory.Name);

                        Set parentSet = ConfigEditorUtility.GetParentSet(setCategory.Parent);

                        if (parentSet != null)
                        {
                            List<GuiFieldInfo> guiFieldInfoList = RfGuiPathHandler.GetFieldInfor(parentSet.SetType, setCategory.Name);
                            if (guiFieldInfoList.Count > 0)
                            {
                                // Only the first GUI entry registered for this category under the
                                // parent set type decides whether it is shown as a list box.
                                if (guiFieldInfoList[0].ControlType == "RMListBoxFieldEditor")
                                {
                                    isDisplaySetName = false;
                                }
                            }
                        }
                    }
                    // The search starts with an empty base path and uses the record set's own name
                    // as the set type, so the first level of labels produces paths such as
                    // "\Label".
                    SearchRecSetOperation(setCategory.RecSet, "", setCategory.RecSet.Name, context.ToString(), isDisplaySetName);
                }
            }
        }
        /// <summary>
        /// Only the three set-header fields (name, comment, last-modified date) of a Set are
        /// filtered here. Every other field goes straight on to SearchFieldOperation.
        /// </summary>
        public override void VisitField(FieldBase fieldBase, object context)
        {
            Debug.Assert(fieldBase != null && context != null && context is string);

            Set fieldSet = fieldBase.Parent as Set;

            if (fieldSet != null
                && (fieldBase.Name == ConfigEditorConst.SetName
                    || fieldBase.Name == ConfigEditorConst.SetComment
                    || fieldBase.Name == ConfigEditorConst.SetLastModifiedDate))
            {
                //
                //check show embedded set name and actually belongs to a multicontrol subtable
                //
                if (ConfigEditorUtility.IsTopLevel(fieldSet))
                {
                    if (fieldSet.SetType == ConfigEditorConst.ASTRORadioInformation
                        || fieldSet.SetType == ConfigEditorConst.PCRRadioInformation
                        || fieldSet.SetType == ConfigEditorConst.TELTERARadioInformation)
                    {
                        return;
                    }
                }
                else
                {
                    // For an embedded set that sits in a SetCategory under a CollectionField, the
                    // collection's name replaces the set type when the lookups below are done.
                    string validSetType = fieldSet.SetType;
                    if (fieldSet.Parent != null
                        && fieldSet.Parent is SetCategory 
                        && (fieldSet.Parent as SetCategory).Parent != null
                        && (fieldSet.Parent as SetCategory).Parent is CollectionField )
                    {
                        validSetType = ((fieldSet.Parent as SetCategory).Parent as CollectionField).Name;
                    }

                    if ((fieldBase.Name == ConfigEditorConst.SetName
                            || fieldBase.Name == ConfigEditorConst.SetComment
                            || fieldBase.Name == ConfigEditorConst.SetLastModifiedDate)
                        && !RfGuiPathHandler.IsShowingEmbeddedSetName(validSetType))
                    {
                        return;
                    }

                    // As in VisitSetCategory, a parent set whose first GUI entry for this type is
                    // a list-box editor hides the header fields, so they are not searched.
                    Set parentSet = ConfigEditorUtility.GetParentSet(fieldSet.Parent);
                    if (parentSet != null)
                    {
                        List<GuiFieldInfo> guiFieldInfoList = RfGuiPathHandler.GetFieldInfor(parentSet.SetType, validSetType);
                        if (guiFieldInfoList.Count > 0)
                        {
                            if (guiFieldInfoList[0].ControlType == "RMListBoxFieldEditor")
                            {
                                return;
                            }
                        }
                    }
                }
            }

            SearchFieldOperation(fieldBase, context.ToString());
        }

        /// <summary>
        /// Only runs when the configuration has a fake top category holding exactly one child Set.
        /// Any other shape gives no results.
        /// </summary>
        private void SearchConfigOperation(Configuration config, string keyword)
        {
            SetCategory RangeCategory = config.TopSetCategories.Where(rc => (rc is SetCategoryFake)).FirstOrDefault();
            if (RangeCategory != null && RangeCategory.ChildrenCount == 1)
            {
                FieldCollection fields = ((Set)RangeCategory.Children[0]).Fields;
                // The loop stops at the first field that is neither a StringField nor a
                // LabelField, so fields after it are never checked.
                foreach (FieldBase f in fields)
                {
                    string value = string.Empty;
                    string fieldName = string.Empty;
                    if (f is StringField)
                    {
                        value = (f as StringField).Text;
                        // Labels are looked up under the root set type. If no label is registered,
                        // fieldName stays empty and a name match can then succeed only when the
                        // keyword trims to empty.
                        List<string> names = GetUINamefromGUIPathHandler(ConfigEditorConst.RootSet, (f as StringField).Name);
                        if (names.Count > 0)
                        {
                            fieldName = names[0];
                        }
                    }
                    else if (f is Pritatro.CommonCPS.RadioManagement.UIModels.LabelField)
                    {
                        value = (f as Pritatro.CommonCPS.RadioManagement.UIModels.LabelField).Text;
                        List<string> names = GetUINamefromGUIPathHandler(ConfigEditorConst.RootSet, (f as Pritatro.CommonCPS.RadioManagement.UIModels.LabelField).Name);
                        if (names.Count > 0)
                        {
                            fieldName = names[0];
                        }
                    }
                    else
                    {
                        break;
                    }

                    // SearchAll compares the label, SearchFieldValue compares the value, and
                    // SearchFieldName tries the value first and falls back to the label. Each
                    // match is added once through AppendToList.
                    switch (_option)
                    {
                        case RFSearchOption.SearchAll:
                            if (IsMatch(fieldName, keyword))
                            {
                                AppendToList(f, fieldName, value);
                            }
                            break;
                        case RFSearchOption.SearchFieldValue:
                            if (IsMatch(value, keyword))
                            {
                                AppendToList(f, fieldName, value);
                            }
                            break;
                        case RFSearchOption.SearchFieldName:
                            if (IsMatch(value, keyword))
                            {
                                AppendToList(f, fieldName, value);
                            }
                            else
                            {
                                if (IsMatch(fieldName, keyword))
                                {
                                    AppendToList(f, fieldName, value);
                                }
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Recursively walks the GUI field catalogue starting at setType. Each entry's label is
        /// matched, and then the walk goes down into the entry's FieldName as a new set type. The
        /// recursion stops where GetFieldList throws or returns null for a name that is not a set
        /// type.
        /// </summary>
        private void SearchRecSetOperation(IRecSet blRecSet, string basePath, string setType, string keyword, bool isDisplaySetName)
        {
            IList<GuiFieldInfo> fieldList = null;
            try
            {
                // A failed lookup is expected at leaf fields. It is only logged, fieldList stays
                // null, and that ends this branch.
                fieldList = RfGuiPathHandler.GetFieldList(setType);
            }
            catch(Exception ex)
            {
                Debug.WriteLine("RFGuiFieldNameAndValueVisitor::VisitSetCategory() can not found the Set Type[{0}] in guiInfoCollection, \r\n Error info[{1}]", blRecSet.Name, ex.Message);
            }

            if (fieldList != null)
            {
                foreach (var field in fieldList)
                {
                    // Embedded-set editor entries are skipped without going down into them, so
                    // their contents are not reached from this super set.
                    if (field.ControlType == "RMEmbeddedSetFieldEditor")
                    {
                        //filter the embedded-set category in super set
                        continue;
                    }

                    // Header fields are dropped when the caller decided that the embedded set name
                    // is not shown.
                    if ((field.FieldName == ConfigEditorConst.SetName
                            || field.FieldName == ConfigEditorConst.SetComment
                            || field.FieldName == ConfigEditorConst.SetLastModifiedDate)
                        && !isDisplaySetName)
                    {
                        continue;
                    }

                    if (IsMatch(field.UiLable, keyword))
                    {                       
                        // The display suffix uses the UI label, for example base path "" and label
                        // "Alpha" gives "\Alpha". CreateSetTypeResultItem appends this suffix to
                        // the record set's GUI path.
                        RFSearchResultItem newResultItem = CreateSetTypeResultItem(blRecSet, field.FieldName, string.Format(CultureInfo.CurrentCulture, "{0}\\{1}", basePath, field.UiLable));
                        if (newResultItem != null)
                        {
                            // Header-field results may repeat, because many embedded sets share
                            // these names. Any other result is added only if no existing item has
                            // the same Name.
                            if (newResultItem.Name == ConfigEditorConst.SetName
                                || newResultItem.Name == ConfigEditorConst.SetComment
                                || newResultItem.Name == ConfigEditorConst.SetLastModifiedDate)
                            {
                                //
                                //allow to add embedded set name duplicated
                                //
                                _resultList.Add(newResultItem);
                            }
                            else
                            {
                                RFSearchResultItem dupItem = _resultList.Where(x => x.Name == newResultItem.Name).FirstOrDefault();
                                if (dupItem == null)
                                {
                                    _resultList.Add(newResultItem);
                                }
                            }                            
                        }
                    }

                    // The recursive base path is built from FieldName, not UiLable. So for
                    // FieldName "A" the next level starts from "\A" even though the result path
                    // above used the label.
                    SearchRecSetOperation(blRecSet, string.Format(CultureInfo.CurrentCulture, "{0}\\{1}", basePath, field.FieldName), field.FieldName, keyword, isDisplaySetName);
                }
            }
        }
        /// <summary>
        /// Hidden fields, fields with no Node, the reserved stubby-antenna label and control-head
        /// fields whose heads are all disabled are rejected before the type dispatch.
        /// </summary>
        private void SearchFieldOperation(FieldBase field, string keyword)
        {
            if (field == null || field.Node == null || !field.IsVisible)
                return;

            if (IsSpecialField(field))
                return;

            if (!IsControlHeadSharedFieldsVisible(field))
                return;

            // Text-bearing fields all go through SearchNormalField with their displayed Text. The
            // order of the type checks matters when a field type matches more than one branch.
            if (field is Pritatro.CommonCPS.RadioManagement.UIModels.StringField)
            {
                SearchNormalField(field, (field as StringField).Text, keyword);
            }
            else if (field is Pritatro.CommonCPS.RadioManagement.UIModels.ListField)
            {
                SearchNormalField(field, (field as Pritatro.CommonCPS.RadioManagement.UIModels.ListField).Text, keyword);
            }
            else if (field is Pritatro.CommonCPS.RadioManagement.UIModels.RangeField)
            {
                SearchNormalField(field, (field as Pritatro.CommonCPS.RadioManagement.UIModels.RangeField).Text, keyword);
            }
            else if (field is BoolField)
            {
                SearchBoolField(field as BoolField, keyword);
            }
            else if (field is WelcomeImageField)
            {
                SearchSpecialField(field as WelcomeImageField, keyword);
            }
            else if (field is IMultiSelectionListEdit)
            {
                // The item list is built before reading SelectedItems, so that an uninitialised
                // list does not give an empty or outdated selection.
                if (!((IMultiSelectionListEdit)field).IsInitialized)
                {
                    // edit user defined talkgroup list
                    ((IMultiSelectionListEdit)field).RefreshItemList(true);
                }

                ObservableCollectionFast<ListFieldItem> selectedItems = ((IMultiSelectionListEdit)field).SelectedItems;
                // Only the selected items are searched, each as its own result, not the whole list
                // of choices.
                foreach (ListFieldItem item in selectedItems)
                {
                    SearchListItemField(item, keyword);
                }
            }
            else if (field is DbNodeWrapperField)
            {
                // skip this kind of record
                return;
            }
            else if (field is PeudoFieldsBagBase.PeudoFieldWrapper)
            {
                // ignore field of this kind...they are controlled by "Enable" field in the same place 
                // e.g.
                // 1) RAI_WORK_ALARM_A1000/RAI_WORK_ALARM_TYPE_A1015 
                // 2) RAI_WORK_ALARM_A1000/RAI_WORK_ALARM_TYPE_MAN_DOWN_A1046
                return;
            }
            else if (field is RecNumberField)
            {
                //
                //Recordset's record number, don't need to search because it's duplicated
                //
                return;
            }
            else if (field is DataField)
            {
                //
                //bin data only have node info , but no meaning text info
                //
                return;
            }
            else
            {
                // Any field type not handled above is matched by name only, and the type is logged
                // for diagnosis.
                SearchSpecialField(field, keyword);
                Debug.WriteLine("mismatch field type in search operation!!! Field Type[{0}]   Field Name[{1}]", field.GetType().Name.ToString(), field.Parent + @"\" + field.Name);
            }
        }

        /// <summary>
        /// Field names are matched only under SearchAll or SearchFieldName. SearchFieldValue
        /// returns nothing for these fields.
        /// </summary>
        private void SearchSpecialField(FieldBase fieldBase, string keyword)
        {
            //
            //only check by field name for non-standard format field
            //
            switch (_option)
            {
                case RFSearchOption.SearchAll:
                case RFSearchOption.SearchFieldName:
                    SearchFieldName(fieldBase, keyword, "");
                    break;
            }
        }

        private void SearchBoolField(FieldBase fieldBase, string keyword)
        {
            BoolField boolField = fieldBase as BoolField;
            if (boolField != null)
            {
                // The value compared is the localized Yes/No resource text, so a keyword equal to
                // the Yes text finds checked boxes.
                string checkValue = boolField.IsChecked ? Resources.General_Yes : Resources.General_No;
                SearchNormalField(fieldBase, checkValue, keyword);
            }
        }

        /// <summary>
        /// Fields listed here are left out of search entirely, whatever their value or label.
        /// </summary>
        private bool IsSpecialField(FieldBase field)
        {
            bool isSpecial = false;
            //dig out the reserved fields
            #region field list
            if (field.Name == "LBL_CP_STUBBYANTENNA")
            {
                isSpecial = true;
            }
            #endregion
            return isSpecial;
        }
        /// <summary>
        /// Two control-head fields are searchable only while at least one of their heads is
        /// enabled, for example the first needs the O2 or O7 enable flag set. The enable flags are
        /// read from the BL record of the parent Set, so that parent must be a Set with those
        /// fields present.
        /// </summary>
        private bool IsControlHeadSharedFieldsVisible(FieldBase field)
        {
            bool visible = true;
            if (field.Name.StartsWith("RadErgoControlO2MFKButtonPress_A42217"))
            {
                BL.Core.Interface.IBoolField O2EnableField = ((Set)field.Parent).BLRecord.GetField("CntrlHeadO2Enable_A1002") as BL.Core.Interface.IBoolField;
                BL.Core.Interface.IBoolField O7EnableField = ((Set)field.Parent).BLRecord.GetField("CntrlHeadO7Enable_A1007") as BL.Core.Interface.IBoolField;
                visible = O2EnableField.Value || O7EnableField.Value;
            }
            if (field.Name.StartsWith("CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754"))
            {
                BL.Core.Interface.IBoolField O2EnableField = ((Set)field.Parent).BLRecord.GetField("CntrlHeadO2Enable_A1002") as BL.Core.Interface.IBoolField;
                BL.Core.Interface.IBoolField O5EnableField = ((Set)field.Parent).BLRecord.GetField("CntrlHeadO5Enable_A1005") as BL.Core.Interface.IBoolField;
                BL.Core.Interface.IBoolField O7EnableField = ((Set)field.Parent).BLRecord.GetField("CntrlHeadO7Enable_A1007") as BL.Core.Interface.IBoolField;
                BL.Core.Interface.IBoolField O9EnableField = ((Set)field.Parent).BLRecord.GetField("CntrlHeadO9Enable_A1009") as BL.Core.Interface.IBoolField;
                visible = O2EnableField.Value || O5EnableField.Value || O7EnableField.Value || O9EnableField.Value;
            }
            return visible;
        }
        /// <summary>
        /// SearchAll matches only the field's labels, though the value is still shown in the
        /// result. SearchFieldName tries the value first and matches labels only when the value did
        /// not match.
        /// </summary>
        private void SearchNormalField(FieldBase field, string fieldValue, string keyword)
        {
            switch (_option)
            {
                case RFSearchOption.SearchAll:
                    SearchFieldName(field, keyword, fieldValue);
                    break;
                case RFSearchOption.SearchFieldValue:
                    SearchFieldValue(field, keyword, fieldValue);
                    break;
                case RFSearchOption.SearchFieldName:
                    if (!SearchFieldValue(field, keyword, fieldValue))
                    {
                        SearchFieldName(field, keyword, fieldValue);
                    }
                    break;
            }
        }

        /// <summary>
        /// Under SearchFieldValue or SearchFieldName an item with a non-empty name is matched on
        /// that name. Under SearchAll no result is added and only the GUI path is written to debug
        /// output.
        /// </summary>
        private void SearchListItemField(ListFieldItem listField, string keyword)
        {
            if (listField == null || listField.Node == null)
                return;

            if (_option == RFSearchOption.SearchFieldValue || _option == RFSearchOption.SearchFieldName)
            {
                if (!String.IsNullOrEmpty(listField.Name))
                {
                    if (IsMatch(listField.Name, keyword))
                    {
                        // The result is built from the item's BL node and its ToString text, not
                        // from its Name.
                        RFSearchResultItem newItem = CreateListFieldResultItem(listField.Node, listField.ToString());
                        if (newItem != null)
                        {
                            _resultList.Add(newItem);
                        }
                    }
                }

                return;
            }

            // deal with "All"
            RfGuiPath path = RfGuiPathHandler.GetGuiPath(listField.Node);
            Debug.WriteLine("Use the BLL path to match GUI path failed!!!   Gui Path[{0}]   Bll Path[{1}]", path.Path, path.OriginalBLFullPath);
        }

        /// <summary>
        /// The raw value is first converted to its UI form, and that converted text is both matched
        /// and stored. One result is added for each UI label the field has, and the method returns
        /// true on a match even when no label exists.
        /// </summary>
        private bool SearchFieldValue(FieldBase field, string keyword, string fieldValue)
        {
            bool isMatch = false;
            string uiFieldValue = ConfigEditorUtility.ConvertUIDisplayValue(field, fieldValue);
            if (IsMatch(uiFieldValue, keyword))
            {
                List<string> nameList = GetFieldUIDisplayName(field);
                foreach (var fieldUIName in nameList)
                {
                    AppendToList(field, fieldUIName, uiFieldValue);
                }
                isMatch = true;
            }
            return isMatch;
        }

        /// <summary>
        /// Each UI label of the field is matched on its own, so a field with two labels can produce
        /// two results that differ only by label.
        /// </summary>
        private void SearchFieldName(FieldBase field, string keyword, string fieldValue)
        {
            if (field == null)
                return;

            List<string> nameList = GetFieldUIDisplayName(field);
            foreach (var fieldUIName in nameList)
            {
                if (IsMatch(fieldUIName, keyword))
                {
                    string uiFieldValue = ConfigEditorUtility.ConvertUIDisplayValue(field, fieldValue);
                    AppendToList(field, fieldUIName, uiFieldValue);
                }
            }
        }

        /// <summary>
        /// The keyword is trimmed but the target text is not, and both are upper-cased in the
        /// current culture. For example, keyword " radio " matches target "Radio" in whole-word
        /// mode, and "Radio Name" contains "NAME" in substring mode. Null text throws.
        /// </summary>
        private bool IsMatch(string targetText, string keyword)
        {
            bool isMatch = false;
            if (_matchWholeWord)
            {
                isMatch = (targetText.ToUpper(CultureInfo.CurrentCulture) == keyword.Trim().ToUpper(CultureInfo.CurrentCulture)) ? true : false;
            }
            else
            {
                isMatch = targetText.ToUpper(CultureInfo.CurrentCulture).Contains(keyword.Trim().ToUpper(CultureInfo.CurrentCulture));
            }

            return isMatch;
        }

        /// <summary>
        /// Two items are duplicates when their ArrayFieldPath arrays have the same length and equal
        /// elements in the same order. For example, {"Root:1","Name"} equals another
        /// {"Root:1","Name"} but not {"Root:1","Name","x"}. Labels, values and display paths are
        /// not compared.
        /// </summary>
        private bool IsDuplicateItem(RFSearchResultItem newItem)
        {
            bool isDuplicate = false;
            int newPathPartCount = newItem.ArrayFieldPath.Length;
            Debug.Assert((newPathPartCount > 0));

            foreach (RFSearchResultItem item in _resultList)
            {
                if (item.ArrayFieldPath.Length != newPathPartCount)
                    continue;

                bool isMatch = true;
                //part0 = root set name
                for (int i = 0; i < newPathPartCount; i++)
                {
                    if (item.ArrayFieldPath[i] != newItem.ArrayFieldPath[i])
                    {
                        isMatch = false;
                        break;
                    }
                }

                if (isMatch)
                {
                    isDuplicate = isMatch;
                    break;
                }
            }

            return isDuplicate;
        }

        private void AppendToList(FieldBase field, string fieldUIName, string fieldUIValue)
        {
            // A null item, which comes from a non-root field with no Node, is dropped without
            // notice. Duplicates by navigation path are also dropped.
            RFSearchResultItem newItem = CreateNormalFieldResultItem(field, fieldUIName, fieldUIValue);

            if (newItem != null)
            {
                if (!IsDuplicateItem(newItem))
                {
                    _resultList.Add(newItem);
                }
            }

        }

        /// <summary>
        /// Get the UI display name (e.g. Radio Name) defined in BLConfig.xml
        /// For some non-standard FieldNode name UI display manner (FieldUsePrivileges_AXXXX),
        /// we can't retrieve the correct UI display name by using GenerateGuiDisplayPath()
        /// </summary>
        /// <param name="uiField"></param>
        private List<string> GetFieldUIDisplayName(FieldBase uiField)
        {
            // The parent is cast to Set without a check, so the field must belong to a Set. An
            // empty list is returned, and logged, when no label is registered.
            string fieldName = uiField.Name;
            string setType = (uiField.Parent as Set).SetType;
            List<string> nameList = GetUINamefromGUIPathHandler(setType, fieldName);
            if (nameList.Count == 0)
            {
                Debug.WriteLine("Match the field name failed with Set Type [{0}] [{1}]", setType, fieldName);
            }

            return nameList;
        }

        private List<string> GetUINamefromGUIPathHandler(string setType, string fieldName)
        {
            // A field can be registered under more than one GUI entry, so every label found is
            // returned in the order the handler gives them.
            List<string> fieldNames = new List<string>();
            List<GuiFieldInfo> GuiFieldInfoList = RfGuiPathHandler.GetFieldInfor(setType, fieldName);
            foreach (var guiFieldInfo in GuiFieldInfoList)
            {
                fieldNames.Add(guiFieldInfo.UiLable);
            }
            return fieldNames;
        }
        /// <summary>
        /// Root-set fields get a two-part navigation path of "RootSet:ID" followed by the field
        /// name, and a display path of "\RootSet:Name\label". Other fields need a BL Node, and they
        /// take both paths from ConfigEditorUtility.
        /// </summary>
        private RFSearchResultItem CreateNormalFieldResultItem(FieldBase uiField, string uiDisplayName, string uiValue)
        {
            Debug.Assert(uiField != null, "the Field object can not be empty!!!");

            Set fieldSet = uiField.Parent as Set;
            RFSearchResultItem resultItem = null;
            if ((uiField.Parent as Set).IsRoot == true)
            {
                // The GUI path argument is null here, and Type and both paths are filled in by
                // hand instead.
                resultItem = new RFSearchResultItem(null, string.Empty, uiValue, false);
                resultItem.Type = RfNodeType.FIELD;
                resultItem.ArrayFieldPath = new string[2]{ string.Format(CultureInfo.CurrentCulture, "{0}:{1}",
                                                                             ConfigEditorConst.RootSet, fieldSet.ID),
                                                                uiField.Name
                };
                resultItem.Path = string.Format(CultureInfo.CurrentCulture, "\\{0}:{1}\\{2}",
                                                           ConfigEditorConst.RootSet, fieldSet.Name, uiDisplayName);
            }
            else
            {
                if (uiField.Node != null)
                {
                    resultItem = new RFSearchResultItem(null, string.Empty, uiValue, false);
                    resultItem.Type = RfNodeType.FIELD;
                    resultItem.ArrayFieldPath = ConfigEditorUtility.GenerateGuiNavigationPath(uiField).ToArray();
                    resultItem.Path = ConfigEditorUtility.GenerateGuiDisplayPath(uiField, uiDisplayName);
                }
            }

            return resultItem;
        }

        /// <summary>
        /// Returns null when the node is null. Otherwise the GUI path comes from the handler, and
        /// the item has an empty name and the given value.
        /// </summary>
        private RFSearchResultItem CreateListFieldResultItem(INode blNode, string fieldValue)
        {
            Debug.Assert(blNode != null);
            RFSearchResultItem resultListItem = null;
            if (blNode != null)
            {
                RfGuiPath path = RfGuiPathHandler.GetGuiPath(blNode);
                resultListItem = new RFSearchResultItem(path, string.Empty, fieldValue, false);
            }
            return resultListItem;
        }

        /// <summary>
        /// Builds a set-type item with the BL field name and an empty value. The UI label suffix,
        /// which begins with a backslash, is appended directly to the handler's path.
        /// </summary>
        private RFSearchResultItem CreateSetTypeResultItem(IRecSet blRecset, string fieldName, string fieldUIName)
        {
            Debug.Assert(blRecset != null);
            RFSearchResultItem resultListItem = null;
            RfGuiPath path = RfGuiPathHandler.GetGuiPath(blRecset);
            resultListItem = new RFSearchResultItem(path, fieldName, "", true);
            resultListItem.Path += fieldUIName;
            return resultListItem;
        }
    }


}
