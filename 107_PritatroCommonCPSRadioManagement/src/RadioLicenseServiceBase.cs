/*
 * Defines the shared base for radio license services: it fulfils IRadioLicenseService, keeps the
 * server accessor and validation service through ServiceBase, and implements only comment updates
 * itself. Converting feature summaries into license models, status text, feature-ID lookup and
 * license recovery are left abstract for each radio type, such as the ASTRO service, to supply.
 */
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using System;
using System.Collections.Generic;

using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    internal abstract class RadioLicenseServiceBase : ServiceBase, IRadioLicenseService
    {
        #region Constructors

        public RadioLicenseServiceBase(IServerAccessor serverAccessor, IValidationServiceBase validationServiceBase) :
            base(serverAccessor, validationServiceBase) { }
        #endregion

        #region Public methods
        /// <summary>
        /// Passes the new comment text straight to the server accessor for the feature record with
        /// this UUID; nothing is checked or changed here.
        /// </summary>
        public void UpdateRadioFeatureComments(Guid radioFeatureUuid, string comments)
        {
            ServerAccessor.UpdateRadioFeatureComments(radioFeatureUuid, comments);
        }

        public abstract RadioLicenseBase ConvertLicenseSummaryToLicense(RadioFeatureSummary summary);

        public abstract RadioLicenseFeatureViewBase ConvertLicenseSummaryToLicenseFeatureViewBase(RadioFeatureSummary summary);

        public abstract RadioLicenseRadioViewBase ConvertLicenseSummaryToLicenseRadioViewBase(RadioFeatureSummary summary);

        /// <summary>
        /// Subclasses decide which statuses get display text and what the others return.
        /// </summary>
        public abstract string ParseFeatureStatus(FeatureStatus featureStatus);

        public abstract FeatureList GetFeatureIDs(string serialNumber, byte[] featureList);

        public abstract List<CpsFeatureItem> RecoverDeviceLicenses(string radioSerialNumber, IPerformanceMeasurer parentMeasure);
        #endregion
    }
}
