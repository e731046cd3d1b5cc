/*
 * Round-trips a PBA or XPBA codeplug: PrepareCompareSource loads the file, unpacks it into a
 * document and keeps the original PBA, its XML form and a serialized copy, and
 * PrepareCompareTarget recompiles that document and compares the new PBA with the original.
 * PrepareCompareTarget reads the fields the source step sets (unpackDocFirst, sourceXML, pba,
 * mvoEntry and the source held in xmlComp), so the source step must run first. Structural diffs
 * are narrowed by the separated-field set, alias reordering, reference resolution and ignore
 * lists, then become text, GUI rows, log files or, in auto mode, exceptions. A second comparison
 * runs on the serialized PBAs, through XMLComparer or an injected delegate.
 */
#region Using
using System.Xml.Linq;
using System.Xml.XPath;
using Client.Controller;
using BL.Compile.Interface;
using BL.Compile.Metadata;
using BL.Core.Interface;
using BL.Operation.Test.IgnoreList;
using IshIgnore = BL.Operation.Test.IgnoreList;
using BL.OperationsForTest;
using BL.OperationsForTest.Interfaces;
using BL.RadioDataHandler.Factory;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using RadioFeatures.TestTool.XMLCompare;
using ASTRO.RadioFeatures.TestCaseHelper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Xml;
using BL.Core.Service;
using System.CodeDom;
using Pritatro.Common.RadioSyncAlgorithm;
using RMCBLL;
using BL.Operations.Utility;
using BL.Operations.Interfaces;
using System.Xml.Serialization;
using Client.Commands.AFile;
using Client.Controller.Utility;
using ASTRO.RadioFeatures.Consts;
#endregion


namespace Client.Commands.CompileTest
{    
    /// <summary>
    /// Round-trip compile test driven by a PBA file path; auto mode replaces dialogs and message
    /// boxes with exceptions and accumulated result strings.
    /// </summary>
    public class CmdCompileCompareTestOnPBA : CmdCompileDefaultCompareTest
    {

        /// <summary>
        /// Directory of the executing assembly; the compare logs are written here and the ASTRO
        /// alias map is read from a path below it.
        /// </summary>
        private static string CurrentFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// Cleared in the finally block of PrepareCompareSource, so it only holds the path while
        /// the source is being prepared.
        /// </summary>
        private string TestPBAPath = string.Empty;
        private IBLDocument unpackDocFirst = null;
        private IBLDocument unpackDocSecond = null;
        /// <summary>
        /// Holds the source XML passed to DoBackCmpSource until PrepareCompareTarget compares the
        /// recompiled XML against it with CmpBackData.
        /// </summary>
        protected XMLComparer xmlComp = new XMLComparer();
        private string AliasItemMaplist = string.Empty;
        private bool isAutoTest = false;
        /// <summary>
        /// Static, so every instance shares it, and each constructor with parameters overwrites it;
        /// the one built last decides how the raw PBA comparison runs.
        /// </summary>
        private static CompareRawData _compareRawData = null;
        /// <summary>
        /// Static like _compareRawData; when set, it is applied to the unpacked source document
        /// after preparation and before the document is returned.
        /// </summary>
        private static CorrectFieldsInDocument _correctFieldsInDocument = null;
        public string strResult = string.Empty;
        public string strInvalidFieldResult = string.Empty;
        /// <summary>
        /// Gains one formatted entry per reported difference and is never cleared here, so repeated
        /// runs on one instance accumulate entries.
        /// </summary>
        public IList<string> CompareResultlist = new List<string>();
        public IList<XMLCompareResultForGUI> XMLCompareResultForGUIList = new List<XMLCompareResultForGUI>();
        /// <summary>
        /// Filled only for ASTRO by LoadAliasItemMap; while it is empty, RevisedTargetXML and
        /// RevisedResultList return without doing anything.
        /// </summary>
        private List<AliasItemMap> aliasItemMap = new List<AliasItemMap>();
        public ValidateUnpackDocument _validator = null;
        private string sourceXML = string.Empty;
        /// <summary>
        /// Original PBA kept for the raw comparison and for the synchronization-block and
        /// block-name lookups made during target revision.
        /// </summary>
        private PbaObject pba = null;
        private string targetXML = string.Empty;
        private XmlDocument sourceDocument = null;
        private XmlDocument targetDocument = null;
        public string CompareDecryptResult = string.Empty;
        public List<string> CompareDecryptResultList = new List<string>();
        /// <summary>
        /// Set from the source PBA; FormatResult and IfResultShouldBeIgnored read it, so it must
        /// exist before the target is prepared.
        /// </summary>
        private MVOEntry mvoEntry = null;
		/// <summary>
		/// Snapshots a document's structure with BackDocumentStructure and reports any later change
		/// through xmlCompareRestult after CompareDocumentStructure.
		/// </summary>
		private DocumentHelper documentHelper=new DocumentHelper();


        /// <summary>
        /// Parameterless form for interactive use: TestPBAPath stays empty, so PrepareCompareSource
        /// opens a file dialog.
        /// </summary>
        public CmdCompileCompareTestOnPBA()
        {
            // Field of the base class; clearing it is the only setup this constructor does.
            selectCPVersion = false;
        }

        /// <summary>
        /// Resets both static delegates to null, so the built-in decrypt comparison is used and no
        /// field correction is applied.
        /// </summary>
        public CmdCompileCompareTestOnPBA(string pbaPath, bool isAutoTest, ProductFamily productFamily, bool checkInvalidField, ValidateUnpackDocument validator = null)
            : base(productFamily, string.Empty, checkInvalidField)
        {
            this.TestPBAPath = pbaPath;
            this.isAutoTest = isAutoTest;
            this._validator = validator;
            _compareRawData = null;
            _correctFieldsInDocument = null;
        }

        /// <summary>
        /// Same as the constructor above, but it installs the raw-compare and field-correction
        /// delegates, including null ones.
        /// </summary>
        public CmdCompileCompareTestOnPBA(string pbaPath, bool isAutoTest, ProductFamily productFamily, bool checkInvalidField, ValidateUnpackDocument validator, CompareRawData compareRawData = null, CorrectFieldsInDocument correctFieldsInDocument = null)
            : base(productFamily, string.Empty, checkInvalidField)
        {
            this.TestPBAPath = pbaPath;
            this.isAutoTest = isAutoTest;
            this._validator = validator;
            _compareRawData = compareRawData;
            _correctFieldsInDocument = correctFieldsInDocument;
        }

        /// <summary>
        /// Yields the unpacked original document; returns null when no file is available, and
        /// throws when deserialization fails, the structure changes or the unpack is empty.
        /// </summary>
        protected override IBLDocument PrepareCompareSource()
        {
            try
            {
                // A missing path is handled differently per mode: interactive runs ask for a file,
                // auto runs return null at once.
                if (!File.Exists(this.TestPBAPath))
                {
                    if (!isAutoTest)
                    {
                        using (System.Windows.Forms.OpenFileDialog open_dialog = new System.Windows.Forms.OpenFileDialog())
                        {
                            open_dialog.InitialDirectory = @"..\..\Code\Platform\Compile\BL.Compile.Data\PBAFiles";
                            open_dialog.Filter = "PBA Files (*.pba)|*.pba|XPBA Files (*.xpba)|*.xpba";
                            open_dialog.Multiselect = false;
                            open_dialog.ShowDialog();
                            // A cancelled dialog leaves FileName empty, which ends the preparation
                            // with null.
                            if (!string.IsNullOrEmpty(open_dialog.FileName) && File.Exists(open_dialog.FileName))
                            {
                                this.TestPBAPath = open_dialog.FileName;
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }
                    else
                    {
                        return null;
                    }
                }

                IBLDocument doc = null;

                // The PBA is deserialized once here and unpacked separately below; the PbaObject
                // is kept as the baseline for both comparisons.
                var pbaObject = CmdOpenPBA.GetXpbaData(this.TestPBAPath, this.productFamily);
                pba = pbaObject.Value;
                if (pba != null)
                {
                    sourceXML = ((ICompileForTest)BLOperationsForTest_Factory.SingleInstance).ConvertPBA2XML(pba, productFamily);
                    // Registers the original XML as the comparison baseline; CmpBackData in
                    // PrepareCompareTarget diffs against it.
                    xmlComp.DoBackCmpSource(sourceXML);
                    // Serialized copy with packet values shown as hex, used later by
                    // CompareDecryptPBA.
                    sourceDocument = ConvertPBA(pba);

                    mvoEntry = ((ICompileOperation)BLOperationsForTest_Factory.SingleInstance).GenerateMVOEntryFromPBA(pba, productFamily, null);
                    // Builds a reference document structure from the MVO entry and snapshots it,
                    // so the unpacked document can be checked against it below.
                    doc = BLOperationInternalUtilitiy.CreateStructureOfRadioAndConfiguration(mvoEntry.Productfamily, mvoEntry, true);
					documentHelper.BackDocumentStructure( doc);
                }
                else
                {
                    // A failed deserialization warns in interactive runs and then stops the test.
                    if (!isAutoTest)
                    {
                        System.Windows.Forms.MessageBox.Show("Deserialize PBA failed.");
                    }
                    throw new Exception("Deserialize PBA failed.");
                }

                // Unpacks the file a second time, now into the document that is recompiled and
                // returned.
                unpackDocFirst = CmdOpenPBA.OpenPBA(this.TestPBAPath, this.productFamily);
                if (unpackDocFirst != null)
                {
                    
                    // Takes the codeplug version from the unpacked document rather than asking the
                    // user for it.
                    this.CPVersion = unpackDocFirst.CodeplugVersion;
					// Any structural difference between the unpacked document and the snapshot
					// taken above aborts the test.
					documentHelper.CompareDocumentStructure(unpackDocFirst);
					if(documentHelper.xmlCompareRestult.Count>0){
						throw new Exception("DocumentStructure is changed!");
					}
                    // Runs while TestPBAPath is still set, so the auto-mode report can name the
                    // file.
                    if (this.checkInvalidField)
                    {
                        CheckInvalidFieldAfterDecompile(unpackDocFirst);
                    }
                    // Optional caller hook that checks the unpacked document, given the file path.
                    if (this._validator != null)
                    {
                        this._validator(TestPBAPath,unpackDocFirst);
                    }
                }
                else
                {
                    throw new Exception("Empty Comparing Source");
                }                
            }
            finally
            {
                // Runs on success and failure alike, so a later call with no new path goes back to
                // the dialog or returns null.
                this.TestPBAPath = string.Empty;
            }
            // Runs only after a successful preparation; the early null returns leave the try block
            // before reaching this line.
            if (_correctFieldsInDocument != null) _correctFieldsInDocument(unpackDocFirst);
            return unpackDocFirst;
        }
        

        /// <summary>
        /// Recompiles the unpacked source document, compares the result with the original in two
        /// ways, and returns the recompiled PBA unpacked again.
        /// </summary>
        protected override IBLDocument PrepareCompareTarget()
        {
			// Snapshot before compiling; the compare after it throws if compilation changed the
			// structure of the document.
			documentHelper.BackDocumentStructure(unpackDocFirst);
            PbaObject compiledPba = ((ICompileOperation)BLOperationsForTest_Factory.SingleInstance).Compile(unpackDocFirst);
			documentHelper.CompareDocumentStructure(unpackDocFirst);
			if(documentHelper.xmlCompareRestult.Count>0){
						throw new Exception("DocumentStructure is changed!");
					}
            if (compiledPba != null)
            {
                targetXML = ((ICompileForTest)BLOperationsForTest_Factory.SingleInstance).ConvertPBA2XML(compiledPba, productFamily);
                // Fills the alias map used by the two revision steps that follow; for families
                // other than ASTRO it stays empty and both steps do nothing.
                LoadAliasItemMap();
                // Reorders the aliased lists in a copy of the target so they match the source
                // order; only this copy is diffed, while targetXML stays as compiled.
                string reviseTargetXML = RevisedTargetXML(sourceXML,targetXML);
                IList<XMLCompareResult> ResultList = xmlComp.CmpBackData(reviseTargetXML);
                // Filter order: drop results made only of separated radio fields, drop reference
                // diffs that resolve to equal content, then skip ignore-list fields while
                // formatting.
                CheckAndRemoveIgnore(ResultList);
                RevisedResultList(ResultList);
                FormatResult(ResultList);
                if (!isAutoTest)
                {
                    Result2File();
                    ShowCompareResult();
                }
                else
                {
                    // FormatResult clears the list when every difference was skipped, so this
                    // check fails only when something was reported; the number in the message
                    // counts compare results, not single differences.
                    if (ResultList.Count > 0 && this.productFamily == ProductFamily.ASTRO)
                    {
                        throw new Exception("PBA comparision show " + ResultList.Count + " diffs.");
                    }
                }
                

                string CompareDecryptInsideResult ;
                // Without an injected delegate, both PBAs are serialized with hex packet values
                // and compared by XMLComparer; this list is replaced on each run.
                if (_compareRawData == null)
                {
                    targetDocument = ConvertPBA(compiledPba);
                    CompareDecryptResultList = xmlComp.CompareDecryptPBA(sourceDocument, targetDocument);
                    CompareDecryptInsideResult = string.Empty;
                    foreach (string decryptResult in CompareDecryptResultList)
                    {
                        CompareDecryptInsideResult += decryptResult;
                    }
                    // Appended rather than assigned, so the text grows with each run on the same
                    // instance.
                    CompareDecryptResult += "productFamily:"
                    + this.productFamily + "\n The number of different  is "
                    + CompareDecryptResultList.Count + "   \n\n\n" + CompareDecryptInsideResult;
                }else
                {
                    // The delegate gets both PbaObjects directly; its descriptions are appended to
                    // the list, which is not cleared first.
                    var pathResults=_compareRawData(this.pba, compiledPba, this.productFamily, null, true);
                    CompareDecryptInsideResult = string.Empty;
                    foreach (var pathResult in pathResults)
                    {
                        CompareDecryptResultList.Add(pathResult.Description);
                        CompareDecryptInsideResult += pathResult.Description + "\n";
                    }
                    CompareDecryptResult += "productFamily:"
                                            + this.productFamily + "\n The number of different  is "
                                            + CompareDecryptResultList.Count + "   \n\n\n" + CompareDecryptInsideResult;
                }

                // Only interactive runs write the log, overwriting the file of any earlier run.
                if (!isAutoTest)
                {
                    var fileName = CurrentFolder + "/cmpDecryptLogFile.txt";
                    File.WriteAllText(fileName, CompareDecryptResult);
                }
                // Unpacks from the compiled PbaObject in memory, not from a file.
                unpackDocSecond = CmdOpenPBA.OpenPBA(compiledPba, this.productFamily);
                return unpackDocSecond;
            }
            else
            {
                throw new Exception("exception in compile...");
            }
        }

        /// <summary>
        /// Removes compare results in which every difference lies on a separated radio field; a
        /// result with no differences is removed as well.
        /// </summary>
        private void CheckAndRemoveIgnore(IList<XMLCompareResult> ResultList)
        {
            IList<XMLCompareResult> NeedRemovedResultlist = new List<XMLCompareResult>();
            foreach (XMLCompareResult every in ResultList)
            {
                bool hasOtherDiff = false;
                foreach (DifferentDetail diff in every.DifferentList)
                {
                    // Splitting on slash and brackets with empty parts removed turns a relative
                    // path "/FIELD[ABC]" into ["FIELD", "ABC"], so index 1 is the field name.
                    string[] firstXpath = diff.RelatevXPath.Split(new string[] { "/", "[", "]" }, StringSplitOptions.RemoveEmptyEntries);
                    // A single difference outside the set keeps the whole result.
                    if (!RadioProfilesSet.GetSeparatedRadioFieldsName().Contains(firstXpath[1]))
                    {
                        hasOtherDiff = true;
                        break;
                    }
                }
                if (!hasOtherDiff)
                {
                    NeedRemovedResultlist.Add(every);
                }
            }
            // Removal runs in a second loop because ResultList cannot change while the first loop
            // enumerates it.
            foreach(XMLCompareResult every in NeedRemovedResultlist)
            {
                ResultList.Remove(every);
            }
        }

        /// <summary>
        /// Interactive runs throw at the first invalid node; auto runs collect every invalid node
        /// name into strInvalidFieldResult and go on.
        /// </summary>
        private void CheckInvalidFieldAfterDecompile(IBLDocument doc)
        {
            IList<INode> nodeList = doc.GetInvalidNodeList();
            int strInvalidFieldText = 0;
            foreach (INode node in nodeList)
            {
                // The mode is checked inside the loop, so an empty node list never throws, even in
                // interactive mode.
                if (isAutoTest)
                {
                    strInvalidFieldResult += node.FullName + "\n";
                    strInvalidFieldText++;
                }
                else
                {
                    throw new Exception("invalid fields show up after unpacking PBA");
                }
            }
            // Puts the file path and the count in front of the collected names; three invalid
            // nodes give "PBAPath: ...\nCount:  3\n\n" followed by the names.
            if(isAutoTest && 0 != strInvalidFieldText)
            {
                strInvalidFieldResult = "PBAPath: " + TestPBAPath + "\nCount:  " + strInvalidFieldText.ToString() + "\n\n" + strInvalidFieldResult;
                strInvalidFieldText++;
            }
        }

        /// <summary>
        /// Turns the remaining differences into text and GUI rows, skipping ignored FIELD
        /// differences; when nothing is reported it clears ResultList so callers see no
        /// differences.
        /// </summary>
        private void FormatResult(IList<XMLCompareResult> ResultList)
        {
            int Count = 0;
            // strResult is rebuilt on each call, while CompareResultlist and the GUI list keep
            // growing.
            strResult = "Diff Result as follows:\n";
            for (int i = 0; i < ResultList.Count; i++)
            {
                for (int j = 0; j < ResultList[i].DifferentList.Count; j++)
                {
                    string tempRelativevXPath = ResultList[i].DifferentList[j].RelatevXPath;
                    // The text between the leading slash and the first bracket is the element
                    // level; "/FIELD[ABC]" gives "FIELD". Only FIELD differences are checked
                    // against the ignore lists.
                    string firstTag = ResultList[i].DifferentList[j].RelatevXPath.Substring(1, ResultList[i].DifferentList[j].RelatevXPath.IndexOf('[') - 1);
                    if (firstTag.Equals("FIELD"))
                    {
                        string URI = ResultList[i].XPath + ResultList[i].DifferentList[j].RelatevXPath;
                        string FormalURI = string.Empty;

                        // ASTRO ignore keys are the bare field name in brackets; other families
                        // get a block, record and field path built from the full URI.
                        if (ProductFamily.ASTRO == mvoEntry.Productfamily)
                        {
                            FormalURI = tempRelativevXPath.Substring(tempRelativevXPath.IndexOf('[') + 1, tempRelativevXPath.IndexOf(']') - tempRelativevXPath.IndexOf('[') - 1);
                        }
                        else
                        {
                            // Six is the length of "BLOCK[", so blockName is the text up to the
                            // next ']'.
                            var afterBlock = URI.Substring(URI.IndexOf("BLOCK[") + 6, URI.Length - URI.IndexOf("BLOCK[") - 6);
                            var blockName = afterBlock.Substring(0, afterBlock.IndexOf(']'));
                            // The offset of 12 keeps the '[' of "BLOCK_RECORD[", so recordNum
                            // keeps its brackets; "BLOCK_RECORD[3]" yields "[3]".
                            var afterBlockRecord = URI.Substring(URI.IndexOf("BLOCK_RECORD[") + 12, URI.Length - URI.IndexOf("BLOCK_RECORD[") - 12);
                            var recordNum = afterBlockRecord.Substring(0, afterBlockRecord.IndexOf(']') + 1);
                            string fieldsName = tempRelativevXPath.Substring(tempRelativevXPath.IndexOf('[') + 1, tempRelativevXPath.IndexOf(']') - tempRelativevXPath.IndexOf('[') - 1);
                            // Special case for one block and field pair: the key names the DLH
                            // block at the diff's record index followed by the same DLH block at
                            // record [0], then the field.
                            if (blockName == "CNV_PER_CHAN_OPTN_LIST_TYPE" && fieldsName == "CP_USELD")
                            {
                                FormalURI = blockName.Substring(0, blockName.IndexOf("_LIST_TYPE")) + "_DLH_TYPE" + recordNum + blockName.Substring(0, blockName.IndexOf("_LIST_TYPE")) + "_DLH_TYPE[0]/" + fieldsName;
                            }
                            else if (blockName.EndsWith("_LIST_TYPE"))
                            {
                                // List-type blocks are keyed by their DLH name; block
                                // "ABC_LIST_TYPE", record "[3]" and field "F" give
                                // "ABC_DLH_TYPE[3]/F".
                                blockName = blockName.Substring(0, blockName.IndexOf("_LIST_TYPE")) + "_DLH_TYPE";
                                FormalURI = blockName + recordNum + "/" + fieldsName;
                            }
                            else
                            {
                                FormalURI = blockName + recordNum + "/" + fieldsName;
                            }
                        }

                        // An ignored difference is skipped here but stays in ResultList; it is
                        // left out of Count and of all outputs.
                        if (IfResultShouldBeIgnored(ResultList[i].DifferentList[j],FormalURI))
                        {
                            continue;
                        }
                    }

                    // Non-FIELD differences are never checked against the ignore lists and always
                    // reach the report.
                    string strTemp = "\n";
                    strTemp += "Level   : " + tempRelativevXPath.Substring(1, tempRelativevXPath.IndexOf('[') - 1) + "\n";
                    strTemp += "Path    : " + ResultList[i].XPath + ResultList[i].DifferentList[j].RelatevXPath + "\n";
                    strTemp += "OldValue: " + ResultList[i].DifferentList[j].OldValue + "\n";
                    strTemp += "NewValue: " + ResultList[i].DifferentList[j].NewValue + "\n";
                    CompareResultlist.Add(strTemp);
                    strResult += strTemp;
                    Count++;
                    // GUI rows are built only for interactive runs, which show them in
                    // ShowCompareResult.
                    if (!isAutoTest)
                    {
                        XMLCompareResultForGUI guiResult = new XMLCompareResultForGUI();
                        guiResult.Level = tempRelativevXPath.Substring(1, tempRelativevXPath.IndexOf('[') - 1);
                        guiResult.Path = ResultList[i].XPath + ResultList[i].DifferentList[j].RelatevXPath;
                        guiResult.OldValue = ResultList[i].DifferentList[j].OldValue;
                        guiResult.NewValue = ResultList[i].DifferentList[j].NewValue;
                        XMLCompareResultForGUIList.Add(guiResult);
                    }
                }
            }
            
            // Clearing here makes the auto-mode ASTRO check in PrepareCompareTarget pass when
            // every difference was ignored.
            if (Count == 0)
            {
                ResultList.Clear();
            }
            // Puts the family and the number of reported differences in front of the detail text.
            strResult = "productFamily:"+this.productFamily + "\n The number of different  is " + Count + "\n" + strResult;
        }

        /// <summary>
        /// A difference is ignored if any of three checks matches: the compile ignore rule for the
        /// MVO entry, the exact URI in the ASTRO default list, or, for modifications, a value-based
        /// rule.
        /// </summary>
        private bool IfResultShouldBeIgnored(DifferentDetail diff, string URI)
        {
            if (IshIgnore.IgnoreListInterface.ShallIgnoreFieldForCompileDefaultPba(mvoEntry, URI))
            {
                return true;
            }

            // The ASTRO default list is searched for every product family, and only exact path
            // matches count.
            if (IshIgnore.ASTRO.DefaultPBA_IgnoreList.IgnoreFields.Find(x => x.Path == URI) != null)
            {
                return true;
            }

            if (diff.DiffType == DifferentType.Modify)
            {
                // Keeps the text between the first and second '=' and trims it, so "Value = 5"
                // gives "5".
                var oldValue = diff.OldValue.Split('=')[1].Trim();
                var newValue = diff.NewValue.Split('=')[1].Trim();
                if (IshIgnore.IgnoreListInterface.ShallIgnoreFieldForCompileDefaultPbaWithStringValue(mvoEntry, URI, oldValue, newValue))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Overwrites cmpLogFile.txt in the assembly folder with the current report.
        /// </summary>
        private void Result2File()
        {
            string fileName = CurrentFolder + "\\cmpLogFile.txt";
            File.WriteAllText(fileName, strResult);
        }
        
        /// <summary>
        /// Shows the collected GUI rows in a modal window owned by the main window.
        /// </summary>
        private void ShowCompareResult()
        {
            try
            {
                var wd = new XmlCompareResultControl(XMLCompareResultForGUIList) 
                                { Owner = PureUIControllerSingleTon.Instance.MainWindow };
                wd.ShowDialog();
                // Reached only after the dialog closes normally; if showing it throws, the
                // exception is discarded and the rows stay in the list.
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
        /// Reads the ASTRO alias map file and appends one entry per AliasItemMap element; other
        /// families return at once.
        /// </summary>
        private void LoadAliasItemMap()
        {
            if (productFamily == ProductFamily.ASTRO)
            {
                AliasItemMaplist = File.ReadAllText(CurrentFolder + "/XMLCompare/ASTRO/AliasItemMap.xml");
            }
            else 
            {
                return;
            }

            try
            {
                XmlDocument aliasItemMapDoc = new XmlDocument();
                // With no resolver set, external references in the map file are not resolved.
                aliasItemMapDoc.XmlResolver = null;
                aliasItemMapDoc.LoadXml(AliasItemMaplist);
                // The path is relative to the document node, so only AliasItemMap children of a
                // root AliasItemMaps element are read.
                XmlNodeList xNodeList = aliasItemMapDoc.SelectNodes("AliasItemMaps/AliasItemMap");
                foreach (XmlNode xNode in xNodeList)
                {
                    // Each call appends, so a second target preparation adds duplicates; Find then
                    // still returns the first match. A missing attribute throws, and the catch
                    // below rethrows it.
                    aliasItemMap.Add(new AliasItemMap()
                    {
                        AliasItemName = xNode.Attributes["AliasItemName"].Value,
                        ContainerItemName = xNode.Attributes["ContainerItemName"].Value,
                        EmbeddedSetName = xNode.Attributes["EmbeddedSetName"].Value,
                        Relationship = (AliasMapRelationship)Enum.Parse(typeof(AliasMapRelationship), xNode.Attributes["Relationship"].Value, true)
                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the target XML with its aliased lists reordered to follow the source order;
        /// without an alias map the target text is returned as is.
        /// </summary>
        private string RevisedTargetXML(string sourceXML, string targetXML)
        {
            if (aliasItemMap.Count == 0)
            {
                return targetXML;
            }

            XmlDocument SourceXMLDoc = new XmlDocument();
            SourceXMLDoc.XmlResolver = null;
            SourceXMLDoc.LoadXml(sourceXML);
            XmlDocument TargetXMLDoc = new XmlDocument();
            TargetXMLDoc.XmlResolver = null;
            TargetXMLDoc.LoadXml(targetXML);
            XmlNodeList SourLixtNodeList = SourceXMLDoc.DocumentElement.ChildNodes;
            XmlNodeList TarLixtNodeList = TargetXMLDoc.DocumentElement.ChildNodes;
            string AliasItemName = string.Empty;
            string ContainerItemName = string.Empty;
            AliasItemMap everyRule = null;
            // Each top-level source block named as an alias or a container selects its rule, so a
            // pair can be visited twice: once from its alias block and once from its container
            // block.
            foreach (XmlNode xNode in SourLixtNodeList)
            {
                AliasItemName = string.Empty;
                ContainerItemName = string.Empty;
                everyRule = null;
                // Alias names are matched first; a container match is tried only when no rule has
                // this block as its alias.
                everyRule = aliasItemMap.Find(s => s.AliasItemName == xNode.Attributes["Name"].Value);
                if (null != everyRule)
                {
                    AliasItemName = everyRule.AliasItemName;
                    ContainerItemName = everyRule.ContainerItemName;
                }
                else
                {
                    everyRule = aliasItemMap.Find(s => s.ContainerItemName == xNode.Attributes["Name"].Value);
                    if (null != everyRule)
                    {
                        AliasItemName = everyRule.AliasItemName;
                        ContainerItemName = everyRule.ContainerItemName;
                    }
                    else
                    {
                        continue;
                    }
                }
                InnerRevisedTargetXML(SourceXMLDoc, TargetXMLDoc, AliasItemName, ContainerItemName);
            }

            // The revised document is written back out as indented text for CmpBackData.
            string result = XmlDocumentToString(TargetXMLDoc);
            return result;
        }

        /// <summary>
        /// Sorts the target's alias list entries into the source order, swapping the matching
        /// container records and the synchronized block records in step, so reordering alone does
        /// not show up as a difference.
        /// </summary>
        private void InnerRevisedTargetXML(XmlDocument SourceXMLdoc, XmlDocument TargetXMLdoc, string AliasItemName, string ContainerItemName)
        {
            string AliasItemPathTemplate = "//Codeplug/BLOCK[@Name=\"" + AliasItemName + "\"]";
            string ContainerPathTemplate = "//Codeplug/BLOCK[@Name=\"" + ContainerItemName + "\"]";

            // Only the list entries of record 0 of the alias block are matched, in the source and
            // in the target.
            XmlNodeList sourceNodeList = SourceXMLdoc.SelectNodes(AliasItemPathTemplate + "/BLOCK_RECORD[@Index=\"0\"]/LIST_ENTRY");

            XmlNodeList targetNodeList = TargetXMLdoc.SelectNodes(AliasItemPathTemplate + "/BLOCK_RECORD[@Index=\"0\"]/LIST_ENTRY");
            //In ZoneChnAssign,“front”blocklist has different structure from “top” blocklist, so should handle it specially.
            XmlNodeList targetContainerNodelist;
            // For these two display lists the container is itself a list, so its record 0 entries
            // line up with the alias entries instead of its block records.
            if (AliasItemName.Equals("ZN_CHAN_PER_ASGN_TOP_DISPLAY_TXT_LIST") || AliasItemName.Equals("ZN_CHAN_PER_ASGN_FRONT_DISPLAY_TXT_LIST"))
            {
                targetContainerNodelist = TargetXMLdoc.SelectNodes(ContainerPathTemplate + "/BLOCK_RECORD[@Index=\"0\"]/LIST_ENTRY");
            }
            else
            {
                targetContainerNodelist = TargetXMLdoc.SelectNodes(ContainerPathTemplate + "/BLOCK_RECORD");
            }

            int handleCount = sourceNodeList.Count;
            // All three lists must have the same length; the swaps below move entries by index
            // across all three.
            if (sourceNodeList.Count != targetNodeList.Count || targetNodeList.Count != targetContainerNodelist.Count)
            {
                throw new Exception("exception in RevisedTargetXML: sourceNodeList.Count != targetNodeList.Count || targetNodeList.Count != targetContainerNodelist.Count");
            }

            // A list of zero or one entry has no order to fix.
            if (sourceNodeList.Count <= 1 || targetContainerNodelist.Count <=1)
            {
                return;
            }
            if (targetNodeList.Count > targetContainerNodelist.Count)
            {
                handleCount = targetContainerNodelist.Count;
            }


            // Blocks whose records must move together with the container; those that are
            // containers in the alias map are skipped because they get their own pass, and those
            // with at most one record have nothing to swap.
            List<string> SynBlockNameList = ((ICompileForTest)BLOperationsForTest_Factory.SingleInstance).GetSynchronizationBlockList(productFamily, pba, ContainerItemName);
            List<XmlNodeList> SynblockList = new List<XmlNodeList>();
            if (SynBlockNameList.Count > 0)
            {
                foreach (string sbName in SynBlockNameList)
                {
                    AliasItemMap findItem = aliasItemMap.Find(s => s.ContainerItemName == sbName);
                    if (null != findItem)
                    {
                        continue;
                    }
                    else
                    {
                        string SnblockPathTemplate = "//Codeplug/BLOCK[@Name=\"" + sbName + "\"]";
                        XmlNodeList templist = TargetXMLdoc.SelectNodes(SnblockPathTemplate + "/BLOCK_RECORD");
                        if (templist.Count <= 1)
                        {
                            continue;
                        }
                        else
                        {
                            SynblockList.Add(templist);
                        }
                    }

                }
            }

            //find the revised index in targetNodeList.
            for (int i = 0; i < handleCount; i++)
            {
                // Selection-style pass: for each position i, the first target entry at j >= i
                // whose key matches source entry i is swapped into i. Source keys A,B,C against
                // target keys B,C,A take two swaps (i=0 with j=2, then i=1 with j=2).
                for (int j = i; j < handleCount; j++)
                {
                    // The key is the second attribute of each entry's first child node; a source
                    // key with no match leaves position i as it is.
                    if (sourceNodeList[i].ChildNodes[0].Attributes[1].Value.Equals(targetNodeList[j].ChildNodes[0].Attributes[1].Value))
                    {
                        if (i != j)
                        {
                            // Only the inner XML is swapped, so the node objects and their own
                            // attributes, such as Index, stay put and the selected lists keep
                            // their order.
                            InterChange(targetNodeList[i], targetNodeList[j]);

                            foreach (XmlNodeList synBlockNodes in SynblockList)
                            {
                                // A synchronized block with fewer than j+1 records is left
                                // unchanged for this swap.
                                if (synBlockNodes.Count > j)
                                {
                                    InterChange(synBlockNodes[i], synBlockNodes[j]);
                                }
                            }
                            InterChange(targetContainerNodelist[i], targetContainerNodelist[j]);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Serializes the document through a memory stream and reads it back as UTF-8.
        /// </summary>
        private string XmlDocumentToString(XmlDocument doc)
        {
            string result = string.Empty;
            using (MemoryStream mStream = new MemoryStream())
            {
                // A null encoding makes the writer use UTF-8, which matches the reader below.
                XmlTextWriter writer = new XmlTextWriter(mStream, null);
                writer.Formatting = Formatting.Indented;
                doc.Save(writer);
                StreamReader sr = new StreamReader(mStream, System.Text.Encoding.UTF8);
                // Save leaves the stream at its end; the position is reset before reading,
                // otherwise ReadToEnd would return nothing.
                mStream.Position = 0;
                result = sr.ReadToEnd();
            }
            return result;
        }

        /// <summary>
        /// Swaps the children and text of two nodes; the attributes of the nodes themselves are not
        /// moved.
        /// </summary>
        private void InterChange(XmlNode xNodeFirst, XmlNode xNodeLast)
        {
            string firstInnerXml = xNodeFirst.InnerXml;
            xNodeFirst.InnerXml = xNodeLast.InnerXml;
            xNodeLast.InnerXml = firstInnerXml;
        }

        /// <summary>
        /// Removes reference differences whose two indices point at equal content in the source and
        /// the compiled XML, so a changed index with the same referenced data is not reported.
        /// </summary>
        private void RevisedResultList(IList<XMLCompareResult> ResultList)
        {
            if (null == ResultList)
            {
                return;
            }
            if (aliasItemMap.Count == 0)
            {
                return;
            }

            XmlDocument SourceXMLDoc = new XmlDocument();
            SourceXMLDoc.XmlResolver = null;
            SourceXMLDoc.LoadXml(sourceXML);
            XmlDocument TargetXMLDoc = new XmlDocument();
            TargetXMLDoc.XmlResolver = null;
            TargetXMLDoc.LoadXml(targetXML);
            XmlNodeList SourLixtNodeList = SourceXMLDoc.DocumentElement.ChildNodes;
            XmlNodeList TarLixtNodeList = TargetXMLDoc.DocumentElement.ChildNodes;
            // Values of the form prefix, then one character, then "a,b", then one closing
            // character are parsed; prefix + "(7,2)" gives "7,2", with block type 7 and index 2.
            string Title = "Value = BL.Compile.Interface.IshItemName";
            int TitleLength = Title.Length;
            foreach (XMLCompareResult everyResult in ResultList)
            {
                IList<DifferentDetail> IgnoreDiffrentList = new List<DifferentDetail>();
                foreach (DifferentDetail oneIgnoreResult in everyResult.DifferentList)
                {
                    // Both values must carry the prefix; other differences are kept.
                    if (oneIgnoreResult.OldValue.StartsWith("Value = BL.Compile.Interface.IshItemName") && oneIgnoreResult.NewValue.StartsWith("Value = BL.Compile.Interface.IshItemName"))
                    {
                        string oldValueStr = oneIgnoreResult.OldValue.Substring(TitleLength + 1, oneIgnoreResult.OldValue.Length - 2 - TitleLength);
                        string newValueStr = oneIgnoreResult.NewValue.Substring(TitleLength + 1, oneIgnoreResult.NewValue.Length - 2 - TitleLength);
                        string[] splitedOldValueArray = oldValueStr.Split(new char[] { ',' });
                        string[] splitedNewValueArray = newValueStr.Split(new char[] { ',' });
                        // The block type comes from the old value only; the source index comes
                        // from the old value and the target index from the new one.
                        int BlockType = Convert.ToInt32(splitedOldValueArray[0]);
                        int sourceIndex = Convert.ToInt32(splitedOldValueArray[1]);
                        int targetIndex = Convert.ToInt32(splitedNewValueArray[1]);

                        // Block type 0 is not resolved, so such differences stay in the result.
                        if (0 == BlockType)
                        {
                            continue;
                        }

                        string blockName = ((ICompileForTest)BLOperationsForTest_Factory.SingleInstance).GetBlockNameByType(productFamily, pba, BlockType);

                        AliasItemMap findItem = null;
                        // For a container block, the referenced item is the FIELD inside the alias
                        // block's LIST_ENTRY at each index, not a container record.
                        findItem = aliasItemMap.Find(s => s.ContainerItemName == blockName);
                        if (null != findItem)
                        {
                            //It is a specie blockname in source 
                            string sourceValuePathTemplate = "//BLOCK[@Name=\"" + findItem.AliasItemName + "\"]//LIST_ENTRY[@Index=\"" + sourceIndex + "\"]/FIELD";
                            string targetValuePathTemplate = "//BLOCK[@Name=\"" + findItem.AliasItemName + "\"]//LIST_ENTRY[@Index=\"" + targetIndex + "\"]/FIELD";
                            XmlNodeList thisValue = SourceXMLDoc.SelectNodes(sourceValuePathTemplate);
                            XmlNodeList TargetValue = TargetXMLDoc.SelectNodes(targetValuePathTemplate);
                            if (thisValue.Count == 0 && TargetValue.Count == 0)
                            {
                                //example：<FIELD Name="OPTCFG_OPTN_BOARD_CNVNTNL_8CH_700_24SITES" Value="True" />
                                //The including relationship root node not exists, don't ignore the result.
                                continue;
                            }
                            // Each side must give exactly one FIELD; other counts, apart from both
                            // being empty, abort the test.
                            if (thisValue.Count != TargetValue.Count || TargetValue.Count != 1)
                            {
                                throw new Exception("exception in RevisedResultList: sourceNodeList.Count != targetNodeList.Count ||targetNodeList.Count != 1");
                            }

                            // Equal Value attributes mean both indices name the same item, so the
                            // difference is dropped.
                            if (thisValue[0].Attributes["Value"].Value.Equals(TargetValue[0].Attributes["Value"].Value))
                            {
                                IgnoreDiffrentList.Add(oneIgnoreResult);
                            }
                        }
                        else
                        {
                            // Not aliased: the whole BLOCK_RECORD at each index is compared, using
                            // the unrevised compiled XML for the target.
                            string sourceValuePathTemplate = "//BLOCK[@Name=\"" + blockName + "\"]/BLOCK_RECORD[@Index=\"" + sourceIndex + "\"]";
                            string targetValuePathTemplate = "//BLOCK[@Name=\"" + blockName + "\"]/BLOCK_RECORD[@Index=\"" + targetIndex + "\"]";
                            XmlNodeList thisValue = SourceXMLDoc.SelectNodes(sourceValuePathTemplate);
                            XmlNodeList TargetValue = TargetXMLDoc.SelectNodes(targetValuePathTemplate);
                            if (thisValue.Count != TargetValue.Count || TargetValue.Count != 1)
                            {
                                throw new Exception("exception in RevisedResultList: sourceNodeList.Count != targetNodeList.Count ||targetNodeList.Count != 1");
                            }

                            // Records count as equal only when their inner XML text matches
                            // exactly.
                            if (thisValue[0].InnerXml.Equals(TargetValue[0].InnerXml))
                            {
                                IgnoreDiffrentList.Add(oneIgnoreResult);
                            }
                        }
                    }
                }

                // Removal waits until the inner loop ends, because DifferentList cannot change
                // while it is being enumerated.
                foreach (DifferentDetail everyRuleResult in IgnoreDiffrentList)
                {
                    everyResult.DifferentList.Remove(everyRuleResult);
                }

            }
        }

        /// <summary>
        /// Serializes a PbaObject with XmlSerializer and rewrites each block's PacketValue from
        /// base64 to hex; CompareDecryptPBA compares two documents built here.
        /// </summary>
        public static XmlDocument ConvertPBA(PbaObject pba)
        {
            XDocument PbaToXML = new XDocument();
            XmlSerializer serializer = new XmlSerializer(typeof(PbaObject));
            // GetTempFileName creates an empty file, which FileMode.Create overwrites with the
            // serialized PBA.
            string filePath = Path.GetTempFileName();
            using (Stream stream = new FileStream(filePath, FileMode.Create))
            {
                serializer.Serialize(stream, pba);
            }

            PbaToXML = XDocument.Load(filePath);

            // Only PacketValue elements on this exact path from the document root are converted.
            List<XElement> PacketValueElements = PbaToXML.XPathSelectElements("PbaObject/Codeplug/Partition/Block/PacketValue").ToList();
            PacketValueElements.ForEach(s => s.Value = FromBase64Str(s.Value));

            // The rewritten XDocument is passed as text into an XmlDocument, with no resolver set.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(PbaToXML.ToString());
            return xmlDoc;
        }

        /// <summary>
        /// Decodes base64 and gives dash-separated uppercase hex pairs; "AQI=" becomes "01-02".
        /// Invalid base64 throws FormatException.
        /// </summary>
        static string FromBase64Str(string base64Str)
        {
            byte[] data = Convert.FromBase64String(base64Str);
            return BitConverter.ToString(data);
        }        

    }
}
