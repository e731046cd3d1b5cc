/*
 * Serves CP layouts and answers field and block queries against them, using two caches. Each
 * public query method goes through GetCPLayout, which holds a static lock while it looks up the
 * layout filtered for one product family, version and MVO ID. On a miss it takes the unfiltered
 * layout for that family and version, loading it through CPLayoutManager the first time, then
 * filters it by MVO and stores the result. The queries walk partitions, then blocks, then each
 * block's body fields before its header fields, so the first match in that order wins. Most public
 * methods rethrow CommonException unchanged and wrap any other exception in a CommonException with
 * CommonErrorCode.Exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

using BL.Compile.Data;
using BL.Compile.Interface;
using System.Diagnostics;

namespace BL.Compile.Service
{
    public class CPLayoutService : Definitions.Interface.ICPLayoutService_Internal
    {
        #region Field

        /// <summary>
        /// Loads raw layouts, filters them by MVO, and checks whether a model is in a block's model
        /// list.
        /// </summary>
        private CPLayoutManager cpLayoutManager = new CPLayoutManager();
        /// <summary>
        /// Unfiltered layouts keyed by product family, then by version, and filled through
        /// AddCPLayout, which keeps the first layout stored for a pair.
        /// </summary>
        private Dictionary<ProductFamily, Dictionary<string, CPLayout>> cpLayoutMap = new Dictionary<ProductFamily, Dictionary<string, CPLayout>>();
        /// <summary>
        /// Filtered layouts keyed by the string from ConstructCPLayoutIdentifier, for example
        /// "Smalls_2_A1".
        /// </summary>
        private Dictionary<string, CPLayout> cpLayoutWithIdentifier = new Dictionary<string, CPLayout>();
        /// <summary>
        /// Static, so every instance shares one lock even though each instance has its own caches.
        /// It serializes the whole check, load, filter and store sequence in GetCPLayout.
        /// </summary>
        private static Object CPLayoutLock = new Object();

        #endregion

        #region ICPLayoutService_Internal

        /// <summary>
        /// The lookup and the fill run inside one lock, so two callers asking for the same key
        /// cannot both miss and both store. That is what keeps AddCPLayoutWithIdentifier clear of
        /// its duplicate check. Once a filtered layout is stored, every later call with the same
        /// family, version and MVO ID returns it.
        /// </summary>
        public CPLayout GetCPLayout(ProductFamily productFamily, string version, string mvoID)
        {
            try
            {
                lock (CPLayoutLock)
                {
                    CPLayout newCPLayout = GetCPLayoutWithIdentifier(productFamily, version, mvoID);
                    if (newCPLayout == null)
                    {
                        CPLayout cpLayout = GetCPLayout_Internal(productFamily, version);
                        newCPLayout = cpLayoutManager.FilterCPLayoutByMVO(cpLayout, productFamily, mvoID);
                        AddCPLayoutWithIdentifier(productFamily, version, mvoID, newCPLayout);
                    }

                    return newCPLayout;
                }
            }
            catch (Pritatro.Common.CustomException.CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.Exception, ex);
            }
        }

        /// <summary>
        /// Reports where fieldName first appears in the filtered layout. IsFieldExistInLayout sets
        /// the search order and the result when nothing matches.
        /// </summary>
        public FieldStatus CheckFieldExist(ProductFamily productFamily, string version, string mvoID, string fieldName)
        {
            try
            {
                CPLayout cpLayout = GetCPLayout(productFamily, version, mvoID);
                return IsFieldExistInLayout(cpLayout, productFamily, fieldName);
            }
            catch (Pritatro.Common.CustomException.CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.Exception, ex);
            }
        }

        /// <summary>
        /// Builds a status for every field name in the filtered layout in one pass, instead of one
        /// search per name as CheckFieldExist does.
        /// </summary>
        public Dictionary<string, FieldStatus> GenFieldStatusMap(ProductFamily productFamily, string version, string mvoID)
        {
            try
            {
                CPLayout cpLayout = GetCPLayout(productFamily, version, mvoID);
                return CheckFieldExistInLayout(cpLayout);
            }
            catch (Pritatro.Common.CustomException.CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.Exception, ex);
            }
        }


        /// <summary>
        /// The model number serves as the MVO ID for both the cache key and the filter. Returns
        /// null when no field has that name.
        /// </summary>
        public CPLField GetLayoutByName(ProductFamily productFamily, string version, string modelNumber, string fieldName)
        {
            try
            {
                CPLayout cpLayout = GetCPLayout(productFamily, version, modelNumber);
                return GetFieldLayoutByName(cpLayout, productFamily, modelNumber, fieldName);
            }
            catch (Pritatro.Common.CustomException.CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.Exception, ex);
            }
        }


        /// <summary>
        /// Collects the type from each block's first parameter when that parameter's MinBlockNum is
        /// above zero, which means the block must occur at least once. Types are listed in
        /// partition and block order, and a type repeats when several blocks carry it. A block with
        /// an empty parameter list makes the [0] index throw, and the caller receives that as a
        /// CommonException.
        /// </summary>
        public List<int> GetBlockTpyeListMustContainOne(ProductFamily productFamily, string version, string MVOID)
        {
            try
            {
                List<int> typeList = new List<int>();

                CPLayout cpLayout = GetCPLayout(productFamily, version, MVOID);
                if (productFamily == ProductFamily.Smalls || productFamily == ProductFamily.Mobile)
                {
                    foreach (CPLPartition partitionPair in cpLayout.PartitionList)
                    {
                        CPLPartition cplPart = partitionPair;
                        foreach (CPLBlock blockPair in cplPart.CPLBlockList)
                        {
                            CPLBlock cplBlk = blockPair;
                            if (cplBlk.CPBlkParamList[0].MinBlockNum > 0)
                            {
                                typeList.Add(cplBlk.CPBlkParamList[0].IshType);
                            }
                        }
                    }
                }
                else
                {
                    foreach (CPLPartition partitionPair in cpLayout.PartitionList)
                    {
                        CPLPartition cplPart = partitionPair;
                        foreach (CPLBlock blockPair in cplPart.CPLBlockList)
                        {
                            CPLBlock cplBlk = blockPair;
                            if (cplBlk.CPBlkParamList[0].MinBlockNum > 0)
                            {
                                typeList.Add(cplBlk.CPBlkParamList[0].IshType);
                            }
                        }
                    }
                }

                return typeList;
            }
            catch (Pritatro.Common.CustomException.CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.Exception, ex);
            }
        }

        /// <summary>
        /// Maps each list header type to its list entry size, using only blocks whose first
        /// parameter is a CPLListBlock and skipping the rest. A later block with the same header
        /// type overwrites an earlier one: sizes 8 then 12 for header type 5 leave LEDSize 12.
        /// Exceptions from the loop here reach the caller unwrapped.
        /// </summary>
        public Dictionary<int, BlockParamData> GetBlockParamDataFromCPLayout(ProductFamily productFamily, string version, string MVOID)
        {
            Dictionary<int, BlockParamData> temp_ListEntrySizeMap = new Dictionary<int, BlockParamData>();
            CPLayout cpLayout = GetCPLayout(productFamily, version, MVOID);
            foreach (var partitionPair in cpLayout.PartitionList)
            {
                foreach (var blockPair in partitionPair.CPLBlockList)
                {
                    var cplList = blockPair.CPBlkParamList[0] as CPLListBlock;
                    if (cplList != null)
                    {
                        temp_ListEntrySizeMap[cplList.ListHeaderType] = new BlockParamData()
                        {
                            LEDSize = cplList.listEntrySize
                        };
                    }
                }
            }
            return temp_ListEntrySizeMap;
        }

        /// <summary>
        /// Registers an unfiltered layout for a family and version, creating the inner map on first
        /// use. An existing entry is never replaced. A layout added here before that pair first
        /// misses in GetCPLayout is the one that gets filtered, and LoadCPLayout is not called for
        /// it.
        /// </summary>
        internal void AddCPLayout(ProductFamily productFamily, string version, CPLayout cpLayout)
        {
            if (!cpLayoutMap.Keys.Contains(productFamily))
            {
                cpLayoutMap[productFamily] = new Dictionary<string, CPLayout>();
            }
            if (!cpLayoutMap[productFamily].Keys.Contains(version))
            {
                cpLayoutMap[productFamily][version] = cpLayout;
            }
        }
        #endregion

        #region Internal Method

        #region CPLayoutIdentifier
        /// <summary>
        /// Returns the cached filtered layout for the key, or null on a miss, which GetCPLayout
        /// takes as the cue to build one.
        /// </summary>
        private CPLayout GetCPLayoutWithIdentifier(ProductFamily productFamily, string version, string mvoID)
        {
            string identifier = ConstructCPLayoutIdentifier(productFamily, version, mvoID);
            if (cpLayoutWithIdentifier.Keys.Contains(identifier))
            {
                return cpLayoutWithIdentifier[identifier];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Stores a filtered layout under its key and throws a plain Exception when the key is
        /// already present. GetCPLayout calls it only after a miss, inside the lock.
        /// </summary>
        private void AddCPLayoutWithIdentifier(ProductFamily productFamily, string version, string mvoID, CPLayout cpLayout)
        {
            string identifier = ConstructCPLayoutIdentifier(productFamily, version, mvoID);
            // warning if already exist
            if (cpLayoutWithIdentifier.Keys.Contains(identifier))
            {
                throw new Exception("duplicat cplayout! " + identifier);
            }
            cpLayoutWithIdentifier[identifier] = cpLayout;
        }
        #endregion

        /// <summary>
        /// Returns on the first exact, case-sensitive name match, checking a block's body fields
        /// before its header fields. MustExist comes from the block's first parameter having
        /// MinBlockNum above zero, and PartType comes from the enclosing partition. With no match
        /// the result has Exist false and PartType Invalid.
        /// </summary>
        private FieldStatus IsFieldExistInLayout(CPLayout cpLayout, ProductFamily productFamily, string fieldName)
        {
            foreach (var partitionPair in cpLayout.PartitionList)
            {
                foreach (var blockPair in partitionPair.CPLBlockList)
                {
                    bool mustExist = blockPair.CPBlkParamList[0].MinBlockNum > 0;
                    foreach (var fieldPair in blockPair.CPLFieldList)
                    {
                        CPLField field = fieldPair;
                        if (field.Name == fieldName)
                        {
                            return new FieldStatus()
                               {
                                   Exist = true,
                                   MustExist = mustExist,
                                   PartType = partitionPair.Type
                               };
                        }
                    }

                    foreach (var fieldPair in blockPair.CPLHeaderFieldList)
                    {
                        CPLField field = fieldPair;
                        if (field.Name == fieldName)
                        {
                            return new FieldStatus()
                               {
                                   Exist = true,
                                   MustExist = mustExist,
                                   PartType = partitionPair.Type
                               };
                        }
                    }
                }
            }

            return new FieldStatus() { Exist = false, PartType = PartitionType.Invalid };
        }

        /// <summary>
        /// Visits fields in the same order as IsFieldExistInLayout and keeps the first status for
        /// each name. For a name that occurs more than once, both methods therefore report the same
        /// block.
        /// </summary>
        private Dictionary<string, FieldStatus> CheckFieldExistInLayout(CPLayout cpLayout)
        {
            Dictionary<string, FieldStatus> fieldStatusMap = new Dictionary<string, FieldStatus>();
            foreach (CPLPartition partitionPair in cpLayout.PartitionList)
            {
                foreach (CPLBlock blockPair in partitionPair.CPLBlockList)
                {
                    bool mustExist = blockPair.CPBlkParamList[0].MinBlockNum > 0;
                    foreach (CPLField field in blockPair.CPLFieldList)
                    {
                        AddFieldStatus(fieldStatusMap, partitionPair, mustExist, field);
                    }

                    foreach (CPLField field in blockPair.CPLHeaderFieldList)
                    {
                        AddFieldStatus(fieldStatusMap, partitionPair, mustExist, field);
                    }
                }
            }

            return fieldStatusMap;
        }

        /// <summary>
        /// Adds a status only for a new name, so a repeated name leaves the first entry in place.
        /// </summary>
        private void AddFieldStatus(Dictionary<string, FieldStatus> fieldStatusMap, 
            BL.Compile.Data.CPLPartition part, bool mustExist, BL.Compile.Data.CPLField fld)
        {
            if (!fieldStatusMap.ContainsKey(fld.Name))
            {
                fieldStatusMap[fld.Name] = new FieldStatus()
                {
                    Exist = true,
                    MustExist = mustExist,
                    PartType = part.Type,
                };
            }
            else
            {
                // dup. must be caused by definition error. just ignore
            }
        }

        /// <summary>
        /// Returns the first field named fieldName, with body fields checked before header fields
        /// in each block, or null when none matches. The family and model arguments do not change
        /// the search.
        /// </summary>
        private CPLField GetFieldLayoutByName(CPLayout cpLayout, ProductFamily productFamily, string modelNumber, string fieldName)
        {
            CPLField tempField = new CPLField();
            foreach (var partitionPair in cpLayout.PartitionList)
            {
                foreach (var blockPair in partitionPair.CPLBlockList)
                {
                    foreach (var fieldPair in blockPair.CPLFieldList)
                    {
                        CPLField field = fieldPair;
                        if (field.Name == fieldName)
                        {
                            tempField = field;
                            return tempField;
                        }
                    }
                    foreach (var fieldPair in blockPair.CPLHeaderFieldList)
                    {
                        CPLField field = fieldPair;
                        if (field.Name == fieldName)
                        {
                            tempField = field;
                            return tempField;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Passes the model list of the block's single parameter to CPLayoutManager.CheckModel. The
        /// check that there is exactly one parameter runs only in debug builds.
        /// </summary>
        private bool CheckFieldInLayoutByModel(ProductFamily productFamily, CPLBlock cplBlk, string modelNumber)
        {
            Debug.Assert(cplBlk.CPBlkParamList.Count() == 1);
            return cpLayoutManager.CheckModel(productFamily, cplBlk.CPBlkParamList[0].ExistInModels, modelNumber);
        }

        /// <summary>
        /// Joins the parts with underscores, so Smalls, "2" and "A1" give "Smalls_2_A1". A null
        /// model number is concatenated as empty and so shares a key with "".
        /// </summary>
        private string ConstructCPLayoutIdentifier(ProductFamily productFamily, string version, string modelNumber)
        {
            return productFamily.ToString() + "_" + version + "_" + modelNumber;
        }

        /// <summary>
        /// Loads through CPLayoutManager only when the family and version are not cached yet.
        /// AddCPLayout creates both dictionary levels, so the indexing that follows finds the
        /// entry.
        /// </summary>
        private CPLayout GetCPLayout_Internal(ProductFamily productFamily, string version)
        {
            if (!CheckIfLayoutExistInCache(productFamily, version))
            {
                AddCPLayout(productFamily, version, cpLayoutManager.LoadCPLayout(productFamily, version));
            }

            CPLayout cpLayout = cpLayoutMap[productFamily][version];
            return cpLayout;
        }

        /// <summary>
        /// Checks the family level before the version level, because indexing a missing family
        /// would throw.
        /// </summary>
        private bool CheckIfLayoutExistInCache(ProductFamily productFamily, string version)
        {
            if (!cpLayoutMap.Keys.Contains(productFamily))
            {
                return false;
            }
            else if (!cpLayoutMap[productFamily].Keys.Contains(version))
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
