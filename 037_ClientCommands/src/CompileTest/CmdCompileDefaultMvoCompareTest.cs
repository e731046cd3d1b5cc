/*
 * Runs a round-trip check on a pba file. The pba is converted straight to XML as the baseline. A
 * full BL document is then built from the MVO entry read out of that pba, compiled, and converted
 * to XML as the target. Before the XMLComparer diffs the two, the target's alias list entries,
 * container records and synchronized blocks are reordered to follow the source. Afterwards,
 * item-name reference diffs whose referenced content matches are dropped, and the remaining diffs
 * are filtered through the ignore list and formatted. DoAction sets pba, mvoEntry, sourceXML,
 * targetXML and aliasItemMap, which the later private steps read, so those steps depend on running
 * in DoAction's order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

using BL.Core.Interface;
using BL.Compile.Metadata;
using BL.Operations.Interfaces;
using BL.OperationsForTest.Interfaces;
using BL.Operations;
using BL.OperationsForTest;

using System.Windows;
using System.Windows.Forms;
using System.Windows.Controls;
using System.IO;
using System.Reflection;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.Communication.CommonUtil;
using Client.Commands.AFile;
using Pritatro.CommonCPS.Server.EntityModel;

using RadioFeatures.TestTool.XMLCompare;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.TestCaseHelper;

using Client.Commands;
using Client.Controller;
using BL.Operation.Test.IgnoreList;

namespace Client.Commands.CompileTest
{
    public class CmdCompileDefaultMVOCompareTest : IMenuCommand
    {        
        /// <summary>
        /// When this is None, DoAction asks the user for a family, or throws in auto test mode.
        /// </summary>
        private ProductFamily productFamily;
        /// <summary>
        /// Cleared at the end of every DoAction run, so the next run on the same instance prompts
        /// for a file again, or returns at once in auto test mode.
        /// </summary>
        private string TestPBAPath = string.Empty;

        private bool isAutoTest = false;
        private ValidateUnpackDocument validator = null;
        private string MVOFilterList = string.Empty;
        
        /// <summary>
        /// Holds the source XML given to DoBackCmpSource and diffs it against the XML later passed
        /// to CmpBackData, so the source must be stored first.
        /// </summary>
        protected XMLComparer xmlComp = new XMLComparer();

        private string sourceXML = string.Empty;
        private string targetXML = string.Empty;
        string AliasItemMaplist = string.Empty;
        /// <summary>
        /// Filled only for ASTRO; while it is empty, RevisedTargetXML and RevisedResultList return
        /// without changing anything.
        /// </summary>
        private List<AliasItemMap> aliasItemMap = new List<AliasItemMap>();
        /// <summary>
        /// One formatted text block per diff that survives the ignore list; auto test callers read
        /// this and strResult instead of the dialog.
        /// </summary>
        public IList<String> CompareResultlist = new List<string>();
        public IList<XMLCompareResultForGUI> XMLCompareResultForGUIList = new List<XMLCompareResultForGUI>();

        /// <summary>
        /// Directory of the executing assembly; both the log file and the alias map file are
        /// located relative to it.
        /// </summary>
        private static string CurrentFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        public string strResult = string.Empty;

        /// <summary>
        /// Source pba object, also passed to GetSynchronizationBlockList and GetBlockNameByType so
        /// block names and types resolve against it.
        /// </summary>
        private Pritatro.Common.Communication.Pba.PbaObject pba = null;
        /// <summary>
        /// FormatResult reads Productfamily from this entry to choose how the ignore-list key is
        /// built.
        /// </summary>
        private MVOEntry mvoEntry = null;

        public CmdCompileDefaultMVOCompareTest()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="TestPBAPath">The path to the pba</param>
        /// <param name="isAutoTest">If the test is auto test</param>
        /// <param name="productFamily">The productFamily of the binary</param>
        /// <param name="validator">The ValidateUnpackDocument managed the pba and zpx's unpack results</param>
        public CmdCompileDefaultMVOCompareTest(string TestPBAPath, bool isAutoTest, ProductFamily productFamily, ValidateUnpackDocument validator = null)
        {
            this.TestPBAPath = TestPBAPath;
            this.isAutoTest = isAutoTest;
            this.productFamily = productFamily;
            this.validator = validator;
        }

        public bool CanAction()
        {
            // The command is offered unconditionally; DoAction itself handles a missing family or
            // file.
            return true;
        }

        public void DoAction(Object arg)
        {
            IBLDocument SourceBLDoc = null;
            IBLDocument targetBLDoc = null;

            // The finally block disposes both BL documents and clears the path even when a step
            // throws; exceptions still reach the caller.
            try
            {
                //Select Product Family first. If it is auto test, product family has been assigned before.
                if (productFamily == ProductFamily.None)
                {
                    if (!isAutoTest)
                    {
                        // Interactive runs let the user pick the family; cancelling aborts before
                        // any file is touched.
                        SelectProductLine selectProductLine = new SelectProductLine();
                        selectProductLine.ShowDialog();
                        if (selectProductLine.Result == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return;
                        }
                        else
                        {
                            productFamily = selectProductLine.CurProductFamily;
                        }
                    }
                    else
                    {
                        // Auto test callers must assign the family through the constructor.
                        throw new Exception("ProductFamily is None");
                    }
                }

                //Select the pba file 
                if (!File.Exists(TestPBAPath))
                {
                    // A missing path opens a file picker interactively, while auto test mode
                    // returns without doing anything.
                    if (!isAutoTest)
                    {
                        using (OpenFileDialog ofd = new OpenFileDialog())
                        {
                            // Relative path, resolved against the process's current working
                            // directory.
                            ofd.InitialDirectory = @"..\..\Code\Platform\Compile\BL.Compile.Data\PBAFiles";
                            ofd.Filter = "PBA Files (*.pba)|*.pba";
                            ofd.Multiselect = false;

                            ofd.ShowDialog();

                            if (!String.IsNullOrEmpty(ofd.FileName) && File.Exists(ofd.FileName))
                            {
                                TestPBAPath = ofd.FileName;
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                //Convert pba to xml
                KeyValuePair<DeviceInfo, PbaObject> pbaContent = CmdOpenPBA.GetXpbaData(TestPBAPath, productFamily);
                // Without a pba object no baseline XML is produced or stored in the comparer.
                pba = pbaContent.Value;
                if (null != pba)
                {
                    sourceXML = ((ICompileForTest)BLOperationsForTest_Factory.SingleInstance).ConvertPBA2XML(pba, productFamily);
                    xmlComp.DoBackCmpSource(sourceXML);
                }

                SourceBLDoc = CmdOpenPBA.OpenPBA(TestPBAPath, productFamily);
                // The target is not the opened document itself but a fresh full document built
                // from the family and this MVO entry, so the diff shows what compiling that
                // document produces versus the original pba.
                mvoEntry = MVOProvider.SingleInstance.GetMVOEntryFromBLDocument(SourceBLDoc);
                targetBLDoc = CmdOpenPBA.CreateFullDocumentWithMVO(productFamily, mvoEntry);

                //Compile the BL Document and convert the result to xml
                PbaObject targetPbaObject = ((ICompileOperation)BLOperationsForTest_Factory.SingleInstance).Compile(targetBLDoc);
                // A null compile result skips alias loading, comparison and reporting altogether.
                if (null != targetPbaObject)
                {
                    targetXML = ((ICompileForTest)BLOperationsForTest_Factory.SingleInstance).ConvertPBA2XML(targetPbaObject, productFamily);

                    // Must run before the two revision steps, which both do nothing while the map
                    // is empty.
                    LoadAliasItemMap();

                    //Some special rule
                    string revisedTargetXML = this.RevisedTargetXML(sourceXML, targetXML);

                    //Compare the xml
                    IList<XMLCompareResult> ResultList = xmlComp.CmpBackData(revisedTargetXML);
                    // Looks up referenced records in the stored sourceXML and in the unrevised
                    // targetXML, not in revisedTargetXML.
                    RevisedResultList(ResultList);
                    this.FormatResult(ResultList);

                    // Only interactive runs write the log file and show the dialog.
                    if (!isAutoTest)
                    {
                        this.Result2File();
                        this.ShowCompareResult();
                    }
                }

                this.TestPBAPath = string.Empty;
            }
            catch
            {
                throw;
            }
            finally
            {
                TestPBAPath = string.Empty;
                if (SourceBLDoc != null)
                {
                    SourceBLDoc.Dispose();
                }
                if (targetBLDoc != null)
                {
                    targetBLDoc.Dispose();
                }
            }
        }

        /// <summary>
        /// Walks every diff of every result and derives commonNodeName, the key checked against the
        /// ignore list. Ignored diffs are skipped; the rest are appended to strResult,
        /// CompareResultlist and, interactively, the GUI list. A count header is prepended at the
        /// end.
        /// </summary>
        private void FormatResult(IList<XMLCompareResult> ResultList)
        {
            int dlCount = 0;
            strResult = "Diff Result as follows:\n";

            for (int i = 0; i < ResultList.Count; i++)
            {
                for (int j = 0; j < ResultList[i].DifferentList.Count; j++)
                {
                    string strNodeName = ResultList[i].DifferentList[j].RelatevXPath;
                    // Takes the text between the leading character and the first '['; for
                    // "/FIELD[CP_USELD]" it yields "FIELD". A relative path without '[' makes
                    // Substring throw.
                    string strLevelType = ResultList[i].DifferentList[j].RelatevXPath.Substring(1, ResultList[i].DifferentList[j].RelatevXPath.IndexOf('[') - 1);
                    string commonNodeName = string.Empty;
                    string path = ResultList[i].XPath + ResultList[i].DifferentList[j].RelatevXPath;

                    if (strLevelType.Equals("FIELD"))
                    {
                        if (mvoEntry.Productfamily == ProductFamily.ASTRO)
                        {
                            // For ASTRO the key is the bracket content alone, e.g.
                            // "/FIELD[CP_USELD]" gives "CP_USELD".
                            commonNodeName = strNodeName.Substring(strNodeName.IndexOf('[') + 1, strNodeName.IndexOf(']') - strNodeName.IndexOf('[') - 1);
                        }
                        else
                        {
                            //BLOCK
                            string blockNodeName = path.Substring(path.IndexOf("BLOCK[") + 6, path.Length - path.IndexOf("BLOCK[") - 6);
                            // IndexOf("BLOCK[") skips "BLOCK_RECORD[", which has no '[' after
                            // BLOCK. For path
                            // "/Codeplug/BLOCK[ABC_LIST_TYPE]/BLOCK_RECORD[3]/FIELD[X]" the tail
                            // is "ABC_LIST_TYPE]/BLOCK_RECORD[3]/FIELD[X]", and strBlockName is
                            // "ABC_LIST_TYPE".
                            string strBlockName = blockNodeName.Substring(0, blockNodeName.IndexOf(']'));

                            //BLOCK_RECORD
                            string blockRecordNodeName = path.Substring(path.IndexOf("BLOCK_RECORD[") + 12, path.Length - path.IndexOf("BLOCK_RECORD[") - 12);
                            // The offset 12 stops one short of the '[', so the record name keeps
                            // its brackets: with the same path the tail is "[3]/FIELD[X]" and
                            // strBlockRecordName is "[3]".
                            string strBlockRecordName = blockRecordNodeName.Substring(0, blockRecordNodeName.IndexOf(']') + 1);

                            //FIELD
                            string fieldNodeName = strNodeName.Substring(strNodeName.IndexOf('[') + 1, strNodeName.IndexOf(']') - strNodeName.IndexOf('[') - 1);

                            //Diff
                            if ("CNV_PER_CHAN_OPTN_LIST_TYPE" == strBlockName && "CP_USELD" == fieldNodeName)
                            {
                                // Example: block CNV_PER_CHAN_OPTN_LIST_TYPE, record "[3]", field
                                // CP_USELD gives
                                // "CNV_PER_CHAN_OPTN_DLH_TYPE[3]CNV_PER_CHAN_OPTN_DLH_TYPE[0]/CP_USELD".
                                commonNodeName = strBlockName.Substring(0, strBlockName.IndexOf("_LIST_TYPE")) + "_DLH_TYPE" +
                                                strBlockRecordName +
                                                strBlockName.Substring(0, strBlockName.IndexOf("_LIST_TYPE")) + "_DLH_TYPE[0]/" + fieldNodeName;
                            }
                            else
                            {
                                if (strBlockName.EndsWith("_LIST_TYPE"))
                                {
                                    // The key uses the _DLH_TYPE form of list block names, so
                                    // "ABC_LIST_TYPE" becomes "ABC_DLH_TYPE".
                                    strBlockName = strBlockName.Substring(0, strBlockName.IndexOf("_LIST_TYPE")) + "_DLH_TYPE";
                                }

                                // Example: "ABC_DLH_TYPE" with "[3]" and field X gives
                                // "ABC_DLH_TYPE[3]/X".
                                commonNodeName = strBlockName + strBlockRecordName + "/" + fieldNodeName;
                            }
                        }
                    }
                    else
                    {
                        if (mvoEntry.Productfamily == ProductFamily.ASTRO)
                        {
                            // For ASTRO, a non-field diff is keyed by its whole relative path.
                            commonNodeName = strNodeName;
                        }
                        else
                        {
                            string blockNodeName = path.Substring(path.IndexOf("BLOCK[") + 6, path.Length - path.IndexOf("BLOCK[") - 6);

                            // Other families key a non-field diff by its block name only, again
                            // mapped from _LIST_TYPE to _DLH_TYPE.
                            commonNodeName = blockNodeName.Substring(0, blockNodeName.IndexOf(']'));
                            if (commonNodeName.EndsWith("_LIST_TYPE"))
                            {
                                commonNodeName = commonNodeName.Substring(0, commonNodeName.IndexOf("_LIST_TYPE")) + "_DLH_TYPE";
                            }
                        }
                    }

                    //Do ignore list filter
                    if (IgnoreListInterface.ShallIgnoreFieldForCompileDefaultPbaWithMvo(mvoEntry, commonNodeName))
                    {
                        // Ignored diffs are neither counted nor reported.
                        continue;
                    }

                    //Format diff
                    string tmpstr = "\n";
                    // Level is the same text as strLevelType.
                    tmpstr += "Level   : " + strNodeName.Substring(1, strNodeName.IndexOf('[') - 1) + "\n";
                    tmpstr += "Path    : " + ResultList[i].XPath + ResultList[i].DifferentList[j].RelatevXPath + "\n";
                    tmpstr += "OldValue: " + ResultList[i].DifferentList[j].OldValue + "\n";
                    tmpstr += "NewValue: " + ResultList[i].DifferentList[j].NewValue + "\n";

                    this.CompareResultlist.Add(tmpstr);
                    this.strResult += tmpstr;

                    dlCount++;

                    if (!isAutoTest)
                    {
                        XMLCompareResultForGUI guiResult = new XMLCompareResultForGUI();
                        guiResult.Level = strNodeName.Substring(1, strNodeName.IndexOf('[') - 1);
                        guiResult.Path = ResultList[i].XPath + ResultList[i].DifferentList[j].RelatevXPath;
                        guiResult.OldValue = ResultList[i].DifferentList[j].OldValue;
                        guiResult.NewValue = ResultList[i].DifferentList[j].NewValue;
                        XMLCompareResultForGUIList.Add(guiResult);
                    }
                }
            }
            // When every diff was ignored, or there were none, the caller's list is emptied so it
            // reports no differences.
            if (dlCount == 0)
            {
                ResultList.Clear();
            }

            // Example header: "productFamily:ASTRO\n The number of different  is 2\n" followed by
            // the diff blocks.
            strResult = "productFamily:" + productFamily + "\n The number of different  is " + dlCount + "\n" + strResult;
        }

        private void Result2File()
        {
            // Overwritten on each interactive run.
            string path = CurrentFolder + "/MvoCmpLogFile.txt";
            File.WriteAllText(path, strResult);
        }

        private void ShowCompareResult()
        {
            try
            {
                // The dialog is modal and owned by the main window; the GUI list is cleared only
                // after it closes. Any exception here is swallowed, and the list then keeps its
                // entries.
                ASTRO.RadioFeatures.TestCaseHelper.XmlCompareResultControl xmlCompareResultControl = new XmlCompareResultControl(XMLCompareResultForGUIList);
                System.Windows.Window dialogWindow = xmlCompareResultControl;
                dialogWindow.Owner = PureUIControllerSingleTon.Instance.MainWindow;


                dialogWindow.ShowDialog();

                XMLCompareResultForGUIList.Clear();
            }
            catch
            {
            }
            finally
            {

            }
        }

        /// <summary>
        /// Load alias item map file.
        /// </summary>
        private void LoadAliasItemMap()
        {
            // Only ASTRO has a map file; for other families aliasItemMap is left as it is.
            if (productFamily == ProductFamily.ASTRO)
            {
                // A missing file makes ReadAllText throw out of DoAction.
                AliasItemMaplist = File.ReadAllText(CurrentFolder + "/XMLCompare/ASTRO/AliasItemMap.xml");
            }
            else
            {
                return;
            }

            try
            {
                XmlDocument caseDoc = new XmlDocument();
                // With no resolver, no external DTDs or entities are fetched while parsing.
                caseDoc.XmlResolver = null;
                caseDoc.LoadXml(AliasItemMaplist);

                XmlNodeList AliasItemMapNodeList = caseDoc.SelectNodes("AliasItemMaps/AliasItemMap");
                foreach (XmlNode nAliasItemMap in AliasItemMapNodeList)
                {
                    // Every AliasItemMap element needs all four attributes; a missing one throws
                    // NullReferenceException. Relationship is parsed case-insensitively and must
                    // name an AliasMapRelationship member.
                    aliasItemMap.Add(
                        new AliasItemMap
                        {
                            AliasItemName = nAliasItemMap.Attributes["AliasItemName"].Value,
                            ContainerItemName = nAliasItemMap.Attributes["ContainerItemName"].Value,                                    
                            EmbeddedSetName = nAliasItemMap.Attributes["EmbeddedSetName"].Value,
                            Relationship = (AliasMapRelationship)Enum.Parse(typeof(AliasMapRelationship), nAliasItemMap.Attributes["Relationship"].Value, true)
                        });
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Revise the target xml meet to source xml.
        /// AliasItem item is a item that containtain a embbed item.
        /// ContainerItemName item is a embbed item of AliasItem.
        /// </summary>
        /// <param name="sourceXML">Source xml</param>
        /// <param name="targetXML">Target xml</param>
        /// <returns>The revised target xml</returns>
        private string RevisedTargetXML(string sourceXML, string targetXML)
        {
            // With no map, the target string is returned unchanged rather than re-serialized.
            if (aliasItemMap.Count == 0)
            {
                return targetXML;
            }

            XmlDocument SourceXMLdoc = new XmlDocument();
            SourceXMLdoc.XmlResolver = null;
            SourceXMLdoc.LoadXml(sourceXML);

            XmlDocument TargetXMLdoc = new XmlDocument();
            TargetXMLdoc.XmlResolver = null;
            TargetXMLdoc.LoadXml(targetXML);

            XmlNodeList sourceNodeList = SourceXMLdoc.DocumentElement.ChildNodes;
            XmlNodeList targetNodeList = TargetXMLdoc.DocumentElement.ChildNodes;

            string embbedSetName = String.Empty;
            string containerItemName = String.Empty;
            AliasItemMap currentMap = null;
            // Each top-level source block is matched first as an alias name, then as a container
            // name; both branches yield the same alias/container pair.
            foreach (XmlNode xNode in sourceNodeList)
            {
                embbedSetName = String.Empty;
                containerItemName = String.Empty;
                currentMap = null;
                // Each top-level child must be an element with a Name attribute, otherwise this
                // lookup throws.
                currentMap = aliasItemMap.Find(s => s.AliasItemName == xNode.Attributes["Name"].Value);
                if (null != currentMap)
                { 
                    embbedSetName = currentMap.AliasItemName;
                    containerItemName = currentMap.ContainerItemName;
                }
                else
                {
                    currentMap = aliasItemMap.Find(s => s.ContainerItemName == xNode.Attributes["Name"].Value);
                    if (null != currentMap)
                    {
                        embbedSetName = currentMap.AliasItemName;
                        containerItemName = currentMap.ContainerItemName;
                    }
                    else
                    {
                        continue;
                    }
                }

                // A map whose alias and container blocks both appear in the source runs this pass
                // twice for the same pair.
                this.InnerRevisedTargetXML(SourceXMLdoc, TargetXMLdoc, embbedSetName, containerItemName);//handle ItemIDAlias
            }

            // Re-serialized with indentation, so the comparer receives this formatting rather than
            // that of targetXML.
            string strTarget = XmlDocumentToString(TargetXMLdoc);

            return strTarget;
        }

        /// <summary>
        /// Reorder the target alias entries, their container records and the synchronized blocks to follow the source order.
        /// </summary>
        /// <param name="SourceXMLdoc">Source XML Doc</param>
        /// <param name="TargetXMLdoc">Target XML Doc</param>
        /// <param name="AliasItemName">Embbed name</param>
        /// <param name="ContainerItemName">Container name</param>
        private void InnerRevisedTargetXML(XmlDocument SourceXMLdoc, XmlDocument TargetXMLdoc, string AliasItemName, string ContainerItemName)
        {
            // Selects the named BLOCK under Codeplug anywhere in the document.
            string tempAliasItemName = "//Codeplug/BLOCK[@Name=\"" + AliasItemName + "\"]";
            string tempContainerItemName = "//Codeplug/BLOCK[@Name=\"" + ContainerItemName + "\"]";

            // The alias list lives in record 0 of the alias block, one LIST_ENTRY per item, in
            // both documents.
            XmlNodeList sourceNodeList = SourceXMLdoc.SelectNodes(tempAliasItemName + "/BLOCK_RECORD[@Index=\"0\"]/LIST_ENTRY");
            XmlNodeList targetNodeList = TargetXMLdoc.SelectNodes(tempAliasItemName + "/BLOCK_RECORD[@Index=\"0\"]/LIST_ENTRY");

            XmlNodeList targetContainerNodelist;
            if (AliasItemName.Equals("ZN_CHAN_PER_ASGN_TOP_DISPLAY_TXT_LIST") || AliasItemName.Equals("ZN_CHAN_PER_ASGN_FRONT_DISPLAY_TXT_LIST"))
            {
                // For these two aliases the container is itself a list, so its counterparts are
                // the LIST_ENTRY nodes of record 0 rather than whole block records.
                targetContainerNodelist = TargetXMLdoc.SelectNodes(tempContainerItemName + "/BLOCK_RECORD[@Index=\"0\"]/LIST_ENTRY");
            }
            else
            {
                targetContainerNodelist = TargetXMLdoc.SelectNodes(tempContainerItemName + "/BLOCK_RECORD");
            }

            int count = sourceNodeList.Count;
            // The source entries, target entries and target container items must correspond one to
            // one; any count mismatch aborts the whole run.
            if ((sourceNodeList.Count != targetNodeList.Count)
                || (targetNodeList.Count != targetContainerNodelist.Count))
            {
                throw new Exception("exception in RevisedTargetXML: sourceNodeList.Count != targetNodeList.Count || targetNodeList.Count != targetContainerNodelist.Count");
            }

            // With zero or one entry there is nothing to reorder.
            if ((sourceNodeList.Count <= 1) || (targetContainerNodelist.Count <= 1))
            {
                return;
            }

            if (targetNodeList.Count > targetContainerNodelist.Count)
            {
                count = targetContainerNodelist.Count;
            }


            // Blocks synchronized with the container must be swapped in step with it. Blocks that
            // are containers in the map are left out because they get their own pass, and so are
            // blocks with one record or fewer.
            List<string> synchronizeSBList = ((ICompileForTest)BLOperationsForTest_Factory.SingleInstance).GetSynchronizationBlockList(productFamily, pba, ContainerItemName);
            List<XmlNodeList> sbList = new List<XmlNodeList>();
            if (synchronizeSBList.Count > 0)
            {
                foreach (string sbName in synchronizeSBList)
                {
                    AliasItemMap sbMap = null;
                    sbMap = aliasItemMap.Find(s => s.ContainerItemName == sbName);
                    if (null != sbMap)
                    {
                        continue;
                    }

                    tempAliasItemName = "//Codeplug/BLOCK[@Name=\"" + sbName + "\"]";
                    XmlNodeList sbNodes = TargetXMLdoc.SelectNodes(tempAliasItemName + "/BLOCK_RECORD");
                    if (sbNodes.Count <= 1)
                    {
                        continue;
                    }

                    sbList.Add(sbNodes);
                }
            }

            // Works like a selection sort: for each position i, the first target entry at j ≥ i
            // whose key matches source entry i is swapped into place. Example: source keys A,B,C
            // and target C,A,B; i=0 swaps positions 0 and 1 to give A,C,B, then i=1 swaps 1 and 2
            // to give A,B,C.
            for (int i = 0; i < count; i++)
            {
                for (int j = i; j < count; j++)
                {
                    // The key is the second attribute of each entry's first child, read by
                    // position, so every entry needs that child and at least two attributes.
                    if (sourceNodeList[i].ChildNodes[0].Attributes[1].Value.Equals(targetNodeList[j].ChildNodes[0].Attributes[1].Value))
                    {
                        if (i != j)
                        {
                            // Position i of the target entries, of every collected synchronized
                            // block and of the container items is swapped together, keeping
                            // records aligned with their alias entries.
                            this.InterChange(targetNodeList[i], targetNodeList[j]);

                            foreach (XmlNodeList currentList in sbList)
                            {
                                // Synchronized blocks with no record at position j are skipped.
                                if (currentList.Count > j)
                                {
                                    this.InterChange(currentList[i], currentList[j]);
                                }
                            }

                            this.InterChange(targetContainerNodelist[i], targetContainerNodelist[j]);
                        }
                        // After the first match, the search stops and moves on to the next
                        // position.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the document through an indenting writer into memory, then reads the bytes back as
        /// UTF-8 text.
        /// </summary>
        private string XmlDocumentToString(XmlDocument doc)
        {
            string result = string.Empty;
            using (MemoryStream memStream = new System.IO.MemoryStream())
            {
                XmlTextWriter tmpWriter = new XmlTextWriter(memStream, null);
                tmpWriter.Formatting = System.Xml.Formatting.Indented;
                doc.Save(tmpWriter);
                System.IO.StreamReader sr = new System.IO.StreamReader(memStream, System.Text.Encoding.UTF8);
                // Saving leaves the stream at its end; without rewinding, ReadToEnd would return
                // an empty string.
                memStream.Position = 0;
                result = sr.ReadToEnd();
            }
            return result;
        }

        /// <summary>
        /// Swaps only the content of the two elements; the elements and their attributes, such as
        /// Index, stay where they are, so the XmlNodeLists in the caller keep their positions.
        /// </summary>
        private void InterChange(XmlNode xNodeFirst, XmlNode xNodeLast)
        {
            string firstInnerXml = xNodeFirst.InnerXml;
            xNodeFirst.InnerXml = xNodeLast.InnerXml;
            xNodeLast.InnerXml = firstInnerXml;

            string aliasName = xNodeFirst.Attributes["Index"].Value;
            string containerName = xNodeLast.Attributes["Index"].Value;
        }

        /// <summary>
        /// Remove the item name reference diffs whose referenced source and target content is the same.
        /// </summary>
        /// <param name="ResultList">The diff list</param>
        private void RevisedResultList(IList<XMLCompareResult> ResultList)
        {
            // Removes diffs where both values are item-name references that point to the same
            // content. The reference is compared by what it resolves to, not by its index.
            if (null == ResultList)
            {
                return; 
            }
            else if (aliasItemMap.Count == 0)
            {
                return;
            }

            // Parses the stored sourceXML and the unrevised targetXML.
            XmlDocument sourcedoc = new XmlDocument();
            sourcedoc.XmlResolver = null;
            sourcedoc.LoadXml(sourceXML);

            XmlDocument targetdoc = new XmlDocument();
            targetdoc.XmlResolver = null;
            targetdoc.LoadXml(targetXML);

            XmlNodeList sourceNodeList = sourcedoc.DocumentElement.ChildNodes;
            XmlNodeList targetNodeList = targetdoc.DocumentElement.ChildNodes;

            string sub = "Value = BL.Compile.Interface.IshItemName";
            int sublength = sub.Length;
            IList<DifferentDetail> deleteList;
            foreach (XMLCompareResult xc in ResultList)
            {
                deleteList = new List<DifferentDetail>();
                foreach (DifferentDetail dd in xc.DifferentList)
                {
                    if (dd.OldValue.StartsWith("Value = BL.Compile.Interface.IshItemName")
                        && dd.NewValue.StartsWith("Value = BL.Compile.Interface.IshItemName"))
                    {
                        // Removes the prefix plus one following character and the final character.
                        // The remainder is split on commas: field 0 is the block type and field 1
                        // the index, e.g. "7,3" gives type 7 and index 3. A non-numeric field
                        // makes Convert.ToInt32 throw.
                        string oldValue = dd.OldValue.Substring(sublength + 1, dd.OldValue.Length - 2 - sublength);
                        string newValue = dd.NewValue.Substring(sublength + 1, dd.NewValue.Length - 2 - sublength);

                        string[] arrOldValue = oldValue.Split(',');
                        string[] arrNewValue = newValue.Split(',');

                        int oldBlockType = Convert.ToInt32(arrOldValue[0]);//Source Value
                        int oldIndex = Convert.ToInt32(arrOldValue[1]);
                        int newIndex = Convert.ToInt32(arrNewValue[1]);


                        // Block type 0 resolves to no block, so such a diff is kept.
                        if (oldBlockType == 0)
                        {
                            continue;
                        }

                        //get block name from block type
                        string blockName = ((ICompileForTest)BLOperationsForTest_Factory.SingleInstance).GetBlockNameByType(productFamily, pba, oldBlockType);
                        AliasItemMap blockMap = null;
                        // If the referenced block is a container in the map, the alias list
                        // entries are compared instead of the records themselves.
                        blockMap = aliasItemMap.Find(s => s.ContainerItemName == blockName);

                        if (null != blockMap)
                        {
                            //ZN_CHAN_PER_ASGN_TOP_DISPLAY_TXT_LIST and ZN_CHAN_PER_ASGN_FRONT_DISPLAY_TXT_LIST is '//BLOCK[@Name="ZN_CHAN_PER_ASGN_TOP_DISPLAY_TXT_LIST"]//LIST_ENTRY[@Index="' single format
                            string strOldNode = "//BLOCK[@Name=\"" + blockMap.AliasItemName + "\"]//LIST_ENTRY[@Index=\"" + oldIndex + "\"]/FIELD";
                            string strNewNode = "//BLOCK[@Name=\"" + blockMap.AliasItemName + "\"]//LIST_ENTRY[@Index=\"" + newIndex + "\"]/FIELD";

                            XmlNodeList oldNodeList = sourcedoc.SelectNodes(strOldNode);
                            XmlNodeList newNodeList = targetdoc.SelectNodes(strNewNode);

                            // Exactly one FIELD must exist on each side; otherwise the diff is
                            // kept.
                            if (oldNodeList.Count == 0 && newNodeList.Count == 0)
                            {
                                continue;
                            }
                            else if (oldNodeList.Count != newNodeList.Count || newNodeList.Count != 1)
                            {
                                continue;
                            }

                            // Equal Value attributes mean the referenced alias text is unchanged
                            // despite a different index, so the diff is dropped.
                            if (oldNodeList[0].Attributes["Value"].Value.Equals(newNodeList[0].Attributes["Value"].Value))
                            {
                                deleteList.Add(dd);
                            }
                        }
                        else
                        {
                            string strOldNode = "//BLOCK[@Name=\"" + blockName + "\"]/BLOCK_RECORD[@Index=\"" + oldIndex + "\"]";
                            string strNewNode = "//BLOCK[@Name=\"" + blockName + "\"]/BLOCK_RECORD[@Index=\"" + newIndex + "\"]";

                            XmlNodeList oldNodeList = sourcedoc.SelectNodes(strOldNode);
                            XmlNodeList newNodeList = targetdoc.SelectNodes(strNewNode);

                            if (oldNodeList.Count != newNodeList.Count || newNodeList.Count != 1)
                            {
                                continue;
                            }

                            // Records with identical inner XML under different indexes count as
                            // the same reference.
                            if (oldNodeList[0].InnerXml.Equals(newNodeList[0].InnerXml))
                            {
                                deleteList.Add(dd);
                            }
                        }
                    }
                }

                // Removal happens after the inner loop, because changing DifferentList while
                // enumerating it would throw.
                foreach (DifferentDetail currentObj in deleteList)
                {
                    xc.DifferentList.Remove(currentObj);
                }
            }
        }

        /// <summary>
        /// Convert pba to xml document
        /// </summary>
        /// <param name="pba">pba</param>
        /// <returns>xml document</returns>
        private XmlDocument ConvertPBA(PbaObject pba)
        {
            // Serializes the pba to a temporary file and reloads it as an XDocument.
            XDocument xdoc = new XDocument();
            XmlSerializer serializer = new XmlSerializer(typeof(PbaObject));
            string path = Path.GetTempFileName();
            using (Stream stream = new FileStream(path, FileMode.Create))
            {
                serializer.Serialize(stream, pba);
            }
            xdoc = XDocument.Load(path);

            // decode PacketValue to hexpresentation
            List<XElement> PacketValues = xdoc.XPathSelectElements("PbaObject/Codeplug/Partition/Block/PacketValue").ToList();
            // Each PacketValue's Base64 text is replaced by hyphenated hex, e.g. bytes 0x01, 0xAB
            // become "01-AB".
            PacketValues.ForEach(s => s.Value = FromBase64Str(s.Value));

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(xdoc.ToString());

            return xmldoc;
        }

        private static string FromBase64Str(string base64Str)
        {
            // Input that is not valid Base64 throws FormatException.
            byte[] bytes = Convert.FromBase64String(base64Str);
            return BitConverter.ToString(bytes); // to hex
        }
    }
}
