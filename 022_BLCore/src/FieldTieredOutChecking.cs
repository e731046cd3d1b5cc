using Pritatro.CommonCPS.Server.EntityModel;

using BL.Core.Interface;
namespace BL.Core
{
    /// <summary>
    /// This class is for checking some known field value data error => PrimaryData error =>Data In document is invalid
    /// </summary>
    public class FieldTieredOutChecking
    {
        /// <summary>
        /// Always reports no known error, whatever the field, family, version or value passed in.
        /// </summary>
        public bool IsKnownDataError(BL.Core.Interface.IField field, Pritatro.CommonCPS.Server.EntityModel.ProductFamily docFamily, Pritatro.CommonCPS.Server.EntityModel.BLVersion docCPVersion, string valueData)
        {
            return false;
        }
    }
}
