/*
 * Turns server-side radio feature summaries into ASTRO license UI models: a full license record, a
 * per-feature view and a per-radio view. Feature codes and flash codes are decoded through the
 * shared RadioFeatureOperationFactory instance, and status values are mapped to localized resource
 * text. Feature-ID lookup and license recovery are not supported for this radio type and throw.
 */
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using System;
using System.Collections.Generic;


using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    internal class ASTRORadioLicenseService : RadioLicenseServiceBase
    {
        /// <summary>
        /// Hands the accessor and the ASTRO validation service to the base, which takes it as its
        /// general validation service type.
        /// </summary>
        public ASTRORadioLicenseService(IServerAccessor serverAccessor, IASTROValidationService astroValidationService) :
            base(serverAccessor, astroValidationService) { }

        public override RadioLicenseBase ConvertLicenseSummaryToLicense(RadioFeatureSummary summary)
        {
            // Any exception while decoding the feature or flash code, reading the summary or
            // mapping the status is swallowed, and the caller gets null instead of a license.
            try
            {
                // The summary's integer status is cast to the FeatureStatus enum and turned into
                // display text by ParseFeatureStatus, and the whole summary is kept as RawData.
                return new ASTRORadioLicense()
                {
                    FeatureName = RadioFeatureOperationFactory.GetInstance().ParseFeatureCode(summary.FeatureName, summary.ModelNumber),
                    FlashCode = RadioFeatureOperationFactory.GetInstance().AstroDecodeFlashCode(summary.FlashCode),
                    ModelNumber = summary.ModelNumber,
                    SerialNumber = summary.SerialNumber,
                    RadioAlias = summary.RadioAlias,
                    FeatureStatus = this.ParseFeatureStatus((FeatureStatus)summary.FeatureStatus),
                    DeviceUuid = summary.DeviceUuid,
                    RadioLicenseUuid = summary.RadioFeatureUuid,
                    RawData = summary,
                    Comments = summary.Comments
                };
            }
            catch
            {
                return null;
            }
        }

        //The feature name is a number, so it is used as the FeatureID
        public override RadioLicenseFeatureViewBase ConvertLicenseSummaryToLicenseFeatureViewBase(RadioFeatureSummary summary)
        {
            // A failure gives null rather than an exception, as in the full license conversion.
            try
            {
                // RadioCount is the summary's reference count, formatted with the current culture
                // like FeatureID.
                return new RadioLicenseFeatureViewBase()
                {
                    FeatureID = summary.FeatureName.ToString(System.Globalization.CultureInfo.CurrentCulture),
                    FeatureName = RadioFeatureOperationFactory.GetInstance().ParseFeatureCode(summary.FeatureName, summary.ModelNumber),
                    RadioCount = summary.ReferenceCount.ToString(System.Globalization.CultureInfo.CurrentCulture),
                    ModelNumber = summary.ModelNumber
                };
            }
            catch
            {
                return null;
            }
        }

        public override RadioLicenseRadioViewBase ConvertLicenseSummaryToLicenseRadioViewBase(RadioFeatureSummary summary)
        {
            // Only the flash code is decoded; the other fields are copied as they are, with the
            // reference count becoming the feature count text and DeviceUuid filling RadioGUID. No
            // exception is caught here, so a decode failure reaches the caller.
            var radioLicenseRadioViewBase = new ASTRORadioLicenseRadioView()
            {
                FlashCode = RadioFeatureOperationFactory.GetInstance().AstroDecodeFlashCode(summary.FlashCode)
            };
            radioLicenseRadioViewBase.FeatureCount = summary.ReferenceCount.ToString(System.Globalization.CultureInfo.CurrentCulture);
            radioLicenseRadioViewBase.ModelNumber = summary.ModelNumber;
            radioLicenseRadioViewBase.RadioAlias = summary.RadioAlias;
            radioLicenseRadioViewBase.SerialNumber = summary.SerialNumber;
            radioLicenseRadioViewBase.RadioGUID = summary.DeviceUuid;
            return radioLicenseRadioViewBase;
        }

        public override string ParseFeatureStatus(FeatureStatus featureStatus)
        {
            string status = string.Empty;
            // Only four statuses have text; any other value leaves the empty string set above.
            switch (featureStatus)
            {
                case FeatureStatus.ASTROActive:
                    status = Resources.License_Status_Astro_Active;
                    break;
                case FeatureStatus.Registered:
                    status = Resources.License_Status_Registered;
                    break;
                case FeatureStatus.PendingActive:
                    status = Resources.License_Status_PendingActive;
                    break;
                case FeatureStatus.ScheduledActivation:
                    status = Resources.License_Status_ScheduledActivation;
                    break;
            }
            return status;
        }


        public override FeatureList GetFeatureIDs(string serialNumber, byte[] featureList)
        {
            // Feature IDs cannot be requested through this service for ASTRO radios.
            throw new NotSupportedException();
        }

        public override List<CpsFeatureItem> RecoverDeviceLicenses(string radioSerialNumber, IPerformanceMeasurer parentMeasure)
        {
            // License recovery from a radio serial number is rejected for this radio type as well.
            throw new NotSupportedException();
        }
    }
}
