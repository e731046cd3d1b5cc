/*
 * Runs a relationship analysis on top-level configuration sets and shows the result in a window;
 * one command covers ASTRO and the other PCR. RelationshipRawAnalysis keeps three shared
 * collections: the per-set reference data, a map from referenced set name to its path, and a map
 * from top-level set name to its Shareability. Callers must run CreateRawData first, then one of
 * the CreateSetPathFor methods, then Analysis, then PrintResult. Each step reads what the previous
 * step left in those collections. The commands build a new analyzer on every run, so no results
 * carry over between runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BL.OperationsForTest;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;
using System.Diagnostics;

namespace Client.Commands.BEdit
{
    public class CmdASTROReferRelationshipAnalysis : IMenuCommand
    {
        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {
            // The order matters: set paths are looked up only for the referenced sets that
            // CreateRawData gathered, and Analysis relies on those paths.
            RelationshipRawAnalysis raw = new RelationshipRawAnalysis();
            // ASTRO reads its sets from the Standard PAC type and resolves paths only against the
            // ASTROSubscriber default structure.
            raw.CreateRawData(PACType.Standard);
            raw.CreateSetPathForASTRO();
            raw.Analysis();

            ResultWindow wnd = new ResultWindow("ASTRO relatonship Data");
            // Owning the window to the main window keeps it tied to the application's main window;
            // it is shown modeless with Show.
            wnd.Owner = PureUIControllerSingleTon.Instance.MainWindow;
            wnd.DisplayString = raw.PrintResult();
            wnd.Show();
        }


    }

    public class CmdPCRReferRelationshipAnalysis : IMenuCommand
    {
        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {
            RelationshipRawAnalysis raw = new RelationshipRawAnalysis();
            // PCR reads its sets from the CPS PAC type and searches five product families for
            // paths, in the order listed in CreateSetPathForPCR.
            raw.CreateRawData(PACType.CPS);
            raw.CreateSetPathForPCR();
            raw.Analysis();

            ResultWindow wnd = new ResultWindow("PCR relatonship Data");
            wnd.Owner = PureUIControllerSingleTon.Instance.MainWindow;
            wnd.DisplayString = raw.PrintResult();
            wnd.Show();
        }
    }

    /// <summary>
    /// Classifies each top-level set by the other sets its reference fields point to, then marks
    /// Analysis sets as not shareable when they depend on a set that cannot be shared.
    /// </summary>
    public class RelationshipRawAnalysis
    {
        /// <summary>
        /// One entry for each top-level set that loaded without an exception, in load order until
        /// PrintResult sorts it.
        /// </summary>
        private List<SetReferData> listData = new List<SetReferData>();
        /// <summary>
        /// Referenced set name to its path in a default configuration structure; the first product
        /// family that contains the set supplies the path.
        /// </summary>
        private IDictionary<string, string> dicSetPath = new Dictionary<string, string>();
        /// <summary>
        /// Top-level set name to its classification; Analysis later overwrites some entries with
        /// NoShareByReferSet.
        /// </summary>
        private IDictionary<string, Shareability> dicSetResult = new Dictionary<string, Shareability>();

        public void CreateRawData(PACType pacType)
        {
            IList<string> allTopLevelSetNames =  BLOperationsForTest_Factory.SingleInstance.RetreiveSetsList(pacType);

            foreach (string topLevelSetName in allTopLevelSetNames)
            {
                try
                {
                    IBLDocument doc = BLOperationsForTest_Factory.SingleInstance.GetBusinessModelOfConfigurationSet(pacType, topLevelSetName);
                    IRecSet recSet = doc.Root.GetRecSetOfTopLevel(topLevelSetName);

                    SetReferData data = new SetReferData();
                    data.setType = topLevelSetName;
                    // The structure-only visit lets ReferFieldVisitor append every reference field
                    // of the set and the set types it can refer to.
                    recSet.AcceptStructureOnly(new ReferFieldVisitor(data));

                    // Classification counts the full referenced-set list, before
                    // CheckIfAllSetPathFound removes names with no path. With 3 or more referenced
                    // sets the result is NoShareBySelf, with none it is CanShare, and with 1 or 2
                    // it is Analysis. The one exception is the set named Zones, which becomes
                    // NoShareBySelf; for example, a set that refers to 2 others is marked
                    // Analysis.
                    listData.Add(data);

                    //do specified check based on data( if it can only find top n refer set, don't share
                    if (data.ReferSetList.Count >= 3)
                    {
                        dicSetResult.Add(topLevelSetName, Shareability.NoShareBySelf);
                    }
                    else if (data.ReferSetList.Count == 0)
                    {
                        dicSetResult.Add(topLevelSetName, Shareability.CanShare);
                    }
                    else
                    {
                        if (topLevelSetName == "Zones")
                        {
                            dicSetResult.Add(topLevelSetName, Shareability.NoShareBySelf);
                        }
                        else
                        {
                            dicSetResult.Add(topLevelSetName, Shareability.Analysis);
                        }
                    }

                }
                catch (System.Exception ex)
                {
                    // A failed set is only written to debug output and skipped, so it gets no
                    // entry unless the failure comes after listData.Add.
                    Debug.WriteLine(ex.ToString() + ex.StackTrace.ToString());
                }
            }
        }

        public void CreateSetPathForASTRO()
        {
            CreateSetPathPerProductFamily(ProductFamily.ASTROSubscriber);
            CheckIfAllSetPathFound();
        }

        public void CreateSetPathForPCR()
        {
            // Families are searched in this order, and a set found in an earlier family keeps that
            // family's path.
            CreateSetPathPerProductFamily(ProductFamily.Apx);
            CreateSetPathPerProductFamily(ProductFamily.TaitanCDM);
            CreateSetPathPerProductFamily(ProductFamily.XTSCDM);
            CreateSetPathPerProductFamily(ProductFamily.TaitanCDMAConv);
            CreateSetPathPerProductFamily(ProductFamily.XTSCDMAConv);
           
            CheckIfAllSetPathFound();
        }

        /// <summary>
        /// Removes from each ReferSetList every referenced set that no searched family contains,
        /// and writes each removed name to the console.
        /// </summary>
        public void CheckIfAllSetPathFound()
        {
            foreach (SetReferData st in listData)
            {
                IList<string> lstToRemove = new List<string>();
                for (int i = 0; i < st.ReferSetList.Count; i++)
                {
                    string setName = st.ReferSetList[i];
                    if (dicSetPath.Keys.Contains(setName))
                    {
                        continue;
                    }
                    // Names are collected first and removed after the loop, because removing them
                    // during the indexed loop would shift later items and skip them.
                    lstToRemove.Add(setName);
                    System.Console.WriteLine(setName);
                   
                }

                foreach (string s in lstToRemove)
                {
                    st.ReferSetList.Remove(s);
                }

            }
        }

        /// <summary>
        /// Builds the default configuration structure for one family and records a path for each
        /// referenced set that has no path yet and exists in that structure.
        /// </summary>
        private void CreateSetPathPerProductFamily(ProductFamily family)
        {
            // The `as` cast gives null when the document is not an IBLDocumentInternal, and the
            // first IsSetInDocument call would then throw NullReferenceException.
            IBLDocumentInternal doc = BLOperationsForTest_Factory.SingleInstance.CreateDefaultConfigurationStructure(family) as IBLDocumentInternal;

            foreach (SetReferData st in listData)
            {
                for (int i = 0; i < st.ReferSetList.Count; i++)
                {
                    string setName = st.ReferSetList[i];
                    if (dicSetPath.Keys.Contains(setName))
                    {
                        continue;
                    }
                    if (doc.IsSetInDocument(setName))
                    {
                        string path = doc.GetSetPathForTest(setName);
                        dicSetPath.Add(setName, path);
                    }
                    
                }
            }
        }

        /// <summary>
        /// A single pass downgrades an Analysis set to NoShareByReferSet when a set it refers to,
        /// or that set's top-level owner, is NoShareBySelf.
        /// </summary>
        public void Analysis()
        {
            foreach (SetReferData st in listData)
            {
                // Only NoShareBySelf triggers a downgrade, and this pass never produces that
                // value, so the outcome does not depend on the order of listData.
                if (dicSetResult[st.setType] != Shareability.Analysis)
                {
                    continue;
                }

                foreach (string setName in st.ReferSetList)
                {
                    // The referenced set is itself a top-level set that was classified, so its own
                    // result is checked.
                    if (dicSetResult.Keys.Contains(setName))
                    {
                        Shareability s = dicSetResult[setName];
                        if (s == Shareability.NoShareBySelf)
                        {
                            dicSetResult[st.setType] = Shareability.NoShareByReferSet;
                        }
                    }
                    else
                    {
                        string path;
                        if (dicSetPath.Keys.Contains(setName))
                        {
                            path = dicSetPath[setName];
                            // The top-level owner is the part of the path before the first "[";
                            // for example, "A[1].B" gives "A". A path with no "[" makes IndexOf
                            // return -1, and Substring then throws ArgumentOutOfRangeException. An
                            // owner that was never classified makes the lookup throw
                            // KeyNotFoundException.
                            string topLevelSet = path.Substring(0, path.IndexOf("["));
                            Shareability s = dicSetResult[topLevelSet];
                            if (s == Shareability.NoShareBySelf)
                            {
                                dicSetResult[st.setType] = Shareability.NoShareByReferSet;

                            }
                            continue;
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Orders reference data by the Shareability value of each set's type, using the enum's
        /// underlying numeric order.
        /// </summary>
        private class SetReferDataComparer : IComparer<SetReferData>
        {
            IDictionary<string, Shareability> _dicSetResult = null;
            public SetReferDataComparer(IDictionary<string, Shareability> dicSetResult)
            {
                _dicSetResult = dicSetResult;
            }
            public int Compare(SetReferData x, SetReferData y)
            {
                Shareability shareibility1 = _dicSetResult[x.setType];
                Shareability shareibility2 = _dicSetResult[y.setType];

                return shareibility1.CompareTo(shareibility2);
            }
        }

        public string PrintResult()
        {
            StringBuilder sb = new StringBuilder();
            // List.Sort is not stable, so sets with the same Shareability may come out in any
            // relative order.
            listData.Sort(new SetReferDataComparer(dicSetResult));

            // The first output line is the number of sets. After it, each set prints its name and
            // result, then its fields, then its referenced sets with their paths when known.
            sb.AppendLine(listData.Count.ToString());

            foreach (SetReferData st in listData)
            {
              
                    sb.AppendLine(st.setType + "   " + dicSetResult[st.setType].ToString());
                    foreach (string fieldName in st.ReferFieldList)
                    {
                        string log = fieldName;
                        sb.AppendLine("--- " + log);
                    }

                    foreach (string setName in st.ReferSetList)
                    {
                        string log = setName;
                        if (dicSetPath.Keys.Contains(setName))
                        {
                            sb.AppendLine("---     " + log + "    " + dicSetPath[setName]);
                        }
                        else
                        {
                            sb.AppendLine("---     " + log + "    ");
                        }
                    }
                
            }

            return sb.ToString();
        }
    }
}
