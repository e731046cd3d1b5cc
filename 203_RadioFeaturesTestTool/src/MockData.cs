using System.Collections.Generic;
using System.Linq;
using BL.Constructor.Interface;
using BL.Operations;
using BL.Operations.Utility;
using BL.OperationsForTest;
using Pritatro.CommonCPS.Server.EntityModel;

namespace RadioFeatures.TestTool
{
    /// <summary>
    /// Mock radios for tests: the server's radio and codeplug of a full default document.
    /// </summary>
    public static class MockData
    {
        /// <summary>
        /// With no MVO, the mock MVO of the family's newest supported version.
        /// </summary>
        public static KeyValuePair<Radio, Codeplug> GetMockEMRadioCodeplug(ProductFamily productFamily, MVOEntry mvo)
        {
            MVOEntry entry = mvo ?? DataMocker.MockMVObyVersion(productFamily, BLOperationInternalUtilitiy.GetSupportedVersions(productFamily).Max());
            return RadioData_Operations.SingleInstance.BLDocumentToEMRadio(BLOperationsForTest_Factory.SingleInstance.CreateDefaultFullDocument(productFamily, entry, ActionTypes.TransferData));
        }

        /// <summary>
        /// The selection a user makes for a new radio of the family: the mock MVO of its newest
        /// supported version, with every option the model can take.
        /// </summary>
        public static SelectMVOArguments MockASelectMVOArgument(ProductFamily productFamily)
        {
            MVOEntry entry = DataMocker.MockMVObyVersion(productFamily, BLOperationInternalUtilitiy.GetSupportedVersions(productFamily).Max());
            return new SelectMVOArguments
            {
                CurrentProductFamily = productFamily,
                ProductIdentifier = entry.ProductIdentifier,
                ModelNumber = entry.ModelNumber,
                Version = entry.Version.ToString(),
                Options = MVOProvider.SingleInstance.GetAvailableOptionsCollection(entry)
            };
        }
    }
}
