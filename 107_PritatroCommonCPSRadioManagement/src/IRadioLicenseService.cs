using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Inherits IService, so implementations must satisfy that contract too.
    /// </summary>
    public interface IRadioLicenseService : IService
    {             
        /// <summary>
        /// The same feature summary can be converted into three shapes: a license, a feature view
        /// or a radio view.
        /// </summary>
        RadioLicenseBase ConvertLicenseSummaryToLicense(RadioFeatureSummary summary);
        RadioLicenseFeatureViewBase ConvertLicenseSummaryToLicenseFeatureViewBase(RadioFeatureSummary summary);
        RadioLicenseRadioViewBase ConvertLicenseSummaryToLicenseRadioViewBase(RadioFeatureSummary summary);
        void UpdateRadioFeatureComments(Guid radioFeatureUuid, String comments);
        /// <summary>
        /// The parameter type is fully qualified here instead of being brought in by a using
        /// directive.
        /// </summary>
        String ParseFeatureStatus(Pritatro.CommonCPS.Server.EntityModel.FeatureStatus featureStatus);

        /// <summary>
        /// Get features id from server
        /// </summary>
        /// <param name="serialNumber">the radio's serial number</param>
        /// <param name="featureList">byte array with all the features</param>
        FeatureList GetFeatureIDs(string serialNumber, byte[] featureList);

        /// <summary>
        /// Recover licenses from the device's flash.
        /// </summary>
        /// <param name="radioSerialNumber">the device's serial number</param>
        List<CpsFeatureItem> RecoverDeviceLicenses(string radioSerialNumber, Pritatro.Common.LogUtility.PerformanceMeasurement.IPerformanceMeasurer parentMeasure);
    }
}
