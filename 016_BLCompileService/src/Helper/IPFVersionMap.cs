using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Service.Helper
{
    /// <summary>
    /// This interface is used to get the supported version
    /// </summary>
    internal interface IPFVersionMap
    {
        /// <summary>
        /// Get the supported lastest version identifier
        /// </summary>
        /// <param name="productFamily">Product Family</param>
        /// <returns>Supported lastest version identifier</returns>
        IList<BLVersion> GetSupportedVersions(ProductFamily productFamily);
    }
}
