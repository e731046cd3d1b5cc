using System.Linq;
using BL.Operations;
using BL.Operations.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.OperationsForTest
{
    /// <summary>
    /// Mock radios for tests, from the product's model tiering.
    /// </summary>
    public static class DataMocker
    {
        /// <summary>
        /// The first product and model of the family at that version, with every option the model
        /// can take.
        /// </summary>
        public static MVOEntry MockMVObyVersion(ProductFamily productFamily, BLVersion version)
        {
            string productIdentifier = BLOperationInternalUtilitiy.GetProductIdentifierList(productFamily, version, RegionName.None).First();
            string modelNumber = BLOperationInternalUtilitiy.GetModelNumberList(productFamily, version, productIdentifier, RegionName.None).First();
            return new MVOEntry
            {
                Productfamily = productFamily,
                Version = version,
                ProductIdentifier = productIdentifier,
                ModelNumber = modelNumber,
                Options = BLOperationInternalUtilitiy.GetAvailableOptions(productFamily, version, modelNumber, RegionName.None)
            };
        }
    }
}
