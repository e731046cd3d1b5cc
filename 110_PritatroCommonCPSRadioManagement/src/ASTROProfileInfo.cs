using System;
using System.Linq;
using System.Linq.Expressions;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Represents a DataProfileInfo that is part of a profile radio info.
    /// </summary>
    public class ASTROProfileInfo : EntityWrapper<DataProfileInfo>
    {
        #region Constructors
        /// <summary>
        /// Create a new instance of a ASTROProfileInfo class.
        /// </summary>
        public ASTROProfileInfo()
            : base(new DataProfileInfo())
        {
        }

        /// <summary>
        /// Create a new instance of a ASTROProfileInfo class for the given DataProfileInfo.
        /// </summary>
        /// <param name="summary">A exist data profile info to copy information from</param>
        public ASTROProfileInfo(DataProfileInfo summary)
            : base(summary ?? new DataProfileInfo())
        {
        }
        #endregion


        #region EntityWrapper Overrides
        /// <summary>
        /// Each wrapper gets its own fresh identifier, not one taken from the DataProfileInfo, so
        /// two wrappers over the same record report different IDs. Setting it never touches the
        /// record.
        /// </summary>
        private Guid? _id = Guid.NewGuid();
        /// <summary>
        /// Gets or sets an unique identifier that associates with the DataProfileInfo.
        /// </summary>
        public override Guid? ID
        {
            get { return this._id; }
            set { this._id = value; }
        }
        #endregion

        #region Person Properties
        /// <summary>
        /// Gets or sets a name for the DataProfileInfo.
        /// </summary>
        public string ProfileName
        {
            get { return this.EntitySummary.ProfileName; }
            set 
            {
                // Equal values return early, so an assignment that changes nothing raises no
                // notification.
                if (value == this.EntitySummary.ProfileName) return;
               
                this.EntitySummary.ProfileName = value;

                base.RaisePropertyChanged(() => this.ProfileName);
            }
        }
        #endregion

        #region DataProfileInfo Properties
        /// <summary>
        /// Gets or sets a system type for the DataProfileInfo.
        /// </summary>
        public AstroSystemType? SystemType
        {
            get { return (AstroSystemType?)this.EntitySummary.SystemType; }
            set
            {
                // Null is ignored: the stored type stays as it was and no notification is raised,
                // so this setter cannot clear the system type.
                var typevalue = value == null ? null : (Int32?)value;
                if (typevalue != this.EntitySummary.SystemType && typevalue.HasValue)
                {
                    // different profile type
                    this.EntitySummary.SystemType = typevalue.Value;
                    base.RaisePropertyChanged(() => this.SystemType);
                }                
            }
        }

        /// <summary>
        /// Gets or sets a radio count for the DataProfileInfo.
        /// </summary>
        public int RadioCount
        {
            get { return EntitySummary.ReferenceCount; }
            set
            {
                if (value != this.EntitySummary.ReferenceCount)
                {
                    // different profile radio count
                    this.EntitySummary.ReferenceCount = value;
                    base.RaisePropertyChanged(() => this.RadioCount);
                }
            }
        }
        #endregion

        #region Design Time Properties
        public string CustomID
        {
            get
            {
                // A null system type contributes an empty string, so a profile with no type and
                // name "P1" yields "-P1". No change notification is ever raised for this property.
                return (SystemType != null? SystemType.ToString():null) + "-" + ProfileName;
            }
        }
        /// <summary>
        /// From here down, radio-only columns return a placeholder, so a grid can bind the same
        /// column names on profile rows and radio rows.
        /// </summary>
        public string RadioAlias
        {
            get { return "..."; }
        }
        public string SerialNumber
        {
            // This column shows the radio count through a culture-formatted resource string.
            get { return string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.RMC_Views_DataProfile_PeudoSerialNumber, RadioCount); }
        }
        public string RadioStatus
        {
            get { return "..."; }
        }
        public string TemplateName
        {
            get { return "..."; }
        }
        public string ConfigurationName
        {
            get { return "..."; }
        }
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
        private DataProfileInfo EntitySummary
        {
            get { return base.Entity; }
        }
        #endregion
    }
}
