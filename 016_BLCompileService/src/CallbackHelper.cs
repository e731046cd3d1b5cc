/*
 * Turns field names into BL record sets and record sets into BLRecordDescriptor entries. MapRecset
 * lists hold either a live record set or only its path, and the AddRecSetList overloads merge new
 * items into them without duplicating full names. The FindRecsetByFieldName4 methods take the
 * record sets found for a field and walk to the concrete record set to use, appending a record
 * where a single-instance parent is empty. The descriptor helpers store a path instead of a record
 * set when the set belongs to the structure definition, putting indexes in place of its
 * placeholders.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BL.Compile.Interface;
using BL.Compile.Service.Visitors;
using BL.Core.Interface;
using BL.Compile.Service.Helper;

namespace BL.Compile.Service
{
    /// <summary>
    /// Entry of a merge list: either recset or recsetPath is set. Comparisons use recset.FullName
    /// when recset exists, otherwise recsetPath.
    /// </summary>
    internal class MapRecset
    {
        internal IRecSet recset { get; set; }
        internal string recsetPath { get; set; }
        internal bool resolved { get; set; }
    }

    internal class CallbackHelper
    {

        internal static void AddRecSetList(List<MapRecset> fullList,
        List<IRecSet> oneList,
        bool rslved = false)
        {
            // An item whose full name is already present, as a set or as a path, is skipped and
            // the existing entry keeps its resolved flag. Because new entries join fullList at
            // once, duplicates inside oneList are dropped too.
            foreach (var rs in oneList)
            {
                MapRecset mr = fullList.Find(s =>
                {
                    return s.recset == null ?
                    s.recsetPath == rs.FullName :
                    s.recset.FullName == rs.FullName;
                });
                if (null == mr)
                {
                    fullList.Add(new MapRecset()
                    {
                        recset = rs,
                        resolved = rslved
                    });
                }
            }
        }

        /// <summary>
        /// Same merge for plain paths, which are stored without a record set.
        /// </summary>
        internal static void AddRecSetList(List<MapRecset> fullList,
        List<string> oneList,
        bool rslved = false)
        {
            foreach (var rsp in oneList)
            {
                MapRecset mr = fullList.Find(s =>
                {
                    return s.recset == null ?
                    s.recsetPath == rsp :
                    s.recset.FullName == rsp;
                });
                if (null == mr)
                {
                    fullList.Add(new MapRecset()
                    {
                        recsetPath = rsp,
                        resolved = rslved
                    });
                }
            }
        }

        internal static List<IRecSet> FindRecsetByFieldName(IBLDocument doc, string fieldName)
        {
            // The full visit runs first, and the structure-only pass is tried only when it finds
            // nothing, so structural record sets are a fallback. The using block disposes the
            // visitor as the list is returned.
            using (FindRecsetByFieldVisitor visitor = new FindRecsetByFieldVisitor(fieldName))
            {
                doc.Root.Accept(visitor);
                if (visitor.FoundRS.Count() == 0)
                {
                    doc.Root.AcceptStructureOnly(visitor);
                }
                return visitor.FoundRS;
            }
        }

        /// <summary>
        /// Returns an empty list when the field is not in the map. More than one record set for the
        /// field throws, so the result holds at most one set.
        /// </summary>
        internal static List<IRecSet> FindRecsetByFieldName4CPRecord(string fieldName,
            Dictionary<string, List<IRecSet>> field2RSMap)
        {
            List<IRecSet> recset = new List<IRecSet>();
            if (field2RSMap.Keys.Contains(fieldName))
            {
                List<IRecSet> rsList = field2RSMap[fieldName];
                if (rsList.Count() > 1)
                {
                    throw new Exception("Compile Internal Error!");
                }
                else if (rsList.Count() > 0)
                {
                    var curRS = rsList[0];
                    IRecSet destrs = null;
                    // A top-level set is looked up by name at top level. Otherwise curRS.Parent is
                    // its record and Parent.Parent that record's set, which must be a top-level
                    // single-instance set.
                    if (BLPathHelper.IsTopRecSet(curRS))
                    {
                        destrs = curRS.GetRecSetOfTopLevel(curRS.Name);
                    }
                    else if (BLPathHelper.IsTopRecSet(curRS.Parent.Parent as IRecSet))
                    {
                        destrs = curRS.GetRecSetOfTopLevel(curRS.Parent.Parent.Name);
                        if (!BLPathHelper.IsTopSingleInstanceRecSet(destrs))
                        {
                            throw new Exception("CP Record only can be contained in top level single instance.");
                        }
                        IRecord singleRec = null;
                        // An empty single-instance parent gets one record appended without child
                        // sets, which changes the document, so the nested set can be reached;
                        // otherwise its first record is used.
                        if (destrs.Count() == 0)
                        {
                            singleRec = destrs.AppendRecordWoChildSet();
                        }
                        else
                        {
                            singleRec = destrs[0];
                        }
                        destrs = singleRec.GetRecSetFromSelf(curRS.Name);
                    }
                    else
                    {
                        throw new Exception("CP Record only can be put on the second level on data model!!! " + curRS.Name);
                    }

                    recset.Add(destrs);
                }
            }

            return recset;
        }

        internal static List<IRecSet> FindRecsetByFieldName4CPListEntry(string fieldName,
            Dictionary<string, List<IRecSet>> field2RSMap)
        {
            // Unlike the CP record case, any number of sets is allowed, and each is resolved and
            // added in order. A key mapped to an empty list throws, and a missing key gives an
            // empty result.
            List<IRecSet> recset = new List<IRecSet>();
            if (field2RSMap.Keys.Contains(fieldName))
            {
                List<IRecSet> rsList = field2RSMap[fieldName];
                if (rsList.Count() == 0)
                {
                    throw new Exception("Compile Internal Error!");
                }

                foreach (IRecSet rs in rsList)
                {
                    IRecSet curRS = rs;
                    IRecSet destrs = null;
                    if (BLPathHelper.IsTopRecSet(curRS))
                    {
                        destrs = curRS.GetRecSetOfTopLevel(curRS.Name);
                    }
                    else
                    {
                        // The full name is split into path segments that are walked from the root.
                        // The first segment is resolved on the root, and each later one inside the
                        // first record of the set reached so far, or inside its definition record
                        // when it has none, so no records are created here.
                        var bp = CompileUtility.BreakBLPathForDefRecset(curRS.FullName);
                        while (bp.Count > 0)
                        {
                            var rsname = bp.Dequeue();
                            if (destrs == null)
                            {
                                destrs = curRS.Document.Root.GetRecSetByAbsOrRelPath(rsname);
                            }
                            else
                            {
                                //check if only the defrecord 
                                if (destrs.TotalNum > 0)
                                {
                                    destrs = destrs[0].GetRecSetFromSelf(rsname);
                                }
                                else
                                {
                                    destrs = (destrs as IRecSetInternal).DefRecord.GetRecSetFromSelf(rsname);
                                }
                            }
                        }
                    }

                    recset.Add(destrs);
                }
            }

            return recset;
        }

        /// <summary>
        /// A set from the structure definition is stored by path with its placeholders turned into
        /// [0]; any other set is stored as the live object. Index is passed through unchanged.
        /// </summary>
        internal static void AddBLRecDescriptor(List<BLRecordDescriptor> blRD, IRecSet recset,
            int index)
        {
            if (CompileUtility.IsRecsetInStructure(recset))
            {
                var defrspath = GetDefaultPathFromDefRecset(recset);
                blRD.Add(new BLRecordDescriptor()
                {
                    Recset = null,
                    RecsetPath = defrspath,
                    Index = index

                });
            }
            else
            {
                blRD.Add(new BLRecordDescriptor()
                {
                    Recset = recset,
                    Index = index
                });
            }
        }

        /// <summary>
        /// Always adds a path-only descriptor whose Index is EntryIdx; RecIdx only chooses the
        /// record index written into the path.
        /// </summary>
        internal static void AddBLRecDescriptorForListEntry(List<BLRecordDescriptor> blRD, IRecSet recset,
    string recsetPath, int RecIdx, int EntryIdx, bool resolved)
        {
            if (recset == null)
            {
                //this campgin's data record not created, use it a path
                blRD.Add(new BLRecordDescriptor()
                {
                    Recset = null,
                    RecsetPath = recsetPath,
                    Index = EntryIdx

                });

            }
            else
            {
                string defrspath;
                if (CompileUtility.IsRecsetInStructure(recset))
                {
                    // Example: a definition path whose placeholders become A[0].B[0], with RecIdx
                    // 2, gives A[0].B[2]; only the last index changes.
                    defrspath = GetDefaultPathFromDefRecsetWithIndex(recset, RecIdx);
                    blRD.Add(new BLRecordDescriptor()
                    {
                        Recset = null,
                        RecsetPath = defrspath,
                        Index = EntryIdx

                    });
                }
                else
                {
                    defrspath = recset.FullName;
                    // For an unresolved embedded set whose parent record number differs from
                    // RecIdx, the path is rebuilt from the grandparent set's full name with RecIdx
                    // as the last index, followed by the set's name. Resolved sets keep their full
                    // name.
                    if (!resolved)
                    {
                        if (BLPathHelper.IsEmbeddedRecSet(recset))
                        {
                            if (!((recset.Parent as IRecord).RecNum == RecIdx))
                            {
                                var tempP = recset.Parent.Parent as IRecSet;
                                defrspath = CompileUtility.AddLastIndex(tempP.FullName, RecIdx);
                                defrspath = CompileUtility.CombineBLPath(defrspath, recset.Name);
                            }

                        }
                    }
                    blRD.Add(new BLRecordDescriptor()
                    {
                        Recset = null,
                        RecsetPath = defrspath,
                        Index = EntryIdx

                    });
                }

            }
        }

        private static string GetDefaultPathFromDefRecset(IRecSet recset)
        {
            // The escaped pattern and the literal [0] are handed to ReplaceSpecialIndex to replace
            // the [%d] placeholders in the full name.
            var replaceS = @"\[%d\]";
            var replacedS = "[0]";
            var replacedStr = CompileUtility.ReplaceSpecialIndex(recset.FullName, replaceS, replacedS);
            return replacedStr;
        }

        private static string GetDefaultPathFromDefRecsetWithIndex(IRecSet recset, int index)
        {
            var replacedStr = GetDefaultPathFromDefRecset(recset);
            // Keeps everything up to and including the '[' of the last [0], inserts the index,
            // then continues from its ']'. Example: for A[0].B[0] with index 3, lidx is 6, so
            // A[0].B[ + 3 + ] gives A[0].B[3].
            var lidx = replacedStr.LastIndexOf("[0]", StringComparison.Ordinal);
            replacedStr = replacedStr.Substring(0, lidx + 1) + Convert.ToString(index, CultureInfo.InvariantCulture) + replacedStr.Substring(lidx + 2);
            return replacedStr;
        }
    }
}
