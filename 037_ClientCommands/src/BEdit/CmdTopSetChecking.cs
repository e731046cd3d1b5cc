/*
 * Builds a text report that groups sets under top sets and counts each top set's dependency
 * methods by constraint level. DoAction first clears all shared dictionaries and fetches the set
 * structure for CurPACType. ConstructTopSetDic then groups sets by the first '/' segment of each
 * structure value. For each top set, the method info and split-logic data of its sets are
 * gathered, and only the first method of each name is kept. TopSetAnalysis counts each top set's
 * methods, and the report rows, split lines and intra-top-set details are shown together in a
 * ResultWindow.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BL.OperationsForTest;
using BL.Core.Interface;
using Client.Controller;

#endregion

namespace Client.Commands.BEdit
{
    public class CmdTopSetChecking:IMenuCommand
    {
        /// <summary>
        /// Maps a set name to a '/'-separated structure path whose first segment is its top set; it
        /// is replaced on every DoAction run.
        /// </summary>
        private IDictionary<string, string> _structDic = null;
        /// <summary>
        /// Maps a top-set name to the distinct set names grouped under it; every list holds at
        /// least one set, because a key is only created while adding a set.
        /// </summary>
        private IDictionary<string, IList<string>> _topSetDic = new Dictionary<string, IList<string>>();
        /// <summary>
        /// Maps a top-set name to its methods keyed by method name; it gets one entry per key of
        /// _topSetDic, even when that top set has no methods.
        /// </summary>
        private IDictionary<string, IDictionary<string, ConsMethodInfo>> _MethodTopSetDic = new Dictionary<string, IDictionary<string, ConsMethodInfo>>();
        /// <summary>
        /// Maps a top-set name to every split-logic line returned for it and its sets; its Count is
        /// the "Count of Split" column.
        /// </summary>
        private IDictionary<string, List<string>> _splitLogicTopSet = new Dictionary<string, List<string>>();
       
        /// <summary>
        /// Enabled only when a document is loaded; DoAction reads CurPACType, not the document
        /// itself.
        /// </summary>
        public bool CanAction()
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The list is created on first use so later calls append to it; duplicate lines are kept,
        /// so counts are sums of what each call returned.
        /// </summary>
        private void AddToSplitLogicTopSet(string topSet,IList<string> splitLogicDataItem )
        {
            if (! _splitLogicTopSet.Keys.Contains(topSet))
            {
                _splitLogicTopSet.Add(topSet , new List<string>());
            }
            _splitLogicTopSet[topSet].AddRange(splitLogicDataItem);
        }

        public void DoAction(object arg)
        {
            try
            {        
                if (null != _structDic)
                {
                    _structDic.Clear();
                }
               
                // Clearing lets the command run repeatedly; without it, the Add calls below would
                // throw on duplicate top-set keys the second time.
                _topSetDic.Clear();
                _MethodTopSetDic.Clear();
                _splitLogicTopSet.Clear();
                _structDic = ((IConstructorTest)BLOperationsForTest_Factory.SingleInstance).GetSetFulStructure(PureUIControllerSingleTon.Instance.CurPACType);

                // Each of these names maps to itself, so it forms its own top set:
                // "Radios".Split('/')[0] is "Radios". Add throws if the fetched structure already
                // has one of these keys.
                _structDic.Add("VirtualRadioOptions", "VirtualRadioOptions");
                _structDic.Add("VirtualRadioModel", "VirtualRadioModel");
                _structDic.Add("Radios", "Radios");
                ConstructTopSetDic();
      
                foreach (var setName in _topSetDic.Keys)
                {
                    var  topSetName = setName;
                    IDictionary<string, ConsMethodInfo> _methodDicTopSet = new Dictionary<string, ConsMethodInfo>();
                    List<ConsMethodInfo> lstMethodInTopSet = new List<ConsMethodInfo>();
                    
                    // A top set that isn't one of its own member sets has its own data fetched
                    // here; when it is a member, as with "Radios", the loop below fetches it once
                    // instead.
                    if (!_topSetDic[topSetName].Contains(topSetName))
                    {
                        lstMethodInTopSet.AddRange(((IConsMonitor)BLOperationsForTest_Factory.SingleInstance).RetrievePerSetDepMethodInfo(PureUIControllerSingleTon.Instance.CurPACType,topSetName));
                        AddToSplitLogicTopSet(topSetName, ((IConsMonitor)BLOperationsForTest_Factory.SingleInstance).RetrieveSplitLogicData(PureUIControllerSingleTon.Instance.CurPACType, topSetName));
                    }
                    foreach (var subsetName in _topSetDic[topSetName])
                    {
                        lstMethodInTopSet.AddRange(((IConsMonitor)BLOperationsForTest_Factory.SingleInstance).RetrievePerSetDepMethodInfo(PureUIControllerSingleTon.Instance.CurPACType,subsetName));
                        AddToSplitLogicTopSet(topSetName, ((IConsMonitor)BLOperationsForTest_Factory.SingleInstance).RetrieveSplitLogicData(PureUIControllerSingleTon.Instance.CurPACType, subsetName));
                    }
                    // A top set without methods still gets an empty entry, so the report lists it
                    // with zero counts.
                    if (lstMethodInTopSet.Count ==0)
                    {
                        _MethodTopSetDic.Add(topSetName, _methodDicTopSet);
                        continue;
                    }
                    else
                    {
                        foreach (var method in lstMethodInTopSet)
                        {
                            // When several sets of one top set return the same method name, only
                            // the first instance is kept.
                            if (_methodDicTopSet.Keys.Contains(method.MethodName))
                            {
                                continue;
                            }
                            _methodDicTopSet.Add(method.MethodName, method);
                        }
                        _MethodTopSetDic.Add(topSetName, _methodDicTopSet);

                    }
                   
                }

                // Running totals over all top sets, printed as the "All Top Sets" row.
                int allIntraSetTotal = 0, allInterTopSet = 0, allIntraTopSetTotal = 0, allInterTopSetMVO = 0, allSplitTotal=0;
              
                //Begin the output
                StringBuilder sbAllTopSet = new StringBuilder();
                StringBuilder sbIntraToSetdetail = new StringBuilder();
                StringBuilder sbSplitDetail = new StringBuilder();

                foreach (var key in _MethodTopSetDic.Keys)
                {
                    var topSetName = key;
                    var methodDicTopSet = _MethodTopSetDic[topSetName];

                    TopSetAnalysis analystic = new TopSetAnalysis(topSetName, methodDicTopSet, _structDic);

                    // The name is left-aligned in 60 characters and each count right-aligned in
                    // 30. _splitLogicTopSet has a key here because every top set has at least one
                    // member set that was passed to AddToSplitLogicTopSet.
                    sbAllTopSet.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, " {0, -60}  {1, 30} {2, 30} {3, 30} {4, 30} {5, 30}",
                                                    topSetName, analystic.CountTotalIntraSet, analystic.CountTotalIntraTopSet, analystic.CountTotalInterTopSet, analystic.CountTotalInterTopSetMVO, _splitLogicTopSet[topSetName].Count));

                    allIntraSetTotal += analystic.CountTotalIntraSet;
                    allIntraTopSetTotal += analystic.CountTotalIntraTopSet;
                    allInterTopSet += analystic.CountTotalInterTopSet;
                    allInterTopSetMVO += analystic.CountTotalInterTopSetMVO;
                    allSplitTotal += _splitLogicTopSet[topSetName].Count;
                    if (analystic.CountTotalIntraTopSet > 0)
                    {
                        sbIntraToSetdetail.AppendLine(analystic.DetailOfIntraTopSet());
                    }

                }

                foreach (var topsetName in _splitLogicTopSet.Keys)
                {
                    var  subsetLst=_splitLogicTopSet[topsetName];
                    foreach (var subset in subsetLst)
                    {
                        sbSplitDetail.AppendLine(subset);
                    }
                
                }
                // Both inserts go at position 0, so the header inserted next ends up first, then
                // this totals row, then the per-top-set rows.
                sbAllTopSet.Insert(0, string.Format(System.Globalization.CultureInfo.InvariantCulture, " {0, -60}  {1, 30} {2, 30} {3, 30}  {4,30} {5,30} \r\n",
                                                      "All Top Sets", allIntraSetTotal, allIntraTopSetTotal, allInterTopSet, allInterTopSetMVO, allSplitTotal));

                sbAllTopSet.Insert(0, string.Format(System.Globalization.CultureInfo.InvariantCulture, " {0, -60}  {1, 30} {2, 30} {3, 30} {4 ,30} {5,30} \r\n",
                                                        "Top Set Name", "Count of Intra-Set", "Count of Intra-TopSet", "Count of Inter-TopSet", "Count of Inter MVO Set", "Count of Split"));


                // The text is the summary table, then every split-logic line, then the
                // intra-top-set details.
                var win = new ResultWindow(sbAllTopSet.ToString() + sbSplitDetail.ToString() + sbIntraToSetdetail.ToString());
                win.Owner = PureUIControllerSingleTon.Instance.MainWindow;
                win.Show();


            }

            catch (Exception)
            {
                // Rethrows with the original stack; nothing is handled here.
                throw;
            }

        }
       
        /// <summary>
        /// Returns the part of the structure value before the first '/', or the whole value if it
        /// has no '/'. An unknown set name throws KeyNotFoundException from the lookup.
        /// </summary>
        private string RetrieveTopSetName(string setName)
        {
            try
            {
                string dic = _structDic[setName];
                string[] array = dic.Split('/');
                return array[0];
            }
            catch (Exception e)
            {
                throw e;
            } 
        
        }
        /// <summary>
        /// Runs over every structure key, so each set lands in exactly one top-set list; the
        /// Contains check keeps a list free of repeats.
        /// </summary>
        private void ConstructTopSetDic()
        {
            foreach (var set in _structDic.Keys)
            {
                string topSetName = RetrieveTopSetName(set);

                if (!_topSetDic.Keys.Contains(topSetName))
                {
                    IList<string> lstValue = new List<string>();
                    _topSetDic.Add(topSetName, lstValue);
                
                }
                IList<string> lstSetOfTopSet = _topSetDic[topSetName];
                if (!lstSetOfTopSet.Contains(set))
                {
                    lstSetOfTopSet.Add(set);
                }
            }       
        }

        /// <summary>
        /// Returns the distinct top sets of the given sets in first-seen order; a set name missing
        /// from _structDic throws through RetrieveTopSetName.
        /// </summary>
        private IList<string> DependsOnTopSets(IList<string> setList)
        {
            IList<string> lstDependsOnTopSets = new List<string>();
            foreach(var set in setList)
            {
               string topSetName  = RetrieveTopSetName(set);
               if(!lstDependsOnTopSets.Contains(topSetName))
               {
                   lstDependsOnTopSets.Add(topSetName);
               
               }
                             
            }
            return lstDependsOnTopSets;
        
        }
       
    }
}
