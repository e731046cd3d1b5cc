using System.Collections.Generic;
using System.Linq;
using System.Text;
using BL.Constructor.Interface;
using BL.Constructor.Service;
using BL.Core.Interface;
using BL.Core.Service;
using BL.Operations;
using BL.Operations.Utility;
using BL.OperationsForTest.Interfaces;
using BL.RadioDataHandler.Interface.DataContract;
using BL.Utility;
using DB.DataAdapter;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.OperationsForTest
{
    /// <summary>
    /// The operations the test client's commands call: those of BL.Operations, and documents built,
    /// filled, compiled and reopened for tests.
    /// </summary>
    public class OperationsForTest : Operations.Operations, ICompileForTest, IConstructorTest, IEditForTest, IConsMonitor
    {
        /// <summary>
        /// The default configuration with a default radio record, the MVO applied with the given
        /// action, in construct mode.
        /// </summary>
        public IBLDocument CreateDefaultFullDocument(ProductFamily productFamily, MVOEntry mvo, ActionTypes actionType)
        {
            IBLDocument doc = BLOperationInternalUtilitiy.CreateDefaultConfiguration(productFamily, mvo);
            BLOperationInternalUtilitiy.AppendDefaultRadioRecord2Configuration(doc, mvo);
            doc = MVOHandlerFactory.Instance(productFamily.Convert()).ApplyMVO(doc, mvo, actionType);
            DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            return doc;
        }

        public void AppendDefaultRadioRecord2Configuration(IBLDocument doc, MVOArgs mvoArgs)
        {
            RadioData_Operations.SingleInstance.AppendDefaultRadioRecord2Configuration(doc, mvoArgs);
        }

        public IBLDocument ApplyMVO2Configuration(IBLDocument doc, MVOEntry mvo)
        {
            return BLOperationInternalUtilitiy.ApplyMVO(doc, mvo);
        }

        /// <summary>
        /// The structure of one set of the PAC, as a document.
        /// </summary>
        public IBLDocument GetBusinessModelOfConfigurationSet(PACType pacType, string setName)
        {
            return BLOperationInternalUtilitiy.CreateDefStructureOfSet(setName, pacType);
        }

        /// <summary>
        /// An empty document of the family, in construct mode.
        /// </summary>
        public IBLDocument GetBlankBusinessModel(ProductFamily productFamily)
        {
            return BLOperationInternalUtilitiy.GetBlankBusinessModel(productFamily);
        }

        /// <summary>
        /// Each set of the PAC with its path from its top set ("Zones/Channels"); a copy, which the
        /// caller may change.
        /// </summary>
        public IDictionary<string, string> GetSetFulStructure(PACType pacType)
        {
            return new Dictionary<string, string>(BLOperationInternalUtilitiy.GetSetFullPath(pacType));
        }

        public IList<ConsMethodInfo> RetrievePerSetDepMethodInfo(PACType pacType, string setName)
        {
            return BLOperationInternalUtilitiy.RetrievePerSetDepMethodInfo(pacType, setName);
        }

        public IList<string> RetrieveSplitLogicData(PACType pacType, string setName)
        {
            return BLOperationInternalUtilitiy.RetrieveSplitLogicData(pacType, setName);
        }

        public KeyValuePair<Radio, Codeplug> GenerateDefaultEMRadioByMVO(SelectMVOArguments selectMVOArguments, ProductFamily productFamily)
        {
            return RadioData_Operations.SingleInstance.GenerateDefaultEMRadioByMVO(selectMVOArguments, productFamily);
        }

        public List<HOption> GetAvailableOptions(ProductFamily productFamily, BLVersion version, string modelNumber, RegionName region)
        {
            return BLOperationInternalUtilitiy.GetAvailableOptions(productFamily, version, modelNumber, region);
        }

        /// <summary>
        /// Saves the document's changes to the PAC's local XML DB (DB.DataAdapter) and marks it
        /// clean.
        /// </summary>
        public void SaveDocToLocalXmlFile(PACType pacType, IBLDocument doc)
        {
            BLEditSaveDataArg saveData = GetSaveDataFromDoc(pacType, doc);
            DataAccessService.Instance(pacType).ModifyRecords(saveData.UpdatedRecords, saveData.RelationshipChanges);
            doc.SetDocumentClean();
        }

        public void LoadRadioIntoDocument(IBLDocument doc, KeyValuePair<Radio, Codeplug> radio)
        {
            RadioData_Operations.SingleInstance.LoadRadioIntoDocument(doc, radio, null);
        }

        public IBLDocument CloneDocument(IBLDocument doc)
        {
            return DocumentFactorySingleTon.Factory.CloneDocument(doc);
        }

        /// <summary>
        /// Decompiles the PBA into the radio and configuration structure of the MVO that the PBA
        /// holds.
        /// </summary>
        public IBLDocument OpenPBA(PbaObject pba, ProductFamily productFamily)
        {
            DeviceInfo devInfo = new DeviceInfo { Family = CommonUtility.ProductFamilyConverter.ToFENSALIXProduectFamily(productFamily) };
            MVOEntry mvo = GenerateMVOEntryFromPBA(pba, productFamily, devInfo);
            IBLDocument doc = BLOperationInternalUtilitiy.CreateStructureOfRadioAndConfiguration(productFamily, mvo, true);
            return Decompile_Internal(doc, pba, devInfo);
        }

        public string ConvertPBA2XML(PbaObject pba, ProductFamily productFamily)
        {
            DeviceInfo devInfo = new DeviceInfo { Family = CommonUtility.ProductFamilyConverter.ToFENSALIXProduectFamily(productFamily) };
            return BLOperationInternalUtilitiy.ConvertPBA2XML(pba, productFamily, devInfo);
        }

        public List<string> GetSynchronizationBlockList(ProductFamily productFamily, PbaObject pba, string blockName)
        {
            return BLOperationInternalUtilitiy.GetSynchronizationBlockList(productFamily, pba, blockName);
        }

        public string GetBlockNameByType(ProductFamily productFamily, PbaObject pba, int blockType)
        {
            return BLOperationInternalUtilitiy.GetBlockNameByType(productFamily, pba, blockType);
        }

        /// <summary>
        /// Adds records to the set, each with its embedded sets, until it holds totalNum or can
        /// take no more.
        /// </summary>
        public void DeepAddMulRecords(IRecSet recSet, int totalNum)
        {
            while (recSet.TotalNum < totalNum && CanAddOneRecord(recSet))
            {
                AddOneRecord(recSet);
            }
        }

        /// <summary>
        /// Adds one record to the set and fills each of its embedded sets up to num records.
        /// </summary>
        public void DeepAddRecordWithMultiEmbededSet(IRecSet recSet, int num)
        {
            IRecord record = AddOneRecord(recSet);
            foreach (IRecSet embedded in record.Children.OfType<IRecSet>())
            {
                DeepAddMulRecords(embedded, num);
            }
        }

        /// <summary>
        /// Fills every top-level set of the document up to num records.
        /// </summary>
        public void DeepAddEachTopSet(IBLDocument doc, int num)
        {
            foreach (IRecSet recSet in doc.GetTopSetList())
            {
                DeepAddMulRecords(recSet, num);
            }
        }

        /// <summary>
        /// Counts the document's record sets, records and fields; the detail has a line per set.
        /// </summary>
        public void GetSummaryDataOfDocument(IBLDocument doc, out int recSetSum, out int recNumSum, out int fieldSum, out string recSetDetail)
        {
            recSetSum = 0;
            recNumSum = 0;
            fieldSum = 0;
            var detail = new StringBuilder();
            var sets = new Stack<IRecSet>(doc.GetTopSetList().Reverse());
            while (sets.Count > 0)
            {
                IRecSet recSet = sets.Pop();
                recSetSum++;
                recNumSum += recSet.TotalNum;
                detail.AppendLine().AppendFormat("{0}: {1}", recSet.Name, recSet.TotalNum);
                foreach (IRecord record in recSet)
                {
                    foreach (INode child in record.Children)
                    {
                        if (child is IField)
                        {
                            fieldSum++;
                        }
                        else if (child is IRecSet)
                        {
                            sets.Push((IRecSet)child);
                        }
                    }
                }
            }
            recSetDetail = detail.ToString();
        }
    }
}
