/*
 * Keeps per-PACType caches that are loaded on first use from the repository managers: each set's
 * node structure, its slash-joined full path, a sorted list of UI-visible top sets, and a list of
 * segment and general-data sets. Getters check the cache, then take one shared lock and check
 * again before loading, so each PAC loads once. Init reads the root node from the manifest and
 * walks reference sets depth-first from the shared top sets, which makes the shared-set lists load
 * first. GetStructureWithChildNode later fills in reference-set children on a cached node.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;

using BL.Constructor.Attribute;
using BL.Constructor.Interface;
using BL.Core.Interface;
using BL.DBNodeOperation;
using BL.RFHooks;
using BL.Utility;

using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Service
{
    internal class StructureCache
    {
        /// <summary>
        /// Holds the set structures for each PAC, keyed by set name. Only Init fills it, together
        /// with setFullPath, so both gain an entry for a PAC at the same time.
        /// </summary>
        private static Dictionary<PACType, SetStructureDic> setsStructure = new Dictionary<PACType, SetStructureDic>();
        /// <summary>
        /// Maps each set name in a PAC to its slash-joined path, such as A/B/C for a set C reached
        /// through A and B.
        /// </summary>
        private static Dictionary<PACType, Dictionary<string, string>> setFullPath =
            new Dictionary<PACType, Dictionary<string, string>>();

        /// <summary>
        /// Holds the sorted names of UI-visible top and collection sets for each PAC;
        /// InitSharedSetList fills it together with globalSharedSets.
        /// </summary>
        private static Dictionary<PACType, List<string>> sharedSets =
            new Dictionary<PACType, List<string>>();

        /// <summary>
        /// Holds the names of Segment and GenData sets for each PAC, in the order they were read
        /// and not sorted.
        /// </summary>
        private static Dictionary<PACType, List<string>> globalSharedSets =
           new Dictionary<PACType, List<string>>();

        /// <summary>
        /// One lock guards every lazy load and the child expansion. C# locks are reentrant, so Init
        /// can call LoadSharedSetList while already holding it.
        /// </summary>
        private static object lockObj = new object();
        
        //Only Construct on Navigation set can go here.
        public static List<string> GetSharedSets(PACType pacType)
        {
           // Loads the lists if needed, then drops sets whose original version is not supported
           // for their product family.
           List<string> tempSet = GetAllSharedSets(pacType);

           return FilterNotSupporttedSet(pacType, tempSet);
        }

        private static List<string> GetAllSharedSets(PACType pacType)
        {
            LoadSharedSetList(pacType);
            return sharedSets[pacType];
        }

        /// <summary>
        /// Returns a new list, in input order, of the names that pass CheckRecsetIfSupportted.
        /// Looking up the structure here may itself trigger Init for the PAC.
        /// </summary>
        private static List<string> FilterNotSupporttedSet(PACType pacType, List<string> setNames)
        {
            List<string> filterSet = new List<string>();

            foreach (string setName in setNames)
            {
                // A name that is not a direct key is looked up through the two-argument indexer
                // with the PAC instead.
                DBNode node = GetSetsStructureWithoutChildNode(pacType).ContainsKey(setName) ? GetSetsStructureWithoutChildNode(pacType)[setName] : GetSetsStructureWithoutChildNode(pacType)[setName, pacType];
                Dictionary<ProductFamily, string> setOriginalVersion = OriginalVersionUtility.GetRecsetOriginalVerion(pacType, (ProductFamily)node.ProductFamily, setName);
                if (OriginalVersionUtility.CheckRecsetIfSupportted((ProductFamily)node.ProductFamily, setOriginalVersion))
                {
                    filterSet.Add(setName);
                }
            } 

            return filterSet;
        }

        public static List<string> GetGlobalSets(PACType pacType)
        {  
            List<string> tempSet = GetAllGlobalSets(pacType);

            return FilterNotSupporttedSet(pacType, tempSet);
        }

        /// <summary>
        /// Unlike GetGlobalSets, this returns the cached list itself, unfiltered, so any changes
        /// the caller makes alter the cache.
        /// </summary>
        public static List<string> GetAllGlobalSets(PACType pacType)
        {
            LoadSharedSetList(pacType);
            return globalSharedSets[pacType];
        }

        /// <summary>
        /// The unlocked check skips the lock once a PAC is loaded. The second check inside the lock
        /// stops two threads that both missed from loading the same PAC twice, which would make
        /// Dictionary.Add throw.
        /// </summary>
        private static void LoadSharedSetList(PACType pacType)
        {
            if (!sharedSets.ContainsKey(pacType))
            {
                lock (lockObj)
                {
                    if (!sharedSets.ContainsKey(pacType))
                    {
                        InitSharedSetList(pacType);
                    }
                }
            }
        }

        /// <summary>
        /// This method and GetSetsStructureWithoutChildNode both run Init, which fills setFullPath
        /// and setsStructure together, so whichever is called first loads both.
        /// </summary>
        public static Dictionary<string, string> GetSetFullPath(PACType pacType)
        {
            if (!setFullPath.ContainsKey(pacType))
            {
                lock (lockObj)
                {
                    if (!setFullPath.ContainsKey(pacType))
                    {
                        Init(pacType);
                    }
                }
            }
           
            return setFullPath[pacType];
            
        }

        public static SetStructureDic GetSetsStructureWithoutChildNode(PACType pacType)
        {
            if (!setsStructure.ContainsKey(pacType))
            {
                lock (lockObj)
                {
                    if (!setsStructure.ContainsKey(pacType))
                    {
                        Init(pacType);
                    }
                }
            }
            return setsStructure[pacType];
        }

        /// <summary>
        /// Runs RetrieveConfigFullStructVisitor over the cached node under the lock, giving each
        /// reference set that has no children the child list of its cached definition. Any
        /// exception is logged and swallowed, and the node is returned as it stands.
        /// </summary>
        public static DBNode GetStructureWithChildNode(string setName, PACType curPac)
        {
            lock (lockObj)
            {
                DBNode node = GetSetsStructureWithoutChildNode(curPac)[setName, curPac];
                using (RetrieveConfigFullStructVisitor factory = new RetrieveConfigFullStructVisitor(curPac))
                {
                    try
                    {
                        node.AcceptInternal(factory);
                    }
                    catch (Exception ex)
                    {
                        var logContent = new StringBuilder();
                        logContent.AppendLine("GetStructureWithChildNode meet exception and swallowed up");
                        logContent.AppendFormat("Exx Message {0}, CallStack: {1}", ex.Message, ex.StackTrace);
                        LogManager.GetLogger("Exception_Logger").Error(logContent.ToString());
                        var tempmessage = ex.Message;
                    }
                }
                return node;
            }
        }

        /// <summary>
        /// The first entry of the Manifest list names the root node, which is stored under Configs.
        /// Reference sets are then followed from every shared top set. Nothing is cached until the
        /// walk completes, so a failure leaves the PAC unloaded.
        /// </summary>
        private static void Init(PACType pacType)
        {
            List<string> rootName = RFHandlerFactory.Instance().GetRepositoryManager(pacType).GetManifest(MetaDataType.Manifest);
            DBNode rootNode = RFHandlerFactory.Instance().GetRepositoryManager(pacType).GetResourceData<DBNode>(rootName[0]);
            AppendCommonProperty(rootNode);
            SetStructureDic tempStructure = new SetStructureDic();
            tempStructure.Add("Configs", rootNode);
            Dictionary<string, string> tempSetFullPath = new Dictionary<string, string>();
            RecursiveRecSet(pacType, GetAllSharedSets(pacType), tempStructure, tempSetFullPath);
            setsStructure.Add(pacType, tempStructure);
            setFullPath.Add(pacType, tempSetFullPath);
        }

        /// <summary>
        /// Load TopSet List and GlobalSet List from Manifest
        /// Currently This method is not performance efficient
        /// </summary>
        /// <param name="pacType">PAC Type</param>
        private static void InitSharedSetList(PACType pacType)
        {
            List<string> topSetNames = new List<string>();
            List<string> tempGlobalSets = new List<string>();

            // Get Recset of specified PAC
            List<string> setSetNameList = RFHandlerFactory.Instance().GetRepositoryManager(pacType).GetManifest(MetaDataType.SetDef);
            List<string> sharedData = RFHandlerFactory.Instance().GetCommonRepositoryManager().GetManifest(MetaDataType.SetDef);                       
            
            foreach (string fileName in setSetNameList)
            {
                DBNode node = RFHandlerFactory.Instance().GetRepositoryManager(pacType).GetResourceData<DBNode>(fileName);
                AddTopSet(topSetNames, pacType, node);
                AddGlobalSet(tempGlobalSets, pacType, node);
            }            
            foreach (string fileName in sharedData)
            {
                DBNode node = RFHandlerFactory.Instance().GetCommonRepositoryManager().GetResourceData<DBNode>(fileName);
                // Skips common definitions that share no ProductFamily bit with this PAC; for
                // example, node families 0b0100 against PAC families 0b0011 give 0. Definitions
                // from the PAC's own repository are never filtered this way.
                if ((node.ProductFamily & (long)pacType.GetProductFamiliesEnum()) == 0)
                {
                    continue;
                }

                AddTopSet(topSetNames, pacType, node);
                AddGlobalSet(tempGlobalSets, pacType, node);
            }            
           
            // Only the top-set list is sorted; the global list keeps the order the definitions
            // were read.
            topSetNames.Sort();
            sharedSets.Add(pacType, topSetNames);
            globalSharedSets.Add(pacType, tempGlobalSets);
        }

        private static void AddTopSet(List<string> setNameList, PACType pacType, DBNode node)
        {
            // Accepts Collection and TopSet types except those with ATTHardware, ATTMiscSetting or
            // ModelDB nature. A set that fails either visibility check is left out and only traced
            // in debug output.
            if ((node.Type == RelationShipType.Collection.ToString() || node.Type == RelationShipType.TopSet.ToString())
                && node.Nature != NatureType.ATTHardware.ToString() &&
                node.Nature != NatureType.ATTMiscSetting.ToString() &&
                node.Nature != NatureType.ModelDB.ToString())
            {
                if (node.IsVisible && PhoenixTempRemove.IsTopSetUIVisbile(pacType, node))
                {
                    setNameList.Add(node.Name);
                }   
                else
                {
                    Debug.WriteLine(string.Format(CultureInfo.InvariantCulture, "Set: {0} shall be fixed invisible to UI", node.Name));
                }
            }
        }

        private static void AddGlobalSet(List<string> globalSetNameList, PACType pacType, DBNode node)
        {
            // Nature alone decides here and the type is not checked, so one set can land in both
            // lists.
            if (node.Nature == NatureType.Segment.ToString() ||
                node.Nature == NatureType.GenData.ToString())
            {
                globalSetNameList.Add(node.Name);
            }
         }

        public static DBNode GetStructureFromEmbeddedResource(PACType pacType, string setName)
        {
            // Two virtual set names get a PAC-specific prefix: Common. for STPLUS, ASTRO25 and
            // DIMETRA, and PCR. for PHOENIX. Other PACs keep the bare name.
            if (setName == "VirtualRadioModel" || setName == "VirtualRadioOptions")
            {
                if (pacType == PACType.STPLUS || pacType == PACType.ASTRO25 || pacType == PACType.DIMETRA)
                {
                    setName = "Common." + setName;
                }
                else if (pacType == PACType.PHOENIX)
                {
                    setName = "PCR." + setName;
                }
            }
             
            string resName = string.Empty;
            DBNode dbnode = null;
            // Names whose type is not SetDef are searched first in the PAC's own manifest; SetDef
            // names always come from the common repository.
            if (GlobalConst.GetMetaDataType(setName) != MetaDataType.SetDef)
            {
                List<string> localCol = RFHandlerFactory.Instance().GetRepositoryManager(pacType).GetManifest(GlobalConst.GetMetaDataType(setName));
                // Matches the name between dots, so for LicenceKeys an entry A.LicenceKeys.set
                // matches while A.LicenceKeysOld.set does not; the first match wins.
                resName = localCol.FirstOrDefault(t => t.Contains("." + setName + "."));
            }

            // we may need some global definition from Common.pac
            if (string.IsNullOrEmpty(resName))
            {
                // Reached when the PAC's manifest has no match or the type is SetDef.
                List<string> commonCol = RFHandlerFactory.Instance().GetCommonRepositoryManager().GetManifest(GlobalConst.GetMetaDataType(setName));
                resName = commonCol.FirstOrDefault(t => t.Contains("." + setName + "."));
                dbnode = RFHandlerFactory.Instance().GetCommonRepositoryManager().GetResourceData<DBNode>(resName);
            }
            else
            {
                dbnode = RFHandlerFactory.Instance().GetRepositoryManager(pacType).GetResourceData<DBNode>(resName);
            }
            return dbnode;
        }

        /// <summary>
        /// Recursively resolve Config Node Structure and the full path of each set
        /// TopSets definition .set such as CodePlugIn.set is a special case which has no global informaiton
        /// </summary>
        /// <param name="pacType">PAC Type</param>
        /// <param name="refSets">A standard set file sperated with string "."</param>
        ///  e.g, LicenceKeyInfo.LicenceKeys.LicensePool.LicensePoolKey
        /// <param name="tempStructure">Config strucuture.</param>
        /// <param name="tempSetFullPath">Set full path</param>
        private static void RecursiveRecSet(PACType pacType, List<string> refSets,
                                            Dictionary<string, DBNode> tempStructure, Dictionary<string, string> tempSetFullPath)
        {
            // Works depth-first: each new set is stored and given its path, and its reference sets
            // are walked before the next sibling. SetFullPathcalculator's shared path list relies
            // on this order.
            foreach (string refSetName in refSets)
            {
                // Names already stored are skipped, so a subset used by several parents, or any
                // reference cycle, is loaded once and keeps the first path found.
                if (!tempStructure.ContainsKey(refSetName))
                {
                    DBNode dbnode = GetStructureFromEmbeddedResource(pacType,refSetName);

                    AppendCommonProperty(dbnode);                    

                    tempStructure.Add(refSetName, dbnode);

                    //Add full path information
                    List<string> path = SetFullPathcalculator.Calculate(tempStructure,refSetName,dbnode.Type);
                    // Example: top set A refers to subset B, which refers to C. The calculator
                    // yields A, then A/B, then A/B/C, because B is a subset that refers to C and
                    // so is not popped.
                    tempSetFullPath.Add(refSetName, string.Join("/",path.ToArray()));

                    List<string> referenceSetList = new List<string>();
                    // Only reference sets directly inside the first child node are followed; the
                    // common-property fields appended there are plain fields and are ignored.
                    foreach (DBNode referedSetNode in dbnode.ChildNodesList[0].ChildNodesList)
                    {
                        if (referedSetNode is RefSet)
                        {
                            referenceSetList.Add(referedSetNode.Name);
                        }
                    }

                    RecursiveRecSet(pacType, referenceSetList, tempStructure, tempSetFullPath);
                }
            }
        }


        /// <summary>
        /// Appends one DBField per CommonProperty.SetCommonProperty entry to the node's first child
        /// node, which must exist. Calling this twice on the same node adds the fields twice.
        /// </summary>
        public static void AppendCommonProperty(DBNode node)
        {
            var list = CommonProperty.SetCommonProperty;
            foreach (var item in list)
            {
                var field = new DBField() { Name = item.Key, Type = item.Value };
                node.ChildNodesList[0].ChildNodesList.Add(field);
            }
        }
    }
}
