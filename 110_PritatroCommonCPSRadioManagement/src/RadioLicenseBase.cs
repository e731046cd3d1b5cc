/*
 * Base model for one radio's license feature row, holding the radio's alias, serial and model
 * numbers, the feature name and status, firmware version, device and license GUIDs and the raw
 * RadioFeatureSummary. Most setters ignore a repeated non-null value and raise notices only when
 * IsLoading is false; RawData never notifies. ID exposes the license GUID from the database.
 * CopyFrom copies public properties from another model except Validator and can be overridden.
 */
using System;

using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase;


namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class RadioLicenseBase : UIModelBase, ICopyable
    {
        private const string ManageRadioLicense = "ManageRadioLicense";


        /// <summary>
        /// Strings start empty and the device GUID and raw data start null; the license GUID stays
        /// Guid.Empty until it is set.
        /// </summary>
        public RadioLicenseBase()
        {
            this.radioAlias = string.Empty;
            this.serialNumber = string.Empty;
            this.modelNumber = string.Empty;
            this.featureName = string.Empty;
            this.featureStatus = string.Empty;
            this.deviceUuid = null;
            this.firmwareVersion = string.Empty;
            this.rawData = null;
        }

        public bool CapacityMaxLicense { get; set; }

        /// <summary>
        /// Wraps the non-nullable license GUID, so ID is never null and reads Guid.Empty before
        /// RadioLicenseUuid is assigned.
        /// </summary>
        public override Guid? ID
        {
            get
            {
                return this.radioLicenseUuid;
            }
        }

        private RadioFeatureSummary rawData;
        public RadioFeatureSummary RawData
        {
            get
            {
                return rawData;
            }

            set
            {
                // Null always passes this guard and is stored even over null; no change notice is
                // raised for RawData.
                if (value != null && value == rawData)
                {
                    return;
                }
                rawData = value;
            }
        }

        private string radioAlias;
        public string RadioAlias
        {
            get
            {
                return this.radioAlias;
            }
            set
            {
                // This guard, repeated in the string setters below, lets null through every time,
                // so setting null twice raises two notices when not loading.
                if (value != null && value == this.radioAlias)
                {
                    return;
                }
                this.radioAlias = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => RadioAlias);
                }
            }
        }

        private string serialNumber;
        public string SerialNumber
        {
            get
            {
                return this.serialNumber;
            }
            set
            {
                if (value != null && value == this.serialNumber)
                {
                    return;
                }
                this.serialNumber = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => SerialNumber);
                }
            }
        }

        private string featureName;
        public string FeatureName
        {
            get
            {
                return this.featureName;
            }
            set
            {
                if (value != null && value == this.featureName)
                {
                    return;
                }
                this.featureName = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => FeatureName);
                }
            }
        }

        private string featureStatus;
        public string FeatureStatus
        {
            get
            {
                return this.featureStatus;
            }
            set
            {
                if (value != null && value == this.featureStatus)
                {
                    return;
                }
                this.featureStatus = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => FeatureStatus);
                }
            }
        }

        private string modelNumber;
        public string ModelNumber
        {
            get
            {
                return this.modelNumber;
            }
            set
            {
                if (value != null && value == this.modelNumber)
                {
                    return;
                }
                this.modelNumber = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => ModelNumber);
                }
            }
        }

        //Colud be null if the radio is not in the CPS or imported.
        private Guid? deviceUuid;
        public Guid? DeviceUuid
        {
            get
            {
                return this.deviceUuid;
            }
            set
            {
                // The nullable GUID follows the same rule: null is always stored and notified.
                if (value != null && value == deviceUuid)
                {
                    return;
                }
                this.deviceUuid = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => DeviceUuid);
                }
            }
        }


        //Guid From Db
        private Guid radioLicenseUuid;
        public Guid RadioLicenseUuid
        {
            get
            {
                return this.radioLicenseUuid;
            }
            set
            {
                // Guid is a value type, so assigning an equal value always returns early without a
                // notice.
                if (value == radioLicenseUuid)
                {
                    return;
                }
                radioLicenseUuid = value;

                this.radioLicenseUuid = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => RadioLicenseUuid);
                }
            }
        }

        private string firmwareVersion;

        public string FirmwareVersion
        {
            get
            {
                return firmwareVersion;
            }
            set
            {
                // A plain inequality check, so unlike the other string setters, setting null over
                // null returns without a notice.
                if (firmwareVersion != value)
                {
                    firmwareVersion = value;

                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => FirmwareVersion);
                    }
                }
            }
        }


        /// <summary>
        /// Returns the base class hash code unchanged; Equals is not overridden in this class.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual void CopyFrom(UIModelBase uiModel)
        {
            // No cast is made, so any UIModelBase can be the source; the Validator property is
            // skipped.
            CommonBase.Utility.Utility.CopyObjectPublicProperties(uiModel, this, "Validator");
        }
    }
}
