/*
 * Declares the operations a product-specific model-tiering object supplies: the visitors call the
 * per-field and per-record-set methods during tree walks, and ModelTieringUtility.CreateInstance
 * builds implementations by reflection from a document, an MVO entry and an action type.
 */
using System.Collections.Generic;
using BL.Core.Interface;
using BL.Constructor.Interface;

namespace BL.Constructor.ModelTiering
{
    public interface IModelTiering
    {
        void ProcessField(IField blField);
        void ProcessRecordset(IRecSet blRecset);
        void ProcessSpecailRecordset(IRecSet blRecset);
        List<KeyValuePair<string, bool>> GetPCIBitsToBeSet(string strHostVersion);
        List<string> GetPCIFields();
        Dictionary<string, MTFData> GetMTFData(Dictionary<string, string> fieldsName);
        Dictionary<string, int> GetRecsetNumber(List<string> recsetName);
        bool ValidateModelNumberAndFlashcode();
        void SetPossibleFPSDefaultValue(IField blField);
        void RemoveNodeFromStructureForPacking(IBLDocument doc);
    }
}
