/*
 * Declares the queries used to select a model, version and options for a product family: listing
 * supported versions, product identifiers and model numbers by family, version and region;
 * resolving the available and FPS-related options and fields for an MVO entry; converting FPS
 * field values for display; checking model numbers and aliases; and reading the MVO entry from a
 * document.
 */
using System;
using System.Collections.Generic;

using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Constructor.ModelTiering.Engine;

namespace BL.Constructor.ModelTiering
{
    public interface ISelectMVO
    {
        List<HOption> GetAvailableOptionForModel(MVOEntry mvoEntry);
        List<string> GetAvailableOptionForTest(string modelNumber);
        List<HOption> GetFPSOptions();
        List<OptionDesc> GetHOptions(string modelNumber, string flashCode);
        IList<string> GetModelNumberList(ProductFamily productFamily, BLVersion Version, string productIdentifier, RegionName region);
        IList<string> GetProductIdentifierList(ProductFamily productFamily, BLVersion version, RegionName region);
        List<SupportVersion> GetSupportedVersions(ProductFamily productFamily);
        bool CheckModelNumberInAliasMap(ProductFamily productFamily, string modelNumber, string aliasName);
        bool CheckAliasIsTure(MVOEntry mvo, string aliasName);
        List<string> GetFPSFieldsName(MVOEntry mvoEntry, BLVersion SecurityPartitionVersion);
        List<HOption> GetFPSEnabledOptions(MVOEntry mvoEntry, Dictionary<string,string> fpsFieldsValue);
        MVOEntry GetMVOEntryFromBLDocument(IBLDocument doc);
        Dictionary<string, string> ConvertFPSFieldsToGUIValue(MVOEntry mvoEntry, Dictionary<string, string> fpsFieldsValue);
        HashSet<string> GetAvailableOptionForSupportedVersion(ProductFamily productFamily);
    }
}
