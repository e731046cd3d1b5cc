/*
 * Resolves which CP block types, and which record and entry indices, a BL record maps to,
 * producing CPRecordDescriptor lists. The default and embedded-set rules hand the search to
 * ResolverHelper and pass CompleteBlockTypeDescriptor as the callback that fills in RecIndex and
 * EntryIndex. The choice-map rule first derives a flat record index from the feature-set order in
 * the compile settings, then reuses the default search with that index. INVALID_INDEX (-1) marks
 * "no index supplied", which lets CompleteBlockTypeDescriptor fall back to the BL record's own
 * RecNum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BL.Compile.Interface;
using BL.Compile.Metadata;
using BL.Compile.Metadata.Service;
using BL.Compile.Service.Callback;
using BL.Compile.Service.Utility;
using BL.Compile.Service.Visitors;
using BL.Core.Interface;
using EntityModel = Pritatro.CommonCPS.Server.EntityModel;
using Debug = System.Diagnostics.Debug;


namespace BL.Compile.Service.Resolver
{
    [CPStructureResolver()]//this is default rules for blrecord-->cprecord
    internal static class DefaultBLRecordResolver
    {
        /// <summary>
        /// Sentinel both for "no explicit record index" arguments and for the EntryIndex of
        /// descriptors that are not list entries; it is only ever tested by equality.
        /// </summary>
        internal const int INVALID_INDEX = -1;

        //default rule:  use type and name, index
        [CPStructureResolver("DEFAULT_CPBLOCKTYPE_RESOLVER_3432343222234098080123092139283017769803909")]
        public static List<CPRecordDescriptor> FindMappedCPBlockTypeForBLRecord_Default(IRecord blRec, ICPDocument cpDoc)
        {
            // Passes INVALID_INDEX through the private overload, so record indices come from the
            // BL record itself.
            return FindMappedCPBlockTypeForBLRecord_DefaultEx(blRec, cpDoc);
        }

        //default rule:  use type and name, index
        [CPStructureResolver("DEFAULT_CPBLOCKTYPE_RESOLVER_534534534567889087877676555434343556677776")]
        public static List<CPRecordDescriptor> FindMappedCPBlockTypeForBLRecord_Default_EmbeddedSet(IRecord blRec, ICPDocument cpDoc)
        {
            var cpRecDescList = new List<CPRecordDescriptor>();
            // find all embedded set.
            foreach (IField fld in blRec.FieldsCollection.Values)
            {
                // Each field name is searched on its own. AddBlockTypeListForEmbeddedSet and
                // CompleteBlockTypeDescriptor are handed over as the callbacks for appending found
                // descriptors and completing their indices.
                ResolverHelper.FindCPDescForField(blRec, cpDoc, fld.Name, DefaultBLRecordResolver.INVALID_INDEX, cpRecDescList, AddBlockTypeListForEmbeddedSet, CompleteBlockTypeDescriptor);
            }
            return cpRecDescList;
        }
        
        [CPStructureResolver("DEFAULT_CPBLOCKTYPE_RESOLVER_534534534567889087877676555434343556677776")]
        public static List<CPRecordDescriptor> FindMappedCPBlockTypeForBLRecord_Default_EmbeddedSet_OLD(IRecord blRec, ICPDocument cpDoc)
        {
            var cpRecDescList = new List<CPRecordDescriptor>();

            // find all embedded set.
            foreach (IField fld in blRec.FieldsCollection.Values)
            {
                // A fresh visitor per field name walks the whole CP document, and the using block
                // disposes it before the next field.
                using (FindCPBlockTypeDescriptorVisitor finder = new FindCPBlockTypeDescriptorVisitor(fld.Name))
                {
                    cpDoc.Accept(finder, null);
                    if (finder.CPRecordDescriptorList != null &&
                        finder.CPRecordDescriptorList.Count() > 0)
                    {
                        // In debug builds, each field name is expected to match exactly one block
                        // type.
                        Debug.Assert(finder.CPRecordDescriptorList.Count() == 1);

                        if (finder.CPRecordDescriptorList.Count() > 0)
                        {
                            // INVALID_INDEX makes the indices come from the BL record's RecNum, or
                            // from its grandparent's RecNum for embedded sets.
                            CompleteBlockTypeDescriptor(finder.CPRecordDescriptorList, blRec, DefaultBLRecordResolver.INVALID_INDEX);
                            ResolverHelper.AddBlockTypeList(cpRecDescList, finder.CPRecordDescriptorList);
                        }
                    }
                }
            }

            return cpRecDescList;
        }


        //IP rule
        //1, use Identifier to find which featureset(s)
        //2, use the Recset name, Value to match the entryblock
        public static List<CPRecordDescriptor> FindMappedCPBlockTypeForBLRecord_ClassifyByChoiceMap(IRecord blRec, ICPDocument cpDoc)
        {
            var cpRecDescList = new List<CPRecordDescriptor>();
            var recIndex = DefaultBLRecordResolver.INVALID_INDEX;
            var found = false;
            string parentName = blRec.Parent.Name;
            var featureIdentifierList = CompileMetadataServiceSingleton.
                Instance.GetCompileSettingService(blRec.Document.ProductLine).
                GetFeatureIdentifierList();

            foreach (FeatureIdentifier fid in featureIdentifierList)
            {
                foreach (FeatureSetMap fsm in fid.FeatureSetMapList)
                {
                    // The first set map that names the parent recset decides the block type, and
                    // both loops stop there. If none matches, recIndex stays INVALID_INDEX and
                    // only the default search below adds descriptors.
                    if(fsm.SetName == parentName)
                    {
                        recIndex = GetCPRecordIndex(fid, blRec);

                        // Feature-set records sit in the single CP block named by the identifier
                        // and are addressed by the flat index, not as list entries.
                        var cpRecDesc = new CPRecordDescriptor()
                        {
                            BlockType = cpDoc[fid.BlockName],
                            RecIndex = recIndex,
                            IsListEntry = false,
                            EntryIndex = DefaultBLRecordResolver.INVALID_INDEX
                        };

                        cpRecDescList.Add(cpRecDesc);
                        found = true;
                        break;
                    }
                }
                if (found)
                {
                    break;
                }
            }

            // The default search runs with the same recIndex, so its descriptors also get the
            // flattened record index.
            ResolverHelper.AddBlockTypeList(cpRecDescList, FindMappedCPBlockTypeForBLRecord_DefaultEx(blRec, cpDoc, recIndex));
            return cpRecDescList;
        }

        private static List<CPRecordDescriptor> FindMappedCPBlockTypeForBLRecord_DefaultEx(IRecord blRec, ICPDocument cpDoc,
            int index = DefaultBLRecordResolver.INVALID_INDEX)
        {
            return ResolverHelper.FindMappedCPBlockTypeForBLRecord_DefaultEx(blRec, cpDoc, index, CompleteBlockTypeDescriptor);
        }

        //setting proper rec/entry index.  
        internal static void CompleteBlockTypeDescriptor(List<CPRecordDescriptor> DescList, IRecord blRec, int recIndex)
        {
            // When recIndex is not INVALID_INDEX, it replaces RecIndex at the end for every
            // descriptor except the composite list-entry case, which uses it as EntryIndex
            // instead.
            foreach (CPRecordDescriptor desc in DescList)
            {
                if (desc.IsListEntry)
                {
                    AliasItemMap aliasItemMap = CompileMetadataServiceSingleton.Instance.
                        GetCompileSettingService(blRec.Document.ProductLine).FindContainerItemName(desc.BlockType.Name);
                    
                    // With an alias map, the list entry lives inside a container item looked up in
                    // the same CP document; without one, it is handled as an embedded set.
                    if(aliasItemMap != null)
                    {
                        string containerItemName = aliasItemMap.ContainerItemName;

                        // this is when CP is CompositeField that contains ListEntry
                        if (((desc.BlockType.Parent as ICPDocument)[containerItemName]).Layout
                                is BL.Compile.Core.Ish.Layouts.CompositeLayout)
                        {
                            // Composite container entries are addressed at record 0, and the BL
                            // position goes into EntryIndex: recIndex when given, else RecNum.
                            desc.RecIndex = 0;
                            if (DefaultBLRecordResolver.INVALID_INDEX == recIndex)
                            {
                                desc.EntryIndex = blRec.RecNum;
                            }
                            else
                            {
                                desc.EntryIndex = recIndex;
                            }
                            // Moves on to the next descriptor, so the override below is skipped.
                            continue;
                        }
                        else
                        {
                            // For a non-composite container the entry comes from RecNum, but a
                            // supplied recIndex still replaces RecIndex below.
                            desc.RecIndex = 0;
                            desc.EntryIndex = blRec.RecNum;
                        }
                    }
                    else
                    {
                        // embedded set
                        desc.EntryIndex = blRec.RecNum;
                        // For an embedded set, the record index is the RecNum of the record that
                        // owns the parent recset, that is the grandparent, which is cast to
                        // IRecord. A missing grandparent throws.
                        if(blRec.Parent.Parent != null)
                        {
                            desc.RecIndex = (blRec.Parent.Parent as IRecord).RecNum;
                        }
                        else
                        {
                            throw new Exception("Not embedded set?? " + blRec.FullName);
                        }
                    }
                }
                else
                {
                    // Plain block records map one to one: RecIndex is RecNum and there is no entry
                    // index.
                    desc.RecIndex = blRec.RecNum;
                    desc.EntryIndex = DefaultBLRecordResolver.INVALID_INDEX;
                }

                if (DefaultBLRecordResolver.INVALID_INDEX !=recIndex)
                {
                    desc.RecIndex = recIndex;
                }
            }
        }

        //use to get the index of blrecord for Feature Identifier Resolver case.
        internal static int GetCPRecordIndex(FeatureIdentifier fid, IRecord blRec)
        {
            // Flattens a record's position across all feature sets of one identifier, in
            // FeatureSetMapList order: the sizes of the earlier top-level sets are summed, then
            // the record's RecNum is added. Example: sets A (3 records), B (2 records) and C, with
            // a record of RecNum 1 in C, give 3 + 2 + 1 = 6. If the parent set is not listed, the
            // result is the total size of all listed sets.
            int index = 0;
            foreach (FeatureSetMap fsm in fid.FeatureSetMapList)
            {
                if (blRec.Parent.Name != fsm.SetName)
                {
                    IRecSet rs = blRec.Document.Root.GetRecSetOfTopLevel(fsm.SetName);
                    index += rs.Count();
                }
                else
                {
                    index += blRec.RecNum;
                    break;
                }
            }
            return index;
        }

        //Embedded Set cases
        private static void AddBlockTypeListForEmbeddedSet(List<CPRecordDescriptor> cpRecDescList,
            List<CPRecordDescriptor> DescList, IRecord blRec, int index, 
            CompleteBlockTypeDescriptor callback = null)
        {
            // The callback is optional; without it, descriptors are appended with the indices they
            // already hold.
            if(callback != null)
            {
                callback(DescList, blRec, index);
            }
            ResolverHelper.AddBlockTypeList(cpRecDescList, DescList);
        }
    }
}
