using System;
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Interface
{
    /// <summary>
    /// Applies a model, version and options (MVO) entry to documents, and answers what a model
    /// allows: supported versions, model numbers, options and tiered fields.
    /// </summary>
    public interface IMVOHanlder
    {
        void ApplyDefStructureMVO(IRecord defRecord, MVOEntry mvoEntry, ActionTypes actionType);

        void ApplyDefStructureMVO(List<IRecord> defRecords, MVOEntry mvoEntry, ActionTypes actionType);

        IRecord ApplyMVOForNewRecord(IRecord record, MVOEntry mvoEntry, ActionTypes actionType);

        IBLDocument ApplyMVO(IBLDocument doc, MVOEntry mvo, ActionTypes actionType = ActionTypes.ACTION_APPLY_MVO);

        void ApplyOriginalMVOForSepcialSet(IBLDocument doc, MVOEntry originalMVO);

        List<string> GetPCIFields(IBLDocument doc, MVOEntry mvo);

        List<KeyValuePair<string, bool>> GetPCIFieldsByFirmware(IBLDocument doc, MVOEntry mvo, string firmwareVersion);

        IBLDocument FillMissedRecordsByMVO(IBLDocument doc, MVOEntry mvo, ActionTypes actionType);

        IRecSet ApplyMVORecSet(IRecSet recSet, MVOEntry mvo, ActionTypes actionType = ActionTypes.ACTION_APPLY_MVO);

        List<HOption> GetAvailableOptions(MVOEntry mvoEntry);

        List<string> GetAvailableOptionForTest(ProductFamily productFamily, BLVersion version, string modelNumber, RegionName region);

        List<HOption> GetASTROFeatureList(string modelNumber, string flashCode);

        Dictionary<string, string> GetOptionsFieldName(string modelNumber, string flashCode);

        IList<BLVersion> GetSupportedVersions(ProductFamily productFamily);

        BLVersion GetMaxSupportedVersion(ProductFamily productFamily);

        string GetMaxSupportedReleaseVersion();

        string GetMaxProductSupportedReleaseVersion(ProductFamily productFamily, BLVersion version = null);

        IList<string> GetProductIdentifierList(ProductFamily productFamily, BLVersion version, RegionName region);

        IList<string> GetModelNumberList(ProductFamily productFamily, BLVersion version, string productIdentifier, RegionName region);

        List<HOption> GetAvailableFeatureList(MVOEntry mvoEntry);

        List<HOption> GetAvailableFeatureList(MVOEntry mvoEntry, DeviceInfo devInfo);

        MVOEntry GetMVOEntryFromBLDocument(IBLDocument doc);

        bool CheckModelNumberInModelGroup(ProductFamily productFamily, string modelNumber, string aliasName);

        bool CheckAliasIsTure(MVOEntry mvo, string aliasName);

        Dictionary<string, MTFData> GetMTFData(Dictionary<string, string> fieldsName, MVOEntry mvoEntry);

        List<string> GetFPSFieldsName(MVOEntry mvoEntry, BLVersion Version);

        Dictionary<string, string> ConvertFPSFieldsToGUIValue(MVOEntry mvoEntry, Dictionary<string, string> fpsFieldsValue);

        List<HOption> GetFPSEnabledOptions(MVOEntry mvoEntry, Dictionary<string, string> fpsFieldsValue);

        bool ValidateModelNumberAndFlashcode(MVOEntry mvoEntry);

        bool ValidateFlashcode(MVOEntry mvoEntry, List<string> hOptions);

        void SetPossibleFPSDefaultValue(IBLDocument doc, MVOEntry mvoEntry);

        Dictionary<string, int> GetRecsetLatestVersionMinNumber(MVOEntry mvoEntry, List<string> recsetName);

        List<RadioFeatureSet> RadioOptionCheck(OptionMismatchCheckArg arg);

        OptionsCollection GetOptionsCollection(ProductFamily productFamily, string serializedOptions);

        Dictionary<IRecord, OptionsCollection> EvalutationMinimumOptionPerRecord(IList<IRecord> records);

        List<String> GetMessageForMismatchedOptions(IBLDocument doc, List<ASTRO_OptionIDs> mismatchedOptionIds);
    }
}
