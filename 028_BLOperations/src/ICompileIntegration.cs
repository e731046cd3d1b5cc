using System;
using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Compile.Interface.Parameters;
using BL.Constructor.Interface.Object;
using BL.Core.Interface;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Operations.Interface
{
    public interface ICompileIntegration
    {
        UpdatedData GenerateBLDocumentFromDBNode(Configuration config, KeyValuePair<Radio, Codeplug> EMRadioOnServer, IList<string> appOptions);

        ResultOfImportPBA ImportPBA(PbaObject pba, DeviceInfo deviceInfo, ImportParameter importPara);

        ResultOfExportPBA ExportPBA(Configuration config, DeviceInfo deviceInfo, KeyValuePair<Radio, Codeplug> EMRadioOnServer, PrepackHandler prepackHandler, byte[] provTables);

        /// <summary>
        /// Unlike WriteRadio and the other members that take a radio/codeplug pair, the pair is
        /// nullable here and a password is also passed.
        /// </summary>
        ResultOfImportPBA ReadRadio(PbaObject pba, DeviceInfo deviceInfo, KeyValuePair<Radio, Codeplug>? EMRadioOnServer, String password);

        ResultOfExportPBA WriteRadio(Configuration config, DeviceInfo deviceInfo, KeyValuePair<Radio, Codeplug> EMRadioOnServer, PrepackHandler prepackHandler, byte[] provTables);

        SpellCheckResult SpellCheck(Configuration config, KeyValuePair<Radio, Codeplug> EMRadioOnServer, PrepackHandler prepackHandler, IList<string> appOptions);
        /// <summary>
        /// Takes an already opened document in place of a configuration, and no application
        /// options.
        /// </summary>
        SpellCheckResult SpellCheck(IBLDocument doc, KeyValuePair<Radio, Codeplug> EMRadioOnServer, PrepackHandler prepackHandler);

        /// <summary>
        /// Receives the existing PBA object and device info together with the document to compile.
        /// </summary>
        PbaObject Compile(ICPDocument doc, PbaObject original_Pba, DeviceInfo original_DeviceInfo);

        ICPDocument Decompile(ProductFamily productFamily, PbaObject pba, DeviceInfo devInfo);

        List<ICPFieldData> ExtractFieldValueFromPBA(ProductFamily productFamily, PbaObject pba, string fieldName, DeviceInfo devInfo);

        List<ValidationFieldsItem> PopulateValidationFields(List<ValidationInformation> ValidationInfoList,
            ProductFamily productFamily, PbaObject Pba, DeviceInfo devInfo);

        void RunPrePackHandler(IBLDocument doc, PrepackData data, PACType pacType);

        PbaObject ModifyTargetPbaObject_forRestoreJob(
            ProductFamily productFamily, PbaObject TargetPba, InputParamForModifyPba_ForRestoreJob inputParameters, DeviceInfo devInfo);

        List<DataBlockType> GetDataBlockTypeList(ProductFamily productFamily, BLVersion blVersion);

        /// <summary>
        /// Takes the version as a string, whereas GetDataBlockTypeList takes a BLVersion.
        /// </summary>
        List<KeyValuePair<int, KeyValuePair<int, int>>> GetDynamicBlockSizeList(ProductFamily productFamily, string version);

        /// <summary>
        /// ResetFieldByMVO and SetFieldValue return the same result type; one takes an MVO entry,
        /// the other a plain default value.
        /// </summary>
        Compile.Interface.DataContract.ResetFieldResult ResetFieldByMVO(IField field, MVOEntry mvoEntry);

        Compile.Interface.DataContract.ResetFieldResult SetFieldValue(IField field, object defValue);

        bool IsSupportedCPVersion(ProductFamily productFamily, string cpV);

        string GetBaselineCPVersion(ProductFamily productFamily);

        void UpdateField_FromDocToDeviceInfo(IBLDocument doc, DeviceInfo deviceInfo, PACType pACType);
    }
}
