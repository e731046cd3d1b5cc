/*
 * Maps a record set's type value to an RF icon bitmap, using a table read once from
 * TypeIconMap.xml. The static constructor picks the XML element named after
 * ConfigEditorUtility.CurPacType and fills _fieldNameToIconMappingDict, so the table reflects the
 * PAC type current when the class is first used. SetTypeIconInConfig and SetTypeIconInTeleport
 * each work out a field name and a type value, then call GetTypeIcon, which looks up the matching
 * resource ID and loads the bitmap. GetWeakTypeFieldName asks the business layer for a set type's
 * field name once and caches the answer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using RFResourceRepository;
using Pritatro.Common.LogUtility;
using RMCBLL;
using BL.Core.Interface;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{    
    internal static class TypeIconHandler
    {
        /// <summary>
        /// Cache from set type to weak type field name, filled lazily by GetWeakTypeFieldName;
        /// nothing here removes entries, and the key ignores CurPacType.
        /// </summary>
        private static Dictionary<string, string> _setNameToFieldNameDirt;
        /// <summary>
        /// Keyed by RecordSetName. Each list keeps the XML order of (type value, resource ID)
        /// pairs, and the first match wins in GetTypeIcon.
        /// </summary>
        private static Dictionary<string, List<KeyValuePair<string, string>>> _fieldNameToIconMappingDict;
        static TypeIconHandler()
        {
            // Any load error is logged and swallowed. If it happens before LoadPacTypeInfo runs,
            // the mapping stays null and every lookup yields no icon. If it happens during that
            // call, only the record sets added before the error remain.
            try
            {
                // Created before anything that can throw, so GetWeakTypeFieldName always has a
                // lock object even when loading fails.
                _setNameToFieldNameDirt = new Dictionary<string, string>();
                Stream metaDataStream = ConfigEditorUtility.GetRadioFeatureMetaData(fileName: "TypeIconMap.xml");
                if (metaDataStream != null)
                {
                    XDocument xDoc = XDocument.Load(metaDataStream);
                    XElement xPacElement = GetPacTypeDefinition(xDoc);
                    LoadPacTypeInfo(xPacElement);
                }
            }
            catch (System.Exception ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.Error);
            }
        }
        /// <summary>
        /// Load the image and set the image for set which has type field .
        /// </summary>
        /// <param name="set">A downloadset definition.</param>
        public static void SetTypeIconInConfig(Set set, string typeFieldName)
        {
            // The icon is assigned at most once; a set that already has one is left untouched.
            if (set.TypeIcon == null)
            {
                string typeValue = string.Empty;

                bool hasTypeField = !string.IsNullOrEmpty(typeFieldName);
                if (hasTypeField)
                {
                    IListField typeField = null;
                    // Preload fields take precedence; set.Fields is consulted only when the
                    // preload entry is absent.
                    if (set.PreloadFields != null && set.PreloadFields[typeFieldName] != null)
                    {
                        typeField = set.PreloadFields[typeFieldName].Node as IListField;
                    }
                    else
                    {
                        //for global setting
                        Debug.Assert(set.Fields != null && set.Fields[typeFieldName] != null, "TypeHandler: Load specified preload field failed!!! maybe the type field is not defined in PreloadSetting.xml file");
                        // A NullField marks the field as missing; returning here leaves TypeIcon
                        // null, so a later call tries again.
                        if (set.Fields == null || set.Fields[typeFieldName] is NullField)
                        {
                            return;
                        }
                        typeField = set.Fields[typeFieldName].Node as IListField;
                    }

                    //For types in preload , such as "DeviceType(in DeviceId preload)", should not remove special prefix in value's name
                    if (typeField != null)
                    {
                        // If the node is not an IListField, typeValue stays empty. Empty names are
                        // never stored by LoadPacTypeInfo, so an empty value matches no pair and
                        // no icon is set.
                        typeValue = typeField.StrValue();
                    }
                }
                else
                {
                    // With no type field, the set type serves as both the record-set key and the
                    // type value. This matches the fallback pair LoadPacTypeInfo builds from a
                    // record set's own ResourceID, e.g. record set "X" with no sub-elements gives
                    // ("X", its ID).
                    typeFieldName = set.SetType;
                    typeValue = set.SetType;
                }
                set.TypeIcon = GetTypeIcon(typeFieldName, typeValue);
            }
        }
        /// <summary>
        /// Load the image and set the image for set in SetMode when set can be customized .
        /// </summary>
        /// <param name="set"></param>
        public static void SetTypeIconInTeleport(Set set)
        {
            // Only sets the business layer reports as weak-type top sets in SetMode get an icon.
            // Unlike SetTypeIconInConfig, an existing icon is overwritten.
            bool hasChildSetWillBeCopiedInBatch = RMCBLLFactory.Get_EditorOperations_SingleInstance().IsWeakTypeSetForTopSetInSetMode(set.SetType, ConfigEditorUtility.CurPacType);
            if (hasChildSetWillBeCopiedInBatch)
            {
                string weakTypeFieldName = GetWeakTypeFieldName(set.SetType);
                string typeValue = string.Empty;
                // ContainsFieldName is checked before indexing, and the value comes from the
                // wrapper's BLValue rather than StrValue.
                if (set.PreloadFields != null && set.PreloadFields.ContainsFieldName(weakTypeFieldName) && set.PreloadFields[weakTypeFieldName] != null)
                {
                    typeValue = (set.PreloadFields[weakTypeFieldName] as DbNodeWrapperField).BLValue;
                }
                else
                {
                    if (set.Fields != null && set.Fields[weakTypeFieldName] != null)
                    {
                        IListField typeField = set.Fields[weakTypeFieldName].Node as IListField;
                        typeValue = typeField.StrValue();
                    }
                }
                set.TypeIcon = GetTypeIcon(weakTypeFieldName, typeValue);
            }
        }
        /// <summary>
        /// Str type field name
        /// </summary>
        /// <param name="setType"></param>
        /// <returns></returns>
        public static string GetWeakTypeFieldName(string setType)
        {
            string fieldName = string.Empty;
            // The lock makes the check-then-add atomic, so two callers cannot both reach Add for
            // one key, which would throw on the duplicate.
            lock (_setNameToFieldNameDirt)
            {
                if (_setNameToFieldNameDirt.ContainsKey(setType))
                {
                    fieldName = _setNameToFieldNameDirt[setType];
                }
                else
                {
                    // Only the pair's Key, the field name, is kept; the list of types is not used.
                    KeyValuePair<string, IList<string>> typeKeyValuePair = RMCBLLFactory.Get_EditorOperations_SingleInstance().GetTypesOfTopSetInSetMode(setType, ConfigEditorUtility.CurPacType);
                    fieldName = typeKeyValuePair.Key;
                    _setNameToFieldNameDirt.Add(setType, fieldName);
                }
            }
            return fieldName;
        }
        /// <summary>
        /// Get the RF image by the set name and the type value.
        /// </summary>
        /// <param name="recordSetName">the name of a downloadset definition.</param>
        /// <param name="typeName">The type value.</param>
        /// <returns>A Bitmap.</returns>
        private static Bitmap GetTypeIcon(string recordSetName, string typeName)
        {
            Bitmap retBitmap = null;
            // If the static constructor failed or the metadata stream was null, this dictionary
            // was never created and no icon is returned.
            if (_fieldNameToIconMappingDict != null && _fieldNameToIconMappingDict.ContainsKey(recordSetName))
            {
               List<KeyValuePair<string, string>> fieldNameToIconResID = _fieldNameToIconMappingDict[recordSetName];               
               // KeyValuePair is a struct, so a miss yields a default pair with a null Value,
               // which the next check detects. With pairs ("A","r1") and ("B","r2"), "B" gives r2,
               // while "C" gives the default pair and no bitmap.
               KeyValuePair<string, string> iconRcIdKeyValue = fieldNameToIconResID.Where(rc => rc.Key == typeName).FirstOrDefault();
               if (iconRcIdKeyValue.Value != null)
                {
                    retBitmap = RFResourceHelper.Instance().GetRFIconByResourceID(iconRcIdKeyValue.Value);
                }
            }
            return retBitmap;
        }
        /// <summary>
        /// To load and save the information from TypeIconMap.xml
        /// </summary>
        /// <param name="xPacElement">The xml node for the current pac.</param>        
        private static void LoadPacTypeInfo(XElement xPacElement)
        {
            // A fresh dictionary is built on each load rather than adding to an earlier one.
            _fieldNameToIconMappingDict = new Dictionary<string, List<KeyValuePair<string, string>>>();
            foreach (var recordset in xPacElement.Elements())
            {
                List<KeyValuePair<string, string>> subFieldToDefaultValues = new List<KeyValuePair<string, string>>();
                foreach (var subField in recordset.Elements())
                {
                    // Each sub-element must carry Name and ResourceID attributes; a missing one
                    // throws and ends loading in the constructor's catch.
                    string subFieldName = subField.Attribute("Name").Value;
                    string resourceID = subField.Attribute("ResourceID").Value;
                    // Entries with an empty name are skipped; an empty ResourceID is still stored.
                    if (!string.IsNullOrEmpty(subFieldName))
                    {
                        subFieldToDefaultValues.Add(new KeyValuePair<string, string>(subFieldName, resourceID));                        
                    }
                }

                string recordSetName = recordset.Attribute("RecordSetName").Value;
                // A record set with no usable sub-elements falls back to its own ResourceID, keyed
                // by the record set name.
                if (subFieldToDefaultValues.Count == 0)
                {
                    string resourceID = recordset.Attribute("ResourceID").Value;
                    if (!string.IsNullOrEmpty(resourceID))
                    {
                        subFieldToDefaultValues.Add(new KeyValuePair<string, string>(recordSetName, resourceID));
                    }
                }
                    
                // A repeated RecordSetName makes Add throw, ending the load with earlier record
                // sets kept.
                if (!string.IsNullOrEmpty(recordSetName) && subFieldToDefaultValues.Count > 0)
                {
                    _fieldNameToIconMappingDict.Add(recordSetName, subFieldToDefaultValues);
                }
            }
        }        
        /// <summary>
        /// Get the metadata by the PacType.
        /// </summary>
        /// <param name="xDoc">XML documents.</param>
        /// <returns>the xml node for special pac.</returns>
        private static XElement GetPacTypeDefinition(XDocument xDoc)
        {
            PACType pacType = ConfigEditorUtility.CurPacType;
            // The element is found by the enum's ToString name; if none exists, null is returned.
            return xDoc.Root.Element(pacType.ToString());
        }
    }
}
