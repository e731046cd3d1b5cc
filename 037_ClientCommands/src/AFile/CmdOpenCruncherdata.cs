/*
 * Opens a chosen data file as a document in the client and provides helpers for the test
 * operations layer. DoAction deserializes the file into a CruncherData container, decodes its
 * arvFile bundle into PBA bytes and a serialized DeviceInfo, and takes the product family from
 * that DeviceInfo. It then hands the PBA to the shared BLOperationsForTest_Factory singleton and
 * reloads the UI from the resulting document. The static helpers reuse that singleton: one loads a
 * .pba or .xpba file, one opens an in-memory PBA, and one attaches a mocked radio record to an
 * open document.
 */
using System.Windows.Forms;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Constructor.Interface;
using BL.Core.Interface;
using BL.OperationsForTest;
using BL.OperationsForTest.Interfaces;
using BL.RadioDataHandler.Factory;
using BL.RadioDataHandler.Interface;
using BL.RadioDataHandler.Interface.DataContract;
using BL.Utility;
using BL.Compile.Metadata.Enums;
using Client.Controller.Helpers;
using Client.UI.Lib.Util;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.Communication.Pba.Interface.Pba_PlusPlus;
using Pritatro.Common.CommonLib;
using Client.Controller.PluginEngine;
using System.IO;
using BL.RadioDataHandler.RadioDataRetriever;
using System.Collections.Generic;
using Pritatro.CommonCPS.Common.CommonUtility;
using System;

namespace Client.Commands.AFile
{
    public class CmdOpenCruncherdata : IMenuCommand
    {

        /// <summary>
        /// Action
        /// </summary>
        public void DoAction(object arg)
        {
            ProductFamily productFamily = default(ProductFamily);

            var dialog = new OpenFileDialog();
         
             
            dialog.InitialDirectory = @"..\..\Code\Platform\Compile\BL.Compile.Data\"; 
             
            dialog.Filter = "cruncher Files (*.*)|*.*";
            dialog.Multiselect = false;
            // The dialog's return value is ignored; a cancelled dialog leaves FileName empty,
            // which the check below treats as doing nothing.
            dialog.ShowDialog();
            PbaObject pba = null;
            if (!string.IsNullOrEmpty(dialog.FileName) && File.Exists(dialog.FileName))
            {   

                CruncherData comprssedData = ObjectSeralizeUtility.DataContract_DeserializeFromFile<CruncherData>(dialog.FileName);

                // Decode splits the bundle into byte arrays, with the PBA at index 0 and the
                // DeviceInfo at index 1; a bundle with fewer than two parts throws here.
                List<byte[]> list = CombineTool.Decode(comprssedData.arvFile);
                DeviceInfo deviceInfo = (DeviceInfo)CombineTool.ByteArrayToObject(list[1]);
                // The family read from the file replaces the default value assigned at the top, so
                // the default is never used to open the document.
                productFamily = CommonUtility.ProductFamilyConverter.FromFENSALIXProductFamily(deviceInfo.Family); ;
                pba = PbaObject.DeserializeFromBytes(list[0], false);

                var doc = CmdOpenCruncherdata.OpenPBA(pba, productFamily); 
                PureUIControllerSingleTon.Instance.ReloadUIPerInputDoc(doc);
                MessageBox.Show("Open PBA done!");
            }

        }
        
 
        /// <summary>
        /// Loads the file through CmdOpenPBA.GetXpbaData and opens it with the family stored in the
        /// file's DeviceInfo, not the family passed in.
        /// </summary>
        public static IBLDocument OpenPBA(string filePath, ProductFamily productFamily)
        { 
            KeyValuePair<DeviceInfo, PbaObject> pbaAndDeviceInfo = CmdOpenPBA.GetXpbaData(filePath, productFamily);
            PbaObject pba = pbaAndDeviceInfo.Value;
            DeviceInfo deviceInfo = pbaAndDeviceInfo.Key;
            return OpenPBA(pba, CommonUtility.ProductFamilyConverter.FromFENSALIXProductFamily(deviceInfo.Family));
        }

        public static IBLDocument OpenPBA(PbaObject pba, ProductFamily productFamily)
        {

            // Casting with "as" yields null if the singleton does not implement ICompileForTest,
            // and the next line then throws a NullReferenceException.
            var blForTest = BLOperationsForTest_Factory.SingleInstance as ICompileForTest;
            return blForTest.OpenPBA(pba, productFamily);
        }

        /// <summary>
        /// Mocks an MVO from the document's product line and codeplug version. It appends a default
        /// radio record first and then applies the MVO, changing the given document in place and
        /// returning that same instance.
        /// </summary>
        public static IBLDocument AttachTestRadio2Configuration(IBLDocument doc)
        {
            var mvo = DataMocker.MockMVObyVersion(doc.ProductLine, new BLVersion(doc.CodeplugVersion));
            MVOArgs mvoArg = new MVOArgs() { MvoEntry = mvo };

            var blForTest = BLOperationsForTest_Factory.SingleInstance;
            blForTest.AppendDefaultRadioRecord2Configuration(doc, mvoArg);
            var constructorTest = BLOperationsForTest_Factory.SingleInstance as IConstructorTest;
            constructorTest.ApplyMVO2Configuration(doc, mvo);
            return doc;
        }


        public bool CanAction()
        {
            return true;
        }

        /// <summary>
        /// Chooses the decoding from the file extension, ignoring case. A .pba file has no stored
        /// device info, so one is built from productF. An .xpba file must pass the
        /// IsPbaPlus_enhanced check and carries its own DeviceInfo, so productF is not used. Any
        /// other extension throws.
        /// </summary>
        public static KeyValuePair<DeviceInfo, PbaObject> GetXpbaData(string fileName, ProductFamily productF)
        {
            if (Path.GetExtension(fileName).Equals(".pba", StringComparison.OrdinalIgnoreCase))
            {
                return new KeyValuePair<DeviceInfo, PbaObject>(CreateTestDeviceInfo(productF), PbaObject.DeserializeFrom(fileName));
            }

            if (Path.GetExtension(fileName).Equals(".xpba", StringComparison.OrdinalIgnoreCase))
            {
                byte[] buff = File.ReadAllBytes(fileName);
                if (CombineTool.IsPbaPlus_enhanced(buff))
                {
                    List<byte[]> list = CombineTool.Decode(buff);
                    return new KeyValuePair<DeviceInfo, PbaObject>((DeviceInfo)CombineTool.ByteArrayToObject(list[1]),
                        PbaObject.DeserializeFromBytes(list[0], false));
                }
                else
                {
                    throw new Exception("invalid xpba Data");
                }
            }

            throw new Exception("invalid file name");
           
        }

        /// <summary>
        /// One family value gets an AstroDeviceInfo and every other family a PCRDeviceInfo with
        /// Is32MPlatform set. Both have Family converted back from the given value.
        /// </summary>
        private static DeviceInfo CreateTestDeviceInfo(ProductFamily productFamily)
        {
            DeviceInfo deviceInfo = null;

            if (productFamily == ProductFamily.ASTRO25)
            {
                deviceInfo = new AstroDeviceInfo();
            }
            else
            {
                deviceInfo = new PCRDeviceInfo() { Is32MPlatform = true };
            }

            deviceInfo.Family = CommonUtility.ProductFamilyConverter.ToFENSALIXProduectFamily(productFamily);
            return deviceInfo;
        }
    }
}
