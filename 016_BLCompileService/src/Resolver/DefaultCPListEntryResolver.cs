/*
 * Maps a CP list entry to the BL recsets that hold its fields, producing BLRecordDescriptor lists
 * that carry the parent CP record's index and the entry's own index. The default rule looks up
 * candidate recsets for each field name and must narrow them to one. It prefers the BL records
 * already mapped to the synchronized parent CP record. Otherwise it picks the candidate whose
 * parent index equals the parent CP record's index and rewrites the path to that index. The
 * alias-item rule instead walks the BL document for recsets containing each field and keeps every
 * hit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Compile.Interface;
using EntityModel = Pritatro.CommonCPS.Server.EntityModel;
using BL.Compile.Metadata;
using System.Linq.Expressions;
using BL.Compile.Metadata.Service;
using BL.Compile.Service.Visitors;
using BL.Compile.Service.Utility;
using BL.Compile.Service.Callback;

namespace BL.Compile.Service.Resolver
{
    // this default Resolver is about CPField
    // rule is for finding XXPAT in ultra case, CP's field name is same as one of BL's recset name.
    [BLRecsetResolver()]
    internal static class DefaultCPListEntryResolver
    {
        public static List<BLRecordDescriptor> FindMappedBLRecsetForCPListEntry_Default(ICPListEntry cpLstEntry, IBLDocument blDoc,
            Dictionary<string, List<IRecSet>> field2RSMap)
        {
            var maps = new List<MapRecset>();

            foreach (ICPField cpFld in cpLstEntry.CPFields)
            {
                //Find IRecset
                var foundRecsetList = CallbackHelper.FindRecsetByFieldName4CPListEntry(cpFld.FieldName, field2RSMap);

                // A field with no candidate recset adds nothing.
                if (foundRecsetList.Count == 0)
                {
                    continue;
                }

                bool resolved = false;
                IRecSet mappedSet = null; //e.g.PAT
                string mappedSetPath = null;
                // The parent CP record's SyncRefCPRecord, when present, carries the BL records
                // already mapped to it, and it takes priority over choosing by index.
                var mappedParentRecordStructures = (cpLstEntry.Parent as ICPRecord).SyncRefCPRecord;

                List<string> foundRSFullNames = new List<string> ();
                foundRecsetList.ForEach(s => foundRSFullNames.Add(s.FullName));

                if (foundRSFullNames.Count() == 1)
                {
                    if (mappedParentRecordStructures != null)
                    {
                        //Find mapped recset by synchronized structre Parent rs
                        IRecSet mappedSetBySyncParent = GetMappedSetBySyncParent(foundRSFullNames[0], mappedParentRecordStructures.MappedBLRecords);
                        // A single candidate must lie under one of the mapped parent records;
                        // otherwise the mappings disagree and an exception is thrown.
                        if (mappedSetBySyncParent != null)
                        {
                            mappedSet = mappedSetBySyncParent;
                            resolved = true;
                        }
                        else
                        {
                            throw new Exception("Internal Error!");
                        }

                    }
                    else
                    {
                        // Without a synchronized parent, only a path is built from the parent
                        // record's index, and resolved stays false.
                        mappedSetPath = GetParentRecsetPathByIndex(foundRSFullNames, (cpLstEntry.Parent as ICPRecord).Index, blDoc);
                    }
                }
                else if (foundRSFullNames.Count() > 1)
                {
                    // Candidates that differ only in their indices are one recset under different
                    // parents, so the parent index picks among them.
                    if (ValidateAllRecsetIsSame(foundRSFullNames) == true)
                    {
                        mappedSet = GetParentRecsetByIndex(foundRSFullNames, (cpLstEntry.Parent as ICPRecord).Index, blDoc);
                    }
                    else
                    {
                        if (mappedParentRecordStructures != null)
                        {
                            List<IRecord> mappedParentRS = mappedParentRecordStructures.MappedBLRecords;
                            //resolver will returned multiple matched Recset, So Use mapped result to resolve first.
                            mappedSet = GetParentRecset(foundRSFullNames, mappedParentRS);
                            resolved = true;

                        }
                        else
                        {
                            //The Parent index for multiple Paths are different.
                            throw new Exception("Unsupported."); //Not supported.
                        }
                    }
                }

                // A recset object is preferred over a path; with neither, the field could not be
                // mapped and the method throws.
                if (mappedSet != null)
                {
                    CallbackHelper.AddRecSetList(maps, new List<IRecSet> { mappedSet }, resolved);
                }
                else if (!string.IsNullOrEmpty(mappedSetPath))
                {
                    CallbackHelper.AddRecSetList(maps, new List<string> { mappedSetPath }, resolved);
                }
                else
                {
                    throw new Exception("internal Error!");
                }
            }
            // Every descriptor shares the parent CP record's index and the entry's index; only the
            // recset, the path and the resolved flag vary.
            var recIdx = (cpLstEntry.Parent as ICPRecord).Index;
            var blRD = new List<BLRecordDescriptor>();
            maps.ForEach(s => CallbackHelper.AddBLRecDescriptorForListEntry(blRD, s.recset, s.recsetPath, recIdx, (cpLstEntry).Index, s.resolved));
            return blRD;
        }

        public static List<BLRecordDescriptor> FindMappedBLRecsetForCPListEntry_AliasItem(ICPListEntry cpLstEntry,
            IBLDocument blDoc)
        {
            var maps = new List<MapRecset>();
            foreach (ICPField cpFld in cpLstEntry.CPFields)
            {
                // The visitor searches the whole BL tree from the root for recsets that have this
                // field name, and every hit is kept as resolved.
                using (FindRecsetByFieldVisitor finder = new FindRecsetByFieldVisitor(cpFld.FieldName))
                {
                    blDoc.Root.Accept(finder);
                    CallbackHelper.AddRecSetList(maps, finder.FoundRS, true);
                }
            }

            var blRD = new List<BLRecordDescriptor>();
            // These descriptors carry only the entry's Index, with no parent record index or
            // resolved flag.
            maps.ForEach(s => blRD.Add(new BLRecordDescriptor() { Recset = s.recset, Index =  (cpLstEntry).Index}));
            return blRD;
        }

        /// <summary>
        /// Get right RecSet based on parentRecisdx and set name
        /// </summary>
        /// <param name="rsNames"></param>
        /// <param name="parentPathes"></param>
        /// <returns></returns>
        private static IRecSet GetParentRecset(List<string> rsNames,List<IRecord> parentPathes)
        {
            IRecSet result = null;
            // Candidate order settles ties: the first name that resolves under a mapped parent
            // record is returned, else null.
            foreach(string rsName in rsNames)
            {
                IRecSet curRS = GetMappedSetBySyncParent(rsName, parentPathes);
                if (curRS != null)
                {
                    return curRS;//find match!
                }
            }
            return result;
        }

        private static bool ValidateAllRecsetIsSame(List<string> RecsetList)
        {
            // Compares each index-stripped name with the first one; the caller passes at least two
            // names, so element 0 exists.
            var path = CompileUtility.RemoveIndex(RecsetList[0]);
            return RecsetList.TrueForAll( s=> CompileUtility.RemoveIndex(s) == path);
        }

        //return Right recset based on parent index.
        private static IRecSet GetParentRecsetByIndex(List<string> RecsetList, int parentIndex, IBLDocument doc)
        {
            return doc.Root.GetRecSetByAbsOrRelPath(GetParentRecsetPathByIndex(RecsetList, parentIndex, doc));
        }

        private static string GetParentRecsetPathByIndex(List<string> RecsetList, int parentIndex, IBLDocument doc)
        {
            // Prefers the candidate whose parent index already equals parentIndex and falls back
            // to the first candidate.
            var fullName = RecsetList.Find(s => CompileUtility.GetParentIndexByFullName(s) == parentIndex);

            if (fullName == null)
            {
                fullName = RecsetList[0];
            }

            if (CompileUtility.IsRecsetInStructure(fullName))
            {
                // Placeholder "[%d]" indices inside a structure are pinned to 0 before the last
                // index is replaced with parentIndex, so the result is a concrete path for the
                // parent's position.
                fullName = fullName.Replace("[%d]", "[0]");
            }
                
            
            fullName = CompileUtility.ReplaceLastIndex(fullName, parentIndex);
            return fullName;
        }

        private static IRecSet GetMappedSetBySyncParent(string foundRsName, List<IRecord> mappedParentRS)
        {
            foreach(IRecord mappedRS in mappedParentRS)
            {
                // A substring test on index-stripped names: the candidate counts as lying under
                // the mapped record when its path contains that record's path. The recset is then
                // fetched by short name from that specific record, which supplies the concrete
                // indices.
                if(CompileUtility.RemoveIndex(foundRsName).Contains(CompileUtility.RemoveIndex(mappedRS.FullName)))
                {
                    string foundRsShortName = CompileUtility.GetRecSetNameFromFullPath(foundRsName);
                    return mappedRS.GetRecSetFromSelf(foundRsShortName);
                }                
            }
            return null;
        }
    }
}
