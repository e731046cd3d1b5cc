/*
 * Runs a compile round-trip regression check. It builds a default full document (doc1) for a
 * product family and codeplug version or MVO, backs it up, compiles it to a PBA, and reopens that
 * PBA as doc2. Then it compares doc2 with the backup, ignoring AbsIndex on IRefField and TotalNum
 * on IRecSet, and drops nodes the MVO's ignore list marks. When isDefaultCompare is set, doc2 is
 * backed up, compiled and reopened as doc3, and compared again. The Prepare methods are virtual
 * and run in order, each relying on the previous document field. Configuration fields are cleared
 * after every run, while documents, backups and results stay until CleanResult.
 */
using ASTRO.RadioFeatures.TestCaseHelper;
using BL.Core.Interface;
using BL.Operations;
using BL.Operations.Interfaces;
using BL.RadioDataHandler.Interface.DataContract;
using Client.Commands.AFile;
using Microsoft.Win32;
using Pritatro.Common.CommonLib;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using CommonUtility;
using Client.Controller;
using BL.OperationsForTest;
using BL.Core.Service;
using Pritatro.Common.Communication.Pba;
using RadioFeatures.TestTool;
using BL.Utility;
using RFResourceRepository;

namespace Client.Commands.CompileTest
{
    public class CmdCompileDefaultCompareTest : IMenuCommand
    {

        #region privated data member

        const String Field_LastModifiedDate = "LastModifiedDate";

        /// <summary>
        /// Holds the filtered differences between the compiled-and-reopened doc2 and doc1's backup.
        /// CompileCompareResult2 holds the same for doc3 against doc2's backup.
        /// </summary>
        private IList<CompareResult> _compileCompareResult;

        public IList<CompareResult> CompileCompareResult
        {
            get { return _compileCompareResult; }
            set { _compileCompareResult = value; }
        }

        private IList<CompareResult> _compileCompareResult2;

        public IList<CompareResult> CompileCompareResult2
        {
            get { return _compileCompareResult2; }
            set { _compileCompareResult2 = value; }
        }

        /// <summary>
        /// doc1 is the generated source document, doc2 the document reopened from doc1's compiled
        /// PBA, and doc3 the one reopened from doc2's compiled PBA. All three are disposed by
        /// CleanResult.
        /// </summary>
        private IBLDocument doc1 = null;

        private IBLDocument doc2 = null;

        private IBLDocument doc3 = null;

        /// <summary>
        /// Only the base PrepareCompareSource sets this to true, and nothing shown resets it. So
        /// once one run succeeds there, every later run on the instance also does the second
        /// compile round.
        /// </summary>
        private bool isDefaultCompare = false;

        /// <summary>
        /// this will only works for the mvo field as this will effect the clam's compile command.
        /// </summary>
        private MVOEntry mvo = null;

        #endregion

        #region protected data member.
        /// <summary>
        /// Product family.
        /// </summary>
        protected ProductFamily productFamily = ProductFamily.NotSpecified;

        /// <summary>
        /// hack way to control the default readonly SoftwareContent. indeed it happens in the compile time.
        /// </summary>
        protected String CPVersion = "";

        /// <summary>
        /// In some test case, we need do not check Validations, 
        /// but sometime show we check validations.
        /// </summary>
        protected bool checkInvalidField = true;

        /// <summary>
        /// Add this two line is to notifiy UnitTest Developer, after a new CP gerenated, 
        /// shall pls update this Test Case's CurCP by Himself.
        /// </summary>
        protected bool selectCPVersion = false;

        #endregion

        public DocumentBackUpResult backUpResult = null;

        public DocumentBackUpResult backUpResult2 = null;

        /// <summary>
        /// Only this constructor enables the CP version prompt. Instances built with a product
        /// family leave selectCPVersion false and rely on the values passed in.
        /// </summary>
        public CmdCompileDefaultCompareTest() { selectCPVersion = true; }

        /// <summary>
        /// fixed the cached docuemnt and backup result is not cleared.
        /// </summary>
        ~CmdCompileDefaultCompareTest()
        {
            this.CleanResult();
        }

        /// <summary>
        /// Disposes every cached document, drops both backups, and empties the result lists in
        /// place. Any caller still holding CompileCompareResult or CompileCompareResult2 sees those
        /// lists emptied. It runs on failure paths and from the finalizer.
        /// </summary>
        public void CleanResult()
        {
            if (doc1 != null)
            {
                doc1.Dispose(); doc1 = null;
            }
            if (doc2 != null)
            {
                doc2.Dispose(); doc2 = null;
            }
            if (doc3 != null)
            {
                doc3.Dispose(); doc3 = null;
            }
            if (backUpResult != null)
            {
                backUpResult.Clear();
                backUpResult = null;
            }
            if (backUpResult2 != null)
            {
                backUpResult2.Clear();
                backUpResult2 = null;
            }
            if (CompileCompareResult != null)
                CompileCompareResult.Clear();
            if (CompileCompareResult2 != null)
                CompileCompareResult2.Clear();
        }

        /// <summary>
        /// The MVO stays null here, so the source is built from CPVersion and the MVO is later
        /// derived from doc1.
        /// </summary>
        public CmdCompileDefaultCompareTest(ProductFamily productFamily, String cpVersion,bool checkInvalidField)
        {
            this.CPVersion = cpVersion;
            this.productFamily = productFamily;
            this.checkInvalidField = checkInvalidField;
        }

        public CmdCompileDefaultCompareTest(ProductFamily productFamily, MVOEntry mvo, bool checkInvalidField)
        {
            this.mvo = mvo;
            // The CP version is taken from the MVO itself, so the version later stamped on doc1
            // always matches the MVO passed in.
            this.CPVersion = mvo.Version.ToString();
            this.productFamily = productFamily;
            this.checkInvalidField = checkInvalidField;
        }

        #region IMenuCommand

        public bool CanAction()
        {
            return true;
        }

        /// <summary>
        /// regression case flow:
        /// 
        /// -1. Open default codeplug model
        /// 2. Compare default codeplug and using compile to generated pba
        /// 3. Open pba
        /// 4. Compare out href filter the LastModifiedDate vs the step 2 's Compare-Result
        /// 
        /// </summary>
        /// <param name="arg"></param>
        /// must input a bool argument indicate, if or not we should popup the UI.
        public void DoAction(object arg)
        {
            // A Boolean argument means batch mode and suppresses all dialogs, so the product
            // family and version must already be set. Any other argument, such as null from a
            // menu, shows results and may prompt for missing values.
            bool showResultInUI = true;
            if (arg is Boolean)
                showResultInUI = (Boolean)arg;
            else
            {
                if (productFamily == ProductFamily.NotSpecified)
                {
                    SelectProductLine selectProductLine = new SelectProductLine();
                    selectProductLine.ShowDialog();
                    if (selectProductLine.Result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                    productFamily = selectProductLine.CurProductFamily;

                }
                // The version prompt needs a product family, so it comes after the product line
                // selection. It is skipped when a version was supplied.
                if (selectCPVersion && String.IsNullOrEmpty(CPVersion))
                {
                    SelectCPVersion selectCPVersion = new SelectCPVersion(productFamily);
                    selectCPVersion.ShowDialog();
                    if (selectCPVersion.Result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                    CPVersion = selectCPVersion.SelectedCPVersion;
                }
            }
            String resultStr = @"Passed!";
            try
            {               
				// This if has no braces, so it guards only the next statement. Only batch runs
				// dispose every open document before building new ones.
				if (!showResultInUI)
                // in batch mode, we need clear the docs for reopen.
                DocumentFactorySingleTon.Factory.DisposeAllDocument();

                doc1 = this.PrepareCompareSource();
                if (doc1 != null)
                {
                    // The requested version is stamped onto doc1 before the backup, so the backup
                    // and the compiled PBA both carry it.
                    doc1.CodeplugVersion = CPVersion;
                    this.backUpResult = DocumentFactorySingleTon.Factory.DoBackUpDocument(doc1);
                    if (mvo == null)
                        mvo = MVOProvider.SingleInstance.GetMVOEntryFromBLDocument(doc1);
                }
                else
                {
                    throw new Exception(@"doc1 != null  please check  doc1 = PrepareCompareSource() ");
                }

                doc2 = this.PrepareCompareTarget();

                if (doc2 != null)
                {
                    // Keys are assembly-qualified type names mapped to attribute names whose
                    // differences the comparison skips, for example AbsIndex on any IRefField.
                    IDictionary<String, List<String>> ignoreDifferentAttributes = new Dictionary<String, List<String>>();
                    ignoreDifferentAttributes[typeof (IRefField).AssemblyQualifiedName] = new List<String>()
                    {@"AbsIndex"};
                    ignoreDifferentAttributes[typeof(IRecSet).AssemblyQualifiedName] = new List<String>() { @"TotalNum" };
                     
                    // doc2 is compared with doc1's backup, not with doc1 itself. The raw
                    // differences then pass through FilterCompareResult before being stored.
                    CompileCompareResult = this.FilterCompareResult(DocumentFactorySingleTon.Factory.CmpDocumentWithBackDataForCompile(doc2, this.backUpResult, ignoreDifferentAttributes));
                    if (showResultInUI)
                        ShowCompareResult();
                }
                else
                {
                    throw new Exception(@"null compare target document");
                }


                // The second round requires backing up doc2 first, because PrepareCompareTarget2
                // compiles doc2 and the comparison runs against that backup.
                if (isDefaultCompare)
                {
                    if (doc2 != null)
                    {
                        this.backUpResult2 = DocumentFactorySingleTon.Factory.DoBackUpDocument(doc2);
                    }
                    else
                    {
                        return;
                    }
                    doc3 = this.PrepareCompareTarget2();
                    if (doc3 != null)
                    {
                        IDictionary<String, List<String>> ignoreDifferentAttributes = new Dictionary<String, List<String>>();
                        ignoreDifferentAttributes[typeof(IRefField).AssemblyQualifiedName] = new List<String>()
                        {@"AbsIndex"};
                        ignoreDifferentAttributes[typeof(IRecSet).AssemblyQualifiedName] = new List<String>() { @"TotalNum" };

                        // This mirrors the first comparison with the same ignored attributes, but
                        // pairs doc3 with doc2's backup.
                        CompileCompareResult2 = this.FilterCompareResult(DocumentFactorySingleTon.Factory.CmpDocumentWithBackDataForCompile(doc3, this.backUpResult2, ignoreDifferentAttributes));
                        if (showResultInUI)
                            ShowCompareResult2();
                    }
                    else
                    {
                        throw new Exception(@"null compare target document");
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message and stack trace text of the caught exception reach the new
                // exception. Documents and results are cleared before it is thrown.
                resultStr = @"Failed! - " + ex.Message;
                this.CleanResult();
                
                throw new Exception("DoAction got an Exception, pelease check this: " + resultStr +
                                    "\n" + ex.StackTrace);
            }
            finally
            {
                // Runs in every case, including success, so a reused instance prompts again or
                // needs fresh values before the next run, and derives its MVO anew.
                productFamily = ProductFamily.NotSpecified;
                CPVersion = String.Empty;
                mvo = null;
            }
        }


        #endregion
        /// <summary>
        /// prepare first compare target.
        /// </summary>
        /// <returns></returns>
        protected virtual  IBLDocument PrepareCompareSource()
        {
            IBLDocument retData = null;

            try
            {
                // A supplied MVO takes precedence. Otherwise a mock MVO is built inside
                // CreateFullDocument from productFamily and CPVersion.
                if (this.mvo != null)
                {
                    retData = CmdOpenPBA.CreateFullDocumentWithMVO(productFamily, this.mvo);
                }
                else
                {
                    retData = CmdOpenPBA.CreateFullDocument(productFamily, new BLVersion(CPVersion));
                }

                // This is set before the null check, so a null document still sets it even though
                // this method then throws.
                isDefaultCompare = true;
                if (retData == null)
                    throw new Exception("Empty Comparing Source");
            }
            catch
            {
                // The partly built document is disposed before CleanResult, and the bare throw
                // rethrows the original exception with its stack trace.
                if (retData != null)
                {
                    retData.Dispose();
                }
                // do clean the old backupped mvo and backup result  to promise no dependancy.
                this.CleanResult();
                throw;
            }
            return retData; 
        }

        /// <summary>
        /// prepare second compare target.
        /// </summary>
        /// <returns></returns>
        protected virtual IBLDocument PrepareCompareTarget()
        {
            PbaObject targetPba = null;
            try
            {
                // doc1 must already be prepared. The PBA is reopened with this instance's
                // productFamily rather than a family read from device info.
                targetPba = ((ICompileOperation)BLOperationsForTest_Factory.SingleInstance).Compile(doc1);
                if (targetPba != null)
                {
                    var doc = CmdOpenPBA.OpenPBA(targetPba, productFamily);
                    return doc;
                }
                else
                    throw new Exception("exception in compile...");
            }
            catch
            {
                this.CleanResult();
                throw;
            }
            finally
            {
                targetPba = null;
            }
        }

        /// <summary>
        /// prepare second compare target.
        /// </summary>
        /// <returns></returns>
        protected virtual IBLDocument PrepareCompareTarget2()
        {
            PbaObject targetPba = null;
            try
            {
                // This is the same as PrepareCompareTarget, but it compiles doc2, so it must run
                // after doc2 is set and backed up.
                targetPba = ((ICompileOperation)BLOperationsForTest_Factory.SingleInstance).Compile(doc2);
                if (targetPba != null)
                {
                    var doc = CmdOpenPBA.OpenPBA(targetPba, productFamily);
                    return doc;
                }
                else
                    throw new Exception("exception in compile...");
            }
            catch
            {
                this.CleanResult();
                throw;
            }
            finally
            {
                if (targetPba != null)
                {
                    targetPba = null;
                }
            }
        }

        private IList<CompareResult> FilterCompareResult(IList<CompareResult> compareResult)
        {
            IList<CompareResult> retData = new List<CompareResult>();
            foreach (var result in compareResult)
            {
                // The ignore list is consulted per node name with the current MVO, so which
                // defaults are skipped can differ by MVO version.
                if (BL.Operation.Test.IgnoreList.IgnoreListInterface.ShallIgnoreFieldForNewDefault(this.mvo, result.Node.Name)) continue;

                retData.Add(result);
            }
            return retData;  
        }

        private void ShowCompareResult()
        {
            // The result window is modal and owned by the main window. Any exception while
            // building or showing it is discarded, so a display problem never fails the
            // comparison.
            try
            {
                TestCaseHelperWindow mainwin = new TestCaseHelperWindow(true);
                mainwin.InitCompareResult(CompileCompareResult,false);
                mainwin.Owner = PureUIControllerSingleTon.Instance.MainWindow;
                mainwin.ShowDialog();
            }
            catch (Exception)
            {

            }
            finally
            {
            }

        }

        private void ShowCompareResult2()
        {
            try
            {
                TestCaseHelperWindow mainwin = new TestCaseHelperWindow(true);
                mainwin.InitCompareResult(CompileCompareResult2, false);
                mainwin.Owner = PureUIControllerSingleTon.Instance.MainWindow;
                mainwin.ShowDialog();
            }
            catch (Exception)
            {

            }
            finally
            {
            }

        }
    }
}
