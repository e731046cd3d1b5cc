// **********************************************************************
// Description: Cache for preload fields in records
// **********************************************************************

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using BL.Core.Interface;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using RMCBLL;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Static cache of preload field definitions, keyed by set type and then by field name, read
    /// once from the editor operations for the running PAC. It answers queries about key, alias and
    /// visible fields. It also computes virtual field values by gathering the other fields they
    /// depend on, either from an in-memory record or from the server by record Guid, and follows
    /// reference chains as deep as the definitions nest.
    /// </summary>
    public class PreloadFieldsHandler
    {
        /// <summary>
        /// Set type -&gt; field name -&gt; definition for every preload field; when a set lists the
        /// same field name more than once, the first definition is kept.
        /// </summary>
        static private Dictionary<string, Dictionary<string, PreloadField>> _prePreloadFields;
        /// <summary>
        /// Set type -&gt; field name -&gt; definition, holding only fields whose Next list is
        /// non-empty, so that reference chains can be walked without scanning every field.
        /// </summary>
        static private Dictionary<string, Dictionary<string, PreloadField>> _chainReferFields;

        /// <summary>
        /// Runs once before first use; both dictionaries are created before the try, so a failed
        /// load leaves them empty rather than null and every query then returns empty results.
        /// </summary>
        static PreloadFieldsHandler()
        {
            _prePreloadFields = new Dictionary<string, Dictionary<string, PreloadField>>();
            _chainReferFields = new Dictionary<string, Dictionary<string, PreloadField>>();
            
            try
            {
                PreloadSetting setting = null;
                // CapacityPlus reads the DMR settings and MDC reads the ProSTAR settings; any
                // other PAC leaves setting null, so the loads below throw and the exception is
                // logged.
                if (RuntimeInfo.PACIdentifier == PACIdentifier.PCR)
                {
                    setting = RMCBLLFactory.Get_EditorOperations_SingleInstance().GetPreloadFields(PACType.PCR);
                }
                else if (RuntimeInfo.PACIdentifier == PACIdentifier.PBR)
                {
                    setting = RMCBLLFactory.Get_EditorOperations_SingleInstance().GetPreloadFields(PACType.PBR);
                }
                else if (RuntimeInfo.PACIdentifier == PACIdentifier.CapacityPlus)
                {
                    setting = RMCBLLFactory.Get_EditorOperations_SingleInstance().GetPreloadFields(PACType.DMR);
                }
                else if (RuntimeInfo.PACIdentifier == PACIdentifier.MDC)
                {
                    setting = RMCBLLFactory.Get_EditorOperations_SingleInstance().GetPreloadFields(PACType.ProSTAR);
                }
                else
                {
                    Debug.Assert(false, "New PAC must add new path for it");
                }

                LoadPreloadFields(setting, _prePreloadFields);
                LoadChainReferFields(setting, _chainReferFields);
            }
            catch(Exception ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex);
            }
        }

        /// <summary>
        /// Returns every preload field of the set as (name, IsReferField) pairs in dictionary
        /// order; a null, empty or unknown set type gives an empty list.
        /// </summary>
        static public List<KeyValuePair<string, bool>> GetPreloadFields(string setType)
        {
            List<KeyValuePair<string, bool>> preloadFields = new List<KeyValuePair<string, bool>>();
            if (string.IsNullOrEmpty(setType))
            {
                return preloadFields;
            }

            if (_prePreloadFields.ContainsKey(setType))
            {
                Dictionary<string, PreloadField> fields = _prePreloadFields[setType];
                foreach (KeyValuePair<string, PreloadField> pair in fields)
                {
                    preloadFields.Add(new KeyValuePair<string, bool>(pair.Key, pair.Value.IsReferField));
                }
            }

            return preloadFields;
        }

        /// <summary>
        /// Same shape as GetPreloadFields but keeps only fields flagged IsKey; a set with no key
        /// field gives an empty list.
        /// </summary>
        static public List<KeyValuePair<string, bool>> GetPreloadKeyFieldName(string setType)
        {
            List<KeyValuePair<string, bool>> keyFields = new List<KeyValuePair<string, bool>>();
            if (string.IsNullOrEmpty(setType))
            {
                return keyFields;
            }

            if (_prePreloadFields.ContainsKey(setType))
            {
                Dictionary<string, PreloadField> fields = _prePreloadFields[setType];
                foreach (KeyValuePair<string, PreloadField> pair in fields)
                {
                    if (pair.Value.IsKey)
                    {
                        keyFields.Add(new KeyValuePair<string, bool>(pair.Key, pair.Value.IsReferField));
                    }
                }
            }

            return keyFields;
        }

        /// <summary>
        /// Same shape as GetPreloadFields but keeps only fields flagged IsAlias.
        /// </summary>
        static public List<KeyValuePair<string, bool>> GetPreloadAliasFieldName(string setType)
        {
            List<KeyValuePair<string, bool>> aliasField = new List<KeyValuePair<string, bool>>();
            if (string.IsNullOrEmpty(setType))
            {
                return aliasField;
            }

            if (_prePreloadFields.ContainsKey(setType))
            {
                Dictionary<string, PreloadField> fields = _prePreloadFields[setType];
                foreach (KeyValuePair<string, PreloadField> pair in fields)
                {
                    if (pair.Value.IsAlias)
                    {
                        aliasField.Add(new KeyValuePair<string, bool>(pair.Key, pair.Value.IsReferField));
                    }
                }
            }

            return aliasField;
        }

        /// <summary>
        /// True only when the field is defined for the set and flagged IsVirtual; unknown sets or
        /// fields give false.
        /// </summary>
        static private bool IsVirtual(string setType, string fieldName)
        {
            PreloadField info = GetPreloadInfo(setType, fieldName);
            if (info != null && info.IsVirtual)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns null for a null or empty argument, an unknown set type, or a field name not
        /// defined in that set.
        /// </summary>
        static private PreloadField GetPreloadInfo(string setType, string fieldName)
        {
            if (string.IsNullOrEmpty(setType) || string.IsNullOrEmpty(fieldName))
            {
                return null;
            }

            if (_prePreloadFields.ContainsKey(setType))
            {
                if (_prePreloadFields[setType].ContainsKey(fieldName))
                {
                    return _prePreloadFields[setType][fieldName];
                }
            }

            return null;
        }

        /// <summary>
        /// A visible field is included only if the GUI path lookup knows it or it is virtual;
        /// visible fields that match neither are left out of the result.
        /// </summary>
        static public List<PreloadFieldInfo> GetPreloadVisibleFields(string setType)
        {
            List<PreloadFieldInfo> result = new List<PreloadFieldInfo>();
            if (_prePreloadFields.ContainsKey(setType))
            {
                Dictionary<string, PreloadField> fields = _prePreloadFields[setType];
                foreach (KeyValuePair<string, PreloadField> pair in fields)
                {
                    if (pair.Value.IsVisible)
                    {
                        List<GuiFieldInfo> list = RfGuiPathHandler.GetFieldInfor(setType, pair.Key);
                        // Only the first GUI entry supplies the resource ID and control type when
                        // several are returned.
                        if (list.Count > 0)
                        {
                            PreloadFieldInfo fieldInfo = new PreloadFieldInfo(pair.Key, list[0].UiResourceID, list[0].ControlType);
                            result.Add(fieldInfo);
                        }
                        else if (IsVirtual(setType, pair.Key)) // additional field, which is calculated
                        {
                            // A virtual field has no GUI entry, so its own name is used as the
                            // resource ID and it is shown with a string editor.
                            PreloadFieldInfo fieldInfo = new PreloadFieldInfo(pair.Key, pair.Key, "RMStringFieldEditor");
                            result.Add(fieldInfo);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Asks the editor operations to compute a virtual field from the prepared name/value map;
        /// CapacityPlus is computed as PCR, and every other PAC, including MDC, throws
        /// NotImplementedException.
        /// </summary>
        static public string GetVirtrualFieldValue(string setType, string fieldName, IDictionary<string, string> preparedFields)
        {
            if (RuntimeInfo.PACIdentifier == PACIdentifier.PCR || RuntimeInfo.PACIdentifier == PACIdentifier.CapacityPlus)
            {
                return RMCBLLFactory.Get_EditorOperations_SingleInstance().GetVirtualPreloadField(PACType.PCR, setType, fieldName, preparedFields);
            }
            else if (RuntimeInfo.PACIdentifier == PACIdentifier.PBR)
            {
                return RMCBLLFactory.Get_EditorOperations_SingleInstance().GetVirtualPreloadField(PACType.PBR, setType, fieldName, preparedFields);
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Used when loading from an in-memory record: strips virtual and record-number names from
        /// fieldNames in place, which the caller sees, and adds one computed text field per virtual
        /// field to fieldCollection.
        /// </summary>
        static public void LoadVirtualFieldsForConfigurationIfNeeded(string setType, Set set, IRecord record,
            List<KeyValuePair<string, bool>> fieldNames, FieldCollection fieldCollection)
        {
            if (string.IsNullOrEmpty(setType))
            {
                return;
            }

            if (!_prePreloadFields.ContainsKey(setType))
            {
                return;
            }

            Dictionary<string, PreloadField> preloadFields = _prePreloadFields[setType];
            // These are all virtual fields defined for the set, not only the ones the caller asked
            // for.
            string[] virtualFields =
                preloadFields.Where(f => f.Value.IsVirtual).Select(f => f.Key).ToArray();

            string[] recordNumberFields = preloadFields.Where(f => f.Value.IsRecordNumber).Select(f => f.Key).ToArray();

            // If the caller asked for no virtual field, nothing changes: fieldNames stays as given
            // and no fields are added.
            if (!fieldNames.Any(f => virtualFields.Contains(f.Key)))
            {
                return;
            }

            // delete the virtual field in Set:Set_Configuration, cause it cannot be save back to DB,
            // and the record number, cause it has loaded
            List<KeyValuePair<string, bool>> newFieldNames = new List<KeyValuePair<string, bool>>();
            // Example: given [A, V, R], where V is virtual and R is a record number, the list
            // becomes [A].
            foreach (KeyValuePair<string, bool> pair in fieldNames)
            {
                if (!virtualFields.Contains(pair.Key) && !recordNumberFields.Contains(pair.Key))
                {
                    newFieldNames.Add(new KeyValuePair<string, bool>(pair.Key, pair.Value));
                }
            }
            fieldNames.Clear();
            fieldNames.AddRange(newFieldNames);

            var preparedFields = new Dictionary<string, string>();
            // The map is filled from the record and its reference chains before any virtual value
            // is computed, because each computation reads the other fields from it.
            PrepareFieldsCollectionForConfiguration(setType, record, preparedFields);
            // A value is added for each virtual field in the set, even one the caller did not
            // request.
            foreach (string virtualFieldName in virtualFields)
            {
                var virtualField = new PureTextField();
                virtualField.Name = virtualFieldName;
                virtualField.Text = GetVirtrualFieldValue(setType, virtualFieldName, preparedFields);
                virtualField.Parent = set;
                fieldCollection.Add(virtualField);
            }
        }

        /// <summary>
        /// Used for records fetched by Guid: overwrites the Value of loaded virtual fields in
        /// place. When fieldNamesList is null, the check for requested virtual fields uses the
        /// names of loadedFields instead.
        /// </summary>
        static public void LoadVirtualFieldsForTeleportIfNeeded(string setType, Guid guid, List<KeyValuePair<string, bool>> fieldNamesList, List<Field> loadedFields)
        {
            if (string.IsNullOrEmpty(setType))
            {
                return;
            }

            if (!_prePreloadFields.ContainsKey(setType))
            {
                return;
            }

            Dictionary<string, PreloadField> preloadFields = _prePreloadFields[setType];
            string[] virtualFields = preloadFields.Where(f => f.Value.IsVirtual).Select(f => f.Key).ToArray();
            if (fieldNamesList != null)
            {
                if (!fieldNamesList.Any(f => virtualFields.Contains(f.Key)))
                {
                    return;
                }
            }
            else
            {
                if (!loadedFields.Any(f => virtualFields.Contains(f.Name)))
                {
                    return;
                }
            }

            var preparedFields = new Dictionary<string, string>();
            // Values already loaded seed the map, so the server is only asked for the preload
            // fields that are still missing; a later field with the same name replaces an earlier
            // one.
            foreach (var loadedField in loadedFields)
            {
                Field field = loadedField;
                preparedFields[field.Name] = field.Value;
            }
            PrepareFieldsCollectionForTeleport(setType, guid, preparedFields);
            // Only virtual fields that are already in loadedFields get a value; no new fields are
            // added to the list.
            foreach (var loadedField in loadedFields)
            {                
                Field field = loadedField;
                if (virtualFields.Contains(field.Name))
                {
                    field.Value = GetVirtrualFieldValue(setType, field.Name, preparedFields);
                }
            }
        }

        /// <summary>
        /// Builds the set-to-field map; set names that repeat merge into one inner dictionary, and
        /// repeated field names keep the first definition.
        /// </summary>
        private static void LoadPreloadFields(PreloadSetting setting, Dictionary<string, Dictionary<string, PreloadField>> dict)
        {
            foreach (PreloadSet set in setting.PreloadSets)
            {
                if (!dict.ContainsKey(set.Name))
                {
                    dict.Add(set.Name, new Dictionary<string, PreloadField>());
                }

                Dictionary<string, PreloadField> fieldDict = dict[set.Name];
                foreach (PreloadField field in set.PreloadFields)
                {
                    if (!fieldDict.ContainsKey(field.Name))
                    {
                        fieldDict.Add(field.Name, field);
                    }
                }
            }
        }

        /// <summary>
        /// Records only fields that have a non-empty Next list; a set without any such field gets
        /// no entry at all.
        /// </summary>
        private static void LoadChainReferFields(PreloadSetting setting, Dictionary<string, Dictionary<string, PreloadField>> dict)
        {
            foreach (PreloadSet set in setting.PreloadSets)
            {
                foreach (PreloadField field in set.PreloadFields)
                {
                    if (field.Next != null && field.Next.Count > 0)
                    {
                        if (!dict.ContainsKey(set.Name))
                        {
                            dict.Add(set.Name, new Dictionary<string, PreloadField>());
                        }

                        Dictionary<string, PreloadField> subfields = dict[set.Name];
                        subfields.Add(field.Name, field);
                    }
                }
            }
        }

        /// <summary>
        /// Fills preparedFields with values read from one record for the given definitions; names
        /// already present are never overwritten, and fields the record does not have are skipped.
        /// </summary>
        private static void PrepareFieldsCollectionFromRecord(IRecord record, IEnumerable<PreloadField> fieldInfos, IDictionary<string, string> preparedFields)
        {
            foreach (PreloadField preloadInfo in fieldInfos)
            {
                if (!preparedFields.ContainsKey(preloadInfo.Name))
                {
                    if (preloadInfo.IsRecordNumber)
                    {
                        // Record-number fields take the record's RecNum in invariant culture, so a
                        // record number of 1234 becomes "1234" with no group separator.
                        preparedFields[preloadInfo.Name] = record.RecNum.ToString(NumberFormatInfo.InvariantInfo);
                    }
                    else
                    {
                        IField field = record.GetField(preloadInfo.Name);
                        if (field != null)
                        {
                            preparedFields[preloadInfo.Name] = field.StrValue();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gathers direct field values from the record first and then follows each chain field
        /// whose own value was found.
        /// </summary>
        private static void PrepareFieldsCollectionForConfiguration(string setType, IRecord record, IDictionary<string, string> preparedFields)
        {
            if (_prePreloadFields.ContainsKey(setType))
            {
                var preloadFields = _prePreloadFields[setType];
                PrepareFieldsCollectionFromRecord(record, preloadFields.Values, preparedFields);
            }

            if (_chainReferFields.ContainsKey(setType))
            {
                var referFields = _chainReferFields[setType];
                if (referFields.Count > 0)
                {
                    foreach (KeyValuePair<string, PreloadField> referPair in referFields)
                    {
                        // A chain is followed only if its starting field gave a value, because the
                        // teleport branch needs that value as the Guid.
                        if (preparedFields.ContainsKey(referPair.Key))
                        {
                            IRefField refField = record.GetField(referPair.Key) as IRefField;
                            // Reference fields with IsValuePrepend set are not followed.
                            if (refField != null && !refField.IsValuePrepend)
                            {
                                // If the referenced record is already loaded, its values are read
                                // in memory; otherwise the stored value is treated as a Guid and
                                // the fields are fetched from the server.
                                if (refField.SelRecord != null)
                                {
                                    LoadReferenceChainForConfigruation(referPair.Value, refField.SelRecord, preparedFields);
                                }
                                else
                                {
                                    LoadReferenceChainForTeleport(referPair.Value, preparedFields[referPair.Key], preparedFields);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the Next fields from the referenced record, then descends into each of them that
        /// is itself a reference. It stops when a definition is not a refer field or has no Next
        /// entries, so the depth follows how deeply the definitions nest.
        /// </summary>
        private static void LoadReferenceChainForConfigruation(PreloadField preloadInfo, IRecord record, IDictionary<string, string> preparedFields)
        {
            if (preloadInfo.IsReferField && preloadInfo.Next != null && preloadInfo.Next.Count > 0)
            {
                // All sub-fields share one flat map keyed by name, so a sub-field whose name is
                // already present keeps the earlier value.
                PrepareFieldsCollectionFromRecord(record, preloadInfo.Next, preparedFields);

                foreach (PreloadField subPreloadInfo in preloadInfo.Next)
                {
                    if (subPreloadInfo.IsReferField && preparedFields.ContainsKey(subPreloadInfo.Name))
                    {
                        IRefField refField = record.GetField(subPreloadInfo.Name) as IRefField;
                        if (refField != null && !refField.IsValuePrepend)
                        {
                            if (refField.SelRecord != null)
                            {
                                LoadReferenceChainForConfigruation(subPreloadInfo, refField.SelRecord, preparedFields);
                            }
                            else
                            {
                                LoadReferenceChainForTeleport(subPreloadInfo, preparedFields[subPreloadInfo.Name], preparedFields);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the preload fields not yet in preparedFields by fetching them from the server with
        /// the record Guid, then follows chain fields from the values now present.
        /// </summary>
        private static void PrepareFieldsCollectionForTeleport(string setType, Guid guid, IDictionary<string, string> preparedFields)
        {
            if (_prePreloadFields.ContainsKey(setType))
            {
                Dictionary<string, PreloadField> preloadFields = _prePreloadFields[setType];
                if (preloadFields.Count > 0)
                {
                    List<KeyValuePair<string, bool>> restFieldNames = new List<KeyValuePair<string, bool>>();
                    foreach (KeyValuePair<string, PreloadField> pair in preloadFields)
                    {
                        if (!preparedFields.ContainsKey(pair.Key))
                        {
                            restFieldNames.Add(new KeyValuePair<string, bool>(pair.Key, pair.Value.IsReferField));
                        }
                    }

                    if (restFieldNames.Count > 0)
                    {
                        // Any exception from the fetch is ignored, so fields it did not supply
                        // stay absent and virtual values are computed from whatever was gathered.
                        try
                        {
                            var getFields = ServerAccessor.GetInstance(true).GetDBRecordFieldsByUuid(guid, restFieldNames);
                            foreach (var field in getFields.Value)
                            {
                                preparedFields[field.Name] = field.Value;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }

            // This runs even when the fetch above failed, using any chain values that were already
            // seeded from the loaded fields.
            if (_chainReferFields.ContainsKey(setType))
            {
                var referFields = _chainReferFields[setType];
                if (referFields.Count > 0)
                {
                    foreach (var pair in referFields)
                    {
                        if (preparedFields.ContainsKey(pair.Key))
                        {
                            LoadReferenceChainForTeleport(pair.Value, preparedFields[pair.Key], preparedFields);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Treats the value as the Guid of the referenced record; a null value, a value that is not
        /// a Guid, or a definition that is not a refer field or has an empty Next list ends the
        /// walk.
        /// </summary>
        private static void LoadReferenceChainForTeleport(PreloadField preloadInfo, string value, IDictionary<string, string> preparedFields)
        {
            Guid guid;
            if (value != null && preloadInfo.IsReferField && preloadInfo.Next != null && preloadInfo.Next.Count > 0 
                && Guid.TryParse(value, out guid))
            {
                List<KeyValuePair<string, bool>> restFieldNames = new List<KeyValuePair<string, bool>>();
                // A sub-field counts as present only if it has a non-null value; missing or null
                // entries are fetched, so a null seeded earlier can be replaced.
                foreach (PreloadField subPreloadInfo in preloadInfo.Next)
                {
                    if (preparedFields.ContainsKey(subPreloadInfo.Name) && preparedFields[subPreloadInfo.Name] != null)
                    {
                    }
                    else
                        restFieldNames.Add(new KeyValuePair<string, bool>(subPreloadInfo.Name, subPreloadInfo.IsReferField));
                }
                if (restFieldNames.Count > 0)
                {
                    // Fetch failures are ignored in the same way as in
                    // PrepareFieldsCollectionForTeleport; sub-fields left unresolved simply stop
                    // their part of the chain.
                    try
                    {
                        var getFields = ServerAccessor.GetInstance(true).GetDBRecordFieldsByUuid(guid, restFieldNames);
                        foreach (var field in getFields.Value)
                        {
                            preparedFields[field.Name] = field.Value;
                        }
                    }
                    catch
                    {
                    }
                }

                // Descends one level further for each sub-field that is a reference and has an
                // entry in the map; an entry whose value is null or not a Guid ends that branch.
                foreach (PreloadField subPreloadInfo in preloadInfo.Next)
                {
                    if (subPreloadInfo.IsReferField && preparedFields.ContainsKey(subPreloadInfo.Name))
                    {
                        LoadReferenceChainForTeleport(subPreloadInfo, preparedFields[subPreloadInfo.Name], preparedFields);
                    }
                }
            }
        }
    }
}
