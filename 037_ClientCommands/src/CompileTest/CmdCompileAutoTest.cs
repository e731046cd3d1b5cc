/*
 * Runs a batch regression over radio data files. It collects files under a folder, imports each
 * one through CmdImportPBA, runs the compile-compare commands on it, and writes per-file and total
 * result files under rootPath. DoAction handles .pba files with a fixed or user-chosen product
 * family. DoActionForXpba reads the family out of each .xpba file before importing it. Both share
 * Filelist, rootPath, foldPath and the static _compareRawData, and both end by throwing when a
 * file failed, so callers learn of failures from the exception and the log files.
 */
using System;
using System.Collections;
using BL.Constructor.Interface;
using System.IO;
using System.Windows;
using BL.Utility;
using BL.Core.Interface;
using System.Collections.Generic;
using Pritatro.Common.CommonLib;
using Pritatro.Common.Communication.CommonUtil;
using System.Windows.Forms;
using System.Reflection;
using Pritatro.CommonCPS.Server.EntityModel;
using CommonUtility;
using Client.Controller;

namespace Client.Commands.CompileTest
{
	public class CmdCompileAutoTest : IMenuCommand
		{
        /// <summary>
        /// Full paths of the files to process, filled by SetFileList or, when still empty at run
        /// time, by GetFiles. It is never cleared, so a second run on the same instance reuses the
        /// list built by the first.
        /// </summary>
        ArrayList Filelist = new ArrayList();
        /// <summary>
        /// Output folder for the import log, the per-file results and the totals; it is created
        /// when missing.
        /// </summary>
        protected string rootPath = string.Empty;
        /// <summary>
        /// Input folder. Every processed path must start with it, because its length is cut off the
        /// front of each file name to build the output path.
        /// </summary>
        protected string foldPath = string.Empty;
        protected bool checkInvalidField = true;
        /// <summary>
        /// Unknown makes DoAction ask the user through SelectProductLine; DoActionForXpba
        /// overwrites it with each file's family.
        /// </summary>
        protected ProductFamily productFamily = ProductFamily.Unknown;
        /// <summary>
        /// Text of the file-name filter, loaded only when DoAction runs for ProductFamily.ASTRO25.
        /// </summary>
        private string FilterList = string.Empty;

        public CmdCompileAutoTest() { }

        /// <summary>
        /// Leaves _compareRawData as it is, so a value set earlier by the five-argument constructor
        /// on any instance still applies.
        /// </summary>
        public CmdCompileAutoTest(string rootPath, string foldPath, ProductFamily productFamily, bool checkInvalidField)
        {
            this.rootPath = rootPath;
            this.foldPath = foldPath;
            this.productFamily = productFamily;
            this.checkInvalidField = checkInvalidField;
        }

        /// <summary>
        /// compareRawData goes into a static field, so it replaces the value for every instance of
        /// this class, not just this one.
        /// </summary>
        public CmdCompileAutoTest(string rootPath, string foldPath, ProductFamily productFamily, bool checkInvalidField, CompareRawData compareRawData)
        {
            this.rootPath = rootPath;
            this.foldPath = foldPath;
            this.productFamily = productFamily;
            this.checkInvalidField = checkInvalidField;
            _compareRawData = compareRawData;
        }

        /// <summary>
        /// The command is always allowed.
        /// </summary>
        public bool CanAction()
        {
            return true;
        }

        /// <summary>
        /// Shared by all instances and passed to every CmdCompileCompareTestOnPBA created by either
        /// run method. It is null unless the five-argument constructor set it.
        /// </summary>
        private static CompareRawData _compareRawData = null;

        public void DoAction(object arg)
        {
            // Passing boolean true turns throwException off, which, as the checks below use it,
            // makes the loop throw at once on the first raw-data diff or exception. Any other arg
            // lets the run collect all failures and throw once after the loop.
            bool throwException = true;
            if (arg is bool)
            {
                if ((bool)arg)
                {
                    throwException = false;
                }
            }
            // With no family given, the user picks one; cancelling ends the run before any file is
            // touched.
            if (productFamily == ProductFamily.Unknown)
            {
                SelectProductLine selectDialog = new SelectProductLine();
                selectDialog.ShowDialog();
                if (selectDialog.Result == System.Windows.Forms.DialogResult.Cancel)
                    return;
                productFamily = selectDialog.CurProductFamily;
            }

            if (productFamily == ProductFamily.ASTRO25)
            {
                // The filter file is looked up in an XMLCompare folder next to the running
                // assembly, not in the working directory. A missing file makes ReadAllText throw
                // here.
                string currentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                FilterList = File.ReadAllText(currentPath + "/XMLCompare/ASTRO/Filefilter.txt");
            }

            //设定需要来补的文件夹
            if (!Directory.Exists(foldPath))
            {
                // Runs only when foldPath does not name an existing folder. An OK choice replaces
                // foldPath, and an empty foldPath afterwards stops the run.
                using (var fbd = new FolderBrowserDialog())
                {
                    fbd.Description = "Please select a file path";
                    DialogResult result = fbd.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        foldPath = fbd.SelectedPath;
                    }
                    if (foldPath == "")
                    {
                        return;
                    }
                }
            }
            //如果没有传文件列表那就获得道路下的全部文件
            if (Filelist.Count == 0)
                GetFiles(foldPath);
            // Output folder: the import log, the per-file results and the total files all land
            // under it.
            string currRootPath = rootPath;
            //建立指定道路
            if (!Directory.Exists(currRootPath))
                Directory.CreateDirectory(currRootPath);

            // FileMode.Create truncates any earlier importlog.txt. The same stream is handed to
            // CmdImportPBA and stays open for the whole loop, so every file's import output goes
            // into one log.
            using (System.IO.FileStream stream = new System.IO.FileStream(currRootPath + "\\importlog.txt", System.IO.FileMode.Create))
            {
                // One import command is reused for all files; only its file name changes per
                // iteration.
                CmdImportPBA cmdImport = new CmdImportPBA(productFamily, stream, true);
                //记录总的差异数据
                IList<String> CompileCompareResult = new List<String>();
                IList<String> CompareDecryptResult = new List<String>();
                IList<String> MVOPBATestresultlist = new List<String>();
                // Set by an import failure, a non-empty invalid-field result or an MVO raw-data
                // diff. Compile diffs alone only add the file to DifPBAFilelist and do not set it.
                bool Importedfailed = false;
                List<String> DifPBAFilelist = new List<String>();
                List<String> ExceptionFilelist = new List<String>();

                foreach (string filename in Filelist)
                {
                    try
                    {
                        string fileType = Path.GetExtension(filename);
                        string SrcfileName = Path.GetFileName(filename);
                        // Skips names found anywhere in the filter text (a substring test, not a
                        // per-line match) and anything whose extension is not exactly lower-case
                        // .pba.
                        if (FilterList.IndexOf(SrcfileName) != -1 || !fileType.Equals(".pba"))
                        {
                            continue;
                        }
                        // 替换D:/ASTRORadioData/ data/ESN.XX.pba为D:/test log/ data/ESN.XX，然后再在相应目录下建立相应文件夹等数据
                        string documentModelpath = currRootPath + filename.Substring(foldPath.Length, filename.Length - fileType.Length - foldPath.Length);
                        if (!Directory.Exists(documentModelpath.Substring(0, documentModelpath.LastIndexOf("\\"))))
                        {
                            Directory.CreateDirectory(documentModelpath.Substring(0,
                                                                                  documentModelpath.LastIndexOf("\\")));
                        }
                        string compareDocPath = documentModelpath + "_Document_Test.txt";//比较结果
                        string compareTestPbaPath = documentModelpath + "_PBA_Test.txt";//.bin 字符串比较结果        
                        string CompareDecryptResult_Pba_Pba_Plus_Path = documentModelpath + "_PBA_Decrypt_Test.txt";//pba+字符串比较结果，reference文件弃用，用相同过程文件进行比较       
                        //执行命令
                        cmdImport.SetFileName(filename);
                        // The import must pass before comparing; a failed import marks the run
                        // failed and skips all comparisons for this file.
                        cmdImport.DoAction(true);
                        if (!cmdImport.Passed)
                        {
                            Importedfailed = true;
                            continue;
                        }

                        // Its result lists and strings feed the per-file files and the totals
                        // below.
                        CmdCompileCompareTestOnPBA cmdCompileCompare = new CmdCompileCompareTestOnPBA(filename,
                                                                                                      true,
                                                                                                      productFamily,
                                                                                                      true,
                                                                                                      null, _compareRawData, null);
                        cmdCompileCompare.DoAction(false);

                        // Second comparison; its CompareResultlist decides the raw-data diff
                        // branch.
                        CmdCompileDefaultMVOCompareTest cmdCompileDefaultMVOCompareTest = new CmdCompileDefaultMVOCompareTest(filename, true, productFamily, null);
                        cmdCompileDefaultMVOCompareTest.DoAction(false);

                        // Written with a null header, so the file starts with an empty line.
                        if (cmdCompileCompare.strInvalidFieldResult != string.Empty)
                        {
                            Importedfailed = true;
                            Result2File(documentModelpath + "_InvalidFieldResult.txt", cmdCompileCompare.strInvalidFieldResult);
                        }

                        // OutputDiff throws when CompileCompareResult is null, which lands in the
                        // catch below and records the file as an exception.
                        OutputDiff(compareDocPath, true, cmdCompileCompare.CompileCompareResult, "CmdCompileCompareTestOnPBA.CompileCompareResult");
                        Result2File(compareTestPbaPath, cmdCompileCompare.strResult, "CmdCompileCompareTestOnPBA.strResult");
                        Result2File(CompareDecryptResult_Pba_Pba_Plus_Path, cmdCompileCompare.CompareDecryptResult, "CmdCompileCompareTestOnPBA.CompareDecryptResult");

                        // A raw-data diff is logged per file. With throwException off, the throw
                        // is caught by the catch below, which records the file in
                        // ExceptionFilelist and rethrows, so the run stops before the totals are
                        // written.
                        if (cmdCompileDefaultMVOCompareTest.CompareResultlist.Count != 0)
                        {
                            Result2File(documentModelpath + "_MVOPBATestException.cmnt.txt",
                                     SrcfileName + "  have  raw data diff \r\n" + cmdCompileDefaultMVOCompareTest.strResult, "CmdCompileDefaultMVOCompareTest.strResult");
                            Importedfailed = true;
                            if (!throwException)
                            {
                                throw new System.Exception(SrcfileName + "  have  raw data diff \r\n" + cmdCompileDefaultMVOCompareTest.strResult);
                            }
                        }
                      
                        // A file is listed as different when any of the four result lists is
                        // non-empty.
                        if (cmdCompileCompare.CompileCompareResult.Count != 0 ||
                            cmdCompileCompare.CompareDecryptResultList.Count != 0
                            || cmdCompileCompare.CompareResultlist.Count != 0 ||
                            cmdCompileDefaultMVOCompareTest.CompareResultlist.Count != 0)
                        {
                            DifPBAFilelist.Add(filename + "\n");
                        }

                        // Totals keep each distinct line once, in first-seen order across files.
                        MergeResultList(CompileCompareResult, cmdCompileCompare.CompareResultlist);
                        MergeResultList(CompareDecryptResult, cmdCompileCompare.CompareDecryptResultList);
                        MergeResultList(MVOPBATestresultlist, cmdCompileDefaultMVOCompareTest.CompareResultlist);
                    }
                    catch (Exception ex)
                    {
                        // Any failure for one file is recorded with its full exception text; with
                        // throwException on, the loop moves on to the next file.
                        ExceptionFilelist.Add(filename + "\nExceptionMSG: " + ex.ToString());
                        //exception直接抛出
                        if (!throwException)
                        {
                            throw new System.Exception(filename + "\nExceptionMSG: " + ex.ToString());
                        }
                    }
                }

                // The totals overwrite earlier files of the same names in rootPath, and each
                // begins with a count line from FormatResult.
                string CooltestTotalpath = currRootPath + "\\CmdCompileCompareTestOnPBA_PBATestTotal.cmnt.txt";
                string MVOCooltestTotalpath = currRootPath + "\\CmdCompileDefaultMVOCompareTest_MVOPBATestTotal.cmnt.txt";
                string CooltestDecryptpestTotalpath = currRootPath + "\\CmdCompileCompareTestOnPBA_DecryptPBATestTotal.cmnt.txt";
                string DifPBAFilelistpath = currRootPath + "\\DiffPBAFileList.cmnt.txt";
                string ExceptionFilelistpath = currRootPath + "\\ExceptionFilelist.cmnt.txt";
                Result2File(CooltestTotalpath, FormatResult(CompileCompareResult));
                Result2File(CooltestDecryptpestTotalpath, FormatResult(CompareDecryptResult));
                Result2File(MVOCooltestTotalpath, FormatResult(MVOPBATestresultlist));
                Result2File(DifPBAFilelistpath, FormatResult(DifPBAFilelist));
                Result2File(ExceptionFilelistpath, FormatResult(ExceptionFilelist));

                // Reached only when the loop did not rethrow; a compile-only diff does not trigger
                // this throw by itself.
                if (Importedfailed || ExceptionFilelist.Count > 0)
                {
                    throw new System.Exception("there is  some pba files   have data diff or have Exceptionsp, please see  importlog.txt、ExceptionFilelist.cmnt.txt 、 *_InvalidFieldResult.txt 、*_MVOPBATestException.cmnt.txt \r\n");
                }
            }

        }

        //对于XPBA，productfamily需要从xpba文件中读取
        public void DoActionForXpba(object arg)
        {
            //设定需要来补的文件夹
            if (!Directory.Exists(foldPath))
            {
                // Same folder selection as DoAction: an existing foldPath skips the dialog.
                using (var fbd = new FolderBrowserDialog())
                {
                    fbd.Description = "Please select a file path";
                    DialogResult result = fbd.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        foldPath = fbd.SelectedPath;
                    }
                    if (foldPath == "")
                    {
                        return;
                    }
                }
            }
            //如果没有传文件列表那就获得道路下的全部文件
            if (Filelist.Count == 0)
                GetFiles(foldPath);
            string currRootPath = rootPath;
            //建立指定道路
            if (!Directory.Exists(currRootPath))
                Directory.CreateDirectory(currRootPath);

            // Uses the same importlog.txt name as DoAction, so running both into one rootPath
            // keeps only the last log.
            using (System.IO.FileStream stream = new System.IO.FileStream(currRootPath + "\\importlog.txt", System.IO.FileMode.Create))
            {
                // Created with the field's family, which is replaced per file below before each
                // import.
                CmdImportPBA cmdImport = new CmdImportPBA(productFamily, stream, true);
                //记录总的差异数据
                IList<String> CompileCompareResult = new List<String>();
                IList<String> CompareDecryptResult = new List<String>();

                IList<String> TotalPBATestresultlist = new List<String>();
                bool isImportedFailed = false;
                List<String> DifPBAFilelist = new List<String>();
                List<String> ExceptionFilelist = new List<String>();
                List<string> largeFileList = new List<string>();//记录那些超大文件

                foreach (string filename in Filelist)
                {
                    try
                    {
                        string fileType = Path.GetExtension(filename);
                        string SrcfileName = Path.GetFileName(filename);

                        // This extension check ignores case, unlike the .pba check in DoAction;
                        // all other files are skipped silently.
                        if (!fileType.ToUpper().Equals(".XPBA"))
                        {
                            continue;
                        }

                        FileInfo fileInfo = new FileInfo(filename);

                        double filesize = fileInfo.Length / 1024;

                        // The family must be read and set on the import command before SetFileName
                        // and DoAction. It also overwrites the productFamily field, so after the
                        // run the field holds the last file's family. A file that is not valid
                        // enhanced data throws here and is recorded as an exception.
                        productFamily = GetProductFamilyFromXpbaFile(filename);
                        cmdImport.SetProductFamily(productFamily);

                        //执行命令
                        cmdImport.SetFileName(filename);
                        cmdImport.DoAction(true);
                        if (!cmdImport.Passed)
                        {
                            isImportedFailed = true;
                            continue;
                        }

                        // Unlike DoAction, no MVO comparison runs for .xpba files.
                        CmdCompileCompareTestOnPBA cmdCompileCompare = new CmdCompileCompareTestOnPBA(filename,
                                                                                                      true, productFamily, true,
                                                                                                      null, _compareRawData, null);
                        cmdCompileCompare.DoAction(false);

                        // 替换D:/ASTRORadioData/ data/ESN.XX.pba为D:/test log/ data/ESN.XX，然后再在相应目录下建立相应文件夹等数据
                        string documentModelpath = currRootPath + filename.Substring(foldPath.Length, filename.Length - fileType.Length - foldPath.Length);
                        if (!Directory.Exists(documentModelpath.Substring(0, documentModelpath.LastIndexOf("\\"))))
                        {
                            Directory.CreateDirectory(documentModelpath.Substring(0,
                                                                                  documentModelpath.LastIndexOf("\\")));
                        }
                        string compareDocPath = documentModelpath + "_Document_Test.txt";//比较结果
                        string compareTestPbaPath = documentModelpath + "_PBA_Test.txt";//.bin 字符串比较结果        
                        string compareDecryptResult_Pba_Pba_Plus_Path = documentModelpath + "_PBA_Decrypt_Test.txt";//pba+字符串比较结果，reference文件弃用，用相同过程文件进行比较       
                        string compareDefaultMVOCompareTest_Pba_path = documentModelpath + "CmdCompileCompareTestOnPBA_PBA_DefaultMVO_Test.txt";
                        if (cmdCompileCompare.strInvalidFieldResult != string.Empty)
                        {
                            Result2File(documentModelpath + "_InvalidFieldResult.txt", cmdCompileCompare.strInvalidFieldResult);
                            isImportedFailed = true;
                        }

      
                        OutputDiff(compareDocPath, true, cmdCompileCompare.CompileCompareResult, "CmdCompileCompareTestOnPBA.CompileCompareResult");
                        Result2File(compareTestPbaPath, cmdCompileCompare.strResult, "CmdCompileCompareTestOnPBA.strResult");
                        Result2File(compareDecryptResult_Pba_Pba_Plus_Path, cmdCompileCompare.CompareDecryptResult, "CmdCompileCompareTestOnPBA.CompareDecryptResult");

                        // Here any compile-compare diff also marks the run failed, which DoAction
                        // does not do.
                        if (cmdCompileCompare.CompileCompareResult.Count != 0 ||
                            cmdCompileCompare.CompareDecryptResultList.Count != 0
                            || cmdCompileCompare.CompareResultlist.Count != 0)
                        {
                            DifPBAFilelist.Add(filename + "\n");//记录什么不一样的文件名
                            isImportedFailed = true;
                        }

                        MergeResultList(CompileCompareResult, cmdCompileCompare.CompareResultlist);

                        MergeResultList(CompareDecryptResult, cmdCompileCompare.CompareDecryptResultList);

                    }
                    catch (Exception ex)
                    {
                        // Exceptions are only collected; this method never rethrows inside the
                        // loop.
                        ExceptionFilelist.Add(filename + "\nExceptionMSG: " + ex.ToString());
                    }

                }

                string CooltestTotalpath = currRootPath + "\\PBATestTotal.cmnt.txt";
                string CooltestDecryptTotalpath = currRootPath + "\\DecryptPBATestTotal.cmnt.txt";
                string DifPBAFilelistpath = currRootPath + "\\DiffPBAFileList.cmnt.txt";
                string ExceptionFilelistpath = currRootPath + "\\ExceptionFilelist.cmnt.txt";
                string largeFilelistpath = currRootPath + "\\largefileList.cmnt.txt";
                Result2File(CooltestTotalpath, FormatResult(CompileCompareResult));
                Result2File(CooltestDecryptTotalpath, FormatResult(CompareDecryptResult));
                Result2File(DifPBAFilelistpath, FormatResult(DifPBAFilelist));
                Result2File(ExceptionFilelistpath, FormatResult(ExceptionFilelist));
                Result2File(largeFilelistpath, FormatResult(largeFileList));
                // Throws when any file failed import, had invalid fields, differed or threw.
                if (isImportedFailed || ExceptionFilelist.Count > 0 || CompareDecryptResult.Count > 0 || CompileCompareResult.Count > 0)
                {
                    throw new System.Exception("there is  some pba files   have  raw data diff or have Exceptionsp, please see importlog.txt、 ExceptionFilelist.cmnt.txt and other log files  \r\n");
                }
            }
        }


        /// <summary>
        /// Takes effect only if called before a run, since the folder is scanned only when the list
        /// is empty. The list is kept by reference, so an empty ArrayList passed in is filled by
        /// GetFiles and the caller sees the change.
        /// </summary>
        public void SetFileList(ArrayList filelist)
        {
            Filelist = filelist;
        }

        /// <summary>
        /// Example: [x, y] gives "The total count :2\nx\r\ny\r\n"; an empty list gives only the
        /// count line.
        /// </summary>
        private string FormatResult(IList<String> TotalResultList)
        {
            String FormatResultstr = "The total count :" + TotalResultList.Count + "\n";
            foreach (string resultline in TotalResultList)
            {
                FormatResultstr += resultline + "\r\n";
            }
            return FormatResultstr;
        }

        /// <summary>
        /// Appends only lines not already present, so [a, b] merged with [b, c] becomes [a, b, c].
        /// Each Contains call scans the whole total.
        /// </summary>
        private void MergeResultList(IList<String> TotalResultList, IList<String> CompareResultlist)
        {
            foreach (string resultline in CompareResultlist)
            {
                if (!TotalResultList.Contains(resultline))
                {
                    TotalResultList.Add(resultline);
                }
            }
        }

        /// <summary>
        /// Overwrites the file. A null header still adds the leading newline, so the content always
        /// starts on the second line.
        /// </summary>
        private void Result2File(String logFilePath, string strResult, string header = null)
        {
            System.IO.File.WriteAllText(logFilePath, header + "\n" + strResult);
        }

        /// <summary>
        /// Depth-first: a folder's own files are added before those of its subfolders, each
        /// subfolder in the order Directory.GetDirectories returns. Files are added regardless of
        /// extension; the run methods filter later.
        /// </summary>
        private void GetFiles(string foldPath)
        {
            DirectoryInfo Folder = new DirectoryInfo(foldPath);
            foreach (FileInfo file in Folder.GetFiles())
            {
                Filelist.Add(file.FullName);
            }
            // 遍历文件夹 
            foreach (string Dir in Directory.GetDirectories(foldPath))
                GetFiles(Dir);
        }

        /// <param name="logFilePath">the file which the result will be stored</param>
        /// <param name="isPreciseComparison">precise mode flag</param>
        /// <param name="res">compared results collection</param>
        public static void OutputDiff(String logFilePath, bool isPreciseComparison, IList<CompareResult> res, string header)
        {
            // A null list throws; an empty list still creates the file holding just the header
            // line.
            if (res == null)
            {
                throw new Exception("the IList<CompareResult>  is empty , please test this file Individually  filepath =" + logFilePath);
            }
            // The file is overwritten. Output goes through a Trace listener added to the
            // process-wide Trace.Listeners, so any other Trace output written meanwhile also lands
            // in this file until the listener is removed below.
            using (StreamWriter stream = new StreamWriter(logFilePath, false))
            {
                System.Diagnostics.TextWriterTraceListener myTextListener = new System.Diagnostics.TextWriterTraceListener(stream);
                System.Diagnostics.Trace.Listeners.Add(myTextListener);
                System.Diagnostics.Trace.WriteLine(header + "\n");
                foreach (CompareResult ncr in res)
                {
                    bool nameWritten = false;

                    // Each property key is compared old against new; the node's full name is
                    // written once, before its first differing property.
                    foreach (string key in ncr.NewValues.Keys)
                    {
                        bool isDifferent = false;

                        if (ncr.NewValues[key] != null && ncr.OldValues[key] != null)
                        {
                            // Decimal fields compare numerically, so 1.50 and 1.5 are equal.
                            // StrValue is parsed with the invariant culture, Value with the
                            // current culture.
                            if (ncr.Node is IDecimalField && (key == "StrValue" || key == "Value"))
                            {
                                if (key == "StrValue")
                                { isDifferent = decimal.Parse(ncr.OldValues[key].ToString(), System.Globalization.CultureInfo.InvariantCulture) != decimal.Parse(ncr.NewValues[key].ToString(), System.Globalization.CultureInfo.InvariantCulture); }
                                else//Value have no locale info
                                { isDifferent = decimal.Parse(ncr.OldValues[key].ToString()) != decimal.Parse(ncr.NewValues[key].ToString()); }
                            }
                            else if (ncr.Node is IRefField && (key == "StrValue" || key == "Value") && ncr.NewValues[key].ToString().IsUnqiueRecordIdentifier())
                            {
                                // A new value that is a unique record identifier matches any old
                                // value that is also one, so two different identifiers count as
                                // equal; only an old non-identifier is a difference.
                                isDifferent = !ncr.OldValues[key].ToString().IsUnqiueRecordIdentifier();
                            }
                            else
                            {
                                // Other kinds compare their ToString text exactly.
                                isDifferent = ncr.OldValues[key].ToString() != ncr.NewValues[key].ToString();
                            }
                        }
                        else if (ncr.NewValues[key] == null && ncr.OldValues[key] == null)
                        {
                            isDifferent = false;
                        }
                        else
                        {
                            // Exactly one side null counts as a difference, while both null does
                            // not.
                            isDifferent = true;
                        }

                        if (isDifferent && !nameWritten)
                        {
                            System.Diagnostics.Trace.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Field Full Name={0}", ncr.Node.FullName));
                            nameWritten = true;
                        }
                        if (isDifferent)
                        {
                            System.Diagnostics.Trace.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "    Property Name={0},OldValue={1},NewValue={2}", key, ncr.OldValues[key], ncr.NewValues[key]));
                        }
                    }
                }
                // Flushing before removal makes the buffered lines reach the file; the using block
                // then closes the StreamWriter.
                myTextListener.Flush();
                System.Diagnostics.Trace.Listeners.Remove(myTextListener);
            }
        }

        /// <summary>
        /// Reads the whole file into memory and checks the extension ignoring case. Only data
        /// passing CombineTool.IsPbaPlus_enhanced is decoded, and the decoded segment at index 1 is
        /// deserialized as the DeviceInfo whose Family is converted. Any other extension or content
        /// throws.
        /// </summary>
        public static ProductFamily GetProductFamilyFromXpbaFile(string fileName)
        {
            if (Path.GetExtension(fileName).Equals(".xpba", StringComparison.OrdinalIgnoreCase))
            {
                Byte[] pbaData = File.ReadAllBytes(fileName);
                if (CombineTool.IsPbaPlus_enhanced(pbaData))
                {
                    List<Byte[]> lstSegFiles = CombineTool.Decode(pbaData);
                    DeviceInfo devInfo = (DeviceInfo)CombineTool.ByteArrayToObject(lstSegFiles[1]);
                    return ProductFamilyConverter.FromFENSALIXProductFamily(devInfo.Family);
                }
                else
                {
                    throw new Exception("invalid xpba Data");
                }

            }
            else
            {
                throw new Exception("invalid file name");

            }
        }
    }
}
