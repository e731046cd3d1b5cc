/*
 * Loads CP layout metadata for a product line from a repository. It keeps only the partitions
 * whose product-line flags cover the mapped product family, and narrows each block and field to
 * the one definition that fits a requested version. LoadCPLayout drives this: it reads the
 * manifest and filters each partition by version. It then moves blocks whose name contains a
 * list-alias flag to the end of their partition, and checks that field offsets and sizes fit
 * inside each block's declared byte sizes. FilterCPLayoutByMVO works on an already loaded layout
 * and drops block parameters whose model list does not cover the given MVO. The static lookup
 * helpers scan partitions, blocks and fields in list order and return the first match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Compile.Definitions.RFHandler;
using BL.Compile.Data;
using System.Xml.Serialization;
using System.Diagnostics;
using BL.Compile.Definitions;
using BL.Compile.Interface;
using BL.Compile.Metadata;
using BL.Constructor.Service;
using BL.RFHooks;
using BL.Utility;

namespace BL.Compile.Service
{
    public class CPLayoutManager
    {
        /// <summary>
        /// A model-group entry equal to this value makes a block parameter apply to every model;
        /// CheckModel and CheckExistInModels return true on it without asking the MVO handler.
        /// </summary>
        private static string EXIST_IN_ALL_MODEL = "All";
        /// <summary>
        /// SortLayout matches these fragments with string Contains, so they may appear anywhere in
        /// a block name.
        /// </summary>
        private static string[] ALIAS_ISH_ITEM_FLAG = new[] { "_TXT_LIST", "_TXT_LST_LIST" };
        private static string[] MTF_Prefix = new[] { "", "a_", "ae_" };
        /// <summary>
        /// Both the version filter and the model filter remove blocks whose names appear here; as
        /// declared the array is empty, so neither filter removes any block through it.
        /// </summary>
        private string[] ExcludedItemList = new string[] { };

        /// <summary>
        /// productLine selects the repository, while the mapped family from MetadataSerivceHelper
        /// decides which partitions are kept; a null or empty manifest throws.
        /// </summary>
        public CPLayout LoadCPLayout(ProductFamily productLine, string version)
        {
            RepositoryManager manager = RFHandlerServiceFactory.Instance.GetRFHandlerService(productLine).GetRepositoryManager();

            CPLayout cpLayout = new CPLayout();
            ProductFamily productFamily = MetadataSerivceHelper.GetMappedCPProductFamilyByBLProductFamily(productLine);
            List<String> partitionList = manager.GetManifest(MetaDataType.CPLAYOUT);
            if (partitionList == null || partitionList.Count()==0) 
            {throw new Exception("metadata internal error");}
            foreach (string key in partitionList)
            {
                CPLPartition partition = manager.GetResourceData<CPLPartition>(key);
                // Bitwise flag test: the partition must carry every bit of the mapped family, so a
                // partition flagged A|B is kept for family A but not for family A|C.
                if ((partition.ProductLine & productFamily) == productFamily)
                {
                    // The version is trimmed before any comparison, and the filter changes the
                    // partition object read from the repository in place before it is added.
                    partition = FiltterCPLayoutByVersion(partition, GlobalUtility.TrimVersion(version));
                    cpLayout.AddPartition(partition);
                }
            }
            //sort
            foreach (CPLPartition p in cpLayout.PartitionList)
            {
                // Sorting runs only after all partitions have been added, and it affects block
                // order within each partition, not the order of partitions.
                SortLayout(p);
            }
            // Cp Layout Check.
            CheckCpLayout(cpLayout);
            // The layout is returned only if CheckCpLayout finished without throwing for a size or
            // overlap error.
            return cpLayout;
        }

        /// <summary>
        /// Block parameters are not narrowed by version here; each parameter in a matching
        /// partition is kept or dropped by its ExistInModels list.
        /// </summary>
        public CPLayout FilterCPLayoutByMVO(CPLayout cpLayout, ProductFamily productLine, string mvoID)
        {
            CPLayout layout = new CPLayout();

            ProductFamily productFamily = MetadataSerivceHelper.GetMappedCPProductFamilyByBLProductFamily(productLine);

            foreach (CPLPartition p in cpLayout.PartitionList)
            {
                if ((p.ProductLine & productFamily) == productFamily)
                {
                    // The model filter is applied to the value returned by CompileHelper.Clone,
                    // not to p itself.
                    CPLPartition tempPartition = CompileHelper.Clone<CPLPartition>(p);
                    // With a null or empty mvoID the partition is added with all its blocks and
                    // parameters.
                    if (!string.IsNullOrEmpty(mvoID))
                    {
                        tempPartition = FiltterCPLayoutByModel(tempPartition, productLine, mvoID);
                    }
                    layout.AddPartition(tempPartition);
                }
            }

            return layout;
        }

        /// <summary>
        /// Only CPLFieldList is searched, not the header field list; when no field matches, the
        /// returned pair holds null for both block and field.
        /// </summary>
        public static KeyValuePair<CPLBlock, CPLField> FindFieldLayoutByName(CPLayout cpLayout, string name)
        {
            KeyValuePair<CPLBlock, CPLField> result = new KeyValuePair<CPLBlock,CPLField>();

            foreach (CPLPartition partition in cpLayout.PartitionList)
            {
                foreach (CPLBlock block in partition.CPLBlockList)
                {
                    foreach (CPLField f in block.CPLFieldList)
                    {
                        if (f.Name == name)
                        {
                            result = new KeyValuePair<CPLBlock, CPLField>(block, f);
                            return result;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the first block with that exact name in partition order, or null.
        /// </summary>
        public static CPLBlock FindBlockLayoutByName(CPLayout cpLayout, string name)
        {
            CPLBlock result = new CPLBlock();

            foreach (CPLPartition partition in cpLayout.PartitionList)
            {
                foreach (CPLBlock block in partition.CPLBlockList)
                {
                    if (name == block.Name)
                    {
                        return block;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Compares IshType of each block's first parameter, so every block needs at least one
        /// parameter; after LoadCPLayout each surviving block has exactly one.
        /// </summary>
        public static CPLBlock FindBlockLayoutByType(CPLayout cpLayout, int type)
        {
            CPLBlock result = new CPLBlock();
            foreach (CPLPartition partition in cpLayout.PartitionList)
            {
                foreach (CPLBlock block in partition.CPLBlockList)
                {
                    if(block.CPBlkParamList[0].IshType==type)
                        return block;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the Type of the partition holding the first block with that name, as a string,
        /// or null if none matches.
        /// </summary>
        public static string FindPartitionTypeByBlockName(CPLayout cpLayout, string name)
        {
            foreach (CPLPartition partition in cpLayout.PartitionList)
            {
                foreach (CPLBlock block in partition.CPLBlockList)
                {
                    if (block.Name == name)
                    {
                        return partition.Type.ToString();
                    }
                }
            }

            return null;
        }

        public static string FindPartitionTypeByBlockType(CPLayout cpLayout, int blkType)
        {
            foreach (CPLPartition partition in cpLayout.PartitionList)
            {
                foreach (CPLBlock block in partition.CPLBlockList)
                {
                    if (block.CPBlkParamList[0].IshType == blkType)
                    {
                        return partition.Type.ToString();
                    }
                }
            }
            return null;
        }

        //
        // Filter CPLayout by version. Return a partition.
        //
        private CPLPartition FiltterCPLayoutByVersion(CPLPartition partition, string version)
        {
            // For each block, parameters are scanned in list order and the first one whose version
            // matches becomes the only parameter. Failing that, parameters with a range version or
            // a higher version are dropped and the highest remaining one is kept. Blocks left with
            // none are removed, and the fields of the others are narrowed to the same version.
            List<CPLBlock> blkToRemoved = new List<CPLBlock>();
            foreach (CPLBlock blk in partition.CPLBlockList)
            {
                List<CPLBlockParameter> blkParamToBeRemoved = new List<CPLBlockParameter>();
                CPLBlockParameter matchedBlkVersion = null;
                List<KeyValuePair<string, string>> existInModelsVersion = new List<KeyValuePair<string, string>>();
                foreach(CPLBlockParameter blkParam in blk.CPBlkParamList)
                {
                    // two same verions, and different exist in model
                    if (existInModelsVersion.Contains(new KeyValuePair<string,string>(blkParam.Version,blkParam.ExistInModels)))
                    {
                        // The same version may appear more than once only with different
                        // ExistInModels values; since the scan stops at the first match,
                        // parameters after it are not checked.
                        throw new Exception(blk.Name + "  has two  CPLBlockParameters with same versions.  ");
                    }
                    existInModelsVersion.Add(new KeyValuePair<string, string>(blkParam.Version, blkParam.ExistInModels));

                    if(VersionHelper.IsMatched(blkParam.Version,version))
                    {
                        matchedBlkVersion = blkParam;
                        break;
                    }
                    else if (VersionHelper.IsRangeVersion(blkParam.Version) || IsHigherVersion(blkParam.Version, version))
                    {
                        // Example: with version 2.0 requested, a parameter at 2.5 is dropped here
                        // while one at 1.5 stays as a candidate.
                        blkParamToBeRemoved.Add(blkParam);
                    }
                }

                if (matchedBlkVersion != null)
                {
                    blk.CPBlkParamList.Clear();
                    blk.CPBlkParamList.Add(matchedBlkVersion);
                }
                else
                {
                    // True when nothing was dropped, meaning no candidate lay above the requested
                    // version.
                    bool isBiggestVersion = blkParamToBeRemoved.Count() == 0 ? true : false;
                    blk.CPBlkParamList.RemoveAll(s => blkParamToBeRemoved.Contains(s));
                    // Chooses the highest version among the remaining parameters; if none remain
                    // the list stays empty and the block is removed below.
                    matchedBlkVersion = GetClosestPriorVersion4Block(blk.CPBlkParamList, version, isBiggestVersion);
                    blk.CPBlkParamList.Clear();
                    if (matchedBlkVersion != null)
                    {
                        blk.CPBlkParamList.Add(matchedBlkVersion);
                    }
                }

                if (blk.CPBlkParamList.Count == 0)
                {
                    blkToRemoved.Add(blk);
                }
                else // filter the fields in Block
                {
                    // By this point each path leaves at most one parameter, so more than one means
                    // the steps above went wrong.
                    if (blk.CPBlkParamList.Count > 1)
                    {
                        throw new Exception("Something wrong in CP Block construction.");
                    }
                    // remove the not matched version fields.
                    RemoveNotMatchedVersionFields(blk.CPLFieldList, version);
                    // Header fields go through the same two passes as the body fields, first
                    // dropping non-matching versions and then resolving duplicated names.
                    RemoveNotMatchedVersionFields(blk.CPLHeaderFieldList, version);

                    // Pick the right fields by version.
                    // should be noted , the fields has been selected.
                    PickTheRightFieldsByVersion(blk.CPLFieldList, version);
                    PickTheRightFieldsByVersion(blk.CPLHeaderFieldList, version);
                }
            }

            // Blocks are collected during the loop and removed afterwards, because removing from
            // CPBlkParamList's owner list while enumerating it would throw
            // InvalidOperationException.
            partition.CPLBlockList.RemoveAll(s => blkToRemoved.Contains(s));
            partition.CPLBlockList.RemoveAll(s => ExcludedItemList.Contains(s.Name));
            return partition;
        }

        /// <summary>
        /// Drops every field for which VersionHelper.IsNotMatchedVersion is true, removing after
        /// the scan so the list is not changed while enumerated.
        /// </summary>
        private void RemoveNotMatchedVersionFields(List<CPLField> fieldList, string version)
        {
            List<CPLField> fldToBeRemoved = new List<CPLField>();
            foreach (CPLField fld in fieldList)
            {
                if (VersionHelper.IsNotMatchedVersion(fld.Version, version))
                {
                    fldToBeRemoved.Add(fld);
                }
            }
            fieldList.RemoveAll(s => fldToBeRemoved.Contains(s));
        }

        private void ProcessDuplicatedFieldsByVersion(List<CPLField> fieldList, string version)
        {
            Dictionary<string, List<CPLField>> duplicatedFields= FindDuplicatedFields(fieldList);
            foreach (CPLField fld in fieldList)
            {
                List<CPLField> fldToBeRemoved = new List<CPLField>(); // not matched version
                if (duplicatedFields.Keys.Contains(fld.Name))
                {
                    List<CPLField> dupFlds = duplicatedFields[fld.Name];
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Groups each field whose name is shared by another field instance, keyed by name, in list
        /// order; names that occur once are absent. Example: [A v1, B, A v2] gives {"A": [A v1, A
        /// v2]}. The check is quadratic in the list length.
        /// </summary>
        private Dictionary<string, List<CPLField>> FindDuplicatedFields(List<CPLField> fieldList)
        {
            Dictionary<string, List<CPLField>> dupFlds = new Dictionary<string, List<CPLField>>();
            foreach (CPLField fld in fieldList)
            {
                bool isDup = false;
                foreach (CPLField compareFld in fieldList)
                {
                    if (fld != compareFld && compareFld.Name == fld.Name)
                    {
                        isDup = true;
                        break;
                    }
                }
                if (isDup)
                {
                    AddDuplicatedField(dupFlds, fld);
                }
            }
            return dupFlds;
        }

        /// <summary>
        /// Fields with unique names survive only if their version matches. For each duplicated
        /// name, the candidates are sorted by start version and the first matching one is kept; all
        /// others are removed, so if none match, every field of that name goes.
        /// </summary>
        private void PickTheRightFieldsByVersion(List<CPLField> fieldList, string version)
        {
            List<CPLField> RemoveList = new List<CPLField>();
            Dictionary<string, List<CPLField>> dupFlds = FindDuplicatedFields(fieldList);
            //remove the dupFields
            foreach (CPLField fld in fieldList)
            {
                if (!dupFlds.Keys.Contains(fld.Name))
                {
                    if (!VersionHelper.IsMatchedVersion(fld.Version, version))
                    {
                        RemoveList.Add(fld);
                    }
                }
            }

            // Removal happens after the scan so fieldList is not modified while enumerated.
            RemoveList.ForEach(s => fieldList.Remove(s));
            // The list is reused for the duplicate pass.
            RemoveList.Clear();

            foreach (var fldKey in dupFlds.Keys)
            {
                CPLField matchedField = null;
                // The sort reorders the list held in dupFlds, which is separate from fieldList, so
                // the order of fieldList is unchanged.
                List<CPLField> tempFieldList = SortFieldsByVersion(dupFlds[fldKey]);
                foreach (CPLField fld in tempFieldList)
                {
                    if (VersionHelper.IsMatchedVersion(fld.Version, version))
                    {
                        matchedField = fld;
                        break;
                    }
                }
                if (matchedField != null)
                {
                    // Example: if entries starting at 1.0 and 2.0 both match, the 1.0 entry is
                    // kept because the sorted list is scanned from the lowest start version.
                    tempFieldList.Remove(matchedField);
                }
                RemoveList.AddRange(tempFieldList);
            }

            RemoveList.ForEach(s => fieldList.Remove(s));
        }

        /// <summary>
        /// Sorts in place and returns the same list; the assert only runs in debug builds, and
        /// FindDuplicatedFields always supplies groups of two or more.
        /// </summary>
        private List<CPLField> SortFieldsByVersion(List<CPLField> list)
        {
            Debug.Assert(list.Count() > 1);
            list.Sort(CompareFieldsByVersion);
            return list;
        }

        /// <summary>
        /// Ascending order by the BLVersion of each field's start version as given by
        /// VersionHelper.GetStartVersion.
        /// </summary>
        private static int CompareFieldsByVersion(CPLField fld1, CPLField fld2)
        {
            BLVersion fld1Version = new BLVersion(VersionHelper.GetStartVersion(fld1.Version));
            BLVersion fld2Version = new BLVersion(VersionHelper.GetStartVersion(fld2.Version));
            return fld1Version.CompareTo(fld2Version);
        }

        /// <summary>
        /// Throws when the same field instance is added twice under a name, which happens if one
        /// field object appears more than once in the list next to another field with that name.
        /// </summary>
        private void AddDuplicatedField(Dictionary<string, List<CPLField>> dupFlds, CPLField cpF)
        {
            if (!dupFlds.Keys.Contains(cpF.Name))
            {
                dupFlds[cpF.Name] = new List<CPLField>();
            }

            if (dupFlds[cpF.Name].Contains(cpF))
            {
                throw new Exception("Compile Internal Error!");
            }

            dupFlds[cpF.Name].Add(cpF);
        }

        /// <summary>
        /// Removes one field from cpFs and returns the same list. An exact version match is kept
        /// first; otherwise it keeps the highest version above the first field's version and below
        /// the requested one, falling back to the first field.
        /// </summary>
        private List<CPLField> GetFieldsTobeRemovedByClosestPriorVersion(List<CPLField> cpFs, string version)
        {
            Debug.Assert(cpFs.Count() > 0);
            BLVersion biggestVersion = new BLVersion(version);
            BLVersion matchedVersion = new BLVersion(cpFs[0].Version);
            CPLField lastMatchedField = cpFs[0];
            foreach (CPLField fld in cpFs)
            {
                BLVersion fldVersion = new BLVersion(fld.Version);
                if (VersionHelper.IsMatched(fld.Version, version))
                {
                    matchedVersion = fldVersion;
                    lastMatchedField = fld;
                    break;
                }
                else if (fldVersion > matchedVersion && fldVersion < biggestVersion)
                {
                    matchedVersion = fldVersion;
                    lastMatchedField = fld; 
                }
            }

            // Logs when the kept field is not exactly at the requested version.
            if (matchedVersion != biggestVersion)
            {
                // find the cplayout matched version.
                Loger.Debug("Get CP Field " + lastMatchedField.Name + " by closest version " + lastMatchedField.Version);
            }

            cpFs.Remove(lastMatchedField);
            return cpFs;
        }

        /// <summary>
        /// Returns null for an empty list; otherwise the parameter with the greatest BLVersion,
        /// with ties going to the earlier one because the comparison is strict.
        /// </summary>
        private CPLBlockParameter GetClosestPriorVersion4Block(List<CPLBlockParameter> blkParams, string version, bool isBiggestVersion)
        {
            if (blkParams.Count == 0)
            {
                return null;
            }

            BLVersion biggestVersion = new BLVersion(blkParams[0].Version);
            CPLBlockParameter closestBlkParam = blkParams[0];

            foreach(CPLBlockParameter p in blkParams)
            {
                BLVersion blkVersion = new BLVersion(p.Version);
                if (blkVersion > biggestVersion)
                {
                    biggestVersion = blkVersion;
                    closestBlkParam = p;
                }
            }
            return closestBlkParam;
        }

        //
        // Check the Field need be removed  by version
        //
        private bool isFieldNeedRemove(CPLField cplField, string version)
        {
            // Fields with a default version are never reported for removal; otherwise the result
            // is VersionHelper.IsNotMatchedVersion.
            BLVersion fieldVersion = new BLVersion(cplField.Version);
            BLVersion currentVersion = new BLVersion(version);
            if (VersionHelper.IsDefaultVersion(fieldVersion.ToString()))
            {
                return false;
            }

            return VersionHelper.IsNotMatchedVersion(cplField.Version, version);
        }

        //
        // Filter CPLayout by Model number or Model Group
        private CPLPartition FiltterCPLayoutByModel(CPLPartition partition, ProductFamily productFamily, string mvoID)
        {
            // Drops each block parameter whose ExistInModels does not cover mvoID according to
            // CheckModel, and removes blocks left with none. Unlike the version filter, several
            // parameters may remain in a block.
            List<CPLBlock> blkTobeRemoved = new List<CPLBlock>();
            foreach (CPLBlock blk in partition.CPLBlockList)
            {
                List<CPLBlockParameter> blkParamToBeRemoved = new List<CPLBlockParameter>();
                foreach (CPLBlockParameter blkParam in blk.CPBlkParamList)
                {
                    if (!CheckModel(productFamily, blkParam.ExistInModels, mvoID))
                    {
                        blkParamToBeRemoved.Add(blkParam);
                    }
                }
                blk.CPBlkParamList.RemoveAll(s => blkParamToBeRemoved.Contains(s));
                if (blk.CPBlkParamList.Count == 0)
                {
                    blkTobeRemoved.Add(blk);
                }
            }

            partition.CPLBlockList.RemoveAll(s => blkTobeRemoved.Contains(s));
            partition.CPLBlockList.RemoveAll(s => ExcludedItemList.Contains(s.Name));

            // The removed blocks are still referenced by the list, so their names can be logged
            // after removal.
            blkTobeRemoved.ForEach(s => Loger.Debug("Removed block [" + s.Name + "] from CP Layout by MVO=" + mvoID));

            return partition;
        }

        /// <summary>
        /// Blocks whose name contains a flag are moved to the end in their original relative order,
        /// while other blocks keep theirs; for example [A, B_TXT_LIST, C] becomes [A, C,
        /// B_TXT_LIST]. The break makes sure a block is collected only once.
        /// </summary>
        private void SortLayout(CPLPartition partition)
        {
            List<CPLBlock> removedBlocks = new List<CPLBlock>();

            // Move _TXT_LIST items to the end.
            foreach (CPLBlock block in partition.CPLBlockList)
            {
                foreach (string item in ALIAS_ISH_ITEM_FLAG)
                {
                    if (block.Name.Contains(item))
                    {
                        removedBlocks.Add(block);
                        break;
                    }
                }
            }
            removedBlocks.ForEach(s => partition.CPLBlockList.Remove(s));
            removedBlocks.ForEach(s => partition.CPLBlockList.Add(s));
        }

        /// <summary>
        /// Version tags are stripped from both strings first, and equal versions return false.
        /// </summary>
        private bool IsHigherVersion(string p, string version)
        {
            BLVersion ver1 = new BLVersion(GlobalUtility.RemoveVersionTag(p));
            BLVersion ver2 = new BLVersion(GlobalUtility.RemoveVersionTag(version));
            if (ver1 > ver2)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        // Check CP Layout
        private void CheckCpLayout(CPLayout cpLayout)
        {
            // Only each block's first parameter is read: a list block supplies header area and
            // entry sizes, any other supplies the block size. Sizes are in bytes while
            // CheckFieldList returns bits, hence the multiplication by 8. Example: blockSize 4
            // allows 32 bits, so fields ending at bit 40 throw, because listEntrySize 0 allows
            // none.
            int fieldListSize;
            foreach (CPLPartition partition in cpLayout.PartitionList)
            {
                foreach (CPLBlock block in partition.CPLBlockList)
                {
                    int headerDataAreaSize = 0;
                    int listEntrySize = 0;
                    int blockSize = 0;
                    foreach (CPLBlockParameter param in block.CPBlkParamList)
                    {
                        if (param is CPLListBlock)
                        {
                            headerDataAreaSize = (param as CPLListBlock).headerDataAreaSize;
                            listEntrySize = (param as CPLListBlock).listEntrySize;
                        }
                        else
                        {
                            blockSize = param.BlockSize;
                        }
                        break;
                    }

                    // Blocks with neither a block size nor an entry size skip the body check.
                    if (blockSize > 0 || listEntrySize >0 )
                    {
                        fieldListSize = CheckFieldList(block.CPLFieldList);
                        if (fieldListSize > blockSize*8 && fieldListSize >listEntrySize*8)
                        {
                            throw new Exception(" FieldListSize is not correct.  Name = " + block.Name);
                        }
                    }
                    // Header fields are checked separately against the header data area.
                    if (headerDataAreaSize > 0)
                    {
                        if (CheckFieldList(block.CPLHeaderFieldList) > headerDataAreaSize*8)
                        {
                            throw new Exception(" headerDataAreaSize is not correct.  Name = " + block.Name);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Walks fields in list order, tracking the bit position reached (LastStartPos) and an
        /// 8-slot map of bits used in the current byte. Whole fields must start at or after the
        /// previous end; bit fields mark bits in the map. The return value is the end in bits, or
        /// the byte start if the last field was a bit field.
        /// </summary>
        private int CheckFieldList(List<CPLField> CPLFieldList)
        {
            int LastStartPos = 0;
            int[] bits = new int[8];
            bool lastField = false;
            foreach (CPLField field in CPLFieldList)
            {
                int startPos = 0;
                int size = 0;

                bool isBit = false; // is bit fileds.
                int wpos = 0;
                /// check the bit field.
                if (field is CPLBoolField)
                {
                    // A bool whose BitSize is below its byte size is handled as a bit field at
                    // BitOffset; a byte size above 1 throws.
                    startPos = (field as CPLBoolField).ByteOffset * 8;
                    size = (field as CPLBoolField).BitSize;
                    
                    if (size < (field as CPLBoolField).Size * 8)
                    {
                        wpos = (field as CPLBoolField).BitOffset;
                        isBit = true;
                    }
                    else if(size >(field as CPLBoolField).Size*8)
                    {
                        throw new Exception("Field Overlapping.  Name = " + field.Name);
                    }

                    if ((field as CPLBoolField).Size > 1)
                    {
                        throw new Exception("Field`s cplayout is incorrect: size . type: bool  Name = " + field.Name);
                    }
                   
                }
                else if(field is CPLIntField)
                {
                    // Only Byte-typed ints narrower than their bytes are handled as bit fields;
                    // wider types keep BitSize as their bit extent from the byte start.
                    startPos = (field as CPLIntField).ByteOffset * 8;
                    size = (field as CPLIntField).BitSize;
                    if (size < (field as CPLIntField).Size * 8)
                    {
                        wpos = (field as CPLIntField).BitOffset;
                        if ((field as CPLIntField).Type == TypeCode.Byte)
                        {
                            isBit = true;
                        }
                    }
                    else if (size > (field as CPLIntField).Size * 8)
                    {
                        throw new Exception("Field Overlapping.  Name = " + field.Name);
                    }

                    // Allowed pairs: Byte with size 1, UInt16 with size 2, UInt32 with size 3 to
                    // 4, UInt64 with size 5 to 8; anything else throws.
                    if ((
                           ((field as CPLIntField).Type == TypeCode.Byte && (field as CPLIntField).Size == 1)
                        || ((field as CPLIntField).Type == TypeCode.UInt16 && (field as CPLIntField).Size == 2)
                        || ((field as CPLIntField).Type == TypeCode.UInt32 && (field as CPLIntField).Size <= 4 && (field as CPLIntField).Size > 2)
                        || ((field as CPLIntField).Type == TypeCode.UInt64 && (field as CPLIntField).Size <= 8 && (field as CPLIntField).Size > 4)
                     ) == false)
                    {
                        throw new Exception("Field`s cplayout is incorrect: size . type: int  Name = " + field.Name);
                    }
                }
                else if(field is CPLStringField 
                    || field is CPLByteArrayField 
                    || field is CPLItemReferenceField
                    || field is CPLIndexReferenceField
                    || field is CPLIPAddressField
                    || field is CPLDynamicItemReferenceField
                    || field is CPLReferenceField)
                {
                    // These types occupy whole bytes, Size bytes starting at ByteOffset.
                    startPos = field.ByteOffset * 8;
                    size = field.Size * 8;
                }
                else
                {
                    // dont know what type it is.
                    throw new Exception("unhandled CPLayout type.");
                }
                // bits
                if (isBit)
                {
                    // A start at least one byte past LastStartPos begins a new byte: with the
                    // previous bit field at byte 2 (16) and this one at byte 3 (24), (24-16)/8 is
                    // 1, so the map is cleared.
                    if ((startPos - LastStartPos) / 8 > 0)
                    {
                        Array.Clear(bits, 0, 8);
                        LastStartPos = startPos;
                    }
                    // Marks bits wpos down to wpos-size+1, for example BitOffset 7 and BitSize 3
                    // mark 7, 6 and 5; a bit already set means overlap, and indices must stay
                    // within 0 to 7.
                    for (int i = wpos; i > wpos - size; i--)
                    {
                        if (bits[i] == 0)
                        {
                            bits[i] = 1;
                        }
                        else
                        {
                            throw new Exception("Field Overlapping.  Name = " + field.Name);
                        }
                    }
                }
                else
                {
                    // After bit fields LastStartPos still points at the start of their byte, so it
                    // moves past that byte before the next whole field is checked.
                    if (lastField)
                    {
                        LastStartPos += 8;
                    }

                    Array.Clear(bits, 0, 8);

                    // Example: an int at byte 0 with size 4 ends at bit 32, so a following field
                    // at byte 2 (bit 16) is reported as overlapping.
                    if (startPos >= LastStartPos)
                    {
                        LastStartPos = startPos + size;
                    }
                    else
                    {
                        throw new Exception("Field Overlapping.  Name = " + field.Name);
                    }
                }
                // Records whether this field was bit-packed, for the byte skip in the next
                // iteration.
                lastField = isBit;
            }
            return LastStartPos;
        }


        //Check model
        public bool CheckModel(ProductFamily productFamily, string modelGrpList, string mvoID)
        {
            // Splits the comma-separated list and trims each entry; "All" anywhere returns true.
            // Otherwise true when the MVO handler places mvoID in any group, and false if none
            // does. An exception from the handler for a group is swallowed and that group counts
            // as no match.
            string[] modelGrps = modelGrpList.Split(new char[] { ',' }).TrimSpaceForStringArray();
            #region Exist in ALL Model Golden Code
            if (modelGrps.Length == 1 && modelGrps[0] == EXIST_IN_ALL_MODEL)
            {
                return true;
            }
            else if (modelGrps.Contains(EXIST_IN_ALL_MODEL))
            {
                return true;
            }
            else
            {
            #endregion
                foreach (string grp in modelGrps)
                {
                    try
                    {
                        if (MVOHandlerFactory.Instance(productFamily.Convert()).CheckModelNumberInModelGroup(productFamily, mvoID, grp))
                        {
                            return true;
                        }
                    }
                    catch { }
                }
                return false;
            }
        }

        public bool CheckExistInModels(ProductFamily productFamily, string modelGrpList, string mvoID)
        {
            // "All" counts only as the sole entry. Otherwise groups are checked in order: a failed
            // check before any match returns false, and once one group matches the rest are
            // skipped. The result is true otherwise, including when every check threw. Example:
            // "G1,G2" with the MVO only in G1 gives true, only in G2 gives false.
            string[] modelGrps = modelGrpList.Split(new char[] { ',' }).TrimSpaceForStringArray();
            #region Exist in ALL Model Golden Code
            if (modelGrps.Length == 1 && modelGrps[0] == EXIST_IN_ALL_MODEL)
            {
                return true;
            }
            else
            {
            #endregion
                bool ret = false;
                foreach (string grp in modelGrps)
                {
                    if (ret)// has found the matched
                    {
                        continue;
                    }
                    try
                    {
                        if (!MVOHandlerFactory.Instance(productFamily.Convert()).CheckModelNumberInModelGroup(productFamily, mvoID, grp))
                        {
                            return false;
                        }
                        else
                        {
                            ret = true;
                        }
                    }
                    catch { }
                }
                return true;
            }
        }
    }
}
