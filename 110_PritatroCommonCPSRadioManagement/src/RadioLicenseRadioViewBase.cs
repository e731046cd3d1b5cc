/*
 * Abstract bindable view model for one licensed radio, pairing identification text such as alias,
 * serial, model and group with a feature count and summary. String and Guid setters store the
 * value and raise PropertyChanged unless IsLoading is set, while CapacityMaxLicense is a bare
 * flag. ID has no setter and returns the RadioGUID backing field, so the radio identity is set
 * only through RadioGUID. CopyFrom is virtual, so subclasses can extend the copy.
 */
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public abstract class RadioLicenseRadioViewBase : UIModelBase, ICopyable
    {
        private String featureCount;
        private String featureSummary;
        private String groupName;
        private String modelNumber;
        private String radioAlias;
        private String serialNumber;
        private Guid? radioGUID;
        private Boolean capacityMaxLicense;

        /// <summary>
        /// Set without change notification, so bindings are not told when this flag changes.
        /// </summary>
        public Boolean CapacityMaxLicense
        {
            get { return capacityMaxLicense; }
            set { capacityMaxLicense = value; }
        }

        /// <summary>
        /// Read-only override that mirrors RadioGUID. Assigning RadioGUID changes ID too, yet only
        /// a RadioGUID notification is raised, not one for ID.
        /// </summary>
        public override Guid? ID
        {
            get { return radioGUID; }
        }
        /// <summary>
        /// Feature count is stored as text; the guard compares strings, so "3" and "03" are treated
        /// as different values.
        /// </summary>
        public String FeatureCount
        {
            get { return featureCount; }
            set
            {
                // Early return only for an unchanged non-null value; repeating null still
                // reassigns and raises PropertyChanged when not loading.
                if ( value != null && value == featureCount ) return;
                featureCount = value;
                if ( !IsLoading ) RaisePropertyChanged( () => FeatureCount );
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
        public String GroupName
        {
            get { return groupName; }
            set
            {
                if ( value != null && value == groupName ) return;
                groupName = value;
                if ( !IsLoading ) RaisePropertyChanged( () => GroupName );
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
        public String RadioAlias
        {
            get { return radioAlias; }
            set
            {
                if ( value != null && value == radioAlias ) return;
                radioAlias = value;
                if ( !IsLoading ) RaisePropertyChanged( () => RadioAlias );
            }
        }
        public Guid? RadioGUID
        {
            get { return radioGUID; }
            set
            {
                // For the nullable Guid the guard checks HasValue instead of null: the same Guid
                // twice returns early, but null followed by null passes and notifies again.
                if ( value.HasValue && value == radioGUID ) return;
                radioGUID = value;
                if ( !IsLoading ) RaisePropertyChanged( () => RadioGUID );
            }
        }
        public String SerialNumber
        {
            get { return serialNumber; }
            set
            {
                if ( value != null && value == serialNumber ) return;
                serialNumber = value;
                if ( !IsLoading ) RaisePropertyChanged( () => SerialNumber );
            }
        }

        /// <summary>
        /// Asks the shared utility to copy public properties from source into this instance,
        /// excluding the one named Validator; derived radio views may override to copy more.
        /// </summary>
        public virtual void CopyFrom( UIModelBase source )
        {
            Utility.CopyObjectPublicProperties( source, this, "Validator" );
        }
    }
}
