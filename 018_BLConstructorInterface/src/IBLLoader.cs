using System;
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Constructor.Interface.Object;

namespace BL.Constructor.Interface
{
    /// <summary>
    /// Builds BL documents from the product's set structure and from stored configurations.
    /// </summary>
    public interface IBLLoader
    {
        void Init();

        IBLDocument OpenBLDocument(Configuration config, ProductFamily productFamily, DocMode docMode, MVOEntry mvo);

        UpdatedData FillMissedConfigurationRecords(IBLDocument doc, MVOEntry mvo, ActionTypes actionType);

        UpdatedData FillMissedConfigurationRecords(Configuration config, ProductFamily productFamily, MVOEntry mvo, ActionTypes actionType);

        IBLDocument UpdateBLDocument(IBLDocument doc, DBNode dbNode);

        IBLDocument GenerateDefaultConfiguration(ProductFamily productFamily, MVOEntry mvoEntry, bool isAddToMax);

        IBLDocument CreateDefStructureOfSet(string setName, MVOEntry mvoEntry = null);

        void AppendVirtualRadionInfoStructure(IBLDocument doc, MVOEntry mvoEntry);

        IBLDocument GenerateRadioSetAndVirtualOptionModel(MVOEntry mvoEntry);

        IBLDocument OpenConfiguraitonFromRadio(Configuration config, MVOEntry mvoEntry);

        IBLDocument AppendDefaultRadioStructure2Configuration(IBLDocument configDoc, MVOEntry mvoEntry);

        IBLDocument AppendDefaultRadioRecord2Configuration(IBLDocument configDoc, MVOEntry mvoEntry);

        DBNode GetStructureHeader(string setName);

        List<string> RetrieveSharedSetList(PACType pacType);

        IBLDocument GenerateDefaultConfigurationStructure(ProductFamily productFamily, MVOEntry mvoEntry, bool isForCompile);

        IDictionary<string, string> GetSetFullPath();

        List<string> RetrieveMandantorySets();

        List<IField> RetrieveMandantoryFields(List<IRecord> records);

        Dictionary<string, List<string>> RetrieveDependSets(List<string> setNameLst);

        Dictionary<string, List<string>> RetrieveMutexSets(List<string> setNameLst);

        string RetrieveTypeField(string setName);

        List<string> GetOriginalRefset(string recsetName, string fieldName);

        List<string> GetShareableTopSet(ProductFamily productFamily);
    }

    /// <summary>
    /// What tests of the product rules read: the constraint methods of sets.
    /// </summary>
    public interface IBLLoaderForTest
    {
        IList<BL.Core.Interface.ConsMethodInfo> RetrievePerSetDepMethodInfo(string setName);

        IList<string> RetrieveSplitLogicMethodInfo(string setName);

        Core.Interface.ConsMethodInfo GetConsMethodInfo(string TestClass, string TestConstraint);

        IDictionary<string, IDictionary<string, IList<KeyValuePair<string, Core.Interface.ConsMethodInfo>>>> GetConstraintMap();
    }
}
