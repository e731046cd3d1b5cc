using System.Collections.Generic;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// This class implements the license checking functionality for ASTROCPS
    /// </summary>
    [Export(typeof (ILicenseService))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    internal class ASTROLicenseService : LicenseService
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="serverAccessor"></param>
        public ASTROLicenseService(IServerAccessor serverAccessor)
            : base(serverAccessor)
        {
        }

        #endregion

        #region API

        /// <summary> 
        /// Get the feature name for Radio Management 
        /// </summary> 
        /// <param name="region">Region</param> 
        /// <returns>first value - name used by server in the license service, second value - name used by UI to show
        /// the message - for display purpose.</returns> 
        public override KeyValuePair<string, string> GetRadioMgmtFeatureName(RegionName? region)
        {
            // The server's license service expects this exact name, and IsValidProduct compares
            // against the same string, so the two must stay equal.
            string featureName = "ASTROCPS_RMSERVER_RM";
            // If the resource key is missing, GetString returns null and the pair carries a null
            // message.
            string featureUiMessage = Resources.ResourceManager.GetString("RMSERVER_RM");

            // The same pair is returned for every region, including null.
            KeyValuePair<string, string> result = new KeyValuePair<string, string>(featureName, featureUiMessage);

            return result;
        }

        /// <summary>
        /// Gets a value indicating if product name is valid
        /// </summary>
        /// <param name="productName">Product name</param>
        /// <returns>boolean.</returns>
        protected override bool IsValidProduct(string productName)
        {
            bool result = false;
            // The comparison is ordinal and case-sensitive, and a null product name throws here
            // rather than returning false.
            if (productName.Equals("ASTROCPS_RMSERVER_RM"))
            {
                result = true;
            }

            return result;
        }
        #endregion
    }
}
