/*
 * Exports a CP layout to an XML file the user picks. It asks for the product family and CP version
 * when they are unset. The layout is read from the compile metadata service when an MVOID is
 * given, or from CPLayoutManager otherwise. In auto-test mode DoAction does nothing.
 */
using BL.Compile.Metadata.Service;
using BL.Compile.Service;
using BL.Operations;
using Client.Controller;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Windows;
using BL.Compile.Data;
using Microsoft.Win32;
namespace Client.Commands.CExport
{
    public class CmdExportCPLayout : IMenuCommand
    {
        /// <summary>
        /// Unknown means the user is asked to choose a product family.
        /// </summary>
        private ProductFamily productFamily = ProductFamily.Unknown;
        /// <summary>
        /// An empty version means the user is asked to choose a CP version.
        /// </summary>
        private string version = string.Empty;
        private string MVOID =string.Empty;
        private bool isAutoTest = false;
        private CPLayoutManager myCPLayoutManager = new CPLayoutManager();

        public CmdExportCPLayout()
        {
        }

        public CmdExportCPLayout(ProductFamily productFamily, string version, string MVOID, bool isAutoTest)
        {
            this.version = version;
            this.productFamily = productFamily;
            this.MVOID = MVOID;
            this.isAutoTest = isAutoTest;
        }

        #region ICMenuCommand Members
        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {
            // When isAutoTest is true, nothing is exported.
            if (!isAutoTest)
            {
                try
                {
                    // A chosen product family is kept in the field, so later runs of the same
                    // instance do not ask for it again.
                    if (productFamily == ProductFamily.Unknown)
                    {
                        SelectProductLine selectProductLineWindow = new SelectProductLine();
                        selectProductLineWindow.ShowDialog();
                        if (selectProductLineWindow.Result == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return;
                        }
                        productFamily = selectProductLineWindow.CurProductFamily;
                    }

                    if (version == string.Empty)
                    {
                        SelectCPVersion selectVersionWindow = new SelectCPVersion(productFamily);
                        selectVersionWindow.ShowDialog();
                        if (selectVersionWindow.Result == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return;
                        }
                        version = selectVersionWindow.SelectedCPVersion;
                    }

                    CPLayout cpLayout = null;
                    // A non-empty MVOID selects the layout for that MVOID; otherwise the layout
                    // for the family and version is loaded.
                    if (MVOID != string.Empty)
                        cpLayout = CompileMetadataServiceSingleton.Instance.CPLayout.GetCPLayout(productFamily, version, MVOID);
                    else
                        cpLayout = myCPLayoutManager.LoadCPLayout(productFamily, version);

                    //Isolate the serializer code into a separate class so that we can replace this with
                    //binary serialization or another mechanism if needed
                    Microsoft.Win32.SaveFileDialog ofd = new Microsoft.Win32.SaveFileDialog();
                    ofd.Filter = "XML Files (*.xml)|*.xml";
                    ofd.ShowDialog();
                    // An empty file name, as when the dialog is cancelled, skips writing, but the
                    // done message is still shown.
                    if (!string.IsNullOrEmpty(ofd.FileName))
                        ObjectSeralizeUtility.XmlSerializeToFile(ofd.FileName, cpLayout);

                    MessageBox.Show("ExportCPLayout done. \n  productFamily = " + productFamily.ToString() + ", vertion = " + version);
                }
                catch (Exception exception)
                {
                    // Any failure, including a dialog or serialization error, is rethrown with the
                    // original exception as the inner exception.
                    throw new Exception("ExportCPLayout failed", exception);
                }
                finally
                {
                    // Only the version is reset, so the next run asks for the version again but
                    // not the product family.
                    version = string.Empty;
                }
            }


        }
        #endregion
    }
}
