/*
 * Menu command that compiles the loaded document into a file the user picks. DoAction takes the
 * product family from the document, asks for a codeplug version and an output path, then compiles
 * the document returned by CloneDocument, attaching a test radio when it has no Radios node.
 * InitSaveDialog and Compile are virtual hooks, so a subclass can change the file filter and
 * output format while keeping this flow. The two protected fields carry the chosen family and
 * version from DoAction into those hooks and are reset when DoAction ends.
 */
using System;
using System.Windows.Forms;
using BL.Core.Interface;
using BL.RadioDataHandler.Factory;
using Client.Controller;
using BL.Operations;
using BL.OperationsForTest;
using BL.Operations.Interfaces;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Client.Commands.AFile
{
    /// <summary>
    /// To compile.
    /// </summary>
    public class CmdCompile2PBA : IMenuCommand
    {
        /// <summary>
        /// Set at the start of each DoAction and reset in the finally block, so overrides of
        /// Compile see the current document's family only during that call.
        /// </summary>
        protected ProductFamily productFamily = ProductFamily.ASTRO;
        protected string CPVersion = string.Empty;

        public void DoAction(object arg)
        {
            try
            {
                productFamily = PureUIControllerSingleTon.Instance.BLDocument.ProductLine;

                // Always empty on entry because the finally block clears it, so the version dialog
                // appears on every run; Cancel returns early and the finally block still runs.
                if (string.IsNullOrEmpty(CPVersion))
                {
                    SelectCPVersion frmSelCPVersion = new SelectCPVersion(productFamily);
                    frmSelCPVersion.ShowDialog();
                    if (frmSelCPVersion.Result == DialogResult.Cancel)
                    {
                        return;
                    }

                    CPVersion = frmSelCPVersion.SelectedCPVersion;
                }

                SaveFileDialog saveFileDialog = new SaveFileDialog();

                InitSaveDialog(saveFileDialog);

                saveFileDialog.ShowDialog();
                string outputPath = @"..\..\Code\Platform\Compile\BL.Compile.Data\PBAFiles\Demo_Test_H97TGD9PW1AN_902118-011792-5.pba";
                // The dialog's return value is ignored; a non-empty FileName is what selects the
                // compile path, and an empty one ends the command with no message.
                if (!string.IsNullOrEmpty(saveFileDialog.FileName))
                {
                    outputPath = saveFileDialog.FileName;
                    try
                    {
                        IBLDocument testDoc = BLOperationsForTest_Factory.SingleInstance.CloneDocument(PureUIControllerSingleTon.Instance.BLDocument);
                        INode radios = testDoc.Root.GetNode("Radios");
                        if (radios == null)
                        {
                            testDoc = CmdOpenPBA.AttachTestRadio2Configuration(testDoc);
                        }

                        // The UI switches to the test document before compiling; failures from
                        // here on are caught and shown in a message box instead of propagating.
                        PureUIControllerSingleTon.Instance.ReloadUIPerInputDoc(testDoc);
                        testDoc.CodeplugVersion = CPVersion;
                        Compile(testDoc, outputPath);
                        System.Windows.Forms.MessageBox.Show("Compile done on " + outputPath);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Compile failed. \n" + ex.Message);
                    }
                }
            }
            finally
            {
                productFamily = ProductFamily.ASTRO;
                CPVersion = string.Empty;
            }
        }

        protected virtual void InitSaveDialog(System.Windows.Forms.SaveFileDialog dialog)
        {
            dialog.InitialDirectory = @"..\..\Code\Platform\Compile\BL.Compile.Data\PBAFiles";
            dialog.Filter = "PBA Files (*.pba)|*.pba";
        }

        public virtual void Compile(IBLDocument doc, string outputPath)
        {
            PbaObject pba = BLOperationsForTest_Factory.SingleInstance.Compile(doc);
            pba.Serialize(outputPath);
        }

        public bool CanAction()
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null)
            {
                return false;
            }

            IRecSet configurationSet = PureUIControllerSingleTon.Instance.BLDocument.ConfigurationSet;
            if (configurationSet != null)
            {
                return true;
            }

            return false;
        }
    }
}
