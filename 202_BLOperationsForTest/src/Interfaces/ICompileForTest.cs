using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.OperationsForTest.Interfaces
{
    /// <summary>
    /// Compile operations of the test client: a PBA back into a document, or into XML.
    /// </summary>
    public interface ICompileForTest
    {
        IBLDocument OpenPBA(PbaObject pba, ProductFamily productFamily);

        string ConvertPBA2XML(PbaObject pba, ProductFamily productFamily);

        List<string> GetSynchronizationBlockList(ProductFamily productFamily, PbaObject pba, string blockName);

        string GetBlockNameByType(ProductFamily productFamily, PbaObject pba, int blockType);
    }
}
