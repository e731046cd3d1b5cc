/*
 * Keeps, for each record-set name, the chain of sets from a top-level set down to that set, and
 * uses it for three jobs: building slash-separated node paths (absolute, default-record and
 * relative ones), collecting every live instance of a set under the document root or a top record,
 * and caching each embedded set's current pool count together with the top record number where the
 * count first exceeds its maximum. UpdateDicSet must register a set before most lookups, since
 * several methods index the map directly. BLProxyNode stands in for a field, or a record, across
 * all records of an associated set. It runs a cross-record ValidAll constraint and writes the
 * per-node results back. Two visitors reset fields during copies: one assigns fresh default key
 * values while tracking values already handed out per field name, and the other fills empty
 * reference fields.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using BL.Utility;
using System.Runtime.Serialization;
using System.Globalization;

namespace BL.Core
{
    #region DocSetPathManager
    /// <summary>
    /// Marked for both binary and data-contract serialization; the three DataMember fields below
    /// are its whole serialized state.
    /// </summary>
    [Serializable]
    [DataContract(IsReference =true)]
    public class DocSetPathManager
    {
        /// <summary>
        /// Maps a set name to its path: index 0 is the top-level set and the last entry is the set
        /// itself; a single entry means a top-level set, and more than one marks an embedded set
        /// (see IfSetIsEmbeddedSet).
        /// </summary>
        [DataMember] private IDictionary<string, IList<SetData>> _dicSetData = new Dictionary<string, IList<SetData>>();
        /// <summary>
        /// Document mode taken from the first set registered while the map was empty; decides
        /// whether built paths get the /Configs[0] prefix.
        /// </summary>
        [DataMember] private DocMode _docMode;
        /// <summary>
        /// Pool count and threshold record number per embedded-set name, filled lazily by
        /// GetEmSetCurrentPoolNumber and refreshed by UpdateDicCurrentPool.
        /// </summary>
        [DataMember] private IDictionary<string, CurPoolData> _curDocPoolData = new Dictionary<string, CurPoolData>();

        /// <summary>
        /// Only the path map is emptied and released; the pool cache and document mode keep their
        /// values.
        /// </summary>
        public void Clear()
        {
            _dicSetData.Clear();
            _dicSetData = null;
        }

        #region Public Function
        public void UpdateDicSet(IRecSet recSet)
        {
            if (_dicSetData.Count == 0)
            {
                // The mode is read only while the map is empty, so the first registered set's
                // document fixes it.
                _docMode = recSet.Document.DocMode;
            }

            // A name already present keeps its first path; later registrations of it are ignored.
            if (_dicSetData.Keys.Contains(recSet.Name))
            {
                return;
            }

            // Virtual root sets get no entry, so IsSetInDocument reports them absent and
            // indexer-based lookups throw for them.
            if (recSet.RecSetType == SetType.RootVirtual)
            {
                return;
            }

            if (recSet.RecSetType == SetType.RootEmbeddedRFCUSTOM)
            {
                // The visitor, run from this set up towards its top, supplies the path list stored
                // under the set's name.
                using (ConstructSetDataVisitor visitor = new ConstructSetDataVisitor())
                {
                    recSet.AcceptFromLeaf2Top(visitor);
                    _dicSetData.Add(recSet.Name, visitor.Result);
                }
            }
            else
            {
                // Any other set is stored as a one-entry path, flagged multiple when it may hold
                // more than one record: MaxNumOriginal 3 gives IsMultiple true, 1 gives false.
                SetData setData = new SetData(recSet.Name, recSet.MaxNumOriginal > 1);
                _dicSetData.Add(recSet.Name, new List<SetData> { setData });
            }

        }

        public void RemoveTopSetFromDicSet(string setTypeName)
        {
            // loop to remove all sets whose top set is the given set
            IList<string> delKeys = new List<string>();
            foreach (string key in _dicSetData.Keys)
            {
                IList<SetData> lstData = _dicSetData[key];
                if (lstData[0].SetName == setTypeName)
                {
                    delKeys.Add(key);
                }
            }
            // Removal is a second pass because changing a Dictionary while enumerating its Keys
            // throws InvalidOperationException.
            foreach (string key in delKeys)
            {
                _dicSetData.Remove(key);
            }
        }

        /// <summary>
        /// Returns the names of all sets whose path contains the parent set at any level, so the
        /// parent's own name is included when registered; an unknown parent yields an empty list.
        /// </summary>
        public IList<string> GeAlltEmSetstUnderParentSet(string parentSetName)
        {
            IList<string> delKeys = new List<string>();
            foreach (string key in _dicSetData.Keys)
            {
                IList<SetData> lstData = _dicSetData[key];
                if (lstData.Any(item => item.SetName == parentSetName))
                {
                    delKeys.Add(key);
                }
            }
            return delKeys;
        }

        /// <summary>
        /// Returns null for an unregistered name; otherwise collects instances under the given top
        /// record, which throws if the record is not in the path's top set or the name is itself a
        /// top set.
        /// </summary>
        public IList<IRecSet> GetEmbeddedSetFromTopRecord(IRecord topRecord, string setTypeName)
        {
            if (!_dicSetData.Keys.Contains(setTypeName))
            {
                return null;
            }

            IList<SetData> lstData = _dicSetData[setTypeName];

            return GetSetCollectionFromTopRecord(topRecord, lstData);
        }

        /// <summary>
        /// Dispatches on the starting node: the document root walks all records of the top set, a
        /// record walks only beneath itself, and any other node throws. An unregistered name makes
        /// the dictionary indexer throw KeyNotFoundException.
        /// </summary>
        public IList<IRecSet> GetSetCollectionInternal(INode rootNode, string setName)
        {
            IList<SetData> lstData = _dicSetData[setName];

            if (rootNode.IsTheRootNode())
            {
                return GetSetCollectionFromRoot(rootNode, lstData);
            }
            else if (rootNode is IRecord)
            {
                return GetSetCollectionFromTopRecord(rootNode as IRecord, lstData);
            }
            else
            {
                throw new CommonException(CommonErrorCode.GeneralErrorDuringCommunication,"GetSetCollectionInternal Error");
            }
        }

        /// <summary>
        /// Refreshes cached pool data only for RootEmbeddedRFCUSTOM sets; for a weak-type pool
        /// every embedded set named by the parent record is recounted, otherwise only this set.
        /// </summary>
        public void ReCalCulateSpeEmSetCurrentPoolNumber(IRecSet emSet)
        {
            if (emSet.RecSetType != SetType.RootEmbeddedRFCUSTOM)
            {
                return;
            }

            if (emSet.IsEmbeddedWeakTypePool)
            {
                // Counts restart from the document root, so the totals span the whole document
                // rather than just this parent record.
                BLRecord record = emSet.Parent as BLRecord;

                IList<string> lstEmSetName = record.GetEmSetNameList(); 
                foreach (string emSetName in lstEmSetName)
                {
                    UpdateDicCurrentPool(emSet.Document.Root, emSetName);
                }
            }
            else
            {
                UpdateDicCurrentPool(emSet.Document.Root, emSet.Name);
            }
        }

        /// <summary>
        /// Computes the pool data once per name and serves it from the cache afterwards; the
        /// document is notified only on that first computation and only when some top record pushed
        /// the count over the maximum. Later changes reach the cache only through
        /// ReCalCulateSpeEmSetCurrentPoolNumber.
        /// </summary>
        public int GetEmSetCurrentPoolNumber(INode root, string emSetName, out int topRecordThres)
        {
            if (!_curDocPoolData.Keys.Contains(emSetName))
            {
                topRecordThres = -1;
                int curPoolNum = CalculateCurrentPoolNumberOfEmSet(root, emSetName, ref topRecordThres);
                _curDocPoolData.Add(emSetName, new CurPoolData(curPoolNum, topRecordThres));
                if (topRecordThres != -1)
                {
                    (root.Document as IBLDocumentHelper).NotifyNewEMSetExceedsMaxPoolNum(emSetName);
                }
            }
            // The out value is reread from the cache, so a first call and a cached call return the
            // same pair.
            topRecordThres = _curDocPoolData[emSetName].TopRecordThreshold;
            return _curDocPoolData[emSetName].CurPoolNum;
        }

        /// <summary>
        /// Returns true for an empty cache; throws if a cached name is no longer registered,
        /// because IfSetIsEmbeddedSet rejects unknown names.
        /// </summary>
        public bool CheckEmSetCurrentPoolData()
        {
            foreach (string key in _curDocPoolData.Keys)
            {
                if (!IfSetIsEmbeddedSet(key))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Private Func
        /// <summary>
        /// Recounts one set. For a name already cached the document is notified whenever the
        /// threshold record differs from before, including a change back to -1; a name seen for the
        /// first time is cached without notification.
        /// </summary>
        private void UpdateDicCurrentPool(INode root, string setName)
        {
            int topRecordThres = -1;
            int curPoolNum = CalculateCurrentPoolNumberOfEmSet(root, setName, ref topRecordThres);
            if (_curDocPoolData.Keys.Contains(setName))
            {
                _curDocPoolData[setName].CurPoolNum = curPoolNum;
                if (_curDocPoolData[setName].TopRecordThreshold != topRecordThres)
                {
                    (root.Document as IBLDocumentHelper).NotifyNewEMSetExceedsMaxPoolNum(setName);
                }
                _curDocPoolData[setName].TopRecordThreshold = topRecordThres;
            }
            else
            {
                _curDocPoolData.Add(setName, new CurPoolData(curPoolNum, topRecordThres));
            }
        }

        /// <summary>
        /// Sums record counts over every instance of the set, plus, in Configuration mode, the
        /// instances of each set in the first instance's shared list. topRecordThres becomes the
        /// top record number of the instance whose addition first pushes the running sum above that
        /// instance's MaxPoolNum. Example: MaxPoolNum 10 and instance totals 4, 5, 3 give sums 4,
        /// 9, 12, so the third instance's top record number is stored and 12 is returned.
        /// </summary>
        private int CalculateCurrentPoolNumberOfEmSet(INode root, string emSetName, ref int topRecordThres)
        {
            int curPoolNumber = 0;

            List<IRecSet> lstSetInOnePool = new List<IRecSet>();
            IList<IRecSet> esSet = GetSetCollectionInternal(root, emSetName);
            lstSetInOnePool.AddRange(esSet);

            if (lstSetInOnePool != null && esSet.Count > 0)
            {
                // Only the first instance's shared list is read; other instances of the same set
                // are not consulted for it.
                if (root.Document.DocMode == DocMode.Configuration && esSet[0].ShareRecNumSetLst != null)
                {
                    foreach (string shareSetName in esSet[0].ShareRecNumSetLst)
                    {
                        // if the shared list include itself, it will return it self also. SO We Have to Filter it.
                        if (string.Compare(shareSetName, emSetName, StringComparison.Ordinal) == 0)
                        {
                            continue;
                        }
                        lstSetInOnePool.AddRange(GetSetCollectionInternal(root, shareSetName));
                    }
                }
            }
            if (lstSetInOnePool != null)
            {
                foreach (IRecSet rs in lstSetInOnePool)
                {
                    BLRecSet refRs = rs as BLRecSet;

                    // Weak-type pool instances contribute their own per-record total instead of
                    // TotalNum.
                    if (refRs.IsEmbeddedWeakTypePool)
                    {
                        curPoolNumber += refRs.GetTotalNumOfEmWeakTypeSetOfOneRecord();
                    }
                    else
                    {
                        curPoolNumber += rs.TotalNum;
                    }

                    // Fires only while topRecordThres is still -1, so just the first overflow is
                    // recorded, and only for RootEmbeddedRFCUSTOM instances; an overflow on
                    // another set type leaves -1 and a later instance may still set it.
                    if (curPoolNumber > refRs.MaxPoolNum && topRecordThres == -1)
                    {
                        if (refRs.RecSetType == SetType.RootEmbeddedRFCUSTOM)
                        {
                            topRecordThres = refRs.TopRecord.RecNum;
                        }
                    }
                }
            }

            return curPoolNumber;
        }
        #region Get Set Collection
        /// <summary>
        /// Accepts only a record of the path's top set with an embedded path; the path entries
        /// after the top set are queued and walked below the record.
        /// </summary>
        private IList<IRecSet> GetSetCollectionFromTopRecord(IRecord topRecord, IList<SetData> setList)
        {
            if ((topRecord.Parent.Name != setList[0].SetName) || setList.Count == 1)
            {
                throw new CommonException(CommonErrorCode.GeneralErrorDuringCommunication, "GetSetCollectionFromTopRecord: From top Record only");
            }

            List<IRecSet> lstSet = new List<IRecSet>();
            Queue<SetData> setPath = new Queue<SetData>();

            for (int i = 1; i < setList.Count; i++)
            {
                setPath.Enqueue(setList[i]);
            }

            lstSet.AddRange(GetSetCollectionInternal(topRecord, setPath));

            return lstSet;
        }

        /// <summary>
        /// Starts from the document's top set: a one-entry path returns that set alone; otherwise
        /// each of its records gets its own copy of the remaining path and contributes the
        /// instances found beneath it.
        /// </summary>
        private IList<IRecSet> GetSetCollectionFromRoot(INode rootNode, IList<SetData> setList)
        {
            List<IRecSet> lstSet = new List<IRecSet>();
            IRecSet rSet = (rootNode as BLNode).GetTopRecSetOfCurrentDocument(setList[0].SetName);
            if (setList.Count == 1)
            {
                lstSet.Add(rSet);
                return lstSet;
            }

            Queue<SetData> setPath = new Queue<SetData>();
            int i;
            for (i = 1; i < setList.Count; i++)
            {
                setPath.Enqueue(setList[i]);
            }
            BLRecSet pSet = rSet as BLRecSet;
            for (i = 0; i < pSet.recArray.Count; i++)
            {
                IRecord record = pSet.recArray[i];
                Queue<SetData> pathToRecord = new Queue<SetData>(setPath);
                lstSet.AddRange(GetSetCollectionInternal(record, pathToRecord));
            }
            return lstSet;
        }
        #endregion
        #endregion

        #region  Handle Set

        /// <summary>
        /// True exactly when the name was registered by UpdateDicSet and not removed since.
        /// </summary>
        public bool IsSetInDocument(string setTypeName)
        {
            return _dicSetData.Keys.Contains(setTypeName);
        }

        /// <summary>
        /// True when the embedded set's path passes through the master set at any level, and also
        /// when both names are the same registered set, since a path ends with its own set.
        /// </summary>
        public bool IsEmSetUnderMasterSet(string masterSet, string emSet)
        {
            if (!_dicSetData.Keys.Contains(emSet))
            {
                return false;
            }
            IList<SetData> emSetPath = _dicSetData[emSet];
            if (emSetPath.Any(item => item.SetName == masterSet))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// judge if the setName is embedded or not
        /// </summary>
        /// <returns></returns>
        public bool IfSetIsEmbeddedSet(string setName)
        {
            // Unregistered names throw instead of returning false.
            if (!_dicSetData.Keys.Contains(setName))
            {
                throw new CommonException(CommonErrorCode.GeneralErrorDuringCommunication, " set name error");
            }
            return (_dicSetData[setName].Count > 1);
        }
        #endregion

        #region private function
        /// <summary>
        /// Consumes the head of the path to pick the record's child set, throwing if it is missing.
        /// When the path is exhausted that set is the result; an empty set ends the branch with
        /// nothing; otherwise each record recurses with a fresh copy of the rest, because Dequeue
        /// mutates the queue and every sibling must see the same remaining path. Example: path B, C
        /// from record a0 whose B holds b0, b1 returns the C sets of b0 and b1.
        /// </summary>
        private IList<IRecSet> GetSetCollectionInternal(IRecord pNode, Queue<SetData> setPath)
        {
            SetData setData = setPath.Dequeue();
            IRecSet rSet = pNode.GetChild(setData.SetName) as IRecSet;
            List<IRecSet> lstSet = new List<IRecSet>();
            if (rSet == null)
            {
                throw new CommonException(CommonErrorCode.GeneralErrorDuringCommunication, "Set name error");
            }
            if (setPath.Count == 0)
            {
                lstSet.Add(rSet);
                return lstSet;
            }
            else
            {
                if (rSet.TotalNum == 0)
                {
                    return lstSet;
                }

                BLRecSet pSet = rSet as BLRecSet;
                for (int i = 0; i < pSet.recArray.Count; i++)
                {
                    IRecord record = pSet.recArray[i];
                    Queue<SetData> pathToRecord = new Queue<SetData>(setPath);
                    lstSet.AddRange(GetSetCollectionInternal(record, pathToRecord));
                }
                return lstSet;
            }
        }
        #endregion
        #region path handling
        /// <summary>
        /// Appends each set's index just before the next name: a multiple set gets the placeholder
        /// [%d], a single one [0], and the last set none. Example: Top (multiple), Mid (single),
        /// Leaf gives /Top[%d]/Mid[0]/Leaf.
        /// </summary>
        private string ConstructPath(IList<SetData> lstData)
        {
            string path = string.Empty;
            string index = string.Empty;
            for (int i = 0; i < lstData.Count; i++)
            {
                SetData setData = lstData[i];
                path += index + "/" + setData.SetName;

                if (setData.IsMultiple)
                {
                    index = "[%d]";
                }
                else
                {
                    index = "[0]";
                }
            }
            return path;
        }

        /// <summary>
        /// Same walk, but every non-last set gets [%d] whatever its multiplicity, so Top, Mid, Leaf
        /// gives /Top[%d]/Mid[%d]/Leaf; callers substitute the placeholder.
        /// </summary>
        private string ConstructDefaultPath(IList<SetData> lstData)
        {
            string path = string.Empty;
            string index = string.Empty;
            for (int i = 0; i < lstData.Count; i++)
            {
                SetData setData = lstData[i];
                path += index + "/" + setData.SetName;

                index = "[%d]";
            }
            return path;
        }

        /// <summary>
        /// Returns null for unknown names and throws for embedded ones. In Configuration mode the
        /// Radios set sits directly below the root and every other top set below /Configs[0],
        /// giving null when that node is absent.
        /// </summary>
        public IRecSet GetTopRecSet(INode rootNode, string setTypeName)
        {
            IRecSet recSet = null;
            if (!_dicSetData.Keys.Contains(setTypeName))
            {
                return null;
            }

            IList<SetData> lstData = _dicSetData[setTypeName];
            if (lstData.Count > 1)
            {
                // not Top
                throw new CommonException(CommonErrorCode.ExceptionForUsingApi, string.Format(CultureInfo.InvariantCulture, "{0} is not top set,   shall thrown exception", setTypeName));
            }

            if (_docMode == DocMode.Configuration)
            {
                if (setTypeName == "Radios")
                {
                    recSet = rootNode.GetChild(setTypeName) as IRecSet;
                }
                else
                {
                    INode node = (rootNode as INodePath).GetNode("/Configs[0]");
                    if (node == null)
                    {
                        return null;
                    }
                    recSet = node.GetChild(setTypeName) as IRecSet;
                }
            }
            else
            {
                recSet = rootNode.GetChild(setTypeName) as IRecSet;
            }

            return recSet;
        }

        /// <summary>
        /// Concatenates names without separators, marking each [M] or [S]: A multiple then B single
        /// gives A[M]B[S]; unknown names give an empty string.
        /// </summary>
        public string GetSetPathForTest(string setTypeName)
        {
            if (_dicSetData.Keys.Contains(setTypeName))
            {
                IList<SetData> lstData = _dicSetData[setTypeName];
                string setPath = string.Empty;

                foreach (SetData item in lstData)
                {
                    setPath += item.SetName;
                    if (item.IsMultiple)
                    {
                        setPath += "[M]";
                    }
                    else
                    {
                        setPath += "[S]";
                    }
                }
                return setPath;
            }
            return string.Empty;
        }

        /// <summary>
        /// Empty string for unknown names; otherwise the first path entry, which for a top set is
        /// its own name.
        /// </summary>
        public string GetTopSetNameOfEmSet(string emSetType)
        {
            if (_dicSetData.Keys.Contains(emSetType))
            {
                IList<SetData> setPath = _dicSetData[emSetType];
                return setPath[0].SetName;
            }
            return string.Empty;
        }

        /// <summary>
        /// Unknown names come back unchanged rather than as a path. In Configuration mode paths not
        /// starting at Radios get the /Configs[0] prefix, e.g. /Configs[0]/Top[%d]/Leaf.
        /// </summary>
        public string GetSetPath(string setTypeName)
        {
            if (_dicSetData.Keys.Contains(setTypeName))
            {
                IList<SetData> lstData = _dicSetData[setTypeName];
                string path;

                if (_docMode == DocMode.Configuration)
                {
                    if (lstData[0].SetName == "Radios")
                    {
                        path = ConstructPath(lstData);
                    }
                    else
                    {
                        path = "/Configs[0]" + ConstructPath(lstData);
                    }
                }
                else
                {
                    path = ConstructPath(lstData);
                }
                return path;
            }
            return setTypeName;
        }

        /// <summary>
        /// Fills every placeholder of the all-[%d] default path with [-1] and returns the default
        /// record held by the set found there; an unknown set name is used as the path itself.
        /// </summary>
        public IRecord GetDefaultRecordOfSet(INode rootNode, string setName)
        {
            string path = GetSetDefaultRecordPath(setName);
            path = path.Replace("[%d]", "[-1]");
            IRecSet recSet = (rootNode as INodePath).GetNode(path) as IRecSet;
            return (recSet as BLRecSet).defRecord;
        }

        /// <summary>
        /// Fills every placeholder with [0], so the result is the set instance reached through the
        /// first record of each enclosing set.
        /// </summary>
        public IRecSet GetFirstRecordOfEmSet(INode rootNode, string setName)
        {
            string path = GetSetDefaultRecordPath(setName);
            path = path.Replace("[%d]", "[0]");
            IRecSet recSet = (rootNode as INodePath).GetNode(path) as IRecSet;
            return recSet;
        }

        /// <summary>
        /// Like GetSetPath but built by ConstructDefaultPath, so every level carries [%d]
        /// regardless of multiplicity.
        /// </summary>
        public string GetSetDefaultRecordPath(string setTypeName)
        {
            if (_dicSetData.Keys.Contains(setTypeName))
            {
                IList<SetData> lstData = _dicSetData[setTypeName];
                string path;

                if (_docMode == DocMode.Configuration)
                {
                    if (lstData[0].SetName == "Radios")
                    {
                        path = ConstructDefaultPath(lstData);
                    }
                    else
                    {
                        path = "/Configs[0]" + ConstructDefaultPath(lstData);
                    }
                }
                else
                {
                    path = ConstructDefaultPath(lstData);
                }
                return path;
            }
            return setTypeName;
        }

        /// <summary>
        /// Builds the path from a reference field's own set to the target set's default record. The
        /// target's default path, the path of the field's top set and the default record path of
        /// the field's set, with /Configs[%d] pinned to /Configs[0], are passed to
        /// UpdateForRelativeRerferPath. Unregistered targets return the name unchanged.
        /// </summary>
        public string GetReferFieldDefaultReferPath(IRefField refField, string setName)
        {
            if (!IsSetInDocument(setName))
            {
                return setName;
            }
            string topSetName = (refField as BLRefField).TopRecSet.Name;
            string targetSetDefaultRecPath = GetSetDefaultRecordPath(setName);
            string topSetPath = GetSetPath(topSetName);
            string parentPath = (refField.RecSet as BLRecSet).defRecord.FullRelPath;
            parentPath = parentPath.Replace("/Configs[%d]", "/Configs[0]");

            string result = UpdateForRelativeRerferPath(targetSetDefaultRecPath,
                topSetPath, parentPath, refField.RecSet.RecSetType);

            // Only the first remaining placeholder is examined: the set in front of it is resolved
            // relative to the field, and when it was declared with one record and is not
            // RootEmbeddedRFCUSTOM, every occurrence of that set followed by [%d] is rewritten.
            int index = result.IndexOf("[%d]", StringComparison.Ordinal);
            if (index != -1)
            {
                // a single-record set shall be addressed with [0]
                string setPath = result.Substring(0, index);
                int start = index + "[%d]".Length + 1; //include '/'
                IRecSet recordSet = (refField as INodePath).GetNode(setPath) as IRecSet;
                if (recordSet.MaxNumOriginal == 1 && recordSet.RecSetType != SetType.RootEmbeddedRFCUSTOM)
                {
                    result = result.Replace(setPath + "[%d]", setPath + @"[0]");
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the target path unchanged unless it contains the top set path. Otherwise both
        /// paths are split into segments, the shared leading segments are dropped, one ../ is
        /// emitted per remaining parent segment plus one, and the rest of the target follows.
        /// </summary>
        private string UpdateForRelativeRerferPath(string referFullPath, string topSetName,
            string parentSetPath, SetType parentSetType)
        {
            string result = referFullPath;
            string mRelPath = string.Empty;
            if (!(referFullPath.Contains(topSetName)))
            {
                return result;
            }
            else
            {
                // Making [%d] a separate segment lets a placeholder difference count as a
                // differing segment; it is folded back at the end.
                referFullPath = referFullPath.Replace("[%d]", "/[%d]");
                parentSetPath = parentSetPath.Replace("[%d]", "/[%d]");
                string[] referPath;
                string[] rPath;
                try
                {
                    // A failure is logged with the offending path and rethrown unchanged.
                    referPath = referFullPath.Split('/');
                }
                catch
                {
                    LogManager.GetLogger("Core_Logger").Error(
                        string.Format(CultureInfo.InvariantCulture,
                        "Failed to split {0}",
                        referFullPath));
                    throw;
                }

                try
                {
                    rPath = parentSetPath.Split('/');
                }
                catch
                {
                    LogManager.GetLogger("Core_Logger").Error(
                        string.Format(CultureInfo.InvariantCulture,
                        "Failed to split {0}",
                        parentSetPath));
                    throw;
                }

                // Example: target /Configs[0]/A[%d]/B[%d]/C and parent /Configs[0]/A[%d]/D split
                // into 7 and 5 segments sharing the first 4; two ../ follow, then B, [%d], C,
                // giving ../../B[%d]/C.
                int minLen = Math.Min(referPath.Length, rPath.Length);
                int start = 0;
                int i;
                for (i = 0; i < minLen; i++)
                {
                    if (referPath[i] == rPath[i])
                    {
                        continue;
                    }
                    else
                    {
                        minLen = i;
                        break;
                    }
                }

                start = minLen;

                // The loop runs up to rPath.Length inclusive, adding one ../ more than the
                // differing parent segments.
                for (i = start; i < rPath.Length + 1; i++)
                {
                    mRelPath += "../";
                }

                start = minLen;
                for (i = start; i < referPath.Length; i++)
                {
                    if (i == start)
                    {
                        mRelPath += referPath[i];
                    }
                    else
                    {
                        mRelPath += "/" + referPath[i];
                    }
                }
                mRelPath = mRelPath.Replace("/[%d]", "[%d]");
                return mRelPath;
            }
        }
        #endregion
    }
    #endregion
    #region BLProxyNode

    /// <summary>
    /// Childless proxy representing a field name, or the record itself when named Record, across
    /// every record of an associated set, so a cross-record ValidAll constraint can judge them
    /// together.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class BLProxyNode : BLNode
    {
        [DataMember]
        private IRecSet associateSet = null;
        public BLProxyNode(BLNodeConstData constData)
            : base(constData._Name)
        {
            _blNodeInternal = constData;
        }

        #region property
        /// <summary>
        /// Setting the associated set also makes it this node's parent.
        /// </summary>
        public IRecSet AssociateSet
        {
            get { return associateSet; }
            set
            {
                associateSet = value;
                Parent = associateSet;
            }
        }
        #endregion

        #region override method
        /// <summary>
        /// Requires a ValidAll constraint. Collects this proxy's node from each record, seeded as
        /// valid, hands the map to the constraint and always returns true; outcomes show up only in
        /// each node's own status.
        /// </summary>
        public override bool ValidateConsExternal(INode self) // dereferencing self, it is still here for virtual call
        {
            IDictionary<INode, bool> result = new Dictionary<INode, bool>();
            if (ConValidAll == null)
            {
                throw new CommonException(CommonErrorCode.InvalidAccess,
                    "do not need proxy fields if valid All");
            }
            // for single record
            // for multi record
            if (Name == "Record")
            {
                foreach (IRecord record in associateSet)
                {
                    result.Add(record, true);
                }
            }
            else
            {
                foreach (IRecord record in associateSet)
                {
                    // Non-record proxies resolve their name as a path relative to each record.
                    INode item = (record as INodePath).GetNode(Name);
                    result.Add(item, true);
                }
            }
            DoValidateAll(result);
            return true;
        }
        #endregion
        #region local method
        /// <summary>
        /// Runs ValidAll at cross-record level with the node map as its only argument; if the
        /// constraint reports it ran, each node's status is replaced by its map entry and its
        /// message refreshed using the old status.
        /// </summary>
        protected void DoValidateAll(IDictionary<INode, bool> result)
        {
            bool bExecuted = true;
            object returnValue = null;
            try
            {

                bExecuted = CallConstraint<object>(ConValidAll, "ValidAll",
                       ref returnValue, new object[] { result }, ConstraintLevel.CrossRecord);

                if (bExecuted)
                {
                    foreach (INode key in result.Keys)
                    {
                        BLNode node = key as BLNode;
                        bool oldValueValidStatus = node.validateStatus;
                        node.validateStatus = result[key];
                        node.RecordValidMessage(oldValueValidStatus, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged; outside test mode the exception goes no further, while test
                // mode rethrows it wrapped with this node's full name.
                LogManager.GetLogger("Core_Logger").Error(ex, "{0}: BC2031 error",
                    associateSet.FullName + " " + Name, "Validate All");

                if (this.Document.IsTestMode)
                {
                    throw new CommonException(CommonErrorCode.InvalidAccess,
                    string.Format(CultureInfo.InvariantCulture,
                            "active ValueSetter error. Constraint of '{0}' Error. InnerEx.Msg: '{1}'",
                            this.FullName, ex.Message), ex);
                }
            }
        }
        #endregion
        #region override method
        /// <summary>
        /// A proxy exposes no children, always reports itself valid to the UI, and resolves no
        /// child name.
        /// </summary>
        public override INode[] Children
        {
            get
            {
                return null;
            }
        }

        public override bool UIValid
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region override method
        public override bool IsExistingChild(string name)
        {
            return false;
        }

        public override INode GetChild(string name)
        {
            return null;
        }

        #endregion
    }
    #endregion

    #region SetNewRecordKeyFieldValueForLocalCopy
    /// <summary>
    /// Visitor that resets fields of a copied record: clears the LastModifiedDate and SetName
    /// fields and gives key fields new default values, recording each value assigned per field name
    /// so later same-named fields are computed against that list.
    /// </summary>
    public class SetNewRecordKeyFieldValueForLocalCopy : Visitor
    {
        /// <summary>
        /// Values assigned per field name; accumulates across every record this visitor instance
        /// walks.
        /// </summary>
        private IDictionary<string, IList<object>> _dicUsedValues = new Dictionary<string, IList<object>>();
        private AppendResetOperation _resetActions = AppendResetOperation.ResetAllFields;

        public SetNewRecordKeyFieldValueForLocalCopy(AppendResetOperation resetActions)
        {
            _resetActions = resetActions;
        }

        public override void VisitField(IField field)
        {
            // Nothing is touched unless the key-field and modify-date reset flag is set.
            if ((_resetActions & AppendResetOperation.ResetKeyFieldIfValOutOfRangeAndModifyDate)
                == AppendResetOperation.None)
            {
                return;
            }

            // Clearing these two fields does not end the visit; they still go through the range
            // check below.
            if (field.Name == "LastModifiedDate")
            {
                field.SetFieldValue(string.Empty);
            }

            if (field.Name == @"SetName")
            {
                field.SetFieldValue(string.Empty);
            }

            // set Default Value only for key value or Key Value Field Default
            if (!(field as IFieldHelper).CheckIfFieldValueInRange() || field.IsValueKeyFieldDefault)
            {
                // Integer fields are reset only when they are key fields, and the new value is
                // recorded for later records.
                if (field is IIntegerField && field.IsKeyField)
                {
                    BLIntegerField intField = field as BLIntegerField;
                    intField.InternalValue = RetrieveIntFieldDefaultValue(intField);
                    AddUsedValueIntoDictionary(intField.Name, intField.InternalValue);
                }
                // Key string fields get a default and are recorded; non-key string fields flagged
                // as key-field default get a default but are not added to the used list.
                if (field is IStrField)
                {
                    BLStringField fld = field as BLStringField;
                    if (fld.IsKeyField)
                    {
                        string uFldValue = RetreiveStringFieldDefaultValue(fld);
                        fld.InternalValue = uFldValue.ToString();
                        AddUsedValueIntoDictionary(fld.Name, fld.InternalValue);
                    }
                    else if (fld.IsValueKeyFieldDefault)
                    {
                        string uFldValue = RetreiveStringFieldDefaultValue(fld);
                        fld.InternalValue = uFldValue;
                    }
                }
            }
        }

        /// <summary>
        /// Appends a value to the per-name list, creating the list on first use; duplicates are
        /// kept.
        /// </summary>
        private void AddUsedValueIntoDictionary(string fieldName, object uValue)
        {
            IList<object> mValList = null;
            if (_dicUsedValues.Keys.Contains(fieldName))
            {
                mValList = _dicUsedValues[fieldName];
            }
            else
            {
                mValList = new List<object>();
                _dicUsedValues.Add(fieldName, mValList);
            }
            mValList.Add(uValue);
        }

        /// <summary>
        /// Passes the values already used for this field name, or null when none are recorded or
        /// the field is neither key nor key-default, to the field's own default generator.
        /// </summary>
        private string RetreiveStringFieldDefaultValue(BLStringField strField)
        {
            IList<object> lstUValues = null;
            if (strField.IsKeyField || strField.IsValueKeyFieldDefault)
            {
                if (_dicUsedValues.Keys.Contains(strField.Name))
                {
                    lstUValues = _dicUsedValues[strField.Name];
                }
            }
            return strField.RetreiveKeyStringFieldDefaultValue(lstUValues);
        }
        /// <summary>
        /// Unlike the string variant, this passes any recorded list without checking the field's
        /// key status.
        /// </summary>
        private int RetrieveIntFieldDefaultValue(IIntegerField intField)
        {
            IList<object> lstUValues = null;
            if (_dicUsedValues.Keys.Contains(intField.Name))
            {
                lstUValues = _dicUsedValues[intField.Name];
            }
            return (intField as BLIntegerField).RetrieveIntFieldDefaultValue(lstUValues);
        }

    }
    #endregion
    #region FixValue_InapplicableRefField_Visitor
    /// <summary>
    /// Visitor that fills reference fields whose value is empty or the no-valid-selection key,
    /// after skipping ignored names and field categories whose reset flag is absent.
    /// </summary>
    public class FixValue_InapplicableRefField_Visitor : Visitor
    {
        /// <summary>
        /// Null means no field is skipped by name.
        /// </summary>
        private IList<string> _ignoreFieldList = null;
        private IDictionary<string, IList<object>> _dicUsedValues = new Dictionary<string, IList<object>>();
        private AppendResetOperation _resetActions = AppendResetOperation.ResetAllFields;

        public FixValue_InapplicableRefField_Visitor()
        {
            _ignoreFieldList = null;
        }

        public FixValue_InapplicableRefField_Visitor(IList<string> ignoreFieldList)
        {
            _ignoreFieldList = ignoreFieldList;
        }
        public FixValue_InapplicableRefField_Visitor(IList<string> ignoreFieldList, AppendResetOperation resetActions)
        {
            _ignoreFieldList = ignoreFieldList;
            _resetActions = resetActions;
        }

        public override void VisitField(IField field)
        {
            if (_ignoreFieldList != null)
            {
                if (_ignoreFieldList.Contains(field.Name))
                {
                    return;
                }
            }
            // Virtual or radio-specific fields need the ResetVirtualAndRadioField flag; every
            // other field needs ResetRealField.
            if (field.IsVirtualOrRadioSpecific)
            {
                if ((_resetActions & AppendResetOperation.ResetVirtualAndRadioField)
                    == AppendResetOperation.None
                    )
                {
                    return;
                }
            }
            else
            {
                if ((_resetActions & AppendResetOperation.ResetRealField)
                    == AppendResetOperation.None)
                {
                    return;
                }

            }


            // Only reference fields are changed; other field types pass through untouched.
            if (field is IRefField)
            {
                FixValue_ReferField(field as BLRefField);
            }
        }

        /// <summary>
        /// A field with a real selection is left alone. An empty one becomes the first prepended
        /// entry's name when the field is not applicable and such entries exist, otherwise the
        /// no-valid-selection key; so a field already holding that key changes only in the
        /// inapplicable case.
        /// </summary>
        private void FixValue_ReferField(BLRefField refField)
        {
            #region ReferField Fix Value
            string fieldValue = refField.Value;
            if (string.IsNullOrEmpty(fieldValue) || fieldValue == BLElementsConst.NoValidSelection.Key)
            {
                if (!refField.Applicable
                    && refField.PrependKeyValueList != null
                    && refField.PrependKeyValueList.Count() > 0)
                {
                    refField.Value = refField.PrependKeyValueList.First().Value.Name;
                }
                else
                {
                    refField.Value = BLElementsConst.NoValidSelection.Key;
                }
            }
            #endregion
        }
    }
    #endregion
}
