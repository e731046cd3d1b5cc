/*
 * Builds a catalog of GUI field descriptors for each set from an XML metadata stream, and answers
 * display questions and BL-to-GUI path conversions from it. The static constructor loads the XML
 * and fixes labels. It also appends the general set fields, makes equal labels unique, derives the
 * embedded-set flags and the hidden set and field tables, then strips the hidden entries.
 * GetGuiPath walks a BL node's record-set ancestry into a backslash-separated display path plus a
 * parallel array of BL name sections. It then splices in the host or target set's path for
 * force-loaded set pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BL.Compile.Interface;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

using LogManager = Pritatro.Common.LogUtility.LogManager;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// All state is static and is filled by the static constructor, apart from the special-field
    /// cache. A failure there leaves an empty collection, and any table built after the failing
    /// step stays null.
    /// </summary>
    public static class RfGuiPathHandler
    {
        /// <summary>
        /// Maps each set name (the XML element's local name) to its field descriptors: the XML
        /// order first, then the three general set fields for every set except the root set. After
        /// construction, hidden fields are gone from each list and hidden sets are gone entirely.
        /// </summary>
        private static Dictionary<string, List<GuiFieldInfo>> guiInfoCollection;
        /// <summary>
        /// Maps each set name to its Pac attribute text, which GetSetTypeList reads. Hidden sets
        /// are removed from it too, and it is null until LoadGuiInfo runs.
        /// </summary>
        private static Dictionary<string, string> setPacInfo = null;
        /// <summary>
        /// Cache filled by GetSpecialMapping. It is keyed by the name of a record's parent record
        /// set, and each value maps a BL path relative to that record to the UI field names bound
        /// to it. All access goes through a lock on this dictionary.
        /// </summary>
        private static Dictionary<string, Dictionary<string, List<string>>> specialFieldMapping = new Dictionary<string, Dictionary<string, List<string>>>();
        /// <summary>
        /// Names of sets whose embedding field is hidden. Only the keys are read; every value
        /// stored is false.
        /// </summary>
        private static Dictionary<string, bool> _hiddenSetTbl;
        /// <summary>
        /// For each set, the names of fields that may not be shown; every value stored is false.
        /// Each set loaded from the XML gets an entry, possibly empty. The entries are kept after
        /// RemoveHidenSetAndFields strips the lists, so queries still answer for the removed
        /// fields.
        /// </summary>
        private static Dictionary<string, Dictionary<string, bool>> _hiddenFieldTbl;
        /// <summary>
        /// Keyed by the FieldName of each RMEmbeddedSetFieldEditor or RMASTROContactList field; the
        /// lookups below use that name as a set type. The value carries the show-name and grid-only
        /// flags.
        /// </summary>
        private static Dictionary<string, EmbeddedSetInfo> embededSetInfors;

        /// <summary>
        /// Hands out the shared dictionary itself, so changes made through it are seen by every
        /// method in this class.
        /// </summary>
        public static Dictionary<string, List<GuiFieldInfo>> GuiInfoCollection
        {
            get { return guiInfoCollection; }
        }

        /// <summary>
        /// The order of steps matters. Labels are translated before ProduceFieldUniqueUiName sorts
        /// by them, and the general fields are added before it so they take part in uniqueness.
        /// embededSetInfors must exist before FieldSetsAndFieldNotAllowToDisplay calls
        /// IsShowingEmbeddedSetName, and the hidden tables must exist before
        /// RemoveHidenSetAndFields reads them.
        /// </summary>
        static RfGuiPathHandler()
        {
            try
            {
                var fs = ConfigEditorUtility.GetRadioFeatureMetaData("GuiInfoGenerateByScript.xml");
                LoadGuiInfo(fs);

                foreach (string setName in guiInfoCollection.Keys)
                {
                    List<GuiFieldInfo> guiInforList = guiInfoCollection[setName];
                    for (int i = 0; i < guiInforList.Count; i++)
                    {
                        GuiFieldInfo guiInfo = guiInforList[i];
                        // LoadGuiInfo already set a label from a single resource ID. This pass
                        // also handles the two-ID form, and it turns a blank ID into an empty
                        // label, replacing the "(ResourceID missing)" text.
                        guiInfo.UiLable = TranslateResource(guiInfo.UiResourceID);
                        guiInforList[i] = guiInfo;
                    }

                    // The root set gets no name, comment or last-modified fields. They are
                    // appended after the translation step above, so they keep their labels from
                    // Resources.
                    if (setName != ConfigEditorConst.RootSet)
                    {
                        AddSetGeneralField(guiInforList);
                    }

                    // Runs once per set, so labels are only made unique within one set.
                    ProduceFieldUniqueUiName(guiInforList);
                }
                // These steps need the fully labelled collection, so they run after the loop has
                // finished with every set.
                InitShowingEmbeddedSetNameDict();
                FieldSetsAndFieldNotAllowToDisplay();
                RemoveHidenSetAndFields();
                // The Conditional("DEBUG") attribute on both methods drops these two calls from
                // non-DEBUG builds.
                OutputControlTypes();
                CheckDuplicateField();
            }
            catch (Exception ex)
            {
                // Any failure while loading leaves an empty collection, so lookups keyed by set
                // name find nothing. The exception is logged, not rethrown.
                guiInfoCollection = new Dictionary<string, List<GuiFieldInfo>>();
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.Error);
            }
        }

        /// <summary>
        /// Orders descriptors by FieldName using a current-culture string comparison.
        /// </summary>
        private class GuiFieldInfoComparer : IComparer<GuiFieldInfo>
        {
            public int Compare(GuiFieldInfo x, GuiFieldInfo y)
            {
                return string.Compare(x.FieldName, y.FieldName, StringComparison.CurrentCulture);
            }
        }

        /// <summary>
        /// Display flags for one embedded set. By default its name is shown and it is not limited
        /// to grid editing; InitShowingEmbeddedSetNameDict overrides these per field.
        /// </summary>
        private class EmbeddedSetInfo
        {
            public bool ShowingSetName;
            public bool InGridEditorOnly;

            public EmbeddedSetInfo()
            {
                ShowingSetName = true;
                InGridEditorOnly = false;
            }
        }

        /// <summary>
        /// Starts from the plain path and then rewrites it for force-loaded set pairs. If the node
        /// has a host, the host's path goes in front. Otherwise, if the node sits in a host set
        /// whose record references a target record, the target's path replaces the second-level
        /// section. Either rewrite marks the path as a valid GUI set path, whatever
        /// GetOriginalGuiPath found.
        /// </summary>
        public static RfGuiPath GetGuiPath(INode blNode)
        {
            RfGuiPath guiPath = GetOriginalGuiPath(blNode);

            INode hostNode;
            INode targetNode;
            if (TryGetHostNode(blNode, out hostNode))
            {
                guiPath.IsVaildGuiSetPath = true;
                RfGuiPath hostNodeGuiPath = GetOriginalGuiPath(hostNode);

                // Example: host path "\A:a\B:b" and own path "\T:t\F". The host's last ":b" is
                // cut, giving "\A:a\B". The own path is cut from its first ':', giving ":t\F". The
                // joined path is "\A:a\B:t\F".
                string guiPathSubString = guiPath.Path;
                // Paths from GetOriginalGuiPath start with '\', so a last '\' beyond position zero
                // means the host has at least two sections. With a single host section, the whole
                // own path is appended unchanged.
                if (hostNodeGuiPath.Path.LastIndexOf('\\') > 0)
                {
                    var lastPath = hostNodeGuiPath.Path.Split('\\').Last();
                    var lastPathIndex = lastPath.IndexOf(':');
                    if (lastPathIndex > 0)
                    {
                        // remove last section
                        hostNodeGuiPath.Path = hostNodeGuiPath.Path.Substring(0, hostNodeGuiPath.Path.Length - (lastPath.Length - lastPathIndex));
                    }

                    int subIDIndex = guiPath.Path.IndexOf(':');
                    if (subIDIndex > 0)
                    {
                        guiPathSubString = guiPath.Path.Substring(subIDIndex);
                    }
                }
                // The host's last set name survives while the ID and everything deeper come from
                // the node's own path.
                guiPath.Path = hostNodeGuiPath.Path + guiPathSubString;

                // The field path follows the same idea. It takes the host sections except the
                // last, then the host's last set name joined to the ':ID' part of the own first
                // section, then the remaining own sections. Example: host ["A:1","B:2"] and own
                // ["T:9","F"] give ["A:1","B:9","F"]; an own first section without ':' gives just
                // "B".
                List<string> fieldPath = new List<string>();

                if (hostNodeGuiPath.ArrayFieldPath.Length > 1)
                {
                    for (int i = 0; i < hostNodeGuiPath.ArrayFieldPath.Length - 1; i++)
                    {
                        fieldPath.Add(hostNodeGuiPath.ArrayFieldPath[i]);
                    }
                    string hostLastSet = hostNodeGuiPath.ArrayFieldPath.Last();
                    int subIDIndex = hostLastSet.IndexOf(':');
                    if (subIDIndex > 0)
                    {
                        hostLastSet = hostLastSet.Substring(0, subIDIndex);
                    }
                    string blPathSubID = guiPath.ArrayFieldPath[0];
                    subIDIndex = blPathSubID.IndexOf(':');
                    if (subIDIndex > 0)
                    {
                        blPathSubID = blPathSubID.Substring(subIDIndex);
                    }
                    else
                    {
                        blPathSubID = string.Empty;
                    }
                    fieldPath.Add(hostLastSet + blPathSubID);
                    for (int i = 1; i < guiPath.ArrayFieldPath.Length; i++)
                    {
                        fieldPath.Add(guiPath.ArrayFieldPath[i]);
                    }
                }
                else
                {
                    // With at most one host section, the host's last entry is kept whole and every
                    // own section follows it. For example, ["A:1"] and ["T:9","F"] give
                    // ["A:1","T:9","F"].
                    fieldPath.Add(hostNodeGuiPath.ArrayFieldPath.Last());
                    for (int i = 0; i < guiPath.ArrayFieldPath.Length; i++)
                    {
                        fieldPath.Add(guiPath.ArrayFieldPath[i]);
                    }
                }


                guiPath.ArrayFieldPath = fieldPath.ToArray();
            }
            else if (TryGetTargetNode(blNode, out targetNode))
            {
                // The target is the record selected by a reference field of the owning record; the
                // assertion checks this in debug builds only.
                System.Diagnostics.Debug.Assert(targetNode as IRecord != null);
                guiPath.IsVaildGuiSetPath = true;
                RfGuiPath targetNodeGuiPath = GetOriginalGuiPath(targetNode);
                if (blNode is IField)
                {
                    IRefField refField = blNode as IRefField;
                    // Here the field is the reference itself. Example: path "\A:a\B:b\F" with
                    // target path "\T:t". Cutting at the last ':' gives "\A:a\B", and adding the
                    // target's ':' part gives "\A:a\B:t", so the field's own label is dropped.
                    // Likewise ["A:1","B:2","F"] becomes ["A:1","B:9"] when the target's first
                    // section is "T:9".
                    if (refField != null && refField.SelRecord == targetNode as IRecord)
                    {
                        // Special hanle for selected ids.

                        // change original path level 2 set to target set.
                        int levelOneIndex = guiPath.Path.LastIndexOf(':');
                        guiPath.Path = guiPath.Path.Substring(0, levelOneIndex);
                        int pos = targetNodeGuiPath.Path.LastIndexOf(':');
                        string subIDStr = targetNodeGuiPath.Path.Substring(pos);
                        guiPath.Path += subIDStr;

                        // change original fieldPath's level 2 fieldName and subset id to target.
                        List<string> fieldPath = new List<string>(guiPath.ArrayFieldPath);
                        fieldPath[1] = ReplaceId(fieldPath[1], targetNodeGuiPath.ArrayFieldPath[0]);

                        // Only a field path longer than two entries loses its last entry, so a
                        // two-entry path keeps both.
                        if (fieldPath.Count > 2)
                        {
                            // remove the last level.
                            fieldPath.RemoveAt(fieldPath.Count - 1);
                        }

                        guiPath.ArrayFieldPath = fieldPath.ToArray();
                    }
                    else
                    {
                        // change original path level 2 set to target set.
                        int set1Pos = GetCharIndex(guiPath.Path, '\\', 1);
                        // set1Pos and set2Pos are the second and third '\', because GetCharIndex
                        // counts from zero. Example: "\A:a\B:b\F" gives 4 and 8, so with target
                        // path "\T:t" the result is "\A:a\T:t\F". If there is no third '\',
                        // everything after the second one is replaced.
                        int set2Pos = GetCharIndex(guiPath.Path, '\\', 2);
                        if (set2Pos == -1)
                        {
                            set2Pos = guiPath.Path.Length;
                        }
                        guiPath.Path = guiPath.Path.Substring(0, set1Pos) + targetNodeGuiPath.Path + guiPath.Path.Substring(set2Pos);

                        // change original fieldPath's level 2 fieldName and subset id to target.
                        guiPath.ArrayFieldPath[1] = ReplaceId(guiPath.ArrayFieldPath[1], targetNodeGuiPath.ArrayFieldPath[0]);
                    }
                }
                else
                {
                    System.Diagnostics.Debug.Assert(blNode is IRecord);

                    // change original path level 2 set to target set.
                    int set1Pos = GetCharIndex(guiPath.Path, '\\', 1);
                    // A record keeps only its first section before the target's path. For example,
                    // "\A:a\B:b\C:c" with target "\T:t" becomes "\A:a\T:t", and everything below
                    // the second level is dropped.
                    guiPath.Path = guiPath.Path.Substring(0, set1Pos) + targetNodeGuiPath.Path;

                    // change original fieldPath's level 2 fieldName and subset id to target.
                    List<string> fieldPath = new List<string>(guiPath.ArrayFieldPath);
                    // ReplaceId keeps this entry's set name and takes the ID after the first ':'
                    // of the target's first section.
                    fieldPath[1] = ReplaceId(fieldPath[1], targetNodeGuiPath.ArrayFieldPath[0]);
                    guiPath.ArrayFieldPath = fieldPath.ToArray();
                }
            }

            return guiPath;
        }

        public static string GetGuiDisplayName(Pritatro.CommonCPS.RadioManagement.UIModels.Set set)
        {
            // A set shows its alias, except a set type with no preload alias fields whose
            // embedded-set name is hidden, which is shown by its UISetType instead.
            string result = set.Alias;

            var preloadAliasFieldNames = PreloadFieldsHandler.GetPreloadAliasFieldName(set.SetType);

            if (preloadAliasFieldNames.Count == 0 && !IsShowingEmbeddedSetName(set.SetType))
            {
                result = set.UISetType;
            }

            return result;
        }


        /// <summary>
        /// The GUI path of a set: its "SetType:ID" section.
        /// </summary>
        public static RfGuiPath GetGuiPath(UIModels.Set set)
        {
            // Unlike GenerateSetGuiPath, this uses KeyValue and fills only Path, leaving
            // ArrayFieldPath unset.
            return new RfGuiPath { Type = RfNodeType.Record, Path = set.SetType + ":" + set.KeyValue };
        }

        /// <summary>
        /// The top set's section of a GUI path: the text before its first '\'.
        /// </summary>
        public static string GetTopSetGuiPath(string fullPath)
        {
            if (string.IsNullOrEmpty(fullPath))
            {
                return string.Empty;
            }
            // Example: "\A:1\B:2" gives "A:1". Leading '\' characters are trimmed so the first
            // element of the split is not empty.
            return fullPath.TrimStart('\\').Split('\\')[0];
        }

        /// <summary>
        /// Fills only ArrayFieldPath: one "SetType:ID" entry per set in list order, then
        /// ConfigEditorConst.SetName as the last entry. Two sets give three entries, and an empty
        /// list gives just the SetName entry.
        /// </summary>
        public static RfGuiPath GenerateSetGuiPath(List<UIModels.Set> setList)
        {
            var fieldList = new string[setList.Count + 1];
            for (var i = 0; i < setList.Count; i++)
            {
                fieldList[i] = setList[i].SetType + "" + ":" + "" + setList[i].ID;
            }
            fieldList[setList.Count] = ConfigEditorConst.SetName;

            var guiPath = new RfGuiPath
            {
                Type = RfNodeType.Record,
                ArrayFieldPath = (fieldList)
            };
            return guiPath;
        }

        public static Dictionary<string, string> GetSetTypeList()
        {
            // Offers every loaded set type whose Pac is COMMON or matches the running PAC, leaving
            // out host set types of the force-load map. The values are translated set names.
            // Hidden sets are already gone from setPacInfo, so they never appear.
            Dictionary<string, string> setTypeList = new Dictionary<string, string>();
            foreach (string setType in setPacInfo.Keys)
            {
                if (IsPacMatch(setPacInfo[setType]))
                {
                    if (!ForceLoadSetMap.GetInstance().IsHostSetType(setType, false))
                    {
                        setTypeList.Add(setType, TranslateSetName(setType));
                    }
                }
            }

            return setTypeList;
        }

        public static IList<GuiFieldInfo> GetFieldList(string setName)
        {
            // For an unknown set name the list stays null.
            List<GuiFieldInfo> guiInforList = null;
            if (guiInfoCollection.ContainsKey(setName))
            {
                // Works on a copy so the removals below never touch the shared list.
                guiInforList = new List<GuiFieldInfo>(guiInfoCollection[setName]);
                // When the set's embedded name is hidden, the first name, comment and
                // last-modified entries are dropped, matching what
                // FieldSetsAndFieldNotAllowToDisplay records as hidden.
                if (!IsShowingEmbeddedSetName(setName))
                {
                    var setNameFieldInfo = guiInforList.Where(rc => rc.FieldName == ConfigEditorConst.SetName);
                    if (setNameFieldInfo != null && setNameFieldInfo.Count() > 0)
                    {
                        guiInforList.Remove(setNameFieldInfo.First());
                    }
                    var setCommentFieldInfo = guiInforList.Where(rc => rc.FieldName == ConfigEditorConst.SetComment);
                    if (setCommentFieldInfo != null && setCommentFieldInfo.Count() > 0)
                    {
                        guiInforList.Remove(setCommentFieldInfo.First());
                    }
                    var setLastModifiedFieldInfo = guiInforList.Where(rc => rc.FieldName == ConfigEditorConst.SetLastModifiedDate);
                    if (setLastModifiedFieldInfo != null && setLastModifiedFieldInfo.Count() > 0)
                    {
                        guiInforList.Remove(setLastModifiedFieldInfo.First());
                    }
                }
            }
            // For a force-loaded target set, the fields named in its ExtensionFieldList are also
            // dropped, one match each.
            if (ForceLoadSetMap.GetInstance().IsTargetSetType(setName))
            {
                ForceLoadSetTypeInfo forceLoadSetType = ForceLoadSetMap.GetInstance().GetTargetSetTypeInfoByTargetSet(setName);
                if (forceLoadSetType != null)
                {
                    if (forceLoadSetType.ExtensionFieldList != null && forceLoadSetType.ExtensionFieldList.Count > 0)
                    {
                        foreach (var fieldName in forceLoadSetType.ExtensionFieldList)
                        {
                            GuiFieldInfo removeFieldInfo = guiInforList.Where<GuiFieldInfo>(rc => rc.FieldName == fieldName).FirstOrDefault<GuiFieldInfo>();
                            if (removeFieldInfo != null)
                            {
                                guiInforList.Remove(removeFieldInfo);
                            }

                        }
                    }
                }
            }
            return guiInforList;
        }

        public static List<GuiFieldInfo> GetFieldInfor(string setName, string fieldName)
        {
            // Matches field names without regard to case by lowering both with the current
            // culture. It returns every match, since a set may list a name twice; an unknown set
            // gives an empty list.
            List<GuiFieldInfo> resultGuiFieldInfoList = new List<GuiFieldInfo>();
            if (!guiInfoCollection.ContainsKey(setName))
            {
                return resultGuiFieldInfoList;
            }

            List<GuiFieldInfo> guiInfoList = guiInfoCollection[setName];
            foreach (GuiFieldInfo tempGuiFieldInfo in guiInfoList)
            {
                if (tempGuiFieldInfo.FieldName.ToLower(System.Globalization.CultureInfo.CurrentCulture) == fieldName.ToLower(System.Globalization.CultureInfo.CurrentCulture))
                {
                    resultGuiFieldInfoList.Add(tempGuiFieldInfo);
                }
            }

            return resultGuiFieldInfoList;
        }

        public static Dictionary<string, bool> GetFieldNotAllowDisplayTbl(string setName)
        {
            // Returns the shared inner dictionary for a known set, or a new empty one otherwise,
            // so only a known set's result reflects later changes.
            if (_hiddenFieldTbl.ContainsKey(setName))
            {
                return _hiddenFieldTbl[setName];
            }

            return new Dictionary<string, bool>();
        }

        public static bool IsEmbeddedSetAllowDisplay(string embeddedSetName)
        {
            // A set is hidden only if FieldSetsAndFieldNotAllowToDisplay found an invisible field
            // that embeds it.
            return !_hiddenSetTbl.ContainsKey(embeddedSetName);
        }

        public static bool IsFieldAllowDisplay(string setName, string fieldName)
        {
            // Unknown sets and unlisted fields count as displayable. This still answers for fields
            // that were removed from the lists because they were hidden.
            if (!_hiddenFieldTbl.ContainsKey(setName))
            {
                return true;
            }

            if (_hiddenFieldTbl[setName].ContainsKey(fieldName))
            {
                return false;
            }

            return true;
        }

        public static bool IsShowingEmbeddedSetName(string setType)
        {
            // A force-loaded target type is judged by its host type. Fake set types and
            // non-embedded sets show their name. An embedded set shows it only when its
            // embedded-set entry says so, and one without an entry does not. This runs inside the
            // static constructor, so embededSetInfors must already be built.
            var result = true;
            if (ForceLoadSetMap.GetInstance().IsTargetSetType(setType))
            {
                setType = ForceLoadSetMap.GetInstance().GetHostSetTypeInfo(setType).HostSetType;
            }
            if (IsFakeSetType(setType))
            {
                return result;
            }

            bool isEmbedded = ConfigEditorUtility.GetSetRelationShipType(setType) == Server.EntityModel.RelationShipType.Embedded;
            if (!isEmbedded)
            {
                return result;
            }

            result = CanShowEmbeddedSetName(setType);

            return result;

        }

        public static bool IsExpandEmbeddedSet(string setType)
        {
            // True when the set type, or its host type when the force-load map has one, is
            // embedded through some field's editor.
            ForceLoadSetTypeInfo forceLoadSetType = ForceLoadSetMap.GetInstance().GetHostSetTypeInfo(setType);
            if (forceLoadSetType == null)
            {
                return embededSetInfors.ContainsKey(setType);
            }
            else
            {
                return embededSetInfors.ContainsKey(forceLoadSetType.HostSetType);
            }
        }

        public static bool IsContainItemsMover(string setType)
        {
            // A set counts as containing an items mover if it, or any set embedded in it, has one
            // of these three control types.
            return IsContainControlType(setType, "RMItemsMover") || IsContainControlType(setType, "RMScanList") || IsContainControlType(setType, "CapacityPlusVoiceItemsMover");
        }

        private static bool IsContainControlType(string setType, string controlType)
        {
            // Checks fields in order, matching the control type without regard to case. An
            // RMEmbeddedSetFieldEditor field recurses into the set named by its FieldName, and the
            // first true result ends the loop.
            bool result = false;
            if (guiInfoCollection.ContainsKey(setType))
            {
                List<GuiFieldInfo> guiInforList = guiInfoCollection[setType];
                foreach (GuiFieldInfo guiInfo in guiInforList)
                {
                    if (guiInfo.ControlType.ToLower(System.Globalization.CultureInfo.CurrentCulture) == controlType.ToLower(System.Globalization.CultureInfo.CurrentCulture))
                    {
                        result = true;
                    }

                    if (guiInfo.ControlType == "RMEmbeddedSetFieldEditor")
                    {
                        result = IsContainControlType(guiInfo.FieldName, controlType);
                    }

                    if (result)
                    {
                        break;
                    }
                }
            }
            return result;
        }
        private static bool CanShowEmbeddedSetName(string setType)
        {
            // A set with no embedded-set entry does not show its name.
            if (embededSetInfors.ContainsKey(setType))
            {
                return embededSetInfors[setType].ShowingSetName;
            }

            return false;
        }

        private static bool CanShowInGridEditingOnly(string setType)
        {
            // Reads the grid-only flag; it is false for a set with no entry.
            if (embededSetInfors.ContainsKey(setType))
            {
                return embededSetInfors[setType].InGridEditorOnly;
            }

            return false;
        }

        private static bool IsFakeSetType(string setType)
        {
            // These set types are never treated as embedded by IsShowingEmbeddedSetName, so they
            // always show their name.
            return setType == ConfigEditorConst.RootSet || setType == ConfigEditorConst.ASTRORadioInformation || setType == ConfigEditorConst.PCRRadioInformation || setType == ConfigEditorConst.TELTERARadioInformation || setType == ConfigEditorConst.AdvancedSystemKeyInfo;
        }

        [System.Diagnostics.Conditional("DEBUG")]
        private static void OutputControlTypes()
        {
        }

        /// <summary>
        /// Reports, for each set, each FieldName seen again after its first occurrence. Names are
        /// compared exactly, and nothing is removed or thrown.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private static void CheckDuplicateField()
        {
            foreach (List<GuiFieldInfo> guiInfor in guiInfoCollection.Values)
            {
                Dictionary<string, GuiFieldInfo> fieldTbl = new Dictionary<string, GuiFieldInfo>();
                foreach (GuiFieldInfo item in guiInfor)
                {
                    if (fieldTbl.ContainsKey(item.FieldName))
                    {
                        System.Diagnostics.Debug.WriteLine("Duplicated GUI field:" + item.FieldName);
                    }
                    else
                    {
                        fieldTbl.Add(item.FieldName, item);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the sections from the top record set down. A section for a loaded GUI set adds
        /// "Name:UUID" to the field path and "translated set name:display name" to the display
        /// path. A record set that is not a GUI set stands for a field of its owning record; its
        /// label is appended and, once anything has been collected, the walk stops there. A final
        /// field or record set adds its own label.
        /// </summary>
        private static RfGuiPath GetOriginalGuiPath(INode blNode)
        {
            List<INode[]> blPathSectionList = GenerateBlPathSections(blNode);
            List<string> blPathList = new List<string>();

            string guiPath = "";
            bool isVaidGuiSetPath = true;
            bool isSupportReset = false;

            foreach (INode[] blPathSection in blPathSectionList)
            {
                string selectedPath;
                string selectedGuiPath;
                if (blPathSection[0] is IRecSet)
                {
                    IRecSet recSet = (IRecSet)blPathSection[0];
                    // A section with no record is the last one, made for a record-set node itself.
                    if (blPathSection[1] == null)
                    {
                        System.Diagnostics.Debug.Assert(blPathSection == blPathSectionList.Last(), "Assume shall be the last section");
                        selectedPath = recSet.Name;
                        // A GUI set is shown by its translated name. Otherwise the record set is
                        // labelled as a field of its owner, and without a label the path is marked
                        // invalid and shows a resource fallback text.
                        if (guiInfoCollection.ContainsKey(recSet.Name))
                        {
                            selectedGuiPath = TranslateSetName(recSet.Name);
                        }
                        else
                        {
                            selectedGuiPath = GetFieldUiName(recSet);

                            if (string.IsNullOrEmpty(selectedGuiPath))
                            {
                                isVaidGuiSetPath = false;
                                selectedGuiPath = Resources.RMC_SetEditor_NoneGuiSetCategory;
                            }
                        }
                    }
                    else
                    {
                        if (guiInfoCollection.ContainsKey(recSet.Name))
                        {
                            IRecord record = (IRecord)blPathSection[1];
                            Pritatro.CommonCPS.RadioManagement.UIModels.Set set = ConfigEditorUtility.ConvertToSetWithBLRecord(record);
                            // Example: record set "B" with record UUID "u" gives the field entry
                            // "B:u". Its display text is the text of resource "ID_Set_B", a ':',
                            // and the set's display name.
                            string displayName = GetGuiDisplayName(set);
                            selectedPath = recSet.Name + ":" + record.UUID;
                            selectedGuiPath = PacResourceFactory.Instance().GetStringByResourceID("ID_Set_" + recSet.Name, null) + ":" + displayName;
                        }
                        else
                        {
                            // Once any non-GUI record set on the way is an items mover, reset
                            // support stays on for the rest of the walk.
                            if (!isSupportReset)
                            {
                                isSupportReset = IsItemMover(recSet);
                            }


                            selectedGuiPath = GetFieldUiName(recSet);
                            // This section is appended right here. The shared append after the if
                            // is skipped, because the code below always either continues or
                            // breaks.
                            if (!string.IsNullOrEmpty(selectedGuiPath))
                            {
                                selectedPath = recSet.Name;
                                guiPath = guiPath + @"\" + selectedGuiPath;
                                blPathList.Add(selectedPath);
                            }
                            else
                            {
                                // leftBlPath is the node's full name below the owning record,
                                // skipping one separator character. It keys the special mapping
                                // built for that record.
                                var leftBlPath = blNode.FullName.Substring(recSet.Parent.FullName.Length + 1);

                                var specialFieldNames = GetSpecialMapping(leftBlPath, (IRecord)recSet.Parent);
                                if(specialFieldNames != null && specialFieldNames.Count > 0)
                                {
                                    String selFieldName; 
                                    selectedGuiPath = GetSpecialFieldUiName(recSet, specialFieldNames, out selFieldName);
                                    if (selectedGuiPath != null)
                                    {
                                        selectedPath = selFieldName;
                                        guiPath = guiPath + @"\" + selectedGuiPath;
                                        blPathList.Add(selectedPath);
                                    }
                                    else
                                    {
                                        isVaidGuiSetPath = false;
                                    }
                                }
                                else
                                {
                                    isVaidGuiSetPath = false;
                                }
                            }
                            // If nothing has been collected yet, this section is dropped and the
                            // walk goes on. Otherwise the path ends at this record set and deeper
                            // sections are ignored.
                            if (blPathList.Count == 0)
                            {
                                continue;
                            }
                            break;
                        }
                    }
                }
                else
                {
                    System.Diagnostics.Debug.Assert(blPathSection[0] is IField);
                    System.Diagnostics.Debug.Assert(blPathSection == blPathSectionList.Last(), "Assume shall be the last section");

                    // A field tries its own name first, then the UI fields mapped to its name
                    // through the special mapping; a chosen mapped name replaces the BL name in
                    // the field path. Without a label the NoneGuiField text is shown, but the path
                    // stays valid.
                    selectedPath = blPathSection[0].Name;
                    selectedGuiPath = GetFieldUiName(blPathSection[0] as IField);
                    if (string.IsNullOrEmpty(selectedGuiPath))
                    {
                        var specialFieldNames = GetSpecialMapping(blPathSection[0].Name, blPathSection[0].Parent as IRecord);
                        if (specialFieldNames != null && specialFieldNames.Count > 0)
                        {
                            String selFieldName; 
                            selectedGuiPath = GetSpecialFieldUiName(blPathSection[0] as IField, specialFieldNames, out selFieldName);
                            if (selectedGuiPath == null)
                            {
                                selectedGuiPath = Resources.RMC_SetEditor_NoneGuiField;
                            }
                            else
                            {
                                selectedPath = selFieldName;
                            }
                        }
                        else
                        {
                            selectedGuiPath = Resources.RMC_SetEditor_NoneGuiField;
                        }
                    }
                }
                // Shared append for every section that did not continue or break above.
                guiPath = guiPath + @"\" + selectedGuiPath;
                blPathList.Add(selectedPath);
            }

            // OriginalBLFullPath keeps the node's own full name, and Type follows the node kind.
            RfGuiPath path = new RfGuiPath()
            {
                IsSupportResetField = isSupportReset,
                IsVaildGuiSetPath = isVaidGuiSetPath,
                Type = GetType(blNode),
                OriginalBLFullPath = blNode.FullName,
                Path = guiPath,
                ArrayFieldPath = blPathList.ToArray()
            };

            return path;
        }

        private static bool IsItemMover(IRecSet recSet)
        {
            // The record set stands for a field of the record that owns it. The owner's record-set
            // name, two levels up, is looked up as a GUI set, and the field with the record set's
            // name is checked for one of the three list control types. Missing parents or entries
            // give false.
            if (recSet.Parent == null || recSet.Parent.Parent == null)
            {
                return false;
            }

            var setName = recSet.Parent.Parent.Name;

            if (guiInfoCollection.ContainsKey(setName))
            {
                List<GuiFieldInfo> guiFieldInfoList = guiInfoCollection[setName];
                GuiFieldInfo fieldInfo = guiFieldInfoList.Find(x => x.FieldName == recSet.Name);
                if (fieldInfo != null)
                {
                    if (fieldInfo.ControlType == "RMScanList" || fieldInfo.ControlType == "RMItemsMover"
                        || fieldInfo.ControlType == "CapacityPlusVoiceItemsMover")
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private static bool TryGetTargetNode(INode blNode, out INode targetNode)
        {
            // Applies only to records and fields inside a non-top record set whose type is a
            // force-load host type. The owning record's children are scanned in order, and the
            // first reference field with a selected record supplies the target.
            targetNode = null;

            if (blNode is IRecSet)
            {
                return false;
            }

            if (ConfigEditorUtility.IsBLTopRecSet(blNode.RecSet))
            {
                return false;
            }

            if (!ForceLoadSetMap.GetInstance().IsHostSetType(blNode.RecSet.Name, false))
            {
                return false;
            }

            IRecord blRecord;
            if (blNode is IField)
            {
                blRecord = blNode.Parent as IRecord;
                if (blRecord == null)
                {
                    return false;
                }
            }
            else if (blNode is IRecord)
            {
                blRecord = blNode as IRecord;
            }
            else
            {
                System.Diagnostics.Debug.Assert(false, "never happen");
                return false;
            }

            foreach (INode node in blRecord.Children)
            {
                IRefField refField = node as IRefField;
                if (refField != null && refField.SelRecord != null)
                {
                    targetNode = refField.SelRecord;
                    return true;
                }
            }

            return false;
        }

        private static bool TryGetHostNode(INode blNode, out INode hostNode)
        {
            // A top-level record set of a force-load target type maps to its host set type,
            // resolved to a full top set type name when one exists. The host node is the first
            // grandchild of the matching config-mode top node; the loop does not stop early, so
            // the last match wins.
            if (blNode is IRecSet && ConfigEditorUtility.IsBLTopRecSet(blNode as IRecSet))
            {
                IRecSet recSet = blNode as IRecSet;
                var setType = recSet.Name;

                hostNode = null;
                if (ForceLoadSetMap.GetInstance().IsTargetSetType(setType))
                {
                    var forceLoadSetType = ForceLoadSetMap.GetInstance().GetHostSetTypeInfo(setType);
                    string hostSetType = forceLoadSetType.HostSetType;
                    var fullHostSetType = ConfigEditorUtility.GetTopSetTypeName(hostSetType);
                    if (fullHostSetType.Equals(string.Empty))
                    {
                        fullHostSetType = hostSetType;
                    }
                    var topNodes = ConfigEditorUtility.GetConfigModeBLTopNodes(blNode.Document);
                    foreach (INode topNode in topNodes)
                    {

                        if (topNode.Name.Equals(fullHostSetType))
                        {
                            hostNode = topNode.Children[0].Children[0];
                        }
                    }
                }
                return hostNode != null ? true : false;
            }
            
            // Otherwise the node's top record is checked. If its type is a target type, the fields
            // returned by ListAllReferFields are searched for one owned by a host type whose
            // target type and reference field name both match. That field's record becomes the
            // host.
            IRecord targetRecord = ConfigEditorUtility.GetBLTopRecord(blNode);
            var targetSetType = targetRecord.RecSet.Name;
            if (ForceLoadSetMap.GetInstance().IsTargetSetType(targetSetType))
            {
                IList<IRefField> refFieldList = targetRecord.ListAllReferFields();
                foreach (IRefField refField in refFieldList)
                {
                    var setType = refField.Parent.Parent.Name;
                    if (ForceLoadSetMap.GetInstance().IsHostSetType(setType, true))
                    {

                        var hostSetType = ForceLoadSetMap.GetInstance().GetTargetSetTypeInfo(setType);
                        if (hostSetType.TargtSetType == targetSetType && hostSetType.ReffieldName == refField.Name)
                        {
                            hostNode = refField.Parent;
                            return true;
                        }
                    }
                }
            }

            hostNode = null;
            return false;
        }

        private static void ProduceFieldUniqueUiName(List<GuiFieldInfo> guiInforList)
        {
            // Sorts a copy by label (ordinal), so equal labels sit next to each other. The copy
            // holds the same objects, so names set through it appear in the original list. Example
            // labels A, B, B, C: at i=1, A is named; at i=2, a run starts at 1; at i=3, the run
            // [1,3) is resolved and C, the last, is named.
            List<GuiFieldInfo> sortList = new List<GuiFieldInfo>(guiInforList);
            sortList.Sort((x, y) => string.Compare(x.UiLable, y.UiLable, StringComparison.Ordinal));

            int? startSameUiNameFieldIdx = null;
            for (int i = 1; i < sortList.Count; i++)
            {
                if (sortList[i - 1].UiLable == sortList[i].UiLable)
                {
                    if (startSameUiNameFieldIdx == null)
                    {
                        startSameUiNameFieldIdx = i - 1;
                    }
                    // A run that reaches the end of the list is resolved here, with the list
                    // length as its exclusive end.
                    if (i == sortList.Count - 1)
                    {
                        MakeUiNameUnique(startSameUiNameFieldIdx.Value, sortList.Count, sortList);
                    }
                }
                else
                {
                    if (startSameUiNameFieldIdx != null)
                    {
                        MakeUiNameUnique(startSameUiNameFieldIdx.Value, i, sortList);
                        startSameUiNameFieldIdx = null;
                    }
                    else
                    {
                        // This label differs from the next one and does not end a run, so it is
                        // unique as it stands.
                        sortList[i - 1].UniqueUiName = sortList[i - 1].UiLable;
                    }
                    if (i == sortList.Count - 1)
                    {
                        sortList[i].UniqueUiName = sortList[i].UiLable;
                    }
                }                
            }
            foreach (GuiFieldInfo guiInfo in guiInforList)
            {
                System.Diagnostics.Debug.Assert(guiInfo.UniqueUiName != null);
            }
        }

        private static void MakeUiNameUnique(int startIdx, int endIdx, List<GuiFieldInfo> sortList)
        {
            // endIdx is exclusive. Each label in the run gets its group text and then its location
            // text in front, giving "Location:Group:Label". Entries without either keep their
            // plain label.
            for (int idx = startIdx; idx < endIdx; idx++)
            {
                GuiFieldInfo styleFieldInfo = sortList[idx];
                string uiLable = styleFieldInfo.UiLable;
                if (!string.IsNullOrEmpty(styleFieldInfo.GroupResId))
                {
                    uiLable = PacResourceFactory.Instance().GetStringByResourceID(styleFieldInfo.GroupResId) + ":" + uiLable;
                }

                if (!string.IsNullOrEmpty(styleFieldInfo.LocationResId))
                {
                    uiLable = PacResourceFactory.Instance().GetStringByResourceID(styleFieldInfo.LocationResId) + ":" + uiLable;
                }
                styleFieldInfo.UniqueUiName = uiLable;
            }
        }

        private static string GetFieldUiName(INode field)
        {
            // The node needs a parent and a grandparent, since GetSpecialFieldUiName looks up the
            // grandparent's name as the set. The node's own name is the only candidate, so the
            // chosen-name output is not needed.
            System.Diagnostics.Debug.Assert(field is IField || field is IRecSet);
            if (field.Parent == null || field.Parent.Parent == null)
            {
                return null;
            }
            var name = field.Name;

            List<string> nameList = new List<string>();
            nameList.Add(name);

            string dummy;
            return GetSpecialFieldUiName(field, nameList , out dummy);

        }

        private static void AddSetGeneralField(List<GuiFieldInfo> guiInforList)
        {
            // Appends name, comment and last-modified-date entries as string editors at the end of
            // a non-root set's list. FieldSetsAndFieldNotAllowToDisplay and GetFieldList hide them
            // when the set's embedded name is hidden.
            GuiFieldInfo guiInfoSetName = new GuiFieldInfo()
            {
                FieldName = ConfigEditorConst.SetName,
                ControlType = "RMStringFieldEditor",
                UiResourceID = "RMC_Title_Set_Name",
                UiLable = Resources.RMC_Title_Set_Name,
            };
            guiInforList.Add(guiInfoSetName);

            GuiFieldInfo guiInfoComment = new GuiFieldInfo()
            {
                FieldName = ConfigEditorConst.SetComment,
                ControlType = "RMStringFieldEditor",
                UiResourceID = "RMC_Model_Set_Comments",
                UiLable = Resources.RMC_Model_Set_Comments,
            };
            guiInforList.Add(guiInfoComment);

            GuiFieldInfo guiInfoLastModifiedDate = new GuiFieldInfo()
            {
                FieldName = ConfigEditorConst.SetLastModifiedDate,
                ControlType = "RMStringFieldEditor",
                UiResourceID = "RMC_Model_Set_LastModifiedDate",
                UiLable = Resources.RMC_Model_Set_LastModifiedDate,
            };
            guiInforList.Add(guiInfoLastModifiedDate);
        }

        private static bool IsPacMatch(string pac)
        {
            // "COMMON" matches every PAC, by exact comparison. Any other value is compared with
            // the running PAC identifier after lowering both sides with the current culture.
            if (string.Equals(pac, "COMMON", StringComparison.Ordinal))
            {
                return true;
            }

            return pac.ToLower(System.Globalization.CultureInfo.CurrentCulture) == Global.RuntimeInfo.PACIdentifier.ToString().ToLower(System.Globalization.CultureInfo.CurrentCulture);
        }

        private static string TranslateSetName(string setName)
        {
            // Set names resolve through the resource ID "ID_Set_" plus the name, the same ID
            // GetOriginalGuiPath uses for GUI set sections.
            return PacResourceFactory.Instance().GetStringByResourceID("ID_Set_" + setName);
        }

        private static string TranslateResource(string resId)
        {
            // A blank ID gives an empty label. Two IDs joined by ';' give "first(second)", built
            // from the two resource texts. Only two are expected; with more, the extra ones are
            // ignored once past the debug assertion.
            if (string.IsNullOrWhiteSpace(resId))
            {
                return string.Empty;
            }

            string[] resourceIds = resId.Split(';');
            if (resourceIds.Length == 1)
            {
                return PacResourceFactory.Instance().GetStringByResourceID(resId);
            }
            else
            {
                System.Diagnostics.Debug.Assert(resourceIds.Length == 2, "only two resource id is supported");
                string fstResource = PacResourceFactory.Instance().GetStringByResourceID(resourceIds[0]);
                string scdResource = PacResourceFactory.Instance().GetStringByResourceID(resourceIds[1]);

                return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}({1})", fstResource, scdResource);
            }
        }

        private static string ReplaceId(string source, string target)
        {
            // Keeps the set name before the first ':' of source and takes the text after the first
            // ':' of target. For example, "B:2" and "T:9" give "B:9"; anything after a second ':'
            // in target is dropped.
            return source.Split(':')[0] + ":" + target.Split(':')[1];
        }

        private static int GetCharIndex(string str, char ch, int count)
        {
            // count is zero-based: 0 finds the first occurrence and 1 the second. For example,
            // "\A:a\B:b" with '\' and 1 returns 4. A missing occurrence returns -1 after a
            // debug-only assertion.
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] == ch)
                {
                    if (count == 0)
                    {
                        return i;
                    }
                    count--;
                }
            }

            System.Diagnostics.Debug.Assert(false);
            return -1;
        }

        private static void LoadGuiInfo(System.IO.Stream xaml)
        {
            // Expects the root's child elements to be sets, named by local name and carrying Pac,
            // each with one child element per field carrying FieldName, ControlType and
            // UiResourceID. A missing required attribute, a duplicate set name, or an unparsable
            // bool or int throws, which aborts the whole load in the static constructor. Optional
            // attributes are copied only when present.
            setPacInfo = new Dictionary<string, string>();
            guiInfoCollection = new Dictionary<string, List<GuiFieldInfo>>();

            XDocument xdoc = XDocument.Load(xaml);
            foreach (XElement xset in xdoc.Root.Elements())
            {
                string setName = xset.Name.LocalName;
                string pac = xset.Attribute("Pac").Value;
                setPacInfo.Add(setName, pac);

                List<GuiFieldInfo> guiInfoList = new List<GuiFieldInfo>();
                foreach (XElement xfield in xset.Elements())
                {
                    GuiFieldInfo guiinfo = new GuiFieldInfo()
                    {
                        FieldName = xfield.Attribute("FieldName").Value,
                        ControlType = xfield.Attribute("ControlType").Value,
                        UiResourceID = xfield.Attribute("UiResourceID").Value
                    };

                    // A field without a resource ID is labelled with its name plus a marker and
                    // reported on the debug output.
                    if (!string.IsNullOrEmpty(guiinfo.UiResourceID))
                    {
                        guiinfo.UiLable = PacResourceFactory.Instance().GetStringByResourceID(guiinfo.UiResourceID);
                    }
                    else
                    {
                        guiinfo.UiLable = guiinfo.FieldName + "(ResourceID missing)";
                        System.Diagnostics.Debug.WriteLine("ResourceID Missing\t" + guiinfo.FieldName);
                    }

                    var locationResIdAttribute = xfield.Attribute("LocationResId");
                    if (locationResIdAttribute != null)
                    {
                        guiinfo.LocationResId = locationResIdAttribute.Value;
                    }

                    var groupResIdAttribute = xfield.Attribute("GroupResId");
                    if (groupResIdAttribute != null)
                    {
                        guiinfo.GroupResId = groupResIdAttribute.Value;
                    }

                    var optAttribute = xfield.Attribute("ShowDecimalEditor");
                    if (optAttribute != null)
                    {
                        guiinfo.ShowDecimalEditor = bool.Parse(optAttribute.Value);
                    }

                    optAttribute = xfield.Attribute("ShowHexEditor");
                    if (optAttribute != null)
                    {
                        guiinfo.ShowHexEditor = bool.Parse(optAttribute.Value);
                    }

                    optAttribute = xfield.Attribute("ShowOctEditor");
                    if (optAttribute != null)
                    {
                        guiinfo.ShowOctEditor = bool.Parse(optAttribute.Value);
                    }

                    optAttribute = xfield.Attribute("IsStepIgnored");
                    if (optAttribute != null)
                    {
                        guiinfo.IsStepIgnored = bool.Parse(optAttribute.Value);
                    }

                    optAttribute = xfield.Attribute("HexMask");
                    if (optAttribute != null)
                    {
                        guiinfo.HexMask = optAttribute.Value;
                    }

                    optAttribute = xfield.Attribute("Mask");
                    if (optAttribute != null)
                    {
                        guiinfo.Mask = optAttribute.Value;
                    }

                    optAttribute = xfield.Attribute("IsSortRequired");
                    if (optAttribute != null)
                    {
                        guiinfo.IsSortRequired = bool.Parse(optAttribute.Value);
                    }

                    optAttribute = xfield.Attribute("MaxLength");
                    if (optAttribute != null)
                    {
                        // MaxLength is parsed with the current culture.
                        guiinfo.MaxLength = int.Parse(optAttribute.Value, System.Globalization.CultureInfo.CurrentCulture);
                    }
                    optAttribute = xfield.Attribute("UpperCaseOnly");
                    if (optAttribute != null)
                    {
                        guiinfo.UpperCaseOnly = bool.Parse(optAttribute.Value);
                    }

                    var visibleInAttr = xfield.Attribute("VisibleIn");
                    if (visibleInAttr != null)
                    {
                        guiinfo.VisibleIn = visibleInAttr.Value;
                    }

                    var inGridEditingOnlyAttr = xfield.Attribute("IsInGridEditingOnly");
                    if (inGridEditingOnlyAttr != null)
                    {
                        guiinfo.IsInGridEditingOnly = bool.Parse(inGridEditingOnlyAttr.Value);
                    }

                    var showEmbeddedSetNameAttr = xfield.Attribute("IsShowingSetName");
                    if (showEmbeddedSetNameAttr != null)
                    {
                        guiinfo.IsShowingSetName = bool.Parse(showEmbeddedSetNameAttr.Value);
                    }
                    guiInfoList.Add(guiinfo);
                }
                guiInfoCollection.Add(setName, guiInfoList);
            }
        }

        private static List<string> GetSpecialMapping(string leftBlPath, IRecord record)
        {
            // Builds one mapping per record-set name from the field collection of the first record
            // seen with that name, then reuses it for every later record of that set. Only UI
            // fields whose node lies below the record, and whose relative BL path differs from the
            // field name, are mapped; several UI fields may share one path. Returns the names for
            // leftBlPath, or null.
            lock (specialFieldMapping)
            {
                if (!specialFieldMapping.ContainsKey(record.Parent.Name))
                {
                    Dictionary<string, List<string>> currMapping = new Dictionary<string, List<string>>();


                    FieldCollection fieldCollection = ConfigUIModelFactoryProxy.Instance.CreateFieldCollection(
                        record, false, false);

                    // The +1 below skips the separator that follows the record's full name inside
                    // each descendant's full name.
                    int pathLenth = record.FullName.Length;

                    foreach (FieldBase field in fieldCollection)
                    {
                        if (field.Node == null)
                        {
                            continue;
                        }

                        if (!IsDecendent(record, field.Node))
                        {
                            continue;
                        }

                        var curLeftBlPath = field.Node.FullName.Substring(pathLenth + 1);

                        if (curLeftBlPath.Equals(field.Name))
                        {
                            continue;
                        }

                        List<string> fieldNames = null;

                        // Removing and re-adding keeps the same list object, so this simply
                        // appends the field name to that path's list.
                        if (!currMapping.ContainsKey(curLeftBlPath))
                        {
                            fieldNames = new List<string>();
                        }
                        else
                        {
                            fieldNames = currMapping[curLeftBlPath];
                            currMapping.Remove(curLeftBlPath);
                        }

                        fieldNames.Add(field.Name);

                        currMapping.Add(curLeftBlPath, fieldNames);
                    }                                                          

                    specialFieldMapping.Add(record.Parent.Name, currMapping);
                }

                var currentMapping = specialFieldMapping[record.Parent.Name];

                if (currentMapping.ContainsKey(leftBlPath))
                {
                    return currentMapping[leftBlPath];
                }
                return null;
            }
        }

        private static bool IsDecendent(INode parent, INode child)
        {
            // Strict: the child is not counted as its own descendant. The loop climbs parents
            // until it reaches null.
            for (var node = child.Parent; node != null; node = node.Parent)
            {
                if (node == parent)
                {
                    return true;
                }
            }
            return false;
        }

        private static string GetSpecialFieldUiName(INode field, List<string> fieldNames, out string selFieldName)
        {
            selFieldName = null;
            // The set is the node's grandparent name. When no GUI set has that name,
            // reduce-shareable mode retries with the force-load host type; otherwise the result is
            // null.
            var setName = field.Parent.Parent.Name;

            if (!guiInfoCollection.ContainsKey(setName))
            {
                if (RuntimeInfo.IsReduceShareableSetMode)
                {
                    var host = ForceLoadSetMap.GetInstance().GetHostSetTypeInfo(setName);
                    if (host != null)
                    {
                        setName = host.HostSetType;
                        if (!guiInfoCollection.ContainsKey(setName))
                            return null;
                    }
                    else
                        return null;
                }
                else
                    return null;
            }

            var guiFieldList = guiInfoCollection[setName];

            // Under the ASTRO PAC the choice is delegated. Elsewhere the first candidate name with
            // an exact FieldName match wins, giving its label and setting selFieldName.
            if (Global.RuntimeInfo.PACIdentifier == PACIdentifier.ASTRO)
            {
                return AstroGuiPathHandler.GetSpecialFieldUiName(field, fieldNames, guiFieldList, out selFieldName);
            }

            foreach (string fieldName in fieldNames)
            {
                var fieldInfo = guiFieldList.Find(x => (x.FieldName == fieldName));
                if (fieldInfo != null)
                {
                    selFieldName = fieldName;
                    return fieldInfo.UiLable;
                }
            }

            return null;
        }

        private static List<INode[]> GenerateBlPathSections(INode blNode)
        {
            // Each section is a pair: a record set with one of its records, or a final node with
            // null. A field adds itself after its record's sections, and a record yields its own
            // chain. A record set stands alone at the top level, or otherwise follows its parent
            // record's chain. Any other node kind throws.
            if (blNode is IField)
            {
                IRecord blFieldParentRec = (IRecord)blNode.Parent;
                List<INode[]> sectionList = GenerateBlRecordPathSections(blFieldParentRec);
                sectionList.Add(new INode[] { blNode, null });
                return sectionList;
            }

            if (blNode is IRecord)
            {
                return GenerateBlRecordPathSections((IRecord)blNode);
            }

            if (blNode is IRecSet)
            {
                if (ConfigEditorUtility.InTheTopLevel(blNode as IRecSet))
                {
                    return new List<INode[]> { new INode[] { blNode, null } };
                }
                else
                {
                    IRecord blFieldParentRec = (IRecord)blNode.Parent;
                    List<INode[]> sectionList = GenerateBlRecordPathSections(blFieldParentRec);
                    sectionList.Add(new INode[] { blNode, null });
                    return sectionList;
                }
            }

            throw new NotImplementedException("No this case");
        }

        private static List<INode[]> GenerateBlRecordPathSections(IRecord record)
        {
            // Climbs from record to record set to record until it reaches a top-level record set,
            // collecting [recordSet, record] pairs from the bottom up. It then reverses them so
            // the top set comes first.
            var blPathSectionList = new List<INode[]>();

            IRecSet recSet = (IRecSet)record.Parent;
            while (true)
            {
                recSet = (IRecSet)record.Parent;
                INode[] section = new INode[] { recSet, record };
                blPathSectionList.Add(section);
                if (ConfigEditorUtility.InTheTopLevel(recSet))
                {
                    break;
                }
                record = (IRecord)recSet.Parent;
            }
            blPathSectionList.Reverse();

            return blPathSectionList;
        }

        private static RfNodeType GetType(INode node)
        {
            // Anything that is neither a record set nor a record is reported as a field.
            if (node is IRecSet)
            {
                return RfNodeType.RecordSet;
            }

            if (node is IRecord)
            {
                return RfNodeType.Record;
            }

            System.Diagnostics.Debug.Assert(node is IField);
            return RfNodeType.Field;
        }

        private static void RemoveHidenSetAndFields()
        {
            // Fields are removed in place, with the index advanced only when an entry is kept.
            // Hidden sets then leave both guiInfoCollection and setPacInfo. The hidden tables
            // themselves stay intact for the display queries.
            foreach (string setName in _hiddenFieldTbl.Keys)
            {
                string name = setName;
                System.Diagnostics.Debug.Assert(guiInfoCollection.ContainsKey(name));
                if (guiInfoCollection.ContainsKey(name))
                {
                    List<GuiFieldInfo> guiInfoList = guiInfoCollection[name];
                    Dictionary<string, bool> hiddenFieldDict = _hiddenFieldTbl[name];
                    for (int i = 0; i < guiInfoList.Count; )
                    {
                        if (hiddenFieldDict.ContainsKey(guiInfoList[i].FieldName))
                        {
                            guiInfoList.RemoveAt(i);
                        }
                        else
                        {
                            i++;
                        }
                    }
                }
            }

            foreach (string hiddenSet in _hiddenSetTbl.Keys)
            {
                string setName = hiddenSet;
                guiInfoCollection.Remove(setName);
                setPacInfo.Remove(setName);
            }
        }

        private static void FieldSetsAndFieldNotAllowToDisplay()
        {
            // For each set, a field whose VisibleIn forbids display hides the whole set when its
            // name is also a loaded set, and otherwise hides just that field in this set. Sets
            // whose embedded name is hidden also hide the three general fields. The ContainsKey
            // checks skip repeats.
            _hiddenSetTbl = new Dictionary<string, bool>();
            _hiddenFieldTbl = new Dictionary<string, Dictionary<string, bool>>();

            foreach (string setName in guiInfoCollection.Keys)
            {
                Dictionary<string, bool> hiddenFieldDict = new Dictionary<string, bool>();
                _hiddenFieldTbl.Add(setName, hiddenFieldDict);

                List<GuiFieldInfo> guiInfoList = guiInfoCollection[setName];
                foreach (GuiFieldInfo guiInfo in guiInfoList)
                {
                    if (!IsDisplayAllowed(guiInfo.VisibleIn))
                    {
                        if (guiInfoCollection.ContainsKey(guiInfo.FieldName))
                        {
                            System.Diagnostics.Debug.Assert(guiInfo.ControlType == "RMLinkFieldEditor" || guiInfo.ControlType == "RMEmbeddedSetFieldEditor", "it shall be the control for the embedded set");
                            if (!_hiddenSetTbl.ContainsKey(guiInfo.FieldName))
                            {
                                _hiddenSetTbl.Add(guiInfo.FieldName, false);
                            }
                        }
                        else
                        {
                            if (!hiddenFieldDict.ContainsKey(guiInfo.FieldName))
                            {
                                hiddenFieldDict.Add(guiInfo.FieldName, false);
                            }
                        }
                    }
                }

                if (!IsShowingEmbeddedSetName(setName))
                {
                    if (!hiddenFieldDict.ContainsKey(ConfigEditorConst.SetName))
                    {
                        hiddenFieldDict.Add(ConfigEditorConst.SetName, false);
                    }
                    if (!hiddenFieldDict.ContainsKey(ConfigEditorConst.SetComment))
                    {
                        hiddenFieldDict.Add(ConfigEditorConst.SetComment, false);
                    }
                    if (!hiddenFieldDict.ContainsKey(ConfigEditorConst.SetLastModifiedDate))
                    {
                        hiddenFieldDict.Add(ConfigEditorConst.SetLastModifiedDate, false);
                    }
                }
            }
        }

        private static bool IsDisplayAllowed(string visibleIn)
        {
            // Empty means visible, as do more than two entries. Otherwise a value is visible only
            // if some trimmed entry is neither "Depot" nor "Labtool": "Depot" or "Depot;Labtool"
            // hides, while "Depot;Other" shows. A value of only separators leaves no entries and
            // hides.
            if (string.IsNullOrEmpty(visibleIn))
            {
                return true;
            }

            string[] visibleDegrees = visibleIn.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (visibleDegrees.Length > 2)
            {
                return true;
            }

            foreach (string visibleDegree in visibleDegrees)
            {
                if (visibleDegree.Trim() != "Depot" && visibleDegree.Trim() != "Labtool")
                {
                    return true;
                }
            }

            return false;
        }

        private static void InitShowingEmbeddedSetNameDict()
        {
            // Adds one entry per RMEmbeddedSetFieldEditor field, where a false IsShowingSetName
            // hides the name and a true IsInGridEditingOnly limits it to grid editing. It also
            // adds one entry per RMASTROContactList field with its name hidden. Keys are field
            // names across all sets, so the same name in two sets makes Add throw and aborts the
            // static constructor.
            embededSetInfors = new Dictionary<string, EmbeddedSetInfo>();

            foreach (string setName in guiInfoCollection.Keys)
            {
                List<GuiFieldInfo> guiInfoList = guiInfoCollection[setName];
                foreach (GuiFieldInfo guiInfo in guiInfoList)
                {
                    if (guiInfo.ControlType == "RMEmbeddedSetFieldEditor")
                    {
                        EmbeddedSetInfo info = new EmbeddedSetInfo();
                        if (guiInfo.IsShowingSetName == false)
                        {
                            info.ShowingSetName = false;
                        }
                        if (guiInfo.IsInGridEditingOnly == true)
                        {
                            info.InGridEditorOnly = true;
                        }
                        embededSetInfors.Add(guiInfo.FieldName, info);
                    }
                    else if (guiInfo.ControlType == "RMASTROContactList")
                    {
                        EmbeddedSetInfo info = new EmbeddedSetInfo();
                        info.ShowingSetName = false;
                        info.InGridEditorOnly = false;
                        embededSetInfors.Add(guiInfo.FieldName, info);
                    }
                }
            }
        }
    }
}
