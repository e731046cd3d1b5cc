/*
 * Lets the user pick a .pba or .xpba file and load it into the UI as a business-layer document,
 * and gives tests static helpers to build default full documents and attach a test radio record.
 * GetXpbaData turns a file into a device-info/PBA pair: a plain .pba gets synthesized device info
 * for a product family chosen in a dialog, and an .xpba supplies its own device info. OpenPBA then
 * converts the family stored in that device info and passes the PBA to the shared
 * BLOperationsForTest_Factory singleton. The document-building helpers call the same singleton
 * with an MVO mocked from a product family and version.
 */
using BL.Constructor.Interface;
using BL.Core.Interface;
using BL.Core.Service;
using BL.OperationsForTest;
using BL.RadioDataHandler.Interface.DataContract;
using BL.Utility;
using Client.Controller;
using CommonUtility;
using Microsoft.Win32;
using Pritatro.Common.CommonLib;
using Pritatro.Common.Communication;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.OperationsForTest.Interfaces;
using System.Windows.Forms;

namespace Client.Commands.AFile
{
    public class CmdOpenPBA : IMenuCommand
    {
        #region impl action.

        /// <summary>
        /// Runs the interactive open: choose a file, ask for a product line only for .pba, build
        /// the document, then hand it to the UI controller to reload.
        /// </summary>
        public void DoAction(object arg)
        {
            ProductFamily productF = new ProductFamily();
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.InitialDirectory = @"..\..\Code\Platform\Compile\BL.Compile.Data\PBAFiles";
            openFileDialog.Filter = @"PBA Files (*.pba)|*.pba|XPBA Files (*.xpba)|*.xpba";
            openFileDialog.Multiselect = false;
            // The dialog result is ignored. Cancelling leaves FileName empty, so the check below
            // skips all loading.
            openFileDialog.ShowDialog();
            if (!String.IsNullOrEmpty(openFileDialog.FileName) && System.IO.File.Exists(openFileDialog.FileName))
            {
                // The case-insensitive match means "X.PBA" also asks for a product line. An .xpba
                // skips the prompt, keeps the default-constructed family, and GetXpbaData ignores
                // it for that extension.
                if (System.IO.Path.GetExtension(openFileDialog.FileName).Equals(@".pba", StringComparison.OrdinalIgnoreCase))
                {
                    SelectProductLine selectProductLine = new SelectProductLine();
                    selectProductLine.ShowDialog();
                    if (selectProductLine.Result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                    productF = selectProductLine.CurProductFamily;
                }
                IBLDocument doc = OpenPBA(openFileDialog.FileName, productF);
                // The message box appears only after the reload returns. An exception from opening
                // or reloading stops before it and propagates to the caller.
                PureUIControllerSingleTon.Instance.ReloadUIPerInputDoc(doc);

                System.Windows.Forms.MessageBox.Show(@"Open PBA done!");
                
            }
        }

        /// <summary>
        /// The family passed to the final OpenPBA comes from the device info, not from
        /// productFamily. For .pba it is the chosen family round-tripped through
        /// CreateTestDeviceInfo. For .xpba it is whatever family the file stores.
        /// </summary>
        public static IBLDocument OpenPBA(String filePath,ProductFamily productFamily)
        {
            var xPbaData = GetXpbaData(filePath, productFamily);
            PbaObject pba = xPbaData.Value;
            DeviceInfo info = xPbaData.Key;
            return OpenPBA(pba, (ProductFamilyConverter.FromFENSALIXProductFamily(info.Family)));
        }

        /// <summary>
        /// open PBA and return an IBLDocument for it.
        /// </summary>
        /// <param name="pba">PBA Object to be opened</param>
        /// <returns>IBLDocument</returns>
        public static IBLDocument OpenPBA(PbaObject pba, ProductFamily productFamily)
        {
            // The factory singleton is cast to ICompileForTest, so it must implement that
            // interface or this throws InvalidCastException.
            return ((ICompileForTest)BLOperationsForTest_Factory.SingleInstance).OpenPBA(pba, productFamily);
        }

        #region create default doc for Tests.

        /// <summary>
        /// create default full document for unit test.
        /// </summary>
        /// <param name="productFamily"></param>
        /// <returns></returns>
        public static IBLDocument CreateFullDocument(ProductFamily productFamily, BLVersion version)
        {
            var mvo = DataMocker.MockMVObyVersion(productFamily, version);
            IBLDocument result = null;
            // The family is mapped to a PACType: PCR documents are created for InitialEdit, and
            // every other type is created PredefinedReadOnly.
            switch (productFamily.Convert())
            {
                case PACType.PCR:
                    result = BLOperationsForTest_Factory.SingleInstance.CreateDefaultFullDocument(productFamily, mvo, ActionTypes.InitialEdit);
                    break;
                default:
                    result = BLOperationsForTest_Factory.SingleInstance.CreateDefaultFullDocument(productFamily, mvo, ActionTypes.PredefinedReadOnly);
                    break;
            }
            return result;
        }

        /// <summary>
        /// create full document using provided mvo as argument.
        /// </summary>
        /// <param name="productFamily"></param>
        /// <param name="mockMVO"></param>
        /// <returns></returns>
        public static IBLDocument CreateFullDocumentWithMVO(ProductFamily productFamily, MVOEntry mockMVO)
        {
            var mvo = mockMVO;

            // Unlike CreateFullDocument, this always uses PredefinedReadOnly, PCR included, and
            // takes the caller's MVO as given.
            IBLDocument result = BLOperationsForTest_Factory.SingleInstance.CreateDefaultFullDocument(productFamily, mvo, ActionTypes.PredefinedReadOnly);
            return result;
        }

        

        #endregion

        public static IBLDocument AttachTestRadio2Configuration(IBLDocument doc)
        {
            // The MVO is rebuilt from the document's own product line and codeplug version, so
            // both must be set on doc before calling.
            var mvo = DataMocker.MockMVObyVersion(doc.ProductLine, new BLVersion(doc.CodeplugVersion));
            MVOArgs arg = new MVOArgs();
            arg.MvoEntry = mvo;
            // The default radio record is appended before the MVO is applied, so the applied MVO
            // also covers the new record. The same doc instance is modified and returned.
            BLOperationsForTest_Factory.SingleInstance.AppendDefaultRadioRecord2Configuration(doc, arg);

            ((IConstructorTest)BLOperationsForTest_Factory.SingleInstance).ApplyMVO2Configuration(doc, mvo);
            return doc;
        }

        #endregion

        #region IMenuCommand

        /// <summary>
        /// impl IMenuCommand CanAction method.
        /// </summary>
        /// <returns>if or not can invoke DoAction method.</returns>
        public bool CanAction()
        {
            return true;
        }

        #endregion

        /// <summary>
        /// get xpba Data
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="productF"></param>
        /// <returns></returns>
        public static KeyValuePair<DeviceInfo, PbaObject> GetXpbaData(string fileName, ProductFamily productF)
        {
            // The extension alone selects the format. A .pba is deserialized directly from the
            // path, with device info synthesized from productF.
            if (Path.GetExtension(fileName).Equals(@".pba", StringComparison.OrdinalIgnoreCase))
            {
                var info = CreateTestDeviceInfo(productF);
                var pbaObj = PbaObject.DeserializeFrom(fileName);

                return new KeyValuePair<DeviceInfo, PbaObject>(info, pbaObj);
            }
            else if (Path.GetExtension(fileName).Equals(@".xpba", StringComparison.OrdinalIgnoreCase))
            {
                var bytes = File.ReadAllBytes(fileName);
                // An .xpba is read whole into memory and must pass the IsPbaPlus_enhanced check
                // before it is decoded.
                if (CombineTool.IsPbaPlus_enhanced(bytes))
                {
                    var decodeList = CombineTool.Decode(bytes);
                    // In the decoded list, element 1 holds the serialized DeviceInfo and element 0
                    // the PBA bytes. Fewer than two elements would throw on indexing.
                    return new KeyValuePair<DeviceInfo, PbaObject>((DeviceInfo)CombineTool.ByteArrayToObject(decodeList[1]), PbaObject.DeserializeFromBytes(decodeList[0], false));
                }
                else
                {
                    throw new Exception("invalid xpba Data");
                }
            }
            else
            {
                // Any extension other than .pba or .xpba is rejected here, even if the file
                // exists.
                throw new Exception("invalid file name");
            }
        }

        /// <summary>
        /// Builds device info for a plain .pba: ASTRO gets AstroDeviceInfo, every other family gets
        /// PCRDeviceInfo with Is32MPlatform set.
        /// </summary>
        private static DeviceInfo CreateTestDeviceInfo(ProductFamily productFamily)
        {
            DeviceInfo info = null;
            if (productFamily == ProductFamily.ASTRO)
                info = new AstroDeviceInfo();
            else
                info = new PCRDeviceInfo { Is32MPlatform = true };

            // The family is stored in converted form, and OpenPBA(string, ProductFamily) converts
            // it back with FromFENSALIXProductFamily.
            info.Family = ProductFamilyConverter.ToFENSALIXProduectFamily(productFamily);
            return info;
        }


    }
}
