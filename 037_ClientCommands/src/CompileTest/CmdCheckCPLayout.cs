/*
 * Holds three test commands. CmdCheckCPLayout loads a layout, either for one model or for a whole
 * product family and version, and checks each block's parameters and field-list sizes. Any failure
 * is raised as an exception wrapping the cause. CmdCommandlineTest runs a command-line job of a
 * chosen type against a chosen file. CmdExportBLDoc2SummaryXML walks the open document with a
 * visitor and saves the result to an XML file chosen by the user.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using BL.DataHandlerFactory;
using BL.Compile.Interface;
using BL.Compile.Metadata;
using BL.Compile.Metadata.Service;
using BL.Compile.Data;
using BL.Core.Interface;
using BL.Operations;

using RadioFeatures.TestTool;
using CommonLib.Command;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;  
using Client.Commands.UINotifier;
using System.Windows.Controls;
using CommonLib.View;
using BL.Compile.Service;
using CommonLib.Data;

namespace Client.Commands.CompileTest
{
    public partial class CmdCheckCPLayout : IMenuCommand
    {
        private ProductFamily productFamily = ProductFamily.ALL;
        private string version = string.Empty;
        private string MVOID = string.Empty;
        /// <summary>
        /// When true, DoAction skips the selection dialog and the success message and uses the
        /// values passed to the constructor.
        /// </summary>
        private bool isAutoTest = false;
        private CPLayoutManager myCPLayoutManager = new CPLayoutManager();
        public CmdCheckCPLayout()
            : base()
        {

        }
        /// <summary>
        /// Used for unattended runs. An empty MVOID selects the full-layout check for the given
        /// family and version.
        /// </summary>
        public CmdCheckCPLayout(ProductFamily productFamily, string version, string MVOID, bool isAutoTest)
        {
            this.version = version;
            this.productFamily = productFamily;
            this.MVOID = MVOID;
            this.isAutoTest = isAutoTest;
        }


        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {
            bool isFullCPLayout = false;

            if (!isAutoTest)
            {
                try
                {
                    MVOSelectionWindow selectionWindow = new MVOSelectionWindow();
                    selectionWindow.isDefault = false;
                    selectionWindow.ShowDialog();
                    if (selectionWindow.Result == DialogResult.Cancel) return;
                    this.productFamily = selectionWindow.ViewModel.curProductFamily;
                    this.version = selectionWindow.ViewModel.SelectedMVO.Version.ToString();
                    this.MVOID = selectionWindow.ViewModel.SelectedMVO.ModelNumber;
                }
                catch
                {
                }
            }
            if (productFamily == ProductFamily.ALL || string.IsNullOrEmpty(this.version))
                throw new Exception("productFamily == ProductFamily.None ||string.IsNullOrEmpty(this.version)");
            CPLayout cpLayout = null;
            // A non-empty MVOID loads that model's layout, and ExistInModels is then also checked
            // against the model. Otherwise the full layout is loaded and that check is skipped.
            if (MVOID != string.Empty)
            {
                 isFullCPLayout = false;
                cpLayout = CompileMetadataServiceSingleton.Instance.CPLayout.GetCPLayout(productFamily, version, MVOID);
            }
            else
            {
                cpLayout = myCPLayoutManager.LoadCPLayout(productFamily, version);
                isFullCPLayout = true;
            }
            try
            {
                CheckCpLayout(cpLayout, isFullCPLayout);
                if (!isAutoTest)
                {
                    System.Windows.MessageBox.Show("CpLayout is correct! \n productFamily = " + productFamily
                        + " , version = " + version + "  , MVOID = " + MVOID + " .");
                }
            }
            catch (Exception e)
            {
                // Every failure from the checks, including the message box, is rethrown wrapped
                // with this message.
                throw new Exception("CpLayout is not correct", e);
            }
        }
        private void CheckCpLayout(CPLayout cpLayout, bool isFullCPLayout)
        {
            foreach (CPLPartition partition in cpLayout.PartitionList)
            {
                foreach (CPLBlock block in partition.CPLBlockList)
                {
                    int BlockSize = 0 ;
                    int headerDataAreaSize = 0 ;
                    int listEntrySize = 0 ;
                    // When a block has several parameters, the last list parameter sets the header
                    // and entry sizes and the last other parameter sets BlockSize.
                    foreach (CPLBlockParameter blockParameter in block.CPBlkParamList)
                    {
                        if (blockParameter is CPLListBlock)
                        {
                            headerDataAreaSize = (blockParameter as CPLListBlock).headerDataAreaSize;
                            listEntrySize = (blockParameter as CPLListBlock).listEntrySize;
                        }
                        else
                        {
                            BlockSize = blockParameter.BlockSize;
                        }

                        this.CheckBlockParameter(blockParameter, isFullCPLayout);
                    }
                    if (BlockSize > 0 || listEntrySize > 0)
                    {
                        int actualFieldListSize = this.CheckFieldList(block.CPLFieldList);
                        // Throws only when the field list is larger than both limits. For example,
                        // with BlockSize 4 and listEntrySize 0 the limits are 32 and 0, so a size
                        // of 40 fails and a size of 30 passes.
                        if (actualFieldListSize > BlockSize * 8 && actualFieldListSize > listEntrySize * 8)
                        {
                            throw new Exception(" FieldListSize is not correct.  Name = " + block.Name);
                        }
                    }
                    if (headerDataAreaSize > 0)
                    {
                        int straeHeaderDataAreaSize = this.CheckFieldList(block.CPLHeaderFieldList);
                        // For example, headerDataAreaSize 2 allows header fields totalling at most
                        // 16.
                        if (straeHeaderDataAreaSize > headerDataAreaSize * 8)
                        {
                            throw new Exception(" headerDataAreaSize is not correct.  Name = " + block.Name);
                        }
                    }
                }
            }
        }

        public void CheckBlockParameter(CPLBlockParameter Parameter, bool isFullCPLayout)
        {
            try
            {
                if (Parameter.MaxBlockNum < Parameter.MinBlockNum)
                {
                    throw new Exception(Parameter + " Parameter.MaxBlockNum < Parameter.MinBlockNum ");
                }
                string[] ModelArray = Parameter.ExistInModels.Split(',').TrimSpaceForStringArray();
                // A list of just "All" skips both the spelling check and the model-existence
                // check.
                if (ModelArray.Length == 1 && ModelArray[0] == "All")
                    return;
                Regex lowerCasePattern = new Regex(@"^[a-z0-9]+$");
                Regex upperCasePattern = new Regex(@"^[A-Z0-9]+$");

                foreach (string model in ModelArray)
                {
                    // Each model needs at least two underscore-separated parts: the first only
                    // lowercase letters or digits, and the rest only uppercase letters or digits.
                    // "abc_DEF_12" passes, while "ABC_DEF", "abc" and "abc__DEF" fail, the last
                    // because its empty part can't match the "+" pattern.
                    string[] modelParts = model.Split('_').TrimSpaceForStringArray();
                    bool isMatch = true;
                    if (modelParts.Length <= 1)
                    {
                        isMatch = false;
                    }
                    else
                    {
                        if (!lowerCasePattern.IsMatch(modelParts[0]))
                            isMatch = false;
                        for (int i = 1; i < modelParts.Length; i++)
                        {
                            if (!upperCasePattern.IsMatch(modelParts[i]))
                                isMatch = false;
                            if (!isMatch)
                                break;
                        }
                    }
                    if (!isMatch)
                        throw new Exception(model + "is  not conform to the spelling rules");
                }
                if (!isFullCPLayout)
                {
                    myCPLayoutManager.CheckExistInModels(productFamily, Parameter.ExistInModels, MVOID);
                }
            }
            catch (Exception e)
            {
                // Every failure in this method, including the min/max check, is wrapped with the
                // parameter's type.
                throw new Exception("CPLBlockParameter is not correct +CPLBlockParameter.type= " + Parameter.IshType, e);
            }
        }
    }
    public class CmdCommandlineTest : IMenuCommand
    {
        public CmdCommandlineTest()
            : base()
        {

        }

        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {
            try
            {
                SelectCMDBLLCommand commandSelection = new SelectCMDBLLCommand();
                commandSelection.ShowDialog();
                // Cancelling the job-type dialog ends the command without running anything.
                if (commandSelection.Result == DialogResult.Cancel) return;
                JType cmdJType = commandSelection.CurJobType;
                Microsoft.Win32.OpenFileDialog op = new Microsoft.Win32.OpenFileDialog();
                op.Filter = "cruncher Files (*.*)|*.*";
                op.Multiselect = false;
                op.ShowDialog();
                // If no file is chosen, nothing runs, but the "done" message below still appears.
                if (!string.IsNullOrEmpty(op.FileName))
                {
                    CommandLine cmdLine = new CommandLine(string.Empty, 100, null);
                    CruncherWorkObject cruncher = new CruncherWorkObject();
                    cruncher.cmdType = cmdJType;
                    cruncher.filePath = op.FileName;
                    // The work object carries only the selected job type and file path.
                    cmdLine.Do(cruncher, false);
                }
                System.Windows.MessageBox.Show("Commandline done. \n  ");
            }
            catch (Exception e)
            {
                throw new Exception("Commandline failed", e);
            }
        }
    }
    public class CmdExportBLDoc2SummaryXML : IMenuCommand
    {
        public bool CanAction()
        {
            // Enabled only when a document is open and it has a configuration set.
            var doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null)
                return false;

            var configRecSet = PureUIControllerSingleTon.Instance.BLDocument.ConfigurationSet;
            if (configRecSet == null)
                return false;

            return true;
        }

        public void DoAction(object arg)
        {
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.Filter = "XML Files (*.xml)|*.xml";
            sfd.ShowDialog();
            // An empty file name, as when the dialog is cancelled, skips the export. Otherwise the
            // visitor walks the full document, not just its structure.
            if (!string.IsNullOrEmpty(sfd.FileName))
            {
                var visitor = new ExportBLDoc2SummaryXMLVisitor();
                PureUIControllerSingleTon.Instance.BLDocument.Root.Accept(visitor);
                visitor.ToXML(sfd.FileName);
                System.Windows.Forms.MessageBox.Show("Export Document to Summary XML done!");
            }
        }
    }
}
