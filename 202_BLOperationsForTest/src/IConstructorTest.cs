using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.OperationsForTest
{
    /// <summary>
    /// Constructor operations of the test client.
    /// </summary>
    public interface IConstructorTest
    {
        IBLDocument ApplyMVO2Configuration(IBLDocument doc, MVOEntry mvo);

        List<HOption> GetAvailableOptions(ProductFamily productFamily, BLVersion version, string modelNumber, RegionName region);

        IBLDocument GetBlankBusinessModel(ProductFamily productFamily);

        IDictionary<string, string> GetSetFulStructure(PACType pacType);
    }
}
