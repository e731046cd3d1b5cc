using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Xml.Linq;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;
using RMCBLL.Interfaces;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement.Common.CommonUtility;

using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    public static class ConfigEditorUtility
    {
        /// <summary>
        /// PAC type of current radio
        /// </summary>
        internal static PACType CurPacType
        {
            get
            {
                // Only these four PAC identifiers are mapped. Any other identifier throws, and so
                // does every member that reads CurPacType.
                if (RuntimeInfo.PACIdentifier == PACIdentifier.PCR400)
                {
                    return PACType.PCR;
                }
                if (RuntimeInfo.PACIdentifier == PACIdentifier.PCR500)
                {
                    return PACType.PCR500;
                }

                if (RuntimeInfo.PACIdentifier == PACIdentifier.TELTERA)
                {
                    return PACType.TELTERA;
                }

                if (RuntimeInfo.PACIdentifier == PACIdentifier.SmartOne)
                {
                    return PACType.SPS;
                }

                throw new NotImplementedException("shall not come to here");
            }
        }

        /// <summary>
        /// Default value property name
        /// </summary>
        private const string DefaultValuePropertyName = "Default";

        private static IEditorOperations EditorOperations
        {
            get { return RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance(); }
        }

        public static Set ToUiModel(this RecordSummary item)
        {
            var uiSet = new SetNormal(item);
            return uiSet;
        }

        public static SetCategory FindFirstNormalSetCategory(Configuration config)
        {
            var rst = config.TopSetCategories.Where(rc => !(rc is SetCategoryFake) && !(rc is SetCategoryRadioInfo)).FirstOrDefault();

            return rst;
        }

        public static bool CompareBLDocument(Configuration legacyConfig, Configuration newConfig)
        {
            return legacyConfig.BLDocument == newConfig.BLDocument;
        }

        public static string GetSetSequenceNumber(string setType)
        {
            var sequenceNumber = string.Empty;

            //Get the set name
            var tmpNodes = new List<KeyValuePair<string, int>> { new KeyValuePair<string, int>(setType, 1) };
            var setNames = ServerAccessor.GetInstance().GenerateDefaultSetName(tmpNodes);
            var setInfo = ServerAccessor.GetInstance().GetSetInfo(setType);
            // The generated default name is expected to embed the set info text and hyphens around
            // the sequence number. Both are removed, leaving only the number. Only the first
            // generated name of the single requested entry is used.
            sequenceNumber = setNames[0].Value[0].Replace(setInfo, "").Replace("-", "");

            return sequenceNumber;
        }

        public static string GetConfigurationSequenceNumber()
        {
            var configType = "Configuration";
            return GetSetSequenceNumber(configType);
        }
        
        /// <summary>
        /// Get proper copied name
        /// </summary>
        /// <param name="oldName">Current name</param>
        /// <param name="suffix">Suffix string(eg: (Copy), (1), etc)</param>
        /// <param name="reasonableLength">Current limited length of string</param>
        /// <returns></returns>
        public static string GetProperCopiedName(string oldName, string suffix, int reasonableLength)
        {
            // Trims the end of oldName so the name plus suffix is exactly reasonableLength.
            // Example: oldName of 10 chars, suffix " (Copy)" of 7 chars, limit 12: diff = 5, so 5
            // chars of oldName are kept plus the suffix, 12 in all. The suffix itself must not be
            // longer than reasonableLength, or Substring gets a negative length and throws.
            if (oldName.Length + suffix.Length > reasonableLength)
            {
                int diff = oldName.Length + suffix.Length - reasonableLength;
                string trimmedName = oldName.Substring(0, oldName.Length - diff);
                return trimmedName + suffix;
            }

            return oldName + suffix;
        }

        /// <summary>
        /// 遍历当前无效节点，判断哪些子集无法加载
        /// </summary>
        /// <param name="invalidNodes"></param>
        /// <returns>返回key为子集UUID值，value为无法加载UUID值</returns>
        public static IDictionary<string, IRefField> GetUnloadNodes(IList<INode> invalidNodes)
        {
            IDictionary<string, IRefField> relationDic = new Dictionary<string, IRefField>();
            foreach (var item in invalidNodes)
            {
                //判断记录集是否是RefField类型
                if (item is IRefField)
                {
                    //获取item对应的记录集对象
                    var blSet = item as IRefField;
                    //获取当前Combo无效对应的错误消息
                    CPSMessage cpsMsg = blSet.InvalidError;

                    //遍历错误消息，判断是否是UnLoad对应Type
                    if (IsUnloadSet(cpsMsg))
                    {
                        //获取当前记录UUID值
                        var uuid = blSet.Value;

                        //判断当前UUID值是否已经在字典中
                        if (!relationDic.ContainsKey(uuid))
                        {
                            //插入到字典中
                            relationDic.Add(uuid, blSet);
                        }
                    }
                }
            }

            return relationDic;
        }

        public static bool IsUnloadSet(CPSMessage message)
        {
            return (int)message.MsgCode == 700100604; // UnLoadable or Missing Set
        }

        public static bool IsTieredOutField(CPSMessage message)
        {
            return (int)message.MsgCode == 700101100 || (int)message.MsgCode == 700101101;
        }

        /// <summary>
        /// 是否是普通的记录集，而不是始终加载的记录集及其子集
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        public static bool IsNormalSetType(Set set)
        {
            if (set.IsRoot)
            {
                return false;
            }
            if (set.Parent != null && set.Parent is SetCategoryRadioInfo)
            {
                return false;
            }

            return true;
        }

        public static bool IsReferPool(IRecSet recSet, string refFieldName)
        {
            return RadioFeatureOperationFactory.GetSpecialOperationInstance().IsReferPool(recSet, refFieldName);
        }
        /// <summary>
        /// 验证GUID地址规则是否正确
        /// </summary>
        /// <param name="value">GUID地址</param>
        /// <returns>是否正确</returns>
        public static bool IsMatchUUIDFormat(string value)
        {
            Guid parsedGuid;
            return Guid.TryParse(value, out parsedGuid);
        }

        /// <summary>
        /// Judge if it is a force-load set type.
        /// </summary>
        /// <param name="set">the Set want to judge</param>
        /// <returns>return true if it is force-load set type; elsewise, return false</returns>
        public static bool IsForceLoadType(this Set set)
        {
            if (set.IsRoot)
            {
                return false;
            }

            return IsForceLoadType(GetSetNatureType(set.SetType));
        }

        /// <summary>
        /// Judge if it is a force-load set type.
        /// </summary>
        /// <param name="setCategory">the setCategory want to judge</param>
        /// <returns>return true if it is force-load set type; elsewise, return false</returns>
        public static bool IsForceLoadType(this SetCategory setCategory)
        {
            if (setCategory.IsRoot)
            {
                return false;
            }

            if (setCategory is SetCategoryRadioInfo)
            {
                return false;
            }

            if (setCategory.RecSet != null)
            {
                return IsForceLoadType(setCategory.RecSet.RecSetNatureType);
            }
            else
            {
                return IsForceLoadType(GetSetNatureType(setCategory.Name));
            }
        }

        /// <summary>
        /// Judge if it is a force-load set type.
        /// </summary>
        /// <param name="setTypeName">the recordType</param>
        /// <returns>return true if it is force-load set type; elsewise, return false</returns>
        public static bool IsForceLoadType(string setTypeName)
        {
            return IsForceLoadType(GetSetNatureType(setTypeName));
        }

        /// <summary>
        /// Judge if it is a force-load set type.
        /// </summary>
        /// <param name="setNatureType"></param>
        /// <returns>return true if it is force-load set type; elsewise, return false</returns>
        public static bool IsForceLoadType(this NatureType setNatureType)
        {
            return setNatureType == NatureType.ForceLoadSetNormal || setNatureType == NatureType.ForceLoadSetEmbedded;
        }

        /// <summary>
        /// Judge if the refFieldTarget is a top level forceLoadset,return true
        /// </summary>
        /// <param name="refField">the refField to be judged</param>
        /// <returns></returns>
        public static bool IsTopSetForceLoadType(IRefField refField)
        {
            bool retVal = false;

            // An unset current target type falls back to the first allowed type.
            var targetSetType = string.IsNullOrEmpty(refField.CurReferSetType)
                ? refField.AvaiRefSetTypeLst[0]
                : refField.CurReferSetType;

            string topSetTypeName = GetTopSetTypeName(targetSetType);
            if (!string.IsNullOrEmpty(topSetTypeName))
            {
                retVal = IsForceLoadType(topSetTypeName);
            }

            return retVal;
        }

        /// <summary>
        /// Check if current field is GlobalPoolRefField
        /// </summary>
        /// <param name="field">will be check</param>
        /// <returns></returns>
        public static bool IsGlobalRefField(this FieldBase field)
        {
            return field is GlobalPoolRefField;
        }

        /// <summary>
        ///  Check if the set is a target set which contains the current selected control.
        /// </summary>
        /// <param name="guiPath">the selected control info</param>
        /// <param name="topset">set to be checked</param>
        /// <returns></returns>
        public static bool IsActiveTargetSet(RfGuiPath guiPath, Set topset)
        {
            if (topset != null)
            {
                if (guiPath.ArrayFieldPath.Length > 1)
                {
                    // The first path segment must be "SetType:ID" and must name this top set. The
                    // path must have more than one segment.
                    var parts = guiPath.ArrayFieldPath[0].Split(new[] { ':' });
                    if (parts.Length == 2)
                    {
                        return parts[0] == topset.SetType && parts[1] == topset.ID.ToString();
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// check if is a Shareable Set
        /// </summary>
        /// <param name="topSetName">top set name</param>
        /// <returns>if can share return true, if can't share return false</returns>
        public static bool IsShareableSet(string topSetName)
        {
            var ret = false;
            try
            {
                ret = EditorOperations.IsShareableSet(CurPacType, topSetName);
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// Judge if the working document of the current node is a new document
        /// </summary>
        /// <param name="uiTreeNode">the node to be tested</param>
        /// <returns></returns>
        public static bool IsWorkingOnNewDocument(ITreeNode uiTreeNode)
        {
            var blDoc = GetBLDoc(uiTreeNode);
            return EditorOperations.IsNewDocument(blDoc);
        }

        /// <summary>
        /// /Judge if the set to be saved need be sycn.
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        public static bool IsNeedSync(Set set)
        {
            return EditorOperations.IsSetTypeNeedSync(set.SetType, CurPacType);
        }

        /// <summary>
        /// Get the TopLevelSetCategory Name.
        /// </summary>
        /// <param name="setCategory"></param>
        /// <returns></returns>
        public static string GetTopLevelSetCategoryName(SetCategory setCategory)
        {
            if (setCategory.IsTopSet)
            {
                return setCategory.Name;
            }
            else
            {
                var topSetCategory = GetTopLevelSet(setCategory);
                return topSetCategory.SetType;
            }
        }

        /// <summary>
        /// Get the location of embedded set in TopLevelSet.
        /// </summary>
        /// <param name="embededSetCategory"></param>
        /// <returns>Key is the name of collection field which contains the embeded set;Value is the index of location when the collection field contain more than one item. </returns>
        public static List<KeyValuePair<string, int?>> GetEmbeddedSetLocation(SetCategory embededSetCategory)
        {
            // Builds the path from the embedded category up to its top-level set, one entry per
            // nesting level. Each entry is the name of the collection field and the position of
            // the active set in it. The list is reversed at the end so the outermost level comes
            // first, which is the order GetEmbeddedSetCategory walks it.
            List<KeyValuePair<string, int?>> location = new List<KeyValuePair<string, int?>>();

            Set curSet = embededSetCategory.ActiveSet;

            do
            {
                // -1 : when embeded set is the last item in embeded setcategory
                int? site = curSet == null ? null : -1;
                
                //get the set location according to the index
                if (curSet != null)
                {
                    for (int i = 0; i < embededSetCategory.RecSet.TotalNum; ++i)
                    {
                        if (embededSetCategory.RecSet[i] == curSet.BLRecord)
                        {
                            site = i;
                            break;
                        }
                    }
                }

                // Build the Key-Value to contain the index and the name of collection field contained the embeded set.
                Debug.Assert(embededSetCategory.Parent != null, "the embeded setCategory can not be empty");
                // The parent of an embedded category is expected to be a CollectionField. Any
                // other parent type makes this cast null and throws.
                var locationItem = new KeyValuePair<string, int?>((embededSetCategory.Parent as CollectionField).Name, site);
                location.Add(locationItem);

                //try to find the next set category
                curSet = embededSetCategory.ParentSet;
                if (curSet != null)
                {
                    embededSetCategory = curSet.Parent as SetCategory;
                }
            } while (curSet != null && !IsTopLevel(curSet));

            location.Reverse();

            return location;
        }

        /// <summary>
        /// Get the embedded setcategory recursively, loop all top level forceload sets.
        /// </summary>
        /// <param name="topSet"></param>
        /// <param name="location">Key is the name of collectionfield which contains the embedded set, Value is the index of embedded set.</param>
        /// <returns>the corresponding set category</returns>
        public static SetCategory GetEmbeddedSetCategory(Set topSet, List<KeyValuePair<string, int?>> location)
        {
            SetCategory setCategory = null;
            Set set = topSet;
            foreach (var locationItem in location)
            {
                setCategory = (set.Fields[locationItem.Key] as CollectionField).SetCategory;
                if (setCategory == null)
                {
                    return null;
                }
                // A missing index or an empty category stops the descent here and returns this
                // category without changing its active set.
                if (!locationItem.Value.HasValue || setCategory.Sets.Count == 0)
                {
                    return setCategory;
                }

                var index = locationItem.Value.Value;

                // Out-of-range indexes, including the -1 written for an unmatched record, fall
                // back to the last set of the category.
                if (index < 0 || index >= setCategory.Sets.Count)
                {
                    set = setCategory.Sets.Last();
                }
                else
                {
                    set = setCategory.Sets[index];
                }
            }

            // Only the innermost category reached gets its ActiveSet changed. Intermediate
            // categories keep theirs.
            if (setCategory != null)
            {
                Debug.Assert(set.Parent == setCategory);
                setCategory.ActiveSet = set;
            }

            return setCategory;
        }

        /// <summary>
        /// Get the MVO value list of current setType
        /// </summary>
        /// <param name="SetTypeName">the record set type name</param>
        /// <returns>the record MVO list</returns>
        public static IList<KeyValuePair<ProductFamily, int>> GetSetNoMvoMaxNumber(String SetTypeName)
        {
            return EditorOperations.GetRecSetNoMvoMaxNumber(CurPacType, SetTypeName).ToList();
        }

        /// <summary>
        /// Generate the GuiPath of teleport set including teleport top set and his child set.
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        public static RfGuiPath GenerateTelePortSetGuiPath(Set set)
        {
            var orderedSetList = new List<Set> { set };
            var parentSet = set;
            while (EditorOperations.GetSetTypeByRecsetSetName(CurPacType, parentSet.SetType) == RelationShipType.Embedded)
            {
                parentSet = ServerAccessor.GetInstance().GetParantSetSummary(parentSet.ID.Value).ToUiModel();
                orderedSetList.Insert(0, parentSet);
            }

            return RfGuiPathHandler.GenerateSetGuiPath(orderedSetList);
        }

        /// <summary>
        /// Generate the display path of uiNode.
        /// If uiNode is Set, the display path will be cons of "setTypeUISetType: GUISetName" and the display path of parent-parent node;
        /// If uiNode is SetCategory or CollectionField, the display path will simply come to it's parent-parent node;
        /// If uiNode is field, the display path will cons of display path of it's parent and the uiField name.
        /// </summary>
        /// <param name="uiNode">node whose display path should calculated.</param>
        /// <param name="newUIName">Will replace the name of the current node when use it to build the display path</param>
        /// <returns>display path for node discribled by uiNode</returns>
        public static string GenerateGuiDisplayPath(ITreeNode uiNode, string newUIName = "")
        {
            var displayPath = string.Empty;
            if (uiNode is CollectionField || uiNode is SetCategory)
            {
                if (uiNode.Parent != null)
                {
                    displayPath = GenerateGuiDisplayPath(uiNode.Parent);
                }
            }
            else if (uiNode is Set)
            {
                var set = uiNode as Set;

                // Only set types with a field list contribute a "UISetType:Name\" segment.
                // Categories and collections add nothing and only pass through their parent's
                // path.
                if (RfGuiPathHandler.GetFieldList(set.SetType) != null)
                {
                    var guiSetName = RfGuiPathHandler.GetGuiDisplayName(set);

                    displayPath = string.Format(CultureInfo.CurrentCulture, "{0}:{1}\\", set.UISetType,
                        guiSetName);
                }

                if (set.Parent != null &&
                    set.Parent.Parent != null)
                {
                    var parentParentNode = set.Parent.Parent;
                    var tmpPath = GenerateGuiDisplayPath(parentParentNode);

                    if (!string.IsNullOrEmpty(tmpPath))
                    {
                        displayPath = string.Format(CultureInfo.CurrentCulture, "{0}{1}", tmpPath, displayPath);
                    }
                }
            }
            else if (uiNode is FieldBase)
            {
                if (uiNode.Parent != null)
                {
                    displayPath = GenerateGuiDisplayPath(uiNode.Parent);
                }

                if (!string.IsNullOrEmpty(newUIName))
                {
                    // Example: parent path "A:N1\" and field "F" give "\A:N1\F". newUIName
                    // replaces the field name when given.
                    displayPath = string.Format(CultureInfo.CurrentCulture, "\\{0}{1}", displayPath,
                    newUIName);
                }
                else
                {
                    displayPath = string.Format(CultureInfo.CurrentCulture, "\\{0}{1}", displayPath,
                   (uiNode as FieldBase).Name); 
                }
            }

            return displayPath;
        }

        /// <summary>
        /// Generate the gui path of uiNode as a list of string.
        /// Cons of String 1 : The name of field, when the current uiNode is FieldBase
        /// Cons of String 2 : "setTypeUISetType:setID", when the current uiNode is TopSet or EmbededSet
        /// Cons of String 3 : The name of field collection, when the the current uiNode is CollectionField
        /// Cons of String 4 : The name of set AND collection contains it, when the current uiNode is EmbededSet
        /// </summary>
        /// <param name="uiNode"></param>
        /// <returns></returns>
        public static List<string> GenerateGuiNavigationPath(ITreeNode uiNode)
        {
            var navigationPath = new List<string>();
            if (uiNode is CollectionField || uiNode is SetCategory)
            {
                if (uiNode.Parent != null)
                {
                    navigationPath = GenerateGuiNavigationPath(uiNode.Parent);
                }
            }
            else if (uiNode is Set)
            {
                var set = uiNode as Set;
                var setName = set.SetType;

                var setCategory = uiNode.Parent as SetCategory;

                var nameInTag = setName;

                // An embedded set is tagged with its collection field name instead of its set
                // type, e.g. "Coll:uuid".
                if (setCategory != null && !setCategory.IsTopSet)
                {
                    var collection = setCategory.Parent as CollectionField;
                    if (collection != null)
                    {
                        nameInTag = (setCategory.Parent as CollectionField).Name;
                    }
                    else
                    {
                        Debug.Assert(false, "Never happen");
                    }
                }

                if (RfGuiPathHandler.GetFieldList(setName) != null)
                {
                    var setPath = string.Format(CultureInfo.CurrentCulture, "{0}:{1}", nameInTag, set.ID.Value);
                    navigationPath.Insert(0, setPath);
                }

                if (set.Parent != null && set.Parent.Parent != null)
                {
                    var parentParentNode = set.Parent.Parent;
                    var tmpPath = GenerateGuiNavigationPath(parentParentNode);

                    if (tmpPath.Count > 0)
                    {
                        navigationPath.InsertRange(0, tmpPath);
                    }
                }
            }
            else if (uiNode is FieldBase)
            {
                if (uiNode.Parent != null)
                {
                    navigationPath = GenerateGuiNavigationPath(uiNode.Parent);
                }
                navigationPath.Add((uiNode as FieldBase).Name);
            }

            return navigationPath;
        }

        /// <summary>
        /// Init set name to be no duplicated for newly added set.
        /// </summary>
        /// <param name="records">newly added set list</param>
        public static void InitAddedSetName(IList<IRecord> records)
        {
            // Clears the names of all given records, then assigns new server-generated default
            // names only to records whose set type shows embedded set names. Top-level records
            // stay cleared. records[0] supplies the document for both BL calls, so all records are
            // expected to belong to the same document.
            try
            {
                if (records == null || records.Count == 0)
                {
                    return;
                }

                // Clear set name of all input records
                EditorOperations.ClearAllRecordsSetName(records[0].DocumentInternal, records);

                // Dictionary with EmbeddedSetType as key and Record list as value
                var setTypeToRecordDict = new Dictionary<string, List<IRecord>>();
                foreach (var record in records)
                {
                    var isEmbededRecordSetName = RfGuiPathHandler.IsShowingEmbeddedSetName(record.RecSet.Name);
                    if (!isEmbededRecordSetName)
                    {
                        // top level node no need to initiate set name, skip directly
                        continue;
                    }

                    // Records are grouped by the name of their parent record set. The server then
                    // generates one batch of names per group, sized to the group count.
                    if (!setTypeToRecordDict.ContainsKey(record.Parent.Name))
                    {
                        setTypeToRecordDict.Add(record.Parent.Name, new List<IRecord>());
                    }
                    setTypeToRecordDict[record.Parent.Name].Add(record);

                    // Nested embedded records are collected into the same dictionary, so one
                    // server call names the whole subtree.
                    GetChildRecord(record, setTypeToRecordDict);
                }

                if (setTypeToRecordDict.Count == 0)
                {
                    return;
                }

                // record the number of record for each TopSetType
                var tmpNodes = new List<KeyValuePair<string, int>>();
                foreach (var keyPair in setTypeToRecordDict)
                {
                    tmpNodes.Add(new KeyValuePair<string, int>(keyPair.Key, keyPair.Value.Count));
                }

                // get server default name for each TopSetType
                var setNames = ServerAccessor.GetInstance().GenerateDefaultSetName(tmpNodes);

                IList<KeyValuePair<IField, object>> fieldList = new List<KeyValuePair<IField, object>>();

                // process the result
                foreach (var keyValuePair in setNames)
                {
                    var recordList = setTypeToRecordDict[keyValuePair.Key];

                    // The server may return more names than records in a group. Only the first
                    // recordList.Count names after sorting are used.
                    Debug.Assert(keyValuePair.Value.Count >= recordList.Count, "server shall generate enough default set name");

                    //the enumerator may not returns a sorted enumeration of its items, 
                    var timeStamp = keyValuePair.Value as string[];
                    var strs = timeStamp.ToList();
                    strs.Sort(SetNameCompare);
                    
                    for (int i = 0; i < recordList.Count; i++)
                    {
                        fieldList.Add(new KeyValuePair<IField, object>(((INodeSet)recordList[i])[ConfigEditorConst.SetName], strs[i]));
                    }
                }

                // sweep to apply to BL
                if (fieldList.Count > 0)
                {
                    // All name changes go to BL as one batch operation, not one change per field.
                    EditorOperations.BatchSetFieldsValueInOneOperation(records[0].RecSet.Document, fieldList);
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger("RMC_Logger").Error(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Add white application record to pbbwhitelist(XML structure). 
        /// </summary>
        /// <param name="element">xml element which must conform xsd rule</param>
        /// <param name="whiteApp">SetCategery containing recordset of pbbwhitelist</param>
        /// <param name="invalidCount">invalid record count</param>
        public static void AddWhiteAppRecord(XElement element, SetCategory whiteApp, ref int invalidCount)
        {
            var label = element.Attribute("label");
            var hash = element.Attribute("hash");
            var id = element.Attribute("id");
            var version = element.Attribute("version");
            var networkMode = element.Attribute("networkMode");
            // All five attributes are required. An element missing any of them adds no record and
            // only raises invalidCount.
            if (label == null || hash == null || id == null || version == null || networkMode == null)
            {
                invalidCount++;
                return;
            }
            RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(whiteApp.RecSet);
            // AddOneRecord appends, so the new record is read from the last index of the record
            // set.
            var bldata = whiteApp.RecSet[whiteApp.RecSet.TotalNum - 1];
            var label_field = (bldata.GetField("TELTERAWhiteListLabel") as BL.Core.BLStringField);
            label_field.Value = label.Value;
            var version_field = (bldata.GetField("TELTERAWhiteListVersion") as BL.Core.BLStringField);
            version_field.Value = version.Value;
            var hash_field = (bldata.GetField("TELTERAWhiteListHash") as BL.Core.BLStringField);
            hash_field.Value = hash.Value;
            var id_field = (bldata.GetField("TELTERAWhiteListID") as BL.Core.BLStringField);
            id_field.Value = id.Value;
            var networkMode_field = (bldata.GetField("TELTERAWhiteListNetworkMode") as BL.Core.BLListField);
            networkMode_field.Value = MapToNetworkModeLov(networkMode.Value);
        }

        /// <summary>
        /// The whitelist file's package element of a WhiteApp record, as AddWhiteAppRecord reads it.
        /// </summary>
        public static XElement ToWhiteAppElement(IRecord record)
        {
            return new XElement("package",
                new XAttribute("label", (record.GetField("TELTERAWhiteListLabel") as BL.Core.BLStringField).Value ?? string.Empty),
                new XAttribute("hash", (record.GetField("TELTERAWhiteListHash") as BL.Core.BLStringField).Value ?? string.Empty),
                new XAttribute("id", (record.GetField("TELTERAWhiteListID") as BL.Core.BLStringField).Value ?? string.Empty),
                new XAttribute("version", (record.GetField("TELTERAWhiteListVersion") as BL.Core.BLStringField).Value ?? string.Empty),
                new XAttribute("networkMode", MapFromNetworkModeLov((record.GetField("TELTERAWhiteListNetworkMode") as BL.Core.BLListField).Value)));
        }

        private static string MapFromNetworkModeLov(string networkModeLov)
        {
            if (networkModeLov == TELTERA.RadioFeatures.Consts.TELTERAWhiteListNetworkMode_Lov.ID_TELTERAWhiteListNetworkMode_Lov_INHIBIT.Key)
            {
                return "none";
            }
            if (networkModeLov == TELTERA.RadioFeatures.Consts.TELTERAWhiteListNetworkMode_Lov.ID_TELTERAWhiteListNetworkMode_Lov_PUBLIC.Key)
            {
                return "public";
            }
            if (networkModeLov == TELTERA.RadioFeatures.Consts.TELTERAWhiteListNetworkMode_Lov.ID_TELTERAWhiteListNetworkMode_Lov_BOTH.Key)
            {
                return "both";
            }
            return "private";
        }

        private static string MapToNetworkModeLov(string networkMode)
        {
            // Matching is case-insensitive. Any value other than none/public/both maps to the same
            // key as "private".
            networkMode = networkMode.ToLower();
            switch (networkMode)
            {
                case "none":
                    return TELTERA.RadioFeatures.Consts.TELTERAWhiteListNetworkMode_Lov.ID_TELTERAWhiteListNetworkMode_Lov_INHIBIT
                        .Key;
                case "public":
                    return TELTERA.RadioFeatures.Consts.TELTERAWhiteListNetworkMode_Lov.ID_TELTERAWhiteListNetworkMode_Lov_PUBLIC
                        .Key;
                case "both":
                    return TELTERA.RadioFeatures.Consts.TELTERAWhiteListNetworkMode_Lov.ID_TELTERAWhiteListNetworkMode_Lov_BOTH
                        .Key;
                case "private":
                    return TELTERA.RadioFeatures.Consts.TELTERAWhiteListNetworkMode_Lov.ID_TELTERAWhiteListNetworkMode_Lov_PRIVATE
                        .Key;
                default:
                    return TELTERA.RadioFeatures.Consts.TELTERAWhiteListNetworkMode_Lov.ID_TELTERAWhiteListNetworkMode_Lov_PRIVATE
                        .Key;

            }
        }

        /// <summary>
        /// Get Set Type To Record Dictionary
        /// Key is SetType, Value is the all records of one same type.
        /// </summary>
        /// <param name="records"></param>
        /// <returns></returns>
        private static Dictionary<string, List<IRecord>> GetSetTypeToRecordDict(IList<IRecord> records)
        {
            var recDict = new Dictionary<string, List<IRecord>>();

            // insert top level set to setTypeDic
            foreach (var record in records)
            {
                if (!recDict.ContainsKey(record.Parent.Name))
                {
                    recDict.Add(record.Parent.Name, new List<IRecord>());
                }

                recDict[record.Parent.Name].Add(record);

                GetChildRecord(record, recDict);
            }

            return recDict;
        }

        /// <summary>
        /// Sync teleportPreloadFields from formFields
        /// </summary>
        /// <param name="set"></param>
        public static void SyncTeleportPreloadFieldsFormFields(Set set)
        {
            try
            {
                if (set.Fields == null || set.PreloadFields == null)
                {
                    return;
                }

                foreach (var item in set.PreloadFields)
                {
                    if (item is DbNodeWrapperField)
                    {
                        (item as DbNodeWrapperField).Text = set.Fields[item.Name].ToString();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Notify whole Set information has been updated to UI.
        /// </summary>
        /// <param name="set">the set which hold the record whose information has been updated</param>
        public static void NotifyWholeSetRefresh(this Set set)
        {
            if (set == null)
            {
                return;
            }
            // The set notifies first, then each field, and nested categories refresh before their
            // sets and notify last.
            set.RaisePropertyChanged();

            if (set.Fields == null)
            {
                return;
            }

            foreach (var field in set.Fields)
            {
                field.RaisePropertyChanged();
                if (field is CollectionField)
                {
                    var collectionField = field as CollectionField;
                    if (collectionField.SetCategory != null)
                    {
                        collectionField.SetCategory.Refresh();
                        foreach (var subSet in collectionField.SetCategory.Sets)
                        {
                            NotifyWholeSetRefresh(subSet);
                        }
                        collectionField.SetCategory.RaisePropertyChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Notify the preload fields in teleport set to update 
        /// </summary>
        /// <param name="set">the set which hold the preload fields of set category</param>
        public static void NotifyPreloadFieldsRefresh(this Set set)
        {
            if (!IsTopLevel(set))
            {
                return;
            }

            // Preload fields are refreshed only for top-level sets. A preload text that differs
            // from the form field is overwritten with the form field's value.
            if (set.PreloadFields != null && set.PreloadFields.Count > 0)
            {
                foreach (var field in set.PreloadFields)
                {
                    field.RaisePropertyChanged();
                    var somefield = set.Fields[field.Name];
                    if (somefield != null)
                    {
                        somefield.RaisePropertyChanged();
                        if (somefield.ToString() != field.ToString())
                        {
                            var stringField = field as IStringEdit;
                            if (stringField != null)
                            {
                                stringField.Text = somefield.ToString();
                            }
                            else
                            {
                                Debug.Assert(false, "Wrong field type. Please update");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Notify all Set preloadFields Information has been updated to UI.
        /// </summary>
        /// <param name="setCategory">the setCategory to check</param>
        public static void NotifyAllSetWithPreloadFieldsRefresh(SetCategory setCategory)
        {
            Debug.Assert(!(setCategory.TelePortMode && setCategory.IsTopSet),
                    "[NotifyAllSetWithPreloadFieldsRefresh] error in set mode");

            foreach (var set in setCategory.Sets)
            {
                NotifySetWithPreloadFieldsRefresh(set);
            } 
        }

        /// <summary>
        /// Notify all TopSet information has been updated to UI.
        /// </summary>
        /// <param name="setCategory">the setCategory to check</param>
        public static void NotifyAllTopSetsRefresh(SetCategory setCategory)
        {
            foreach (var set in setCategory.Sets)
            {
                NotifyWholeSetRefresh(set);
            }
        }

        /// <summary>
        /// Notify all top level setCategory information has been updated to UI.
        /// </summary>
        /// <param name="configuration">the current configuration</param>
        public static void NotifyAllTopLevelSetCategorysRefresh(Configuration configuration)
        {
            foreach (var tmpSetCategory in configuration.TopSetCategories)
            {
                tmpSetCategory.RaisePropertyChanged();

                // Only visible force-load categories are rebuilt. All top categories still notify.
                if (tmpSetCategory.Visible && tmpSetCategory.IsForceLoadType())
                {
                    tmpSetCategory.Refresh();
                }
            }
            if (configuration.ActiveSetCategory != null)
            {
                if (configuration.ActiveSetCategory.ActiveSet != null)
                {
                    configuration.ActiveSetCategory.ActiveSet.RaisePropertyChanged();
                }
                else
                {
                    foreach (var tmpSet in configuration.ActiveSetCategory.Sets)
                    {
                        tmpSet.RaisePropertyChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Navigate to field in dockingview based on the current MainModule  
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static bool NavigateToFieldInBothView(SpellCheckResultItem item)
        {
            // The active view decides the target. With neither a configuration nor a set category
            // active, the user chooses: confirming means the configuration editor, declining means
            // the set view.
            var ret = false;

            if (RuntimeInfo.ActiveDataContext is Configuration)
            {
                ret = NavigateToFieldInConfigEditor(item);
            }
            else if (RuntimeInfo.ActiveDataContext is SetCategory)
            {
                ret = NavigateToFieldInSetEditor(item);
            }
            else
            {
                //Comfirmation dialog will be popup to let user to select to go to 
                //ConfigEditor view or SetView view
                bool useConfigView = InteractionFactory.GetInstance().ShowConfirmationDialog(Resources.RMC_SpellCheck_NavigateToFieldConfirmation, Resources.RMC_Confirmation);
                if (useConfigView)
                {
                    ret = NavigateToFieldInConfigEditor(item);
                }
                else
                {
                    ret = NavigateToFieldInSetEditor(item);
                }
            }

            return ret;
        }

        public static bool NavigateToFieldInConfigEditor(SpellCheckResultItem item)
        {
            var preConfig = RuntimeInfo.ActiveDataContext as Configuration;
            // The field is focused in place only when the active configuration is the item's
            // configuration, belongs to the item's radio and is loaded from the radio. Otherwise
            // the Configuration module is opened and navigation goes through GoToConfigEditor.
            if (preConfig != null && preConfig.ID.ToString() == item.ConfigUuid && preConfig.RadioID == item.Radio.ID.Value.ToString() && preConfig.IsLoadedByRadio) //link PreViewConfiguration
            {
                InteractionFactory.GetInstance().FocusOnRadioFeautreField(item);
                if ((preConfig.ActiveSetCategory != null)
                && (preConfig.ActiveSetCategory.ActiveSet != null)
                && preConfig.ActiveSetCategory.ActiveSet.IsDirty)
                {
                    // ArrayFieldPath[0] has the form "SetType:SetId". When the active set is dirty
                    // and its top-level set differs from the target set, the method returns false
                    // and the edited set stays active.
                    if (item.ArrayFieldPath.Count() > 0 && !string.IsNullOrEmpty(item.ArrayFieldPath[0]))
                    {
                        var tmpArrayFieldStr = item.ArrayFieldPath[0];
                        var strParts = tmpArrayFieldStr.Split(new char[] { ':' });
                        if (strParts.Count() == 2 && !string.IsNullOrEmpty(strParts[1]))
                        {
                            var targetSetID = strParts[1];
                            var dirtySetTopLevelSet = GetTopLevelSet(preConfig.ActiveSetCategory.ActiveSet);
                            if (dirtySetTopLevelSet.ID.Value.ToString() != targetSetID)
                            {
                                if (preConfig.ActiveSetCategory.ActiveSet.IsDirty)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                if (!InteractionFactory.GetInstance().Go("Configuration"))
                {
                    return false;
                }

                GoToConfigEditor(item);
            }

            return true;
        }

        public static bool NavigateToFieldInSetEditor(SpellCheckResultItem item)
        {
            var setCategory = RuntimeInfo.ActiveDataContext as SetCategory;
            var topLevelSet = GetTopLevelSet(setCategory);
            if (topLevelSet == null && setCategory != null)
            {
                topLevelSet = setCategory.ActiveSet;
            }
            // A dirty top-level set keeps navigation in the set view. Focus moves only once the
            // set is no longer dirty, otherwise false is returned.
            if ((topLevelSet != null)
               && topLevelSet.IsDirty)
            {
                InteractionFactory.GetInstance().Go("Radio");
                InteractionFactory.GetInstance().ShowSetView();
                if (RuntimeInfo.ActiveMainModule == "Set")
                {
                    if (topLevelSet.IsDirty)
                    {
                        return false;
                    }

                    InteractionFactory.GetInstance().FocusOnRadioFeautreField(item);
                }
            }
            else
            {
                GoToSetEditor(item);
            }

            return true;
        }

        /// <summary>
        /// Navigate to field in dockingview
        /// </summary>
        /// <param name="item"></param>
        public static void GoToConfigEditor(SpellCheckResultItem item)
        {
            //Navigate to the field in ConfigEditor
            InteractionFactory.GetInstance().ShowConfigurationEditor(item.Radio);
            if (RuntimeInfo.ActiveMainModule == "ConfigurationEditor")
            {
                var config = RuntimeInfo.ActiveDataContext as Configuration;
                // Focus moves only when no active set has unsaved changes.
                if (
                    (config.ActiveSetCategory == null) ||
                    (config.ActiveSetCategory.ActiveSet == null) ||
                    !config.ActiveSetCategory.ActiveSet.IsDirty)
                {
                    InteractionFactory.GetInstance().FocusOnRadioFeautreField(item);
                }
            }
        }
        /// <summary>
        /// Navigate to field in dockingview
        /// </summary>
        /// <param name="item"></param>
        public static void GoToSetEditor(SpellCheckResultItem item)
        {
            //Navigate to the field in SetEditor
            InteractionFactory.GetInstance().ShowSetView();
            if (RuntimeInfo.ActiveMainModule == "Set")
            {
                InteractionFactory.GetInstance().FocusOnRadioFeautreField(item);
            }
        }


        /// <summary>
        /// Out of date means the server has no working configuration for the radio, or its working
        /// configuration id differs from the one stored in the item.
        /// </summary>
        public static bool IsOutOfData(SpellCheckResultItem item)
        {
            var itemConfigUUIDStr = item.ConfigUuid;

            Guid? workConfigIdOnServer = ServerAccessor.GetInstance().GetWorkingConfigurationId(new Guid(item.Radio.ID.ToString()));
            if (!workConfigIdOnServer.HasValue)
            {
                return true;
            }

            return (itemConfigUUIDStr != workConfigIdOnServer.ToString());
        }

        /// <summary>
        /// is Set Category single instance
        /// </summary>
        /// <param name="setCategory">setCategory</param>
        /// <returns>value</returns>
        public static bool IsSetCategorySingleInstance(SetCategory setCategory)
        {
            // TopOnly categories always count as single instance. SingleInstance ones count only
            // when their original maximum is 1.
            var setType = GetSetRelationShipType(setCategory.Name);
            if (setType == RelationShipType.TopOnly)
            {
                return true;
            }
            if (setCategory.RecSet != null)
            {
                return setType == RelationShipType.SingleInstance && setCategory.RecSet.MaxNumOriginal == 1;
            }
            return false;
        }

        /// <summary>
        /// is Set Category single instance and reached MaxNum
        /// this is for teleport copyandassign
        /// </summary>
        /// <param name="setCategory">setCategory</param>
        /// <returns>value</returns>
        public static bool IsSetCategorySingleInstanceAndReachedMaxNum(SetCategory setCategory)
        {
            // Teleport-mode and non-top categories never count as full here. Otherwise a top
            // category counts as full when it has its single allowed record.
            if (!setCategory.IsTopSet || setCategory.TelePortMode)
            {
                return false;
            }

            if (setCategory.RecSet != null)
            {
                return setCategory.RecSet.MaxNumOriginal == 1 && setCategory.RecSet.TotalNum == 1;
            }
            return false;
        }

        /// <summary>
        /// Judge if it is a weak type set. Different with IsEantityTyped in RfGuiPathHandler, this func consider TeleportMode
        /// </summary>
        /// <param name="set">the Set want to judge</param>
        /// <returns></returns>
        public static bool IsWeakType(Set set)
        {
            // In teleport mode the weak type comes from the set type. Otherwise it follows whether
            // the record set defines a weak type field name.
            var ret = false;
            if (set.TelePortMode)
            {
                ret = EditorOperations.IsWeakTypeSetForTopSetInSetMode(set.SetType, CurPacType);
            }
            else
            {
                if ((set.BLRecord != null) && (set.BLRecord.RecSet != null))
                {
                    ret = string.IsNullOrEmpty(set.BLRecord.RecSet.WeakTypeFieldName) ? false : true;
                }
            }

            return ret;
        }

        public static bool CanAssignCopySetFromServerPool(IRecSet recset, IList<Set> selectSetList, string delRecordUUID)
        {
            // With no selection an empty count is passed, so only the deleted uuid affects the
            // check.
            var setsTuple = new Dictionary<string, int>();
            if (selectSetList != null && selectSetList.Count > 0)
            {
                setsTuple = GetWeakTypeAndRecordsCount(recset, selectSetList);
            }

            return EditorOperations.CanAssignCopySetFromServerPool(recset, setsTuple, delRecordUUID);
        }

        /// <summary>
        /// Assigned copy set from client.
        /// </summary>
        /// <param name="recSet">the current recset contain the assign set action.</param>
        /// <param name="setList">Set List which will be assigned.</param>
        /// <param name="dbNode">he Set in dbNode will be assigned.</param>
        /// <param name="delUUID">it can be null</param>
        /// <returns></returns>
        public static bool AssigneSet(IRecSet recSet, IList<Set> setList, DBNode dbNode, string delUUID)
        {
            if (CanAssignCopySetFromServerPool(recSet, setList, delUUID))
            {
                var delUUIDList = new List<string>();
                if (!string.IsNullOrEmpty(delUUID))
                {
                    delUUIDList.Add(delUUID);
                }

                EditorOperations.AssignRecordsFromServerPool(recSet, dbNode, delUUIDList);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Get WeakTyp and WeakTyp Set Types
        /// </summary>
        /// <param name="orgRecSet">original record set</param>
        /// <param name="set">current uiSet</param>
        /// <returns>key of Dictionary is weaktype, value of keypair is setType</returns>
        public static KeyValuePair<string, IList<string>> GetWeakTypsOfSet(IRecSet orgRecSet, Set set)
        {
            var setTypeList = new KeyValuePair<string, IList<string>>();
            if (orgRecSet == null)
            {
                setTypeList = EditorOperations.GetTypesOfTopSetInSetMode(set.SetType, CurPacType);
            }
            else
            {
                setTypeList = EditorOperations.GetTypesOfSet(orgRecSet);   
            }

            return setTypeList;
        }

        /// <summary>
        /// Synchronize Root Set preload field information to configuration(need refactoring)
        /// </summary>
        /// <param name="uiConfig"></param>
        public static void SyncRootSetToConfiguration(ref Configuration uiConfig)
        {
            var fakeCategory = uiConfig.TopSetCategories.Where(rc => rc is SetCategoryFake).FirstOrDefault();
            var rootSet = fakeCategory.Children[0] as Set;
            // Name and comments are copied from the root set under the fake category. The fake
            // category must exist and hold the root set first.
            var preloadfields = rootSet.Fields;
            uiConfig.Name = preloadfields.Where(rc => rc.Name == ConfigEditorConst.SetName).Select(rc => (rc as StringField).Text).FirstOrDefault();
            uiConfig.Comments = preloadfields.Where(rc => rc.Name == ConfigEditorConst.SetComment).Select(rc => (rc as StringField).Text).FirstOrDefault();
        }

        /// <summary>
        /// Is the set in database is a root set.
        /// </summary>
        /// <param name="recset"></param>
        /// <returns></returns>
        public static bool IsBLTopRecSet(IRecSet recset)
        {
            return recset.RecSetType == SetType.TopLevel;
        }

        /// <summary>
        /// Is the record in database is a root set.
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public static bool IsBLTopRecord(IRecord record)
        {
            return record.RecSet.RecSetType == SetType.TopLevel;
        }

        /// <summary>
        /// Judge if it is a EmbeddededSet.
        /// </summary>
        /// <param name="recset">BL record set</param>
        /// <returns>return true if it is a EmbeddededSet; elsewise, return fasle</returns>
        public static bool IsBLEmbeddedRecSet(IRecSet recset)
        {
            return recset.RecSetType == SetType.Embedded;
        }

        /// <summary>
        /// Judge if it is a EmbeddededRecord.
        /// </summary>
        /// <param name="recordType">The recordset type name</param>
        /// <returns>return true if it is a EmbeddededRecord; elsewise, return false</returns>
        public static bool IsBLEmbeddedRecord(string recordType)
        {
            var relationShipType = GetSetRelationShipType(recordType);
            if (relationShipType != RelationShipType.Embedded)
            {
                return false;
            }

            return true;
        }

        public static bool IsBLEmbeddedRecordAndSingleParentTopRecord(string recordType)
        {
            if (!IsBLEmbeddedRecord(recordType))
            {
                return false;
            }

            var parentSetRelationType = GetParentSetTypeByEmbeddedSetName(recordType);
            //If parent record was top level record, return true.
            return parentSetRelationType == RelationShipType.TopOnly;
        }

        /// <summary>
        /// Get the ancestral root BLSet of the specified BL node.
        /// </summary>
        /// <param name="blNode"></param>
        /// <returns></returns>
        public static IRecSet GetBLRootRecSet(INode blNode)
        {
            IRecSet rootrecSet = null;
            // Returns the outermost record set above the node. A record set that has no record set
            // above it is its own root.
            if (blNode is IRecSet)
            {
                rootrecSet = GetBLRootRecSet(blNode.Parent);//Find recordset in parent node recursively.
                if (rootrecSet == null)
                {
                    rootrecSet = blNode as IRecSet;
                }
            }
            else if (blNode is IRecord)
            {
                rootrecSet = GetBLRootRecSet(blNode.Parent);
            }
            else if (blNode is IField)
            {
                // A field's record set is reached through its record, two levels up.
                rootrecSet = GetBLRootRecSet(blNode.Parent.Parent);
            }

            return rootrecSet;
        }

        /// <summary>
        /// Judge if the current obj is visible.
        /// </summary>
        /// <param name="blNode"></param>
        /// <returns>retVal</returns>
        public static bool IsVisibleBLSet(INode blNode)
        {
            bool retVal = true;

            // A hidden record set or record makes the result false whatever its ancestors are.
            // Fields inherit visibility from their parent. Other node types count as visible.
            if (blNode is IRecSet)
            {
                retVal = IsVisibleBLSet(blNode.Parent);
                if (!blNode.UIVisible)
                {
                    return blNode.UIVisible;
                }
            }
            else if (blNode is IRecord)
            {
                retVal = IsVisibleBLSet(blNode.Parent);
                if (!blNode.UIVisible)
                {
                    return blNode.UIVisible;
                }
            }
            else if (blNode is IField)
            {
                retVal = IsVisibleBLSet(blNode.Parent);
            }

            return retVal;
        }

        /// <summary>
        /// Get the ancestral root BLSet of the specified BL node.
        /// </summary>
        /// <param name="blNode"></param>
        /// <returns></returns>
        public static IRecSet GetBLTopRecSet(INode blNode)
        {
            return EditorOperations.GetTopRecSet(blNode);
        }

        /// <summary>
        /// Get the ancestral root BLRecord of the specified BL node.
        /// </summary>
        /// <param name="blNode"></param>
        /// <returns></returns>
        public static IRecord GetBLTopRecord(INode blNode)
        {
            return EditorOperations.GetTopRecord(blNode);
        }

        /// <summary>
        /// Get the RecordSet node relationship with it's  parent node
        /// </summary>
        /// <param name="setName"> the RecordSet  name</param>
        /// <returns></returns>
        public static RelationShipType GetSetRelationShipType(string setName)
        {
            return EditorOperations.GetSetTypeByRecsetSetName(CurPacType, setName);
        }

        /// <summary>
        /// Returns BLSet list based on specified BL node and recordset name.
        /// </summary>
        /// <param name="blNode"></param>
        /// <param name="recsetName"></param>
        /// <returns></returns>
        public static List<IRecSet> GetBLRecSet(INode blNode, string recsetName)
        {
            List<IRecSet> recordSetList = new List<IRecSet>();
            // Only record sets, records and fields are searched. A matching record set is returned
            // without searching inside it.
            if (blNode is IRecSet || blNode is IRecord || blNode is IField) //Only these three BL Node has children.
            {
                if (blNode is IRecSet && blNode.Name == recsetName)
                {
                    recordSetList.Add(blNode as IRecSet);
                }
                else
                {
                    foreach (var node in blNode.Children)
                    {
                        var tmpRecordsetlist = GetBLRecSet(node, recsetName);
                        recordSetList.AddRange(tmpRecordsetlist);
                    }
                }
            }

            return recordSetList;
        }

        /// <summary>
        /// Get BLDocument from UITreeNode
        /// </summary>
        /// <param name="uiTreeNode"></param>
        /// <returns></returns>
        public static IBLDocument GetBLDoc(ITreeNode uiTreeNode)
        {
            IBLDocument blDoc = null;
            if (uiTreeNode is Configuration)
            {
                var uiConfig = uiTreeNode as Configuration;
                blDoc = uiConfig.BLDocument;
            }
            else if (uiTreeNode is SetCategory)
            {
                var uiSetCategory = uiTreeNode as SetCategory;
                if (uiSetCategory.RecSet != null)
                {
                    blDoc = uiSetCategory.RecSet.Document;
                }
                else
                {
                    blDoc = uiSetCategory.ActiveSet.BLRecord.Document;
                }
            }
            else if (uiTreeNode is Set)
            {
                var uiSet = uiTreeNode as Set;
                if (uiSet.BLRecord != null)
                {
                    blDoc = uiSet.BLRecord.Document;
                }
            }

            return blDoc;
        }

        /// <summary>
        /// Get Default Value
        /// </summary>
        /// <param name="blField">BLField</param>
        /// <returns>Default value</returns>
        public static object GetDefaultValue(IField blField)
        {
            // The default value is read by reflection from a "Default" property. A missing
            // property or null value throws.
            var property = blField.GetType().GetProperty(DefaultValuePropertyName);
            if (property == null)
            {
                throw new Exception("cannot found property: " + DefaultValuePropertyName);
            }

            var value = property.GetValue(blField, null);
            if (value == null)
            {
                throw new Exception("value == null");
            }

            return value;
        }

        /// <summary>
        /// Gets a list of available set which can be matched by reffield.
        /// </summary>
        /// <param name="parentRecSet">the record set which hold the BL field, this parameter will be used when judge the path is absolute path or relative path.</param>
        /// <param name="refFieldName">the BL reffield name</param>
        /// <returns></returns>
        public static IList<IRecord> GetRefSetAviRecordList(IRecSet parentRecSet, string refFieldName)
        {
            IList<IRecord> retVal = new List<IRecord>();
            var refSetPathes = EditorOperations.GetRefFieldOriginalRefSetPaths(parentRecSet, refFieldName);
            if (refSetPathes.Count > 0)
            {
                foreach (var currentRefSetPath in refSetPathes)
                {
                    var isIndividualPath = false;
                    // A path ending in an embedded type collects records from that embedded set
                    // under every containing record. Any other path is read as a plain record set
                    // path.
                    var partNames = currentRefSetPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    if (partNames.Length > 0)
                    {
                        var tmpType = partNames[partNames.Length - 1];
                        isIndividualPath = IsBLEmbeddedRecord(tmpType);
                    }
                    if (isIndividualPath)
                    {
                        var embeddedSetOriaType1st = partNames[partNames.Length - 1];
                        var containedPath = currentRefSetPath.Substring(0, currentRefSetPath.LastIndexOf(embeddedSetOriaType1st, StringComparison.Ordinal));
                        var root = containedPath.TrimEnd(new char[] { '/' });
                        // With no containing path left, the embedded set is searched from the root
                        // record set. Only the first record set found by name is used.
                        if (string.IsNullOrEmpty(root))
                        {
                            var rootRecSet = GetBLRootRecSet(parentRecSet);
                            var rootRecords = GetBLRecSet(rootRecSet, embeddedSetOriaType1st);
                            if (rootRecords.Count == 0)
                            {
                                continue;
                            }
                            foreach (var node in rootRecords[0].Children)
                            {
                                var tmpRecord = (IRecord)node;
                                retVal.Add(tmpRecord);
                            }
                        }
                        else
                        {
                            var embeddedSetUsageSet =
                                parentRecSet.Document.Root.GetRecSetByAbsOrRelPath(root);
                            foreach (var containSetRecordObj in embeddedSetUsageSet.Children)
                            {
                                var containSetRecord = (IRecord)containSetRecordObj;
                                var embeddedSet = containSetRecord.GetRecSetByAbsOrRelPath(embeddedSetOriaType1st);
                                foreach (var tmpRecordObj in embeddedSet.Children)
                                {
                                    var tmpRecord = (IRecord)tmpRecordObj;
                                    retVal.Add(tmpRecord);
                                }
                            }
                        }
                    }
                    else
                    {
                        var rootRecordSet = parentRecSet.Document.Root.GetRecSetByAbsOrRelPath(currentRefSetPath);
                        if (rootRecordSet != null)
                        {
                            foreach (var tmpRecord in rootRecordSet.Children)
                            {
                                if (tmpRecord is IRecord)
                                {
                                    retVal.Add(tmpRecord as IRecord);
                                }
                            }
                        }
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Get a list of unique targetUuid in a list of Set
        /// </summary>
        /// <param name="sets">the list of Set to be iterated</param>
        /// <param name="refFieldName">the name of the field</param>
        /// <returns></returns>
        public static List<string> GetRefValueList(List<Set> sets, string refFieldName)
        {
            var retVal = new List<string>();
            foreach (var set in sets)
            {
                var tmpValue = GetRefFieldValue(set, refFieldName);
                if (IsMatchUUIDFormat(tmpValue))
                {
                    retVal.Add(tmpValue);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Get the list of refFields which's value is not available and can not be auto fixed.
        /// </summary>
        /// <param name="records"></param>
        /// <returns></returns>
        public static List<IRefField> GetUnavailableRefFields(List<IRecord> records)
        {
            IList<IRecord> topRecordList = new List<IRecord>();
            foreach (var record in records)
            {
                if (IsBLTopRecord(record))
                {
                    topRecordList.Add(record);
                }
            }

            if (topRecordList.Count > 0)
            {
                return EditorOperations.GetRefFieldsIfValueUnavailable(topRecordList).ToList();
            }
            return null;
        }

        /// <summary>
        /// Get the dictionary of refFields to it's corresponding target set AliasName, so that the value can be restored after being deleted
        /// </summary>
        /// <param name="refFields"></param>
        /// <returns></returns>
        public static Dictionary<IRefField, string> GetReferencedSetAliasName(List<IRefField> refFields)
        {
            var retDic = new Dictionary<IRefField, string>();
            //Key: target setType, value: set uuidLst can be referenced by the current reffield
            var aliisAskDic = new Dictionary<string, List<Guid>>();
            foreach (var field in refFields)
            {
                var tmpField = field;
                var targtSetType = tmpField.CurReferSetType;
                var uuid = new Guid(tmpField.StrValue());
                if (aliisAskDic.ContainsKey(targtSetType))
                {
                    if (!aliisAskDic[targtSetType].Contains(uuid))
                    {
                        aliisAskDic[targtSetType].Add(uuid);
                    }
                }
                else
                {
                    aliisAskDic.Add(targtSetType, new List<Guid>() { uuid });
                }
            }

            //Get all the alias name for all the targtUuid corresponding to specified targetSetType
            //key:targtSetUuid, value:targetSet AliasName
            //One key only has one value
            var uuidAliasNameDic = new Dictionary<Guid, string>();
            foreach (var tmpItem in aliisAskDic)
            {
                var tmpDic = GetAliasNames(tmpItem.Key, tmpItem.Value);
                // A batch is merged only when none of its uuids is already in the map.
                if (!uuidAliasNameDic.ContainsKeys(tmpDic.Keys))
                {
                    uuidAliasNameDic.AddRange(tmpDic);
                }
            }

            foreach (var tmpField in refFields)
            {
                var tmpUuid = new Guid(BLLIFieldStrValueExtention.StrValue(tmpField));
                // Every field's uuid must have been resolved above, or this lookup throws.
                var tmpAliasName = uuidAliasNameDic[tmpUuid];
                retDic.Add(tmpField, tmpAliasName);
            }

            return retDic;
        }

        public static List<string> GetReferencedSetType(IRefField blRefField, List<string> nextReferFieldChain)
        {           
            // Get all original RecordSet into which can import this referenced set 
            List<string> recordSetOriginalNames = EditorOperations.GetOriginalRefset(CurPacType, blRefField.RecSet.Name, blRefField.Name); 
            // Follows the chain of reference field names one hop at a time. Example: field F
            // targets types [A], chain ["g"] gives every type that field "g" of A can target. A
            // hop where no type has targets yields an empty list.
            List<string> retNames = recordSetOriginalNames;

            for (List<string> templist = new List<string>(nextReferFieldChain); templist.Count > 0; templist.RemoveAt(0)) 
            { 
                List<string> tmprecSet = new List<string>();
                foreach (var recSet in retNames) 
                {
                    string refFiledName = templist[0];
                    // Get all original RecordSet into which can import this referenced set 
                    List<string> tmpNames = EditorOperations.GetOriginalRefset(CurPacType, recSet, refFiledName);

                    if (tmpNames.Count != 0) 
                    {
                        // Get all original RecordSet into which can import this referenced set 
                        tmprecSet.AddRange(tmpNames);
                    } 
                }
                retNames = tmprecSet; 
            }
            return retNames;
        }

        /// <summary>
        /// Get the associated set aliasName with the value of the field, and apply it to the original value.
        /// NOTE: the AliasName will be randomized. Do Not rely on this alias name unless you want to invoke UpdateFieldValueByAliasName right after calling this function.
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public static string GetAliasName(IRecord record)
        {
            var aliasName = string.Empty;
            var recSetType = record.RecSet.Name;
            // Host set types take their alias from the referenced record. That is the local record
            // when selected, otherwise the server alias for its uuid. A non-uuid value is used as
            // it stands.
            if (ForceLoadSetMap.GetInstance().IsHostSetType(recSetType, false))
            {
                var targetSetTypeInfo = ForceLoadSetMap.GetInstance().GetTargetSetTypeInfo(recSetType);
                var targetReffield = record.GetField(targetSetTypeInfo.ReffieldName) as IRefField;
                if (targetReffield.SelRecord != null)
                {
                    aliasName = GetAliasName(targetReffield.SelRecord);
                }
                else
                {
                    if (IsMatchUUIDFormat(targetReffield.StrValue()))
                    {
                        aliasName = GetAliasName(targetSetTypeInfo.TargtSetType, targetReffield.StrValue());
                    }
                    else
                    {
                        aliasName = targetReffield.StrValue();
                    }
                }
            }
            else
            {
                // Precedence for other records: the record alias, replaced by a non-empty set
                // name. When exactly one preload key field exists (or, lacking key fields, one
                // alias field), its non-empty value wins over both, falling back to the record
                // alias.
                aliasName = record.Alias;
                var setNameField = (IStrField)((INodeSet)record)[ConfigEditorConst.SetName];
                if (!String.IsNullOrEmpty(setNameField.StrValue()))
                {
                    aliasName = setNameField.StrValue();
                }
                var tmpPreloadFieldList = PreloadFieldsHandler.GetPreloadKeyFieldName(recSetType);
                if (tmpPreloadFieldList.Count == 0)
                {
                    tmpPreloadFieldList = PreloadFieldsHandler.GetPreloadAliasFieldName(recSetType);
                }
                if (tmpPreloadFieldList.Count == 1)
                {
                    var firstFieldDBRecord = record.GetField(tmpPreloadFieldList[0].Key);
                    aliasName = string.IsNullOrEmpty(firstFieldDBRecord.StrValue())
                        ? record.Alias
                        : firstFieldDBRecord.StrValue();
                }
            }

            return aliasName;
        }

        /// <summary>
        /// Get a single set AliasName
        /// </summary>
        /// <param name="setType"></param>
        /// <param name="setUUID"></param>
        /// <returns></returns>
        public static string GetAliasName(string setType, string setUUID)
        {
            // The uuid is expected to appear in the result. A uuid left out by GetAliasNames makes
            // the indexer throw.
            var retDic = GetAliasNames(setType, new List<Guid> { new Guid(setUUID) });
            return retDic[new Guid(setUUID)];
        }

        /// <summary>
        /// Return the rule according to: 1. if The Exteded Field contain , 2,.rull2
        /// </summary>
        /// <param name="setType"></param>
        /// <param name="setUuids"></param>
        /// <returns></returns>
        public static Dictionary<Guid, string> GetAliasNames(string setType, List<Guid> setUuids)
        {
            // Returns one display name per uuid. For a host set type the name comes from the set
            // its reference field points to, resolved by a recursive call on the target type.
            // Other set types use the first preload key field, or the preload alias field when no
            // key field exists, or else the server set name.
            var retDic = new Dictionary<Guid, string>();
            if (ForceLoadSetMap.GetInstance().IsHostSetType(setType, false))
            {
                //Step 1: Initiate aliasAskDic for different setType, that is to build requirment
                var targetSetTypeInfo = ForceLoadSetMap.GetInstance().GetTargetSetTypeInfo(setType);
                var askDict = new List<KeyValuePair<string, bool>>
                {
                    new KeyValuePair<string, bool>(targetSetTypeInfo.ReffieldName, true)
                };
                var hostSetList = ServerAccessor.GetInstance().GetDBRecordsFieldsByUuids(setUuids, askDict);
                Debug.Assert(hostSetList != null && hostSetList.Count == setUuids.Count,
                    "The asias field is incorrect");
                var targetUUIDRelationDic = new Dictionary<Guid, Guid>();
                var existedTargetUuidList = new List<Guid>();
                foreach (var item in hostSetList)
                {
                    // Host records whose reference field did not return exactly one value are left
                    // out of the result. A later lookup by their uuid will not find them.
                    if (item.Value != null && item.Value.Count == 1)
                    {
                        existedTargetUuidList.Add(new Guid(item.Value[0].Value));
                        targetUUIDRelationDic.Add(new Guid(item.Key.UUID), new Guid(item.Value[0].Value));
                    }
                }

                if (existedTargetUuidList.Count > 0)
                {
                    var aliasNames = GetAliasNames(targetSetTypeInfo.TargtSetType, existedTargetUuidList);
                    foreach (var keyPair in targetUUIDRelationDic)
                    {
                        var aliasName = aliasNames[keyPair.Value];
                        retDic.Add(keyPair.Key, aliasName);
                    }
                }
            }
            else
            {
                var askDict = PreloadFieldsHandler.GetPreloadKeyFieldName(setType);
                if (askDict.Count == 0)
                {
                    askDict = PreloadFieldsHandler.GetPreloadAliasFieldName(setType);
                }
                if (askDict != null && askDict.Count != 0)
                {
                    var recordSummaryList = ServerAccessor.GetInstance().GetDBRecordsFieldsByUuids(setUuids, askDict);
                    Debug.Assert(recordSummaryList != null && recordSummaryList.Count == setUuids.Count,
                        "The asias field is incorrect");
                    foreach (var valuePair in recordSummaryList)
                    {
                        var tmpRecord = valuePair.Key;
                        var setName = tmpRecord.SetName;
                        if (valuePair.Value != null && valuePair.Value.Count == 1)
                        {
                            var tmpField = valuePair.Value[0];
                            // A preload value that is itself a uuid points to another set. That
                            // set's alias name is resolved recursively, by its record type from
                            // the server.
                            if (IsMatchUUIDFormat(tmpField.Value))
                            {
                                var tmpUUid = new Guid(tmpField.Value);
                                var tmpRecordType = ServerAccessor.GetInstance().GetSetSummary(tmpUUid).RecordType;
                                setName = GetAliasName(tmpRecordType, tmpField.Value);
                            }
                            else
                            {
                                setName = tmpField.Value;
                            }
                        }
                        retDic.Add(new Guid(tmpRecord.UUID), setName);
                    }
                }
                else
                {
                    var tmpRecordSummaries = ServerAccessor.GetInstance().GetSetSummaries(setUuids);
                    foreach (var kv in tmpRecordSummaries)
                    {
                        var tmpRecord = kv;
                        var setName = tmpRecord.SetName;
                        retDic.Add(new Guid(tmpRecord.UUID), setName);
                    }
                }
            }

            return retDic;
        }

        /// <summary>
        /// Get display name of BLRecord
        /// </summary>
        /// <param name="record">target record, must not be null</param>
        /// <param name="displayReferFieldChain">be used to find out target record</param>
        /// <returns></returns>
        public static string GetDisplayName(IRecord record, List<string> displayReferFieldChain = null)
        {
            return GetDisplayName(ConvertToSetWithBLRecord(record), displayReferFieldChain);
        }

        /// <summary>
        /// To black off RFT-11987
        /// </summary>
        /// <param name="originalSet"></param>
        /// <param name="displayReferFieldChain"></param>
        /// <returns></returns>
        public static string GetDisplayName(Set originalSet, List<string> displayReferFieldChain = null)
        {
            // The display name defaults to the set name. It becomes SetMiss when the chain cannot
            // be resolved, and the first preload alias field value when that field can be built.
            Set targetSet = originalSet;            
            string result = originalSet.Name;
            if (displayReferFieldChain != null)
            {
                Set curTargetSet = GetTargetSet(originalSet, displayReferFieldChain);
                if (curTargetSet == null)
                {
                    result = ConfigEditorConst.SetMiss;
                }
                else
                {
                    targetSet = curTargetSet;
                    result = curTargetSet.Name;
                }
            }
            var preloadFieldNameList = PreloadFieldsHandler.GetPreloadAliasFieldName(targetSet.SetType);
            if (preloadFieldNameList.Count > 0)
            {
                try
                {
                    if (displayReferFieldChain == null)
                    {
                        if (originalSet.BLRecord != null)
                        {
                            ConfigModelBuilder.InitConfigPreloadFieldsBuilder(targetSet, originalSet.BLRecord, true, false);
                        }
                        else
                        {
                            ConfigModelBuilder.InitTelePortPreloadFieldsBuilder(targetSet, targetSet.ID.Value, targetSet.SetType, null, preloadFieldNameList);
                        }
                    }
                    else
                    {
                        if ((originalSet.BLRecord != null) && (targetSet.BLRecord != null))
                        {
                            ConfigModelBuilder.InitConfigPreloadFieldsBuilder(targetSet, targetSet.BLRecord, true, false);
                        }
                        else
                        {
                            ConfigModelBuilder.InitTelePortPreloadFieldsBuilder(targetSet, targetSet.ID.Value, targetSet.SetType, null, preloadFieldNameList);
                        }
                    }
                    result = targetSet.PreloadFields[preloadFieldNameList[0].Key].ToString();
                }
                catch
                {
                    //initial preloadfield may be failured, but displayName initialed latter, so keep this piece of code
                }
            }

            return result;
        }

        /// <summary>
        /// Fix the reffield value through matching name.
        /// </summary>
        /// <param name="refFieldToAliasNameMapping">Through visiting dictionary, we can get target record's alias name</param>
        public static void SetRefFieldValueByAsiasName(Dictionary<IRefField, string> refFieldToAliasNameMapping)
        {
            // Each field takes the uuid of an available record whose alias equals the stored one.
            // When several match, the last match wins. Fields with no match keep their value.
            if (refFieldToAliasNameMapping == null || refFieldToAliasNameMapping.Count == 0) return;

            foreach (var refFieldToAliasNameMap in refFieldToAliasNameMapping)
            {
                if (refFieldToAliasNameMap.Key.AllAvailableRecords != null && refFieldToAliasNameMap.Key.AllAvailableRecords.Count > 0)
                {
                    foreach (var record in refFieldToAliasNameMap.Key.AllAvailableRecords)
                    {
                        var tmpValue = ConfigEditorUtility.GetAliasName(record);
                        if (refFieldToAliasNameMap.Value == tmpValue)
                        {
                            refFieldToAliasNameMap.Key.Value = record.UUID;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get all the reffields under specifield topRecord.
        /// For teleport transform, there is only one toprecord under root recordset.
        /// For config transform, we need to loop all the togrecord under root record set.
        /// </summary>
        /// <param name="topRecord"></param>
        /// <returns>key of dictionary is BL refffield, Value of dictionary will be BL settype and Alias name.</returns>
        public static List<KeyValuePair<IRefField, KeyValuePair<string, string>>> ListAllReferFields(IRecord topRecord)
        {
            // Every reference field of the record and of all records in its nested record sets is
            // listed. Each is paired with its current target type and the alias of the record that
            // directly holds it.
            var retDic = new List<KeyValuePair<IRefField, KeyValuePair<string, string>>>();
            var uiFieldList = topRecord.ListAllReferFields();
            if (uiFieldList.Count > 0)
            {
                var aliasName = GetAliasName(topRecord);
                foreach (var item in uiFieldList)
                {
                    retDic.Add(new KeyValuePair<IRefField, KeyValuePair<string, string>>(item, new KeyValuePair<string, string>(item.CurReferSetType, aliasName)));
                }
            }

            foreach (var child in topRecord.Children)
            {
                if (child is IRecSet)
                {
                    var currentRecSet = child as IRecSet;
                    foreach (var subChild in currentRecSet.Children)
                    {
                        if (subChild is IRecord)
                        {
                            retDic.AddRange(ListAllReferFields(subChild as IRecord));
                        }
                    }
                }
            }

            return retDic;
        }

        /// <summary>
        /// Auto fixing the refField reference value according to targetRecord
        /// </summary>
        /// <param name="referFields"></param>
        /// <param name="targetRecord"></param>
        public static void MatchAllReferFields(List<KeyValuePair<IRefField, KeyValuePair<string, string>>> referFields, IRecord targetRecord)
        {
            if (referFields != null)
            {
                foreach (var item in referFields)
                {
                    var refField = item.Key;
                    var targetSetType = item.Value.Key;
                    var aliasName = item.Value.Value;
                    var tmpRecord = FindBLRecordByAliasName(targetRecord, targetSetType, aliasName);
                    if (tmpRecord != null)
                    {
                        // Fields whose alias is found get the matching uuid, and all others are
                        // reset, so no field keeps a uuid from another document.
                        refField.Value = tmpRecord.UUID;
                    }
                    else
                    {
                        refField.Reset();
                    }
                }
            }
        }

        /// <summary>
        /// Find target setType Record with specifield alias name
        /// </summary>
        /// <param name="targetRecord"></param>
        /// <param name="matchRecType"></param>
        /// <param name="matchAliasName"></param>
        /// <returns>target record if it can't be find return null</returns>
        public static IRecord FindBLRecordByAliasName(IRecord targetRecord, string matchRecType, string matchAliasName)
        {
            IRecord ret = null;
            // On the matching record set, a top-level type matches even when the alias differs.
            // Only embedded types require the alias to match.
            if (targetRecord.RecSet.Name == matchRecType)
            {
                var curAliasName = GetAliasName(targetRecord);
                if (curAliasName == matchAliasName)
                {
                    ret = targetRecord;
                }
                else if(!IsBLEmbeddedRecord(matchRecType))
                {
                    ret = targetRecord;                
                }
            }
            else
            {
                // Otherwise the search descends into the embedded record sets of that type and
                // returns the first match found.
                var embededRecordSets = EditorOperations.GetEmbeddedSetFromTopRecord(targetRecord, matchRecType);
                Debug.Assert(embededRecordSets.Count == 1, "Incorrrect recset number");
                foreach (var recset in embededRecordSets)
                {
                    foreach (var child in recset.Children)
                    {
                        if (child is IRecord)
                        {
                            ret = FindBLRecordByAliasName(child as IRecord, matchRecType, matchAliasName);
                            if (ret != null)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Get the root SetCategory from input node.
        /// </summary>
        /// <param name="uiNode"></param>
        /// <returns></returns>
        public static SetCategory GetRootSetCategory(ITreeNode uiNode)
        {
            SetCategory retVal = null;
            var configNode = GetConfiguration(uiNode);
            if (configNode != null)
            {
                // Throws when the configuration has no root category.
                retVal = configNode.TopSetCategories.Where(rc => rc.IsRoot).First();
            }

            return retVal;
        }

        /// <summary>
        /// Get configuration from input node.
        /// </summary>
        /// <param name="uiNode"></param>
        /// <returns></returns>
        public static Configuration GetConfiguration(ITreeNode uiNode)
        {
            Configuration retVal = null;
            if (uiNode is Configuration)
            {
                return uiNode as Configuration;
            }

            // Walks parents until a Configuration is found. A detached node gives null.
            if (uiNode.Parent != null)
            {
                if (uiNode.Parent is Configuration)
                {
                    retVal = uiNode.Parent as Configuration;
                }
                else
                {
                    retVal = GetConfiguration(uiNode.Parent);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Find the TopLevel Set from input node which contains the curNode and is not contained by any other top level sets.
        /// </summary>
        /// <param name="uiNode"></param>
        /// <returns></returns>
        public static Set GetTopLevelSet(this ITreeNode uiNode)
        {
            // A set counts as top-level when its parent is a top-level category or when it has no
            // parent. For a top-level category the active set is returned, which may be null.
            Set returnNode = null;

            // Find the top level set
            if (uiNode is Configuration)
            {
                return returnNode;
            }
            
            if (uiNode is SetCategory && (uiNode as SetCategory).IsTopSet)
            {
                return (uiNode as SetCategory).ActiveSet;
            }
            
            if (uiNode is SetCategory)
            {
                returnNode = GetTopLevelSet(uiNode.Parent);
            }
            else if (uiNode is Set)
            {
                if ((uiNode.Parent is SetCategory && (uiNode.Parent as SetCategory).IsTopSet) || uiNode.Parent == null)
                {
                    returnNode = uiNode as Set;
                }
                else
                {
                    returnNode = GetTopLevelSet(uiNode.Parent);
                }
            }
            else if (uiNode is FieldBase)
            {
                returnNode = GetTopLevelSet(uiNode.Parent);
            }

            return returnNode;
        }
        
        /// <summary>
        /// Find the TopLevel SetCategory from input node which contains the curNode and is not contained by any other top level setcategory
        /// </summary>
        /// <param name="uiNode"></param>
        /// <returns></returns>
        public static SetCategory GetTopLevelSetCategory(ITreeNode uiNode)
        {
            SetCategory returnNode = null;

            // Find the top level set
            if (uiNode is Configuration)
            {
                return returnNode;
            }
            
            if (uiNode is SetCategory && (uiNode as SetCategory).IsTopSet)
            {
                return uiNode as SetCategory;
            }
            
            if (uiNode.Parent != null)
            {
                if (uiNode.Parent is SetCategory && (uiNode.Parent as SetCategory).IsTopSet)
                {
                    returnNode = uiNode.Parent as SetCategory;
                }
                else
                {
                    returnNode = GetTopLevelSetCategory(uiNode.Parent);
                }
            }

            return returnNode;
        }

        /// <summary>
        /// Check if a record is belongs to the configuration radio feature
        /// </summary>
        /// <param name="recSet"></param>
        /// <param name="fieldName"></param>
        /// <param name="setCategoryName"></param>
        /// <returns></returns>
        public static bool IsFieldTiedOut(IRecSet recSet, string fieldName, string setCategoryName = null)
        {
            if (recSet == null || recSet.Document.IsDisposed)
            {
                return false;
            }

            if (string.IsNullOrEmpty(setCategoryName))
            {
                setCategoryName = recSet.Name;
            }

            // An extension field of a force-load target is checked against its host set type.
            if (ForceLoadSetMap.GetInstance().IsTargetSetType(setCategoryName))
            {
                var forceLoadMapItem = ForceLoadSetMap.GetInstance().GetHostSetTypeInfo(setCategoryName);
                if (forceLoadMapItem != null && forceLoadMapItem.ExtensionFieldList != null &&
                    forceLoadMapItem.ExtensionFieldList.Contains(fieldName))
                {
                    setCategoryName = forceLoadMapItem.HostSetType;
                }
            }

            return !RfGuiPathHandler.IsFieldAllowDisplay(setCategoryName, fieldName) || recSet.GetStaticTieredOutPropetyOfNode(setCategoryName, fieldName);
        }

        /// <summary>
        /// Get the parent Set from input node.
        /// </summary>
        /// <param name="uiNode"></param>
        /// <returns></returns>
        public static Set GetParentSet(ITreeNode uiNode)
        {
            Set retVal = null;

            // The nearest enclosing Set is returned, or null at the configuration or a top-level
            // category.
            if (uiNode is Configuration || uiNode is SetCategory && (uiNode as SetCategory).IsTopSet)
            {
                return retVal;
            }

            if (uiNode is SetCategory)
            {
                retVal = GetParentSet(uiNode.Parent);
            }
            else if (uiNode is Set)
            {
                retVal = uiNode as Set;
            }
            else if (uiNode is FieldBase)
            {
                retVal = GetParentSet(uiNode.Parent);
            }

            return retVal;
        }

        /// <summary>
        /// Build a filter of which records are allowed to be assigned to this setcategory when not in telport mode
        /// The filter will be empty if the target SetCategory is Force-load or TeleporPort mode.
        /// </summary>
        /// <param name="recset"></param>
        /// <param name="self"></param>
        /// <returns></returns>
        public static Func<Set, bool> SpecialFilterJugdement(IRecSet recset, SetCategory self)
        {
            // The filter is built only for TELTERA categories with a weak type field and keeps
            // sets whose weak type value is valid for the current top record. Null means that no
            // filtering applies.
            if ((RuntimeInfo.PACIdentifier == PACIdentifier.TELTERA)
                && !string.IsNullOrEmpty(self.RecSet.WeakTypeFieldName))
            {
                var topSet = GetTopLevelSet(self);

                var curTopRecord = topSet == null ? null : topSet.BLRecord;
                var setTypeList = RadioFeatureOperationFactory.GetWeakTypeListOperationInstance().GetTypesOfSetBaseOnDependRecord(self.BLDocument, curTopRecord, self.RecSet);

                return validRec => ConfigEditorUtility.IsValidWeakTypeSet(validRec, setTypeList, self);
            }

            return null;
        }

        /// <summary>
        /// Get DBNode from Uuid List
        /// </summary>
        /// <param name="uuidList"></param>
        /// <returns></returns>
        public static DBNode LoadSetsDbNode(IList<Guid> uuidList)
        {
            if (uuidList == null || uuidList.Count == 0)
            {
                return null;
            }
            return ServerAccessor.GetInstance().GetDBRecords(uuidList.ToList());
        }

        /// <summary>
        /// Save a set or a setcategory
        /// </summary>
        /// <param name="uiTreeNode">the node to be saved</param>
        /// <returns>if save succeed</returns>
        public static bool SaveSetOrSetCategory(ITreeNode uiTreeNode)
        {
            // Runs the save on a BackgroundWorker while the progress dialog shows on the calling
            // thread. The method returns only after the worker has finished. saveSuccess stays
            // false if SaveChange or ClearSaveData throws.
            var saveSuccess = false;
            var ConfigEditorService = ConfigEditorServiceFactory.Instance;
            var saveArgs = ConfigEditorService.GenerateSaveData(uiTreeNode);

            ProgressContext progressContext = new ProgressContext();
            progressContext.Title = Resources.RMC_Action_SaveSet;
            progressContext.IsSupportCancel = false;
            using (AutoResetEvent resetEvent = new AutoResetEvent(false))
            {
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += (sender, e) =>
                {
                    try
                    {
                        // The progress rates are fixed stages of the save. They do not measure
                        // real work.
                        progressContext.Rate = 40;

                        // Preload fields are brought in line with the main fields before saving,
                        // so the saved preload values match what the form shows.
                        if (uiTreeNode is Set)
                        {
                            (uiTreeNode as Set).NotifyPreloadFieldsRefresh();
                        }

                        progressContext.Rate = 60;
                        
                        // ClearSaveData follows SaveChange, so the pending save data is dropped
                        // only after the save call has returned.
                        ConfigEditorService.SaveChange(uiTreeNode);
                        
                        progressContext.Rate = 70;
                        
                        ConfigEditorService.ClearSaveData(uiTreeNode);

                        progressContext.Rate = 90;

                        saveSuccess = true;
                    }
                    finally
                    {
                        // Forcing Rate to 100 in finally lets the progress dialog close even when
                        // the save throws. resetEvent is then signalled for the waiting caller.
                        if (progressContext != null && !progressContext.IsCancelled)
                        {
                            if (progressContext.Rate < 100)
                            {
                                progressContext.Rate = 100;
                            }
                        }
                        resetEvent.Set();
                    }

                };
                bw.RunWorkerCompleted += (sender, e) =>
                {
                    // Exceptions thrown in DoWork arrive here as e.Error and become a notification
                    // dialog, not an exception on the calling thread.
                    if (e == null)
                    {
                        return;
                    }

                    //To handle some exception as the same as in SaveEditViewModel
                    HandleSaveRunWorkerArgs(e);
                    bw.Dispose();
                };

                bw.RunWorkerAsync();

                InteractionFactory.GetInstance().ShowProgressDialog(progressContext);

                // When the dialog returns before the worker has reached 100, the method blocks
                // until the worker signals. The shared locals are then final before saveSuccess is
                // read.
                if (progressContext.Rate < 100)
                {
                    resetEvent.WaitOne();
                }
            }

            return saveSuccess;
        }

        /// <summary>
        /// handle save exception, refer to SaveEditViewModel.SaveSet()
        /// </summary>
        /// <param name="e">args</param>
        private static void HandleSaveRunWorkerArgs(RunWorkerCompletedEventArgs e)
        {
            var Interaction = InteractionFactory.GetInstance();
            // Nothing is shown when no WPF application is running. Dialogs are queued through the
            // dispatcher because this runs on the worker's completion callback.
            if (e.Error != null && Application.Current != null)
            {
                var ex = e.Error as CommonException;
                if (ex != null)
                {
                    if (ex.ErrorCode == CommonErrorCode.CE_DATA_NOT_UNIQUE_CONFIGURATION_NAME)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            Interaction.ShowNotificationDialog(Resources.SERVER_CONFIGURATION_NAME_DUPLICATE, Resources.Validator_MessageBox_Caption);
                        }));
                    }
                    else if (ex.ErrorCode == CommonErrorCode.CE_NO_FOUND_CONFIGURATION)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            Interaction.ShowNotificationDialog(Resources.SERVER_CONFIGURATION_NOT_FOUND, Resources.Validator_MessageBox_Caption);
                        }));
                    }
                    else if (ex.ErrorCode == CommonErrorCode.CE_DATA_NOT_UNIQUE_SET_NAME)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            Interaction.ShowNotificationDialog(Resources.SERVER_CONFIGURATION_SET_NAME_DUPLICATE, Resources.Validator_MessageBox_Caption);
                        }));
                    }
                    else if ((ex.ErrorCode == CommonErrorCode.RefSetTypeWrong || ex.ErrorCode == CommonErrorCode.MonitoredLisAdd)
                        && !string.IsNullOrWhiteSpace(ex.Message))
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            Interaction.ShowNotificationDialog(Resources.RMC_SetSave_Error + " " + ex.Message, Resources.Validator_MessageBox_Caption);
                        }));
                    }
                    else
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            Interaction.ShowNotificationDialog(Resources.RMC_SetSave_Error + "\r\n" + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString()), Resources.Validator_MessageBox_Caption);
                        }));
                    }
                }
                else
                {
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        Interaction.ShowNotificationDialog(Resources.RMC_SetSave_Error + " " + e.Error.Message, Resources.Validator_MessageBox_Caption);
                    }));
                }
            }
        }
        /// <summary>
        /// Modify the import set name if it's duplicated with the existing sets 
        /// </summary>
        /// <param name="fileName">the imported set name</param>
        /// <param name="sets">the existing sets</param>
        /// <returns>result after modification</returns>
        public static string InitImportedSetName(string fileName, ObservableCollection<Set> sets)
        {
            // Picks the first free " (n)" suffix for an imported name, starting at 2. Example:
            // fileName "Cfg" with existing "Cfg", "Cfg (2)" and "Cfg (3)" gives indexes [2, 3].
            // newIndex moves 2→3→4, so the result is "Cfg (4)". If "Cfg (3)" exists but "Cfg (2)"
            // does not, the gap is reused and the result is "Cfg (2)".
            var newIndex = 2;
            var fileNameExists = false;
            var indexesList = new List<int>();
            foreach (var tmpSet in sets)
            {
                if (tmpSet.Name.Equals(fileName))
                {
                    fileNameExists = true;
                }
                else if (tmpSet.Name.Length > fileName.Length && tmpSet.Name.StartsWith(fileName))
                {
                    // Skips fileName plus one character, the separating space, so "Cfg (2)" leaves
                    // "(2)". The Length check above keeps this Substring inside the string.
                    var tmpSubName = tmpSet.Name.Substring(fileName.Length + 1);

                    if (Regex.Match(tmpSubName, "\\(\\d+\\)").Success)
                    {
                        // Strips the outer parentheses of "(n)" before parsing. Index 1 is never
                        // collected because numbering starts at 2.
                        tmpSubName = tmpSubName.Substring(1, tmpSubName.Length - 2);
                        var index = 0;
                        var parseSucc = int.TryParse(tmpSubName, out index);
                        if (parseSucc && index != 1)
                        {
                            indexesList.Add(index);
                        }
                    }
                }
            }

            var originalNameExists = fileNameExists;
            // A suffix is added only when the bare name is already taken. Existing "(n)" variants
            // alone leave the name unchanged.
            if (originalNameExists)
            {
                indexesList.Sort();
                foreach (var index in indexesList)
                {
                    if (index != newIndex)
                    {
                        break;
                    }

                    newIndex++;
                }
                fileName += string.Format(" ({0})", newIndex);
            }

            return fileName;
        }

        /// <summary>
        /// Save configuration
        /// </summary>
        /// <param name="setCategory">previously selected setCategory</param>
        public static void SaveConfiguration(SetCategory setCategory)
        {
            var config = GetConfiguration(setCategory);
            Debug.Assert(config != null, "Current configuration is not existing");
            
            //Update preload field in Configuration
            SyncRootSetToConfiguration(ref config);
            //Save corresponding configuraton
            var saveSet = SaveSetOrSetCategory(setCategory);

            //Notification data change.
            if (setCategory.ActiveSet != null)
            {
                SetEditorUpdateNotifier.OnSavedSet(setCategory.ActiveSet);
            }
            else if (!setCategory.IsTopSet)
            {
                SetEditorUpdateNotifier.OnSavedSet(setCategory.ParentSet);
            }
            else if (setCategory.Sets.Count > 0)
            {
                SetEditorUpdateNotifier.OnSavedSet(setCategory.Sets[0]);
            }
            else
            {
                if (!RuntimeInfo.IsReduceShareableSetMode)
                {
                    Debug.Assert(false, "shall not come to here");
                }
            }
        }

        /// <summary>
        /// Initial the properties of field.
        /// </summary>
        /// <param name="fields">fields to be initialized</param>
        /// <param name="setName">the set name of the fields</param>
        internal static void SetFieldsProperties(FieldCollection fields, string setName)
        {
            var notAllowDisplayTbl = RfGuiPathHandler.GetFieldNotAllowDisplayTbl(setName);
            foreach (var field in fields)
            {
                // Every field gets the change handler. Only fields listed as not allowed lose
                // display.
                field.FieldValueChangedHandler = SetEditorUpdateNotifier.OnChangedOfField;
                if (notAllowDisplayTbl.ContainsKey(field.Name))
                {
                    field.IsDisplayAllowed = false;
                }
            }
        }

        /// <summary>
        /// Get top level setType name when set is a embedded set.
        /// </summary>
        /// <param name="setTypeName">the current set name.</param>
        /// <returns></returns>
        internal static string GetTopSetTypeName(string setTypeName)
        {
            string topSetTypeName = string.Empty;
            try
            {
                topSetTypeName = EditorOperations.GetTopSetName(CurPacType, setTypeName);
            }
            catch
            {
            }

            return topSetTypeName;
        }

        /// <summary>
        /// Get parent settype name  which contian the current settype.
        /// </summary>
        /// <param name="setTypeName">the current set name.</param>
        /// <returns>parent settype name</returns>
        internal static string GetParentSetTypeName(string setTypeName)
        {
            string parentSetTypeName = string.Empty;
            try
            {
                parentSetTypeName = EditorOperations.GetParentSetName(CurPacType, setTypeName);
            }
            catch
            {
            }

            return parentSetTypeName;
        }

        /// <summary>
        /// Get Radio Feature MetaData
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        internal static Stream GetRadioFeatureMetaData(string fileName)
        {
            Assembly assembly = Assembly.Load("Pritatro.CommonCPS.RadioManagement.SetLibrary");
            Stream configXmlStream = assembly.GetManifestResourceStream("Pritatro.CommonCPS.RadioManagement.SetLibrary." + fileName);
            return configXmlStream;
        }

        /// <summary>
        /// Get set name field from record
        /// </summary>
        /// <param name="record">will be Get</param>
        /// <returns></returns>
        internal static string GetSetName(IRecord record)
        {
            var setNameField = record.GetField(ConfigEditorConst.SetName);
            return BLLIFieldStrValueExtention.StrValue(setNameField);
        }

        /// <summary>
        /// Get TopSet and forceload record uuids.
        /// </summary>
        /// <param name="dbnode">the dbnode to be processed</param>
        /// <returns></returns>
        internal static List<Guid> GetTopRecordUuidAndForceLoadRecordUuidLst(DBNode dbnode)
        {
            var retVal = new List<Guid>();

            var topRecordLst = new List<Record>();
            foreach (var tmpChild in dbnode.ChildNodesList)
            {
                if (tmpChild is Record)
                {
                    topRecordLst.Add(tmpChild as Record);
                    retVal.Add(new Guid((tmpChild as Record).UUID));
                }
            }
            foreach (var topRecord in topRecordLst)
            {
                foreach (var topRecordChild in topRecord.ChildNodesList)
                {
                    if (topRecordChild is RefSet && (topRecordChild as RefSet).IsForceLoadSet)
                    {
                        foreach (var topRecordGrandChild in topRecordChild.ChildNodesList)
                        {
                            if (topRecordGrandChild is Record)
                            {
                                retVal.Add(new Guid((topRecordGrandChild as Record).UUID));
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Repackages a set-mode DBNode into the shape of communication data. The shape is a new
        /// root node holding one new root Record, which gets a fresh random UUID on every call.
        /// Under that record come the top-level sets with force-load sets spliced in, plus a RefSet
        /// named like topDbNode that holds topDbNode's original children.
        /// </summary>
        internal static DBNode MergeForceloadDBNodeIntoRootDBNode(DBNode topDbNode)
        {
            //Step 1: splice the forceload set into the TopLevelsSet
            var forceLoadUpdatedTopLevelSetLst = DBNode_Utility.SpliceForceLoadDBNodeIntoTopNode(topDbNode);

            //Step 2: Create a new DBObject which work as root of the communication data
            var retNode = new DBNode();
            retNode.ChildNodesList = new List<DBNode>();

            //Step3: Create a new Record which work as root record of the communication data in Step2
            var rootRecord = new Record();
            rootRecord.UUID = Guid.NewGuid().ToString();
            retNode.ChildNodesList.Add(rootRecord);
            foreach (var item in forceLoadUpdatedTopLevelSetLst)
            {
                retNode.ChildNodesList[0].AddChild(item);
            }

            //Step 4 : Create a new RecordSet which work as root set of the communication data in Step2
            var rootSet = new RefSet();
            rootSet.ChildNodesList = new List<DBNode>();
            rootSet.Name = topDbNode.Name;
            rootSet.ChildNodesList.AddRange(topDbNode.ChildNodesList);
            retNode.ChildNodesList[0].AddChild(rootSet);

            return retNode;
        }

        /// <summary>
        /// A set is top-level exactly when the top-level lookup returns the set itself.
        /// </summary>
        internal static bool IsTopLevel(this Set set)
        {
            return GetTopLevelSet(set) == set;
        }

        /// <summary>
        /// Remove selected set from current recordset.
        /// </summary>
        /// <param name="recSet">recordset contain the record to be delete</param>
        /// <param name="setUuid">the uuid of the </param>
        /// <returns></returns>
        internal static bool RemoveSet(IRecSet recSet, string setUuid)
        {
            return RemoveSets(recSet, new List<string> { setUuid });
        }

        /// <summary>
        /// Remove selected set from current recordset.
        /// </summary>
        /// <param name="recSet">recordset contain the record to be delete</param>
        /// <param name="setUuids">the UUID of the to be deleted setss</param>
        /// <returns></returns>
        internal static bool RemoveSets(IRecSet recSet, List<string> setUuids)
        {
            // Global record sets referenced by the records are collected before deletion, because
            // the records are gone afterwards. They are kept once per name. After the delete,
            // unused records in each collected global set are removed.
            if (EditorOperations.CanDeleteRecords(recSet, setUuids))
            {
                var affectedGloalRecSet = new List<IRecSet>();
                foreach (var setUuid in setUuids)
                {
                    var tmpBlRecord = recSet.FirstOrDefault(rc => rc.UUID == setUuid);
                    Debug.Assert(tmpBlRecord != null, "BL CanDeleteOneRecord has bug");
                    var globalRecSets = GetReferencedGlobalSet(tmpBlRecord);
                    foreach (var tmpRecSet in globalRecSets)
                    {
                        var affectedItem = affectedGloalRecSet.Where(rc => rc.Name == tmpRecSet.Name).FirstOrDefault();
                        if (affectedItem == null)
                        {
                            affectedGloalRecSet.Add(tmpRecSet);
                        }
                    }
                }

                EditorOperations.DeleteRecords(recSet, setUuids);
                foreach (var tmpRecSet in affectedGloalRecSet)
                {
                    if (tmpRecSet != null)
                    {
                        EditorOperations.DeleteUnUsedGlobalRecords(tmpRecSet);
                    }
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Force Remove selected set from current recordset.
        /// </summary>
        /// <param name="recSet">recordset contain the record to be delete</param>
        /// <param name="setUuid">the UUID of the to be deleted sets</param>
        /// <returns></returns>
        internal static bool ForceRemoveSet(IRecSet recSet, string setUuid)
        {
            return ForceRemoveSets(recSet, new List<string> { setUuid });
        }

        /// <summary>
        /// Force Remove selected set from current recordset.
        /// </summary>
        /// <param name="recSet">recordset contain the record to be delete</param>
        /// <param name="setUuids">the UUID list of the to be deleted sets</param>
        /// <returns></returns>
        internal static bool ForceRemoveSets(IRecSet recSet, List<string> setUuids)
        {
            var affectedGloalRecSet = new List<IRecSet>();
            foreach (var setUuid in setUuids)
            {
                var tmpBlRecord = recSet.FirstOrDefault(rc => rc.UUID == setUuid);
                Debug.Assert(tmpBlRecord != null, "BL CanDeleteOneRecord has bug");
                var globalRecSets = GetReferencedGlobalSet(tmpBlRecord);
                foreach (var tmpRecSet in globalRecSets)
                {
                    var affectedItem = affectedGloalRecSet.Where(rc => rc.Name == tmpRecSet.Name).FirstOrDefault();
                    if (affectedItem == null)
                    {
                        affectedGloalRecSet.Add(tmpRecSet);
                    }
                }
            }

            EditorOperations.DeleteRecords(recSet, setUuids);
            foreach (var tmpRecSet in affectedGloalRecSet)
            {
                if (tmpRecSet != null)
                {
                    EditorOperations.DeleteUnUsedGlobalRecords(tmpRecSet);
                }
            }

            return true;
        }

        internal static bool IsNeedCopyForceLoadSet(IRecord blRecord)
        {
            bool result = false;
            var recordLst = EditorOperations.DeepGetForceLoadRecords(blRecord);
            foreach (var tmpRecord in recordLst)
            {
                var tmpSetType = tmpRecord.RecSet.Name;
                // Copying needs force-load mapping when any deep force-load record is a host type,
                // at top level or embedded.
                var topForceLoadMap = ForceLoadSetMap.GetInstance().IsHostTopSetType(tmpSetType, true);
                var embededForceLoadMap = ForceLoadSetMap.GetInstance().IsHostSetType(tmpSetType, true);
                if (topForceLoadMap || embededForceLoadMap)
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Generate error string contain all the details.
        /// </summary>
        /// <param name="errors">the messsages</param>
        /// <param name="rowThresholdNum"> the maximum rows</param>
        /// <returns></returns>
        internal static string GenerateErrorInfo(List<CPSMessage> errors, int rowThresholdNum = 999)
        {
            // Lists each message as a line "path [text]", with parameters filled into the resource
            // text. After rowThresholdNum lines a single "..." line is added and the rest are
            // skipped. With the default 999, 1200 errors give 999 lines plus "...".
            string retInfo = string.Empty;
            int rowCount = 0;
            if (errors != null && errors.Count > 0)
            {
                foreach (var error in errors)
                {
                    if (rowCount < rowThresholdNum)
                    {
                        var guiPath = RfGuiPathHandler.GetGuiPath(error.Item);
                        var tmpInfo = string.Empty;
                        if (error.parameters != null && error.parameters.Length > 0)
                        {
                            var tmpStr = PacResourceFactory.Instance().GetStringByErrorAndResourceID(error.MsgCode.ToString(), null);
                            tmpInfo = string.Format(CultureInfo.CurrentCulture, tmpStr, error.parameters);
                        }
                        else
                        {
                            tmpInfo = PacResourceFactory.Instance().GetStringByErrorAndResourceID(error.MsgCode.ToString(), null);
                        }
                        retInfo += string.Format(CultureInfo.CurrentCulture, "\r\n{0} [{1}]", guiPath.Path, tmpInfo);
                    }
                    else
                    {
                        retInfo += "\r\n...";
                        break;
                    }

                    rowCount++;
                }
            }

            return retInfo;
        }

        internal static bool CanAddSetForMaxPoolNumber(IRecSet recset, int targetCount, out List<CPSMessage> exceptions)
        {
            return EditorOperations.CanAddEnhance(recset, targetCount, out exceptions);
        }

        /// <summary>
        /// Check whether the record can be copied and appended as a new Set in the same Pool.
        /// </summary>
        /// <param name="blRecord">blRecord will be copied</param>
        /// <returns></returns>
        internal static bool CanAddLocalSetCopies(IRecord blRecord)
        {
            var isNeedForceloadMap = IsNeedCopyForceLoadSet(blRecord);
            return EditorOperations.CanMakeCopyAndAppendSet(blRecord, isNeedForceloadMap);
        }

        internal static bool CanAddLocalSetCopiesForMaxPoolNumber(IRecord blRecord, int targetCount, out List<CPSMessage> exceptions)
        {
            var isNeedForceloadMap = IsNeedCopyForceLoadSet(blRecord);
            return EditorOperations.CanMakeCopySetEnhance(blRecord, targetCount, isNeedForceloadMap, out exceptions);
        }
        /// <summary>
        /// Copy and Append Subtree record(s), the resulting in new Set in a same Pool.
        /// </summary>
        /// <param name="blRecord">blRecord will be copied.</param>
        /// <param name="taregetCount">The totalNum of this recordset after add target count.</param>
        /// <param name="addNewSetCopies">The new added longside copy.</param>
        /// <returns>A list of CopyResult instances which include CreatedRecord and CreatedGlobalRecord members</returns>
        internal static List<KeyValuePair<IRecord, IRecord>> AddLocalSetCopies(IRecord blRecord, int taregetCount, bool isNeedForceloadMap, out int addNewSetCopies)
        {
            addNewSetCopies = 0;

            var copyResult = new List<KeyValuePair<IRecord, IRecord>>();

            // The force-load check is done again here from the record, separately from the
            // isNeedForceloadMap argument. The argument only controls the copy call and how copies
            // are counted.
            var isForceLoadSets = IsNeedCopyForceLoadSet(blRecord);
            if (EditorOperations.CanMakeCopyAndAppendSet(blRecord, isForceLoadSets))
            {
                blRecord.Document.SetModifyFlag();

                copyResult = EditorOperations.MakeCopyMultipleNonShareableTopSetAndMultipleEmbeddedSet(blRecord, taregetCount, isForceLoadSets, isNeedForceloadMap);

                // Initiate the new added 
                if (copyResult != null && copyResult.Count > 0)
                {
                    var recordList = new List<IRecord>();
                    foreach (var tmpItem in copyResult)
                    {
                        recordList.Add(tmpItem.Key);
                        if (tmpItem.Value != null)
                        {
                            recordList.Add(tmpItem.Value);
                        }
                    }

                    ConfigEditorUtility.InitAddedSetName(recordList);
                }

                // With force-load mapping every result counts as a new copy. Without it only
                // results in the source record set count.
                if (isNeedForceloadMap)
                {
                    addNewSetCopies = copyResult.Count;
                }
                else
                {
                    var retItems = copyResult.FindAll(x => x.Key.RecSet.Name == blRecord.RecSet.Name);
                    addNewSetCopies = retItems.Count;
                }
            }

            return copyResult;
        }

        internal static SaveAsResult CopyShareableTopSet(SetCategory setCategory, Set set, string newSetName, CopyAndAssignSetOption copyOption, out bool isUserCancel)
        {
            isUserCancel = false;
            var result = new SaveAsResult();
            // The new name is trimmed before it is sent to the server.
            newSetName = newSetName.Trim();
            var config = GetConfiguration(set);
            RecordSummary configSummary = null;
            if (config != null && config.BLDocument != null && config.BLDocument.CurConfiguration != null)
            {
                configSummary = new RecordSummary();
                configSummary.UUID = config.BLDocument.CurConfiguration.UUID;
                configSummary.Timestamp = config.BLDocument.CurConfiguration.Timestamp;
            }

            CopySetOptions saveOptions = CopySetOptions.InPlaceEdit;
            switch (copyOption)
            {
                case CopyAndAssignSetOption.SetInPlace:
                    saveOptions = CopySetOptions.InPlaceEdit;
                    break;

                case CopyAndAssignSetOption.LocalCopy:
                    saveOptions = CopySetOptions.LocalEdit;
                    var useSaveDialogCan = ConfigEditorServiceFactory.Instance.CanAddOneSet(setCategory);
                    var singleInstanceSet = ConfigEditorUtility.IsSetCategorySingleInstance(setCategory);
                    // When no more sets fit and the category is not single instance, the copy is
                    // refused. A full single instance category asks before replacing, and
                    // declining cancels.
                    if (!useSaveDialogCan && !singleInstanceSet)
                    {
                        throw new CommonException(Resources.RMC_SetSaveAs_MaxSetCountReached);
                    }
                    else if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(setCategory))
                    {
                        if (!InteractionFactory.GetInstance().ShowReplaceSetWhenAddConfirmationDialog())
                        {
                            isUserCancel = true;
                            result.IsSuccess = false;
                            return result;
                        }
                    }
                    break;

                case CopyAndAssignSetOption.Sync:
                    saveOptions = CopySetOptions.ServerEdit;
                    if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(setCategory))
                    {
                        if (!InteractionFactory.GetInstance().ShowReplaceSetWhenAddConfirmationDialog())
                        {
                            isUserCancel = true;
                            result.IsSuccess = false;
                            return result;
                        }
                    }

                    // Sync also asks for confirmation on the configurations the save affects.
                    // Declining cancels the copy without contacting the server.
                    var ret = ConfirmSaveSetImpactedConfigurations(set);
                    if (!ret)
                    {
                        isUserCancel = true;
                        result.IsSuccess = false;
                        result.Summaries = null;
                        return result;
                    }

                    var useSaveDialog = ConfigEditorServiceFactory.Instance.CanAddOneSet(setCategory);
                    var singleInstanceSet1 = ConfigEditorUtility.IsSetCategorySingleInstance(setCategory);
                    if (!useSaveDialog && !singleInstanceSet1)
                    {
                        throw new CommonException(Resources.RMC_SetSaveAs_MaxSetCountReached);
                    }
                    break;
                default:
                    break;
            }

            var maxNumList = GetSetNoMvoMaxNumber(set.SetType);
            result = ServerAccessor.GetInstance().CopySet(new Guid(set.ID.ToString()), saveOptions, maxNumList, null, ConfigEditorUtility.IsNeedSync(set), configSummary, newSetName, new HashSet<string>());
            return result;
        }

        internal static bool SetInDocumentAlready(IBLDocument document, string setType, Guid? id)
        {
            IRecSet recset;
            if (document.DocMode == DocMode.ConfigurationMode)
            {
                recset = GetConfigurationTopRecSet(document, setType);
                // The set counts as present when its uuid appears in the top record set for the
                // document's mode. Other modes always report false.
                return recset.Where(rc => rc.UUID == id.Value.ToString()).FirstOrDefault() == null ? false : true;
            }

            if (document.DocMode == DocMode.TeleportMode)
            {
                recset = GetTelePortTopRecSet(document, setType);
                return recset.Where(rc => rc.UUID == id.Value.ToString()).FirstOrDefault() == null ? false : true;
            }

            return false;
        }

        internal static void SelectedRefRecord(IRefField refField, string recordUuid, DBNode dbNode)
        {
            //Add Selected Ref Record From Server if recordUuid is one from server set pool.
            EditorOperations.SelectRefRecordFromServerPool(refField, dbNode);
            //Set ref record
            refField.Value = recordUuid;
        }

        internal static void RemoveUnUsedGlobalRecords(IRefField refField)
        {
            var refSet = refField.GetRecSetByAbsOrRelPath(refField.RecSetPath);
            EditorOperations.DeleteUnUsedGlobalRecords(refSet);
        }

        internal static void ResetValueUnknownReferFields(IList<IRecord> recordList)
        {
            IList<IRecord> topRecordList = new List<IRecord>();
            foreach (var record in recordList)
            {
                if (ConfigEditorUtility.IsBLTopRecord(record))
                {
                    topRecordList.Add(record);
                }
            }

            if (topRecordList.Count > 0)
            {
                EditorOperations.ResetValueUnknownReferFields(topRecordList);
            }
        }

        /// <summary>
        /// Get a list of optionCollection from this collection of recordUuid
        /// We need this helper as the UseListOptionDataByID function can only accept less than 1000 records
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        internal static List<OptionsCollection> GetOptionCollectionByRecordUuids(List<Guid> source)
        {
            // Requests option data in batches of at most 1000 ids. Example: 2500 ids give calls
            // with 1000, 1000 and 500 ids. Reassigning source only changes the local reference, so
            // the caller's list is not emptied.
            var retList = new List<OptionsCollection>();
            while (source.Any())
            {
                var list_target = source.Take(1000).ToList();
                retList.AddRange(ServerAccessor.GetInstance().ListOptionDataById(list_target).Values);
                source = source.Skip(1000).ToList();
            }
            return retList;
        }

        internal static DBNode LoadSetDbNode(Set x)
        {
            return LoadSetDbNode(x.ID.Value);
        }

        internal static DBNode LoadSetDbNode(Guid id)
        {
            var dbNode = ServerAccessor.GetInstance().GetDBRecord(id);
            if (dbNode == null || dbNode.ChildNodesList == null)
            {
                throw new CommonException(CommonErrorCode.CE_ILLEGALOP, "failed load the set fields");
            }

            return dbNode;
        }

        internal static DBNode LoadSetsDbNode(IList<Set> sets)
        {
            IList<Guid> uuidList = new List<Guid>();
            foreach (var set in sets)
            {
                uuidList.Add(set.ID.Value);
            }

            return LoadSetsDbNode(uuidList);
        }

        /// <summary>
        /// load Dependent Set
        /// </summary>
        /// <param name="doc">doc</param>
        /// <param name="set"> target set</param>
        internal static void LoadDependentSet(IBLDocument doc, Set set)
        {
            var dbNode = ConfigEditorUtility.LoadSetDbNode(set);
            //load the root set option
            EditorOperations.LoadDepSetUponSetMode(doc, dbNode);

            LoadDependentSet(doc, dbNode);
        }

        /// <summary>
        /// Load all set with data.
        /// </summary>
        /// <param name="doc">the BLDocument</param>
        /// <param name="dbNode">the DbNode contained the set</param>
        internal static void LoadDependentSet(IBLDocument doc, DBNode dbNode)
        {
            // Loads dependency sets level by level. Each call loads the sets the previous level
            // depends on, then recurses. It stops when the server reports no further dependencies.
            // A dependency cycle would keep recursing.
            IList<Guid> dependentSetIdList = EditorOperations.GetDependentSetList(CurPacType, dbNode);
            // keep load dependent set until the result is an empty list
            if (dependentSetIdList != null && dependentSetIdList.Count > 0)
            {
                var linkedSetDbNode = ConfigEditorUtility.LoadSetsDbNode(dependentSetIdList);
                //load the linkedset options
                EditorOperations.LoadDepSetUponSetMode(doc, linkedSetDbNode);
                //Load the dependent set in teleport Mode.
                LoadDependentSet(doc, linkedSetDbNode);
            }
        }

        /// <summary>
        /// Get configuration recordset from configuration.
        /// RecordSet 1 -> RecordSet 2 -> The RecordSet child contain expected type.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="setType"></param>
        /// <returns></returns>
        internal static IRecSet GetConfigurationTopRecSet(IBLDocument doc, string setType)
        {
            var childs = GetConfigModeBLTopNodes(doc);
            return childs.Where(rc => rc.Name == setType).FirstOrDefault() as IRecSet;
        }

        /// <summary>
        /// Get Teleport TopLevel Recordset under IBLDocument
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="setType"></param>
        /// <returns></returns>
        internal static IRecSet GetTelePortTopRecSet(IBLDocument doc, string setType)
        {
            return doc.Root.Children.Where(rc => rc.Name == setType).FirstOrDefault() as IRecSet;
        }

        /// <summary>
        /// Get Teleport TopLevel Record.
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        internal static IRecord GetTelePortTopRecord(IBLDocument doc)
        {
            // In teleport mode the first child of Root holds the top records, and only its first
            // record is returned.
            var containSet = doc.Root.Children[0] as IRecSet;
            Debug.Assert(containSet != null && containSet.TotalNum >= 1);
            var record = containSet[0];
            return record;
        }

        internal static List<IRecord> GetTelePortTopRecords(IBLDocument doc)
        {
            var retLst = new List<IRecord>();
            var containSet = doc.Root.Children[0] as IRecSet;
            Debug.Assert(containSet != null && containSet.TotalNum > 0);
            foreach (var tmpRecord in containSet.Children)
            {
                Debug.Assert(tmpRecord is IRecord);
                if (tmpRecord is IRecord)
                {
                    retLst.Add(tmpRecord as IRecord);
                }
            }
            
            return retLst;
        }

        internal static INode[] GetConfigModeBLTopNodes(IBLDocument doc)
        {
            // The configuration-mode tree is Root → first child → its first child. The children at
            // that depth are the top-level record sets. An empty level throws.
            return doc.Root.Children[0].Children[0].Children;
        }

        internal static bool InTheTopLevel(IRecSet recSet)
        {
            return recSet.RecSetType != SetType.Embedded;
        }

        /// <summary>
        /// BLRecord Convert to UISetModel
        /// Note:Only convert some generic information to UISetModel and do not Save BLRecord in UISet.
        /// </summary>
        /// <param name="record">BL Record.</param>
        /// <returns>USet Model</returns>
        internal static Set ConvertToSet(IRecord record)
        {
            var set = new SetNormal(null)
            {
                Name = (((INodeSet)record)[ConfigEditorConst.SetName]).StrValue(),
                ID = new Guid(record.UUID),
                Comments = (((INodeSet)record)[ConfigEditorConst.SetComment]).StrValue(),
                Date = (((INodeSet)record)[ConfigEditorConst.SetLastModifiedDate]).StrValue(),
                SetType = record.Parent.Name
            };

            return set;
        }

        /// <summary>
        /// BLRecord Convert to UISetModel
        /// Note:Only convert some generic information to UISetModel and save BLRecord in UISet
        /// </summary>
        /// <param name="record">BL Record.</param>
        /// <returns>USet Model</returns>
        internal static Set ConvertToSetWithBLRecord(IRecord record)
        {
            var set = new SetNormal(new RecordSummary() { UUID = record.UUID, RecordType = record.Parent.Name, SetName = record.Alias }) { BLRecord = record };
            return set;
        }

        /// <summary>
        /// Judge if the weakTypeValue of Set to be added is in the validTypes.
        /// Filter WeakType Should only filter the Set in TopLevel RecordSet.
        /// </summary>
        /// <param name="set">the set to be added</param>
        /// <param name="validTypes">the key is weakType field name, the value is the valid strTypes of weakTypeField</param>
        /// <param name="self">Current Set Category</param>
        /// <returns>if the set can be added</returns>
        internal static bool IsValidWeakTypeSet(Set set, KeyValuePair<string, IList<string>> validTypes, SetCategory self)
        {
            IList<Set> invalidSetList = new List<Set>();

            // Only a weak type field name matching the category's field is checked. In every other
            // case the set is accepted.
            if (!string.IsNullOrEmpty(self.RecSet.WeakTypeFieldName))
            {
                if (validTypes.Key == self.RecSet.WeakTypeFieldName)
                {
                    var weakTypeValue = ((set.PreloadFields[self.RecSet.WeakTypeFieldName] as DbNodeWrapperField).BLValue);
                    if (validTypes.Value.Contains(weakTypeValue))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Get one avilabe set and his preload field information
        /// </summary>
        /// <param name="setSummary">RecordSummary</param>
        /// <param name="nextReferFieldChain">Be used to find out target record</param>
        /// <returns>one set information</returns>
        internal static Set BuildAvailableSetInfor(RecordSummary setSummary, List<string> nextReferFieldChain)
        {
            // SetMiss stands for an unresolved target. The id and type are always reset to the
            // summary's own values, so the entry keeps identifying the listed set even when it
            // shows another set's preload fields.
            var record = GetTargetSet(ToUiModel(setSummary), nextReferFieldChain.ToList());
            Set retSet;
            if (record == null)
            {
                retSet = new Set(null) { Name = ConfigEditorConst.SetMiss };
            }
            else
            {
                retSet = record;
            }

            // Add preloadFields information 
            if (retSet.ID.HasValue && !string.IsNullOrEmpty(retSet.SetType))
            {
                ConfigModelBuilder.InitTelePortPreloadFieldsBuilder(retSet, retSet.ID.Value, retSet.SetType, null, null);
            }

            retSet.ID = new Guid(setSummary.UUID);
            retSet.SetType = setSummary.RecordType;
            return retSet;
        }

        /// <summary>
        /// Build a set which only contains the preload fields information for the specified field
        /// </summary>
        /// <param name="setSummary"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        internal static Set BuildAvailableSetInfor(RecordSummary setSummary, string fieldName)
        {
            //Get all the preloadfield for the testset
            var askDict = new List<KeyValuePair<string, bool>>
                    {
                        new KeyValuePair<string, bool>(fieldName, false)
                    };
            var valuePair = ServerAccessor.GetInstance().GetDBRecordFieldsByUuid(new Guid(setSummary.UUID), askDict);
            //Only change alias name for those have alis name
            var aliasName = valuePair.Value[0].Value;
            var retSet = ToUiModel(setSummary);
            retSet.Name = aliasName;
            return retSet;
        }

        /// <summary>
        /// Convert UI display value.
        /// </summary>
        /// <param name="field">uiField will be converted</param>
        /// <param name="fieldValue">value to be converted</param>
        /// <returns>fieldValue after convert</returns>
        internal static string ConvertUIDisplayValue(FieldBase field, string fieldValue)
        {
            // Every control info registered for the field is applied in turn, so a later entry
            // works on the value left by an earlier one. A password editor masks any non-empty
            // value as "********". An empty value stays empty, so emptiness remains visible.
            var newFieldValue = fieldValue;
            var cachedControlInfos = RfGuiPathHandler.GetFieldInfor(ConfigEditorUtility.GetParentSet(field).SetType, field.Name);
            foreach (var controlInfo in cachedControlInfos)
            {
                if (controlInfo.ControlType == "RMPasswordFieldEditor")
                {
                    if (!string.IsNullOrEmpty(newFieldValue))
                    {
                        newFieldValue = "********";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(controlInfo.NumberScale))
                    {
                        if (controlInfo.NumberScale == "ShowDecimalEditor")
                        {
                            newFieldValue = fieldValue.ParseDecimal();
                        }
                        else if (controlInfo.NumberScale == "ShowHexEditor")
                        {
                            newFieldValue = fieldValue.ParseHex();
                        }
                        else if (controlInfo.NumberScale == "ShowOctEditor")
                        {
                            newFieldValue = fieldValue.ParseOct();
                        }
                        else if (controlInfo.NumberScale.Contains("ShowHexEditor") &&
                                 controlInfo.NumberScale.Contains("ShowDecimalEditor"))
                        {
                            // For a combined hex/decimal editor the "0x"/"0X" prefix decides the
                            // parse. Example: "0x1F" is read as hex, "31" as decimal.
                            if (fieldValue != null &&
                                (fieldValue.StartsWith("0X", StringComparison.CurrentCulture) ||
                                 fieldValue.StartsWith("0x", StringComparison.CurrentCulture)))
                            {
                                newFieldValue = fieldValue.ParseHex();
                            }
                            else
                            {
                                newFieldValue = fieldValue.ParseDecimal();
                            }
                        }
                        else if (controlInfo.NumberScale.Contains("ShowOctEditor") &&
                                 controlInfo.NumberScale.Contains("ShowDecimalEditor"))
                        {
                            // For a combined octal/decimal editor a leading zero on more than one
                            // digit means octal. Example: "017" is read as octal, while "0" and
                            // "17" are read as decimal.
                            if (fieldValue != null && fieldValue.StartsWith("0", StringComparison.CurrentCulture) &&
                                fieldValue.Length > 1)
                            {
                                newFieldValue = fieldValue.ParseOct();
                            }
                            else
                            {
                                newFieldValue = fieldValue.ParseDecimal();
                            }
                        }
                        else
                        {
                            newFieldValue = fieldValue.ParseDecimal();
                        }
                    }
                }
            }
            return newFieldValue;
        }

        /// <summary>
        /// Notify the preload fields of all set in a setCategory to update 
        /// </summary>
        /// <param name="set">the set which hold the preload fields of set category</param>
        internal static void NotifySetWithPreloadFieldsRefresh(Set set)
        {
            if (set.PreloadFields != null)
            {
                foreach (var field in set.PreloadFields)
                {
                    field.RaisePropertyChanged();
                    var somefield = set.Fields[field.Name];
                    if (somefield != null)
                    {
                        somefield.RaisePropertyChanged();
                        if (somefield.ToString() != field.ToString())
                        {
                            var stringField = field as IStringEdit;
                            if (stringField != null)
                            {
                                stringField.Text = somefield.ToString();
                            }
                            else
                            {
                                Debug.Assert(false, "Wrong field type. Please update");
                            }
                        }
                    }
                }
            }

            foreach (var field in set.Fields)
            {
                if (field is CollectionField)
                {
                    var collectionField = field as CollectionField;
                    if (collectionField.SetCategory != null)
                    {
                        NotifyAllSetWithPreloadFieldsRefresh(collectionField.SetCategory);
                    }
                }
            }
        }

        /// <summary>
        /// Get reference value
        /// </summary>
        /// <param name="set">the set to be matched</param>
        /// <param name="refFieldName">the reffield name</param>
        /// <returns></returns>
        private static string GetRefFieldValue(Set set, string refFieldName)
        {
            var retVal = string.Empty;
            // The set must contain the field. First throws otherwise.
            var field = set.Fields.Where(rc => rc.Name == refFieldName).First();
            Debug.Assert(field is RefFieldBase);
            var blField = field.Node as IRefField;
            retVal = blField.Value;

            return retVal;
        }

        /// <summary>
        /// Get set nature type
        /// </summary>
        /// <param name="setName">Set Name</param>
        /// <returns></returns>
        private static NatureType GetSetNatureType(string setName)
        {
            return EditorOperations.GetSetNatureTypeByRecsetSetName(CurPacType, setName);
        }

        /// <summary>
        /// Get all the referenced global type recordset
        /// </summary>
        /// <param name="record">the record to be searched</param>
        /// <returns></returns>
        private static IList<IRecSet> GetReferencedGlobalSet(IRecord record)
        {
            if (record == null)
            {
                return new List<IRecSet>();
            }

            using (var visitor = new FindReferGlobalRecSetVisitor())
            {
                record.Accept(visitor);
                return visitor.GlobalRecSetList;
            }
        }

        /// <summary>
        /// Find all the  global recordset contained by the current record
        /// </summary>
        private class FindReferGlobalRecSetVisitor : Visitor
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="FindReferGlobalRecSetVisitor"/> class.
            /// </summary>
            public FindReferGlobalRecSetVisitor()
            {
                GlobalRecSetList = new List<IRecSet>();
            }

            /// <summary>
            /// Gets list of GlobalRecSet referenced in Record.
            /// </summary>
            public List<IRecSet> GlobalRecSetList { get; private set; }

            public override void VisitField(IField a)
            {
                var tmpRefField = a as IRefField;
                if (tmpRefField != null && tmpRefField.GlobalRefer)
                {
                    var refRecSet = tmpRefField.GetRecSetByAbsOrRelPath(tmpRefField.RecSetPath);
                    if (tmpRefField != null)
                    {
                        GlobalRecSetList.Add(refRecSet);
                    }
                }
            }
        }

        /// <summary>
        /// Get set type of the parent of the current embedded set.
        /// </summary>
        /// <param name="embeddedSetName"> the embedd set name.</param>
        /// <returns></returns>
        private static RelationShipType GetParentSetTypeByEmbeddedSetName(string embeddedSetName)
        {
            // Get topSet
            var curPac = CurPacType;
            // embeddedSetName > parentAppletName > topAppletName
            var parentSet = GetParentSetTypeName(embeddedSetName); // from embeddedSetName to parentAppletName
            return GetSetRelationShipType(parentSet); // from parentAppletName to topAppletName
        }

        /// <summary>
        /// Get Child Record
        /// </summary>
        /// <param name="record">blRecord</param>
        /// <param name="recDictionary">parent concat with chid dictiorary</param>
        private static void GetChildRecord(IRecord record, Dictionary<string, List<IRecord>> recDictionary)
        {
            IRecSet recSet;
            bool isEmbededRecordSetName;
            foreach (var set in record.SetsCollection.Values)
            {
                recSet = set as IRecSet;
                if (recSet == null)
                {
                    continue;
                }

                if (recSet.TotalNum == 0)
                {
                    continue;
                }

                isEmbededRecordSetName = RfGuiPathHandler.IsShowingEmbeddedSetName(recSet.Name);
                if (!isEmbededRecordSetName)
                {
                    continue;
                }

                if (!recDictionary.ContainsKey(recSet.Name))
                {
                    recDictionary.Add(recSet.Name, new List<IRecord>());
                }

                recDictionary[recSet.Name].AddRange(recSet);

                foreach (var item in recSet)
                {
                    GetChildRecord(item, recDictionary);
                }
            }
        }

        /// <summary>
        /// Get target set if it is one. after BL is ready to get instance, this should not be necessary
        /// </summary>
        /// <param name="set">current set</param>
        /// <param name="nextReferFieldChain">refField chain</param>
        /// <returns></returns>
        private static Set GetTargetSet(Set set, List<string> nextReferFieldChain)
        {
            // Resolves one reference field per chain entry, from the local BL record when present
            // and otherwise from the server. Any failure is logged and gives null, and so does an
            // empty or non-uuid value at any hop.
            Set retVal = null;

            try
            {
                if (set.BLRecord != null)
                {
                    var refField = (IRefField)((INodeSet)set.BLRecord)[nextReferFieldChain[0]];
                    Guid tmpGuid;
                    if (string.IsNullOrEmpty(refField.Value) || !Guid.TryParse(refField.Value, out tmpGuid))
                    {
                        return retVal;
                    }

                    // A target not available locally is read from the server as a summary, so
                    // later hops go through the server branch.
                    if (refField.isCurValueSelRecodUnAvailable)
                    {
                        RecordSummary tmpSelRecord = null;
                        try
                        {
                            tmpSelRecord = ServerAccessor.GetInstance().GetSetSummary(new Guid(refField.Value));
                        }
                        catch (Exception ex)
                        {
                            LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.Error);
                        }
                        if (tmpSelRecord == null)
                        {
                            return retVal;
                        }
                        retVal = ToUiModel(tmpSelRecord);
                    }
                    else
                    {
                        retVal = ConvertToSetWithBLRecord(refField.SelRecord);
                    }
                }
                else
                {
                    var targetSetSummary = ServerAccessor.GetInstance().GetDBRecordSummaryListByParentAndChildFieldName(set.ID.Value, nextReferFieldChain[0]);
                    if (targetSetSummary != null)
                    {
                        retVal = targetSetSummary.ToUiModel();
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.Error);
                return null;
            }
            if (retVal == null)
            {
                return null;
            }

            if (nextReferFieldChain.Count == 1)
            {
                return retVal;
            }
            else
            {
                var tmpLst = new List<string>(nextReferFieldChain);
                //Remove First Refield                
                tmpLst.RemoveAt(0);
                return GetTargetSet(retVal, tmpLst);
            }
        }

        /// <summary>
        /// Compares two strings that contain numbers, comparing digit runs by their numeric value.
        /// eg: "ABC" = "ABC",  "ABCD" > "ABC", "Set10 A" > "Set9 A" > "Set5 A B"
        /// </summary>
        /// <param name="setNameA">the string to be compared</param>
        /// <param name="setNameB">the string to be compared</param>
        /// <returns></returns>
        private static int SetNameCompare(string setNameA, string setNameB)
        {
            // Orders names so that runs of digits compare by numeric value and all other
            // characters compare by char code. For example "Set9 A" < "Set10 A" because 9 < 10,
            // and "ABC" < "ABCD" because the shorter string ends first. mincount indexes setNameA
            // and maxcount indexes setNameB. They advance separately because digit runs on the two
            // sides can differ in length.
            if (setNameA == null || setNameB == null)
                throw new ArgumentException("Parameters can't be null");
            char[] arrA = setNameA.ToCharArray();
            char[] arrB = setNameB.ToCharArray();

            int mincount = 0, maxcount = 0;
            while (mincount < arrA.Length && maxcount < arrB.Length)
            {
                // When both current characters are digits, each side reads its whole digit run, so
                // "10" and "9" are compared as numbers and not char by char. Equal numbers such as
                // "007" and "7" fall through and comparison goes on after the runs.
                if (char.IsDigit(arrA[mincount]) && char.IsDigit(arrB[maxcount]))
                {   //if both of the chars are digits, then compare the whole number in a peak
                    string numberA = "", numberB = "";
                    while (mincount < arrA.Length && char.IsDigit(arrA[mincount]))
                    {
                        numberA += arrA[mincount];
                        mincount++;
                    }

                    while (maxcount < arrB.Length && char.IsDigit(arrB[maxcount]))
                    {
                        numberB += arrB[maxcount];
                        maxcount++;
                    }

                    if (int.Parse(numberA, CultureInfo.CurrentCulture) > int.Parse(numberB, CultureInfo.CurrentCulture))
                        return 1;
                    if (int.Parse(numberA, CultureInfo.CurrentCulture) < int.Parse(numberB, CultureInfo.CurrentCulture))
                        return -1;
                }
                else
                {
                    if (arrA[mincount] > arrB[maxcount])
                        return 1;
                    if (arrA[mincount] < arrB[maxcount])
                        return -1;
                    mincount++;
                    maxcount++;
                }
            }

            // Once every compared position is equal, the longer string sorts after the shorter,
            // e.g. "Set1" < "Set1A". Strings of equal length with no difference found return 0.
            if (arrA.Length == arrB.Length)
                return 0;
            else
                return arrA.Length > arrB.Length ? 1 : -1;
        }
        /// <summary>
        /// Confirm to save set Impacted Configurations
        /// </summary>
        private static bool ConfirmSaveSetImpactedConfigurations(Set set)
        {
            BLEditSaveDataArg saveSetSumarries = new BLEditSaveDataArg();

            saveSetSumarries.AllChangesImpactedTopSetUuids.Add(set.ID.Value.ToString());
            saveSetSumarries.ChangedAncestorRecordSumaries.Add(set.ToEntity());

            SaveSetConfirmationContext context = null;

            if (ConfigEditorServiceFactory.Instance.NeedShowSaveSetConfirmDialog(set, saveSetSumarries, out context))
            {
                if (!InteractionFactory.GetInstance().ShowSaveSetConfirmationDialog(context))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Get weak types and their records count.
        /// </summary>
        /// <param name="orgRecSet">original recordset</param>
        /// <param name="selectSetList">selected set list</param>
        /// <returns>key:weaktype,value: records count.</returns>
        private static Dictionary<string, int> GetWeakTypeAndRecordsCount(IRecSet orgRecSet, IList<Set> selectSetList)
        {
            var setsWeakTypeAndRecordsCount = new Dictionary<string, int>();
            // Counts the selected sets by weak type value. Example: three selected sets with weak
            // types X, X and Y give {X:2, Y:1}. Non-weak sets are counted as a whole under the
            // record set name.
            if (selectSetList == null || selectSetList.Count == 0 || selectSetList[0] == null)
            {
                return setsWeakTypeAndRecordsCount;
            }

            if (IsWeakType(selectSetList[0])) //judge if weak type Set case
            {
                foreach (var tmpSet in selectSetList)
                {
                    var weakTypeFieldName = TypeIconHandler.GetWeakTypeFieldName(tmpSet.SetType);
                    if (tmpSet.PreloadFields.ContainsFieldName(weakTypeFieldName))
                    {
                        var tmpField = tmpSet.PreloadFields[weakTypeFieldName];
                        if (tmpField is DbNodeWrapperField)
                        {
                            var weakType = (tmpField as DbNodeWrapperField).BLValue;
                            if (setsWeakTypeAndRecordsCount.ContainsKey(weakType))
                            {
                                setsWeakTypeAndRecordsCount[weakType] = setsWeakTypeAndRecordsCount[weakType] + 1;
                            }
                            else
                            {
                                setsWeakTypeAndRecordsCount.Add(weakType, 1);
                            }
                        }
                        else
                        {
                            Debug.Assert(false, "The fields in preloadfields shold be from RM server, not local BL document");
                        }
                    }
                }
            }
            else
            {
                setsWeakTypeAndRecordsCount.Add(orgRecSet.Name, selectSetList.Count);
            }

            return setsWeakTypeAndRecordsCount;
        }
    }
}
