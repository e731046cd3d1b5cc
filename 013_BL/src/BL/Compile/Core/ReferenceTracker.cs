/*
 * Keeps a two-way index between ish item names and the records they refer to, and answers lookups
 * in either direction. AddReferenceMap fills both dictionaries together, so each pair is stored in
 * both with no duplicates, and lookups only see pairs added this way. Lookups by item name pick a
 * record by its parent set name or fall back to the first record added. Lookups by record try the
 * requested ish type, then a container block type found through the alias settings for the
 * record's product line, then the first item added. The ICPDocument translates between ish types
 * and block layout names in both directions.
 */
namespace BL.Compile.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.XPath;

    using BL.Compile.Definitions;
    using BL.Compile.Interface;
    using BL.Compile.Metadata;
    using BL.Compile.Metadata.Service;
    using BL.Core.Interface;

    /// <summary>
    ///  Reference tracker
    /// </summary>
    internal class ReferenceTracker
    {
        /// <summary>
        /// reference maps
        /// </summary>
        private List<ReferenceMap> _referenceMaps = new List<ReferenceMap>();

        /// <summary>
        /// target map
        /// </summary>
        private Dictionary<IshItemName, List<IRecord>> _dictReferenceMapsKeyByIshName = new Dictionary<IshItemName, List<IRecord>>();

        /// <summary>
        /// target map
        /// </summary>
        private Dictionary<IRecord, List<IshItemName>> _dictReferenceMapsKeyByRecord = new Dictionary<IRecord, List<IshItemName>>();

        /// <summary>
        /// Adds one item-to-record pair to both dictionaries, creating each list the first time its
        /// key appears. Adding the same pair again changes nothing because each Contains check
        /// skips it. The lists keep insertion order, and the lookups' "first entry" fallbacks
        /// depend on that order.
        /// </summary>
        public void AddReferenceMap(IshItemName ishItemName, IRecord targetRecord)
        {
            if (!this._dictReferenceMapsKeyByIshName.ContainsKey(ishItemName))
            {
                this._dictReferenceMapsKeyByIshName[ishItemName] = new List<IRecord>();
            }

            if (!this._dictReferenceMapsKeyByIshName[ishItemName].Contains(targetRecord))
            {
                this._dictReferenceMapsKeyByIshName[ishItemName].Add(targetRecord);
            }

            if (!this._dictReferenceMapsKeyByRecord.ContainsKey(targetRecord))
            {
                this._dictReferenceMapsKeyByRecord[targetRecord] = new List<IshItemName>();
            }

            if (!this._dictReferenceMapsKeyByRecord[targetRecord].Contains(ishItemName))
            {
                this._dictReferenceMapsKeyByRecord[targetRecord].Add(ishItemName);
            }
        }

        /// <summary>
        /// find reference map
        /// </summary>
        /// <param name="ishItemName">ishItemName</param>
        /// <param name="targetSetNames">targetSetNames</param>
        /// <returns>Reference map</returns>
        public IRecord FindReferenceMap(IshItemName ishItemName, string[] targetSetNames)
        {
            if (!_dictReferenceMapsKeyByIshName.ContainsKey(ishItemName))
            {
                return null;
            }

            var listRecords = _dictReferenceMapsKeyByIshName[ishItemName];
            // The first pass matches on the record's direct parent name. targetSetNames must not
            // be null, and every listed record needs a Parent, or this throws.
            var result = listRecords.Find(s => targetSetNames.Contains(s.Parent.Name));
            if (result != null)
            {
                return result;
            }

            // The second pass looks three levels up and returns the grandparent instead of the
            // record. For example, record R under P under G under set "S": with "S" in
            // targetSetNames the result is G, cast to IRecord, which is null if G is not an
            // IRecord. Only the top level is null-checked, so Parent and Parent.Parent must exist.
            result = listRecords.Find(s => s.Parent.Parent.Parent != null && targetSetNames.Contains(s.Parent.Parent.Parent.Name));
            if (result != null)
            {
                return result.Parent.Parent as IRecord;
            }

            return null;
        }

        /// <summary>
        /// Ignores set names and returns the first record added for this item name. Returns null
        /// when the name is unknown.
        /// </summary>
        public IRecord FindReferenceMap(IshItemName ishItemName)
        {
            if (!_dictReferenceMapsKeyByIshName.ContainsKey(ishItemName))
            {
                return null;
            }

            var listRecords = _dictReferenceMapsKeyByIshName[ishItemName];
            if (listRecords.Count() > 0)
            {
                return listRecords[0];
            }

            return null;
        }

        /// <summary>
        /// Uses the same fallback order as the record-keyed overload below, but scans the
        /// ReferenceMap list for entries whose TargetRecord equals rec.
        /// </summary>
        public IshItemName FindReferenceMap_old(IRecord rec, ICPDocument cpDoc, int ishType)
        {
            string blockName = null;
            string blockNamefromAlias = null;
            List<ReferenceMap> listMaps = _referenceMaps.FindAll(s => s.TargetRecord == rec);
            if (listMaps.Count() > 0)
            {
                ReferenceMap referenceMap = listMaps.Find(s => s.IshItemName.Type == ishType);

                if (referenceMap == null)
                {
                    foreach (var map in listMaps)
                    {
                        IshItemName item = map.IshItemName;
                        string itemblockName = this.GetBlockNameByIshType(item.Type, cpDoc);
                        if (!string.IsNullOrEmpty(itemblockName))
                        {
                            AliasItemMap aliasMap = CompileMetadataServiceSingleton.Instance.GetCompileSettingService(rec.Document.ProductLine)
                                                        .FindContainerItemName(itemblockName);
                            if (aliasMap != null)
                            {
                                blockNamefromAlias = aliasMap.AliasItemName;
                                blockName = aliasMap.ContainerItemName;
                                break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(blockName))
                    {
                        int type = this.GetIshTypeByBlockName(blockName, cpDoc);
                        if (type > 0)
                        {
                            referenceMap = listMaps.Find(s => s.IshItemName.Type == type);
                            if (referenceMap == null)
                            {
                                Loger.Debug("Refer target empty: " + blockName);
                                referenceMap = new ReferenceMap() { IshItemName = new IshItemName(type, rec.RecNum) };
                            }
                        }
                    }

                    if (referenceMap == null)
                    {
                        referenceMap = listMaps[0];
                    }
                }

                return referenceMap.IshItemName;
            }
            else
            {
                Loger.Warn("Cannot find the refer type: " + rec.FullName + " - " + ishType);
                return new IshItemName();
            }
        }

        /// <summary>
        /// Returns the item mapped to rec, preferring type ishType. For an unmapped record it logs
        /// a warning and returns an empty IshItemName, so callers must check IsNull instead of
        /// catching an exception.
        /// </summary>
        public IshItemName FindReferenceMap(IRecord rec, ICPDocument cpDoc, int ishType)
        {
            string blockName = null;
            string blockNamefromAlias = null;

            if (_dictReferenceMapsKeyByRecord.ContainsKey(rec))
            {
                List<IshItemName> listMaps = _dictReferenceMapsKeyByRecord[rec];
                // On no match, List.Find returns the default IshItemName, and that default is what
                // the IsNull checks below detect.
                IshItemName itemName = listMaps.Find(s => s.Type == ishType);

                if (itemName.IsNull)
                {
                    // Worked case: rec is mapped to types 5 and 9 and 7 is requested. Type 5's
                    // block layout has no alias map. Type 9's layout "B" has one whose container
                    // is "C". If C's first ish type is 12 and no mapped item has type 12, the
                    // result is a new item of type 12 built from rec.RecNum.
                    foreach (var map in listMaps)
                    {                        
                        string itemblockName = this.GetBlockNameByIshType(map.Type, cpDoc);
                        if (!string.IsNullOrEmpty(itemblockName))
                        {
                            // The alias settings come from the service for rec's document product
                            // line. The loop stops at the first mapped item whose block name has
                            // an alias map, so later items are never tried.
                            AliasItemMap aliasMap = CompileMetadataServiceSingleton.Instance.GetCompileSettingService(rec.Document.ProductLine)
                                                        .FindContainerItemName(itemblockName);
                            if (aliasMap != null)
                            {
                                blockNamefromAlias = aliasMap.AliasItemName;
                                blockName = aliasMap.ContainerItemName;
                                break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(blockName))
                    {
                        // GetIshTypeByBlockName returns 0 for an unknown block name, so this check
                        // skips the container lookup and leaves itemName null.
                        int type = this.GetIshTypeByBlockName(blockName, cpDoc);
                        if (type > 0)
                        {
                            itemName = listMaps.Find(s => s.Type == type);
                            if (itemName.IsNull)
                            {
                                Loger.Debug("Refer target empty: " + blockName);
                                // The synthesized item is returned but not added to either
                                // dictionary, so the next call builds it again.
                                itemName = new IshItemName(type, rec.RecNum);
                            }
                        }
                    }

                    if (itemName.IsNull)
                    {
                        // If no exact or alias-derived match is found, the first item added for
                        // this record is returned.
                        itemName = listMaps[0];
                    }
                }

                return itemName;
            }
            else
            {
                Loger.Warn("Cannot find the refer type: " + rec.FullName + " - " + ishType);
                return new IshItemName();
            }
        }

        public IshItemName FindReferenceMapForDynamicaRefer_old(IRecord rec, ICPDocument cpDoc)
        {
            List<ReferenceMap> listMaps = _referenceMaps.FindAll(s => s.TargetRecord == rec);
            if (listMaps.Count() == 0)
            {
                throw new Exception("cannot not find refer ish item");
            }

            ReferenceMap t = null;
            if (listMaps.Count() > 0)
            {
                string blockName = null;
                string blockNamefromAlias = null;

                foreach (var map in listMaps)
                {
                    IshItemName item = map.IshItemName;
                    string itemblockName = this.GetBlockNameByIshType(item.Type, cpDoc);
                    if (!string.IsNullOrEmpty(itemblockName))
                    {
                        AliasItemMap aliasMap = CompileMetadataServiceSingleton.Instance.GetCompileSettingService(rec.Document.ProductLine)
                                                    .FindContainerItemName(itemblockName);
                        if (aliasMap != null)
                        {
                            blockNamefromAlias = aliasMap.AliasItemName;
                            blockName = aliasMap.ContainerItemName;
                            break;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(blockName))
                {
                    int type = this.GetIshTypeByBlockName(blockName, cpDoc);
                    if (type > 0)
                    {
                        t = listMaps.Find(s => s.IshItemName.Type == type);
                        if (t == null)
                        {
                            Loger.Debug("Refer target empty: " + blockName);
                            t = new ReferenceMap() { IshItemName = new IshItemName(type, rec.RecNum) };
                        }
                    }
                }
            }

            if (t == null)
            {
                t = listMaps[0];
            }

            return t.IshItemName;
        }

        /// <summary>
        /// Unlike the overload above, there is no requested type: the alias-derived container type
        /// is tried first and then the first item added. An unmapped record or an empty list throws
        /// here instead of returning an empty name.
        /// </summary>
        public IshItemName FindReferenceMapForDynamicaRefer(IRecord rec, ICPDocument cpDoc)
        {
            if (! _dictReferenceMapsKeyByRecord.ContainsKey(rec))
            {
                throw new Exception("cannot not find the mapped ish item");
            }

            List<IshItemName> listMaps = _dictReferenceMapsKeyByRecord[rec];

            if (listMaps.Count() == 0)
            {
                throw new Exception("cannot not find the refer ish item");
            }

            // t starts as the default value, so if the alias path finds nothing, the IsNull check
            // at the end still falls back to the first item.
            IshItemName t = new IshItemName();
            if (listMaps.Count() > 0)
            {
                string blockName = null;
                string blockNamefromAlias = null;

                foreach (var map in listMaps)
                {
                    IshItemName item = map;
                    string itemblockName = this.GetBlockNameByIshType(item.Type, cpDoc);
                    if (!string.IsNullOrEmpty(itemblockName))
                    {
                        AliasItemMap aliasMap = CompileMetadataServiceSingleton.Instance.GetCompileSettingService(rec.Document.ProductLine)
                                                    .FindContainerItemName(itemblockName);
                        if (aliasMap != null)
                        {
                            blockNamefromAlias = aliasMap.AliasItemName;
                            blockName = aliasMap.ContainerItemName;
                            break;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(blockName))
                {
                    int type = this.GetIshTypeByBlockName(blockName, cpDoc);
                    if (type > 0)
                    {
                        // This fills t only when the container type is known, and a missing match
                        // is replaced by a new item built from that type and rec.RecNum.
                        t = listMaps.Find(s => s.Type == type);
                        if (t.IsNull)
                        {
                            Loger.Debug("Refer target empty: " + blockName);
                            t = new IshItemName(type, rec.RecNum);
                        }
                    }
                }
            }

            if (t.IsNull)
            {
                t = listMaps[0];
            }

            return t;
        }

        /// <summary>
        /// Output the references
        /// </summary>
        public void Output()
        {
            foreach (ReferenceMap map in this._referenceMaps)
            {
                Loger.Debug(
                    "TargetRecord=" + map.TargetRecord.FullName
                    + "; IshItem=" + map.IshItemName.Type + "--" + map.IshItemName.Id);
            }
        }

        /// <summary>
        /// Looks up the block type by ish type in cpDoc and returns its layout name, the key the
        /// alias settings are searched by. Returns null when the document has no such block type.
        /// </summary>
        private string GetBlockNameByIshType(int type, ICPDocument cpDoc)
        {
            ICPBlockType blockType = cpDoc[type];
            if (blockType != null)
            {
                return blockType.Layout.Name;
            }

            return null;
        }

        private int GetIshTypeByBlockName(string name, ICPDocument cpDoc)
        {
            ICPBlockType blockType = cpDoc[name];
            if (blockType != null)
            {
                // The block's layout must be a StructureLayout with at least one ish type. Any
                // other layout makes the as cast yield null, and the member access then throws.
                // Only the first ish type is used.
                Ish.IshType ishType = (blockType.Layout as Ish.Layouts.StructureLayout).IshTypes[0];
                return ishType.Value;
            }

            // 0 means the block name is unknown, and callers test for type > 0 before using the
            // result.
            return 0;
        }
    }
}
