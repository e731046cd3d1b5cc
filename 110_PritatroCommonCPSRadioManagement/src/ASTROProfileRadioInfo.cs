using System;
using System.Linq;
using System.Linq.Expressions;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Represents a ProfileRadioInfoSummary that is part of a profile radio info.
    /// </summary>
    public class ASTROProfileRadioInfo : EntityWrapper<ProfileRadioInfoSummary>
    {
        #region Constructors
        /// <summary>
        /// Create a new instance of a ASTROProfileRadioInfo class.
        /// </summary>
        public ASTROProfileRadioInfo()
            : base(new ProfileRadioInfoSummary())
        {
        }

        /// <summary>
        /// Create a new instance of a ASTROProfileRadioInfo class for the given ProfileRadioInfoSummary.
        /// </summary>
        /// <param name="summary">A exist data profile radio info to copy information from</param>
        public ASTROProfileRadioInfo(ProfileRadioInfoSummary summary)
            : base(summary ?? new ProfileRadioInfoSummary())
        {
        }
        #endregion

        #region Person Properties
        /// <summary>
        /// Gets or sets an alias for the ProfileRadioInfoSummary.
        /// </summary>
        public string RadioAlias
        {
            get { return this.EntitySummary.RadioAlias; }
            set
            {
                // Unchanged values raise no notification. Every setter in this class applies the
                // same guard.
                if (value != this.EntitySummary.RadioAlias)
                {
                    this.EntitySummary.RadioAlias = value;
                    base.RaisePropertyChanged(() => RadioAlias);
                }
            }
        }

        /// <summary>
        /// Gets or sets a serial number for the ProfileRadioInfoSummary.
        /// </summary>
        public string SerialNumber
        {
            get { return this.EntitySummary.SerialNumber; }
            set
            {
                if (value != this.EntitySummary.SerialNumber)
                {
                    this.EntitySummary.SerialNumber = value;
                    base.RaisePropertyChanged(() => this.SerialNumber);
                }                
            }
        }
        #endregion


        #region EntityWrapper Overrides
        /// <summary>
        /// Gets or sets an unique identifier that associates with the ProfileRadioInfoSummary.
        /// </summary>
        public override Guid? ID
        {
            // The ID is the record's RadioUuid, so it is never null and always matches the record.
            get { return new Guid?(EntitySummary.RadioUuid); }
            set 
            { 
                // A null value is ignored and RadioUuid stays unchanged.
                if (value.HasValue) 
                    this.EntitySummary.RadioUuid = value.Value; 
            }
        }
        #endregion

        #region ProfileRadioInfoSummary Properties
        /// <summary>
        /// Gets or sets a radio status for the ProfileRadioInfoSummary.
        /// </summary>
        public RadioStatus? RadioStatus
        {
            get { return (RadioStatus?)this.EntitySummary.RadioStatus; }
            set
            {
                // Null is ignored: the stored status stays and no notification is raised, so this
                // setter cannot clear the status.
                var statusValue = value == null ? null : (Int32?)value;
                if (this.EntitySummary.RadioStatus != statusValue && statusValue.HasValue)
                {
                    this.EntitySummary.RadioStatus = statusValue.Value;
                    base.RaisePropertyChanged(() => this.RadioStatus);
                }
            }
        }

        /// <summary>
        /// Gets or sets a data profile count for the ProfileRadioInfoSummary.
        /// </summary>
        public int ProfileCount
        {
            // Stored in the record's ReferenceCount. Here it is read as the number of data
            // profiles that use the radio.
            get { return EntitySummary.ReferenceCount; }
            set
            {
                if (value != this.EntitySummary.ReferenceCount)
                {
                    // different radio profile count
                    this.EntitySummary.ReferenceCount = value;
                    base.RaisePropertyChanged(() => this.ProfileCount);
                }
            }
        }

        #endregion

        #region DataProfileInfo Properties
        /// <summary>
        /// Gets or sets a template name for the DataProfileInfo.
        /// </summary>
        public string TemplateName
        {
            get { return this.EntitySummary.TemplateName; }
            set 
            {
                if (value == this.EntitySummary.TemplateName) return;
                this.EntitySummary.TemplateName = value;
                base.RaisePropertyChanged(()=>this.TemplateName);
            }
        }

        /// <summary>
        /// Gets or sets a configuration name for the DataProfileInfo.
        /// </summary>
        public string ConfigurationName
        {
            get { return this.EntitySummary.ConfigurationName; }
            set 
            {
                if (value == this.EntitySummary.ConfigurationName) return;
                this.EntitySummary.ConfigurationName = value;
                base.RaisePropertyChanged(()=>this.ConfigurationName);
            }
        }
        #endregion  

        #region Design Time Properties
        /// <summary>
        /// Mirrors the SerialNumber column of ASTROProfileInfo. It shows the profile count through
        /// a culture-formatted resource string. No notification is raised for it when ProfileCount
        /// changes.
        /// </summary>
        public string ProfileName
        {
            get { return string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.RMC_Views_DataProfile_PeudoDataProfileName, ProfileCount); }
        }
        /// <summary>
        /// This is a placeholder string, while ASTROProfileInfo exposes a typed AstroSystemType?.
        /// The same column therefore carries different types on profile rows and radio rows.
        /// </summary>
        public string SystemType
        {
            get { return "..."; }
        }        
        /// <summary>
        /// Profile-only columns return a placeholder, so rows of both kinds bind the same column
        /// names.
        /// </summary>
        public string AutoGenerateIPs
        {
            get { return "..."; }
        }
        public string SubscriberIP
        {
            get { return "..."; }
        }
        public string PeerIP
        {
            get { return "..."; }
        }
        public string BluetoothDUNSubscriberIP
        {
            get { return "..."; }
        }
        public string BluetoothDUNPeerIP
        {
            get { return "..."; }
        }
        public string AirInterfaceIP
        {
            get { return "..."; }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Typed view of the wrapped record that every property reads and writes through.
        /// </summary>
        private ProfileRadioInfoSummary EntitySummary
        {
            get { return base.Entity; }
        }

        #endregion
    }
}
