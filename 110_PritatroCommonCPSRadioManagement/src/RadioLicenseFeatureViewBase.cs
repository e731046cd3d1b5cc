/*
 * Holds one licensed feature as a bindable view model. Each string property stores its value and
 * raises PropertyChanged unless the base reports IsLoading, while CapacityMaxLicense is a bare
 * flag with no notification. The ID is a nullable Guid generated per instance and can be replaced
 * or cleared through its setter. CopyFrom fills this instance from another model through the
 * shared utility, leaving out Validator.
 */
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class RadioLicenseFeatureViewBase : UIModelBase, ICopyable
    {
        private String featureID;
        private String featureName;
        private String featureNotice;
        private String featureSummary;
        private String radioCount;
        private String modelNumber;
        private Boolean capacityMaxLicense;

        /// <summary>
        /// Each instance starts with its own random Guid, so two freshly created views do not share
        /// an ID unless one is assigned; the setter below can also set it to null.
        /// </summary>
        private Guid? _id = Guid.NewGuid();

        public RadioLicenseFeatureViewBase()
        {
            
        }
        /// <summary>
        /// Unlike the string properties, a change here raises no PropertyChanged, so bound UI is
        /// not told when only this flag changes.
        /// </summary>
        public Boolean CapacityMaxLicense
        {
            get { return capacityMaxLicense; }
            set { capacityMaxLicense = value; }
        }
        public override Guid? ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public String FeatureID
        {
            get { return featureID; }
            set
            {
                // Returns early only when the new value is non-null and equal to the current one.
                // "A" then "A" does nothing, but assigning null while already null still falls
                // through and raises a notification each time when not loading.
                if ( value != null && value == featureID ) return;
                featureID = value;
                // While IsLoading is true the value is stored silently, so bulk population during
                // loading emits no change events.
                if ( !IsLoading ) RaisePropertyChanged( () => FeatureID );
            }
        }
        public String FeatureName
        {
            get { return featureName; }
            set
            {
                if ( value != null && value == featureName ) return;
                featureName = value;
                if ( !IsLoading ) RaisePropertyChanged( () => FeatureName );
            }
        }
        public String FeatureNotice
        {
            get { return featureNotice; }
            set
            {
                if ( value != null && value == featureNotice ) return;
                featureNotice = value;
                if ( !IsLoading ) RaisePropertyChanged( () => FeatureNotice );
            }
        }
        public String FeatureSummary
        {
            get { return featureSummary; }
            set
            {
                if ( value != null && value == featureSummary ) return;
                featureSummary = value;
                if ( !IsLoading ) RaisePropertyChanged( () => FeatureSummary );
            }
        }
        public String ModelNumber
        {
            get { return modelNumber; }
            set
            {
                if ( value != null && value == modelNumber ) return;
                modelNumber = value;
                if ( !IsLoading ) RaisePropertyChanged( () => ModelNumber );
            }
        }
        /// <summary>
        /// The count is kept as text, so the equality guard compares strings, not numbers: "5" and
        /// "05" count as different values and both notify.
        /// </summary>
        public String RadioCount
        {
            get { return radioCount; }
            set
            {
                if ( value != null && value == radioCount ) return;
                radioCount = value;
                if ( !IsLoading ) RaisePropertyChanged( () => RadioCount );
            }
        }

        public void CopyFrom( UIModelBase source )
        {
            // Delegates to the shared utility, passing Validator as the property name to leave out
            // of the copy.
            Utility.CopyObjectPublicProperties( source, this, "Validator" );
        }
    }
}
