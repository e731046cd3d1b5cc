/*
 * Holds the application session lock settings section: an enable flag, three per-area lock flags
 * and a user activity timeout, each an AcpField owned by this section and set to the Privileged
 * view. Init builds all five fields and the section metadata, while Init(producerFields) rebuilds
 * only the fields named in its list, and only during a drop operation. SetConstraints then
 * attaches validity and applicability rules from RadioErgonomicsWideConstraints, and
 * SetupDependencies links fields to settings in the RadioWide feature, so both need the fields
 * built first. The many properties below forward reads and writes to the fields' own members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CommonResources;

using System.Windows;

using AcpBusinessLayer;
using SeldeTro;
using RefRadioWide = Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
        /// <summary>
        /// Serializable so the protected SerializationInfo constructor can be used; that path only
        /// forwards to the base constructor and never calls Init, so this class builds none of the
        /// five fields there.
        /// </summary>
        [Serializable]
    public class ApplicationSessionLock: FeatureSection
    {    
          #region WMR Constructors
          /// <summary>
          /// The normal construction path: the base constructor runs first, then Init builds all
          /// five fields, so a section made this way has every field non-null before SetConstraints
          /// or SetupDependencies touch them.
          /// </summary>
          public ApplicationSessionLock(FeatureNode parent) : base(parent)
        {
            Init();
        }                
        #endregion

        #region Serialization Support
        /// <summary>
        /// Unlike the public constructor, this one does not call Init, and this class itself
        /// assigns none of the five fields here.
        /// </summary>
        protected ApplicationSessionLock(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

     #region IFeatureNode Members

		//UI Fields
		private AcpField<bool> radErgoWideSessionLockEnable;
		/// <summary>
		/// This flag and the two below it receive only an applicability rule in SetConstraints plus
		/// dependent objects in SetupDependencies; the enable flag above is the only field given a
		/// validity rule.
		/// </summary>
		private AcpField<bool> radErgoWideVirtualPartnerSessionLock;
		private AcpField<bool> radErgoWideSmartMessagingSessionLock;
		private AcpField<bool> radErgoWideSmartMappingSessionLock;
		/// <summary>
		/// The only non-bool field: a range field holding an int, whose wrappers further down also
		/// expose a string UIValue and its Min, Max and StepSize.
		/// </summary>
		private AcpSimpleRangeField radErgoWideSessionLockUserActTimeout;

		/// <summary>
		/// Builds every field unconditionally, replacing any instance already held, so calling it
		/// again resets each field to its constructor arguments; the section metadata at the end is
		/// repeated verbatim in Init(producerFields), and the two copies must be kept identical.
		/// </summary>
		public override void Init()
        {
			// The name string passed here is the same literal Init(producerFields) searches for in
			// its list, so renaming a field here without renaming it there stops the drop path
			// from rebuilding that field.
			radErgoWideSessionLockEnable = new AcpField<bool>(false, this, "RadErgoWideSessionLockEnable", AcgResources.ID_SESSION_LOCK_ENABLE );
			radErgoWideSessionLockEnable.DifferentiatedUserView = DifferentiatedUserViewType.Privileged;
			// Fields are numbered 1 to 5 in declaration order and the section itself takes 10
			// below; Init(producerFields) reassigns the same numbers, so a reordering has to be
			// made in both places.
			radErgoWideSessionLockEnable.DataTransferOrder = 1;
			radErgoWideVirtualPartnerSessionLock = new AcpField<bool>(false, this, "RadErgoWideVirtualPartnerSessionLock", AcgResources.ID_SESSION_LOCK_VIRTUAL_PARTNER );
			radErgoWideVirtualPartnerSessionLock.DifferentiatedUserView = DifferentiatedUserViewType.Privileged;
			radErgoWideVirtualPartnerSessionLock.DataTransferOrder = 2;
			radErgoWideSmartMessagingSessionLock = new AcpField<bool>(false, this, "RadErgoWideSmartMessagingSessionLock", AcgResources.ID_SESSION_LOCK_SMARTMESSAGING );
			radErgoWideSmartMessagingSessionLock.DifferentiatedUserView = DifferentiatedUserViewType.Privileged;
			radErgoWideSmartMessagingSessionLock.DataTransferOrder = 3;
			radErgoWideSmartMappingSessionLock = new AcpField<bool>(false, this, "RadErgoWideSmartMappingSessionLock", AcgResources.ID_SESSION_LOCK_SMARTMAPPING );
			radErgoWideSmartMappingSessionLock.DifferentiatedUserView = DifferentiatedUserViewType.Privileged;
			radErgoWideSmartMappingSessionLock.DataTransferOrder = 4;
			// The timeout is built from 30 and the bounds 1 and 65535, where 65535 is the largest
			// unsigned 16-bit value; the Min and Max wrappers can change the bounds later, but
			// calling Init again creates a new field with these arguments.
			radErgoWideSessionLockUserActTimeout = new AcpSimpleRangeField(30, this, "RadErgoWideSessionLockUserActTimeout", AcgResources.ID_SESSION_LOCK_USER_ACT_TIMEOUT, 1, 65535 );
			radErgoWideSessionLockUserActTimeout.DifferentiatedUserView = DifferentiatedUserViewType.Privileged;
			radErgoWideSessionLockUserActTimeout.DataTransferOrder = 5;
			// Only the timeout sets ShowHexValue; none of the bool fields touch it.
			radErgoWideSessionLockUserActTimeout.ShowHexValue = false;


            // Section metadata is set last and unconditionally; the same four values appear at the
            // end of Init(producerFields), which sets them even when it rebuilds no field.
            base.FeatureSectionName = "Application Session Lock";
            base.Id = 10909;
            base.UIName = CommonResources.AcgResources.ID_APPLICATION_SESSION_LOCK;
            base.DataTransferOrder = 10;
  
        }

        /// <summary>
        /// Rebuild path used with a producer list: a field is recreated, with exactly the arguments
        /// Init uses, only if AppInfoManager.DropOperation is true, the list is non-null and the
        /// list contains that field's name. Fields whose names are absent keep whatever instance
        /// they already had. Example: a list holding only "RadErgoWideSessionLockUserActTimeout"
        /// recreates just the timeout, resetting its bounds to 1 and 65535, and leaves the four
        /// bool fields untouched.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // When DropOperation is false or the list is null, the whole block is skipped and only
            // the metadata below is written; an empty list likewise rebuilds nothing.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
					// List<string>.Contains uses default string equality, which is ordinal and
					// case-sensitive, so an entry such as "radErgoWideSessionLockEnable" with a
					// lower-case first letter does not match; a name listed twice still rebuilds
					// its field only once, since each name is tested once.
					if (producerFields.Contains("RadErgoWideSessionLockEnable")) 
					{
						radErgoWideSessionLockEnable = new AcpField<bool>(false, this, "RadErgoWideSessionLockEnable", AcgResources.ID_SESSION_LOCK_ENABLE );
						radErgoWideSessionLockEnable.DifferentiatedUserView = DifferentiatedUserViewType.Privileged;
						radErgoWideSessionLockEnable.DataTransferOrder = 1;
					}

					if (producerFields.Contains("RadErgoWideVirtualPartnerSessionLock")) 
					{
						radErgoWideVirtualPartnerSessionLock = new AcpField<bool>(false, this, "RadErgoWideVirtualPartnerSessionLock", AcgResources.ID_SESSION_LOCK_VIRTUAL_PARTNER );
						radErgoWideVirtualPartnerSessionLock.DifferentiatedUserView = DifferentiatedUserViewType.Privileged;
						radErgoWideVirtualPartnerSessionLock.DataTransferOrder = 2;
					}

					if (producerFields.Contains("RadErgoWideSmartMessagingSessionLock")) 
					{
						radErgoWideSmartMessagingSessionLock = new AcpField<bool>(false, this, "RadErgoWideSmartMessagingSessionLock", AcgResources.ID_SESSION_LOCK_SMARTMESSAGING );
						radErgoWideSmartMessagingSessionLock.DifferentiatedUserView = DifferentiatedUserViewType.Privileged;
						radErgoWideSmartMessagingSessionLock.DataTransferOrder = 3;
					}

					if (producerFields.Contains("RadErgoWideSmartMappingSessionLock")) 
					{
						radErgoWideSmartMappingSessionLock = new AcpField<bool>(false, this, "RadErgoWideSmartMappingSessionLock", AcgResources.ID_SESSION_LOCK_SMARTMAPPING );
						radErgoWideSmartMappingSessionLock.DifferentiatedUserView = DifferentiatedUserViewType.Privileged;
						radErgoWideSmartMappingSessionLock.DataTransferOrder = 4;
					}

					if (producerFields.Contains("RadErgoWideSessionLockUserActTimeout")) 
					{
						// Rebuilding the timeout also resets its ShowHexValue and discards any
						// bounds changed through the Min and Max wrappers.
						radErgoWideSessionLockUserActTimeout = new AcpSimpleRangeField(30, this, "RadErgoWideSessionLockUserActTimeout", AcgResources.ID_SESSION_LOCK_USER_ACT_TIMEOUT, 1, 65535 );
						radErgoWideSessionLockUserActTimeout.DifferentiatedUserView = DifferentiatedUserViewType.Privileged;
						radErgoWideSessionLockUserActTimeout.DataTransferOrder = 5;
						radErgoWideSessionLockUserActTimeout.ShowHexValue = false;
					}
			}

            // Written on every call, whether or not the block above ran.
            base.FeatureSectionName = "Application Session Lock";
            base.Id = 10909;
            base.UIName = CommonResources.AcgResources.ID_APPLICATION_SESSION_LOCK;
            base.DataTransferOrder = 10;

        }

                
        //This function will be use to initialize all the references to other features.
          public override void PopulateReferences() 
         {
		}
        //This function will be used to Drop all the references.
        public override void DropReferences() 
        {
       }
         
          #endregion    
		
        //Constraints
        public override void SetConstraints()
        {
            // Dereferences all five fields, so each must already be built; Init guarantees that,
            // but Init(producerFields) builds only the fields it finds in its list. The enable
            // flag gets the validity rule ConSessionLockEnabledValid, while the four others get
            // applicability rules, so none of them is given an IsValid rule here.
            this.radErgoWideSessionLockEnable.IsValid = RadioErgonomicsWideConstraints.ConSessionLockEnabledValid;
            this.radErgoWideVirtualPartnerSessionLock.IsApplicable = RadioErgonomicsWideConstraints.ConVirtualPartnerSessionLockApplicable;
            this.radErgoWideSmartMessagingSessionLock.IsApplicable = RadioErgonomicsWideConstraints.ConSmartMessagingSessionLockApplicable;
            this.radErgoWideSmartMappingSessionLock.IsApplicable = RadioErgonomicsWideConstraints.ConSmartMappingSessionLockApplicable;
            this.radErgoWideSessionLockUserActTimeout.IsApplicable = RadioErgonomicsWideConstraints.ConUserActivityTimeoutSessionLockApplicable;
		}


		//Dependencies

		public override void SetupDependencies()
		{

			//Processing of RadErgoWideSessionLockEnable's dependencies
			//RadErgoWideSessionLockEnable_RadWideUserInformationandPasswordsUserLoginAuthenticationType:Parent
			//RadioWide::RadWideUserInformationandPasswords/RadWideUserInformationandPasswordsUserLoginAuthenticationType
			this.radErgoWideSessionLockEnable.AddDependentObject(RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsUserLoginAuthenticationType_A44926);


			//Processing of RadErgoWideVirtualPartnerSessionLock's dependencies
			//RadErgoWideVirtualPartnerSessionLock_RadCfgVirtualPartnerMode:Parent
			//RadioWide::Features/RadCfgVirtualPartnerMode
			this.radErgoWideVirtualPartnerSessionLock.AddDependentObject(RefRadioWide.Features.RadCfgVirtualPartnerMode);


			//Processing of RadErgoWideSmartMessagingSessionLock's dependencies
			//RadErgoWideSmartMessagingSessionLock_RadWideFeaturesSmartMessagingSmartMessageMode:Parent
			//RadioWide::FeaturesSmartMessaging/RadWideFeaturesSmartMessagingSmartMessageMode
			this.radErgoWideSmartMessagingSessionLock.AddDependentObject(RefRadioWide.Features.RadWideFeaturesSmartMessagingSmartMessageMode);


			//Processing of RadErgoWideSmartMappingSessionLock's dependencies
			//RadErgoWideSmartMappingSessionLock_RadWideLocationLocationEnable:Parent
			//RadioWide::RadWideLocationLocationEnable/RadWideLocationLocationEnable_A8448
			this.radErgoWideSmartMappingSessionLock.AddDependentObject(RefRadioWide.Location.RadWideLocationLocationEnable_A8448);
			//RadErgoWideSmartMappingSessionLock_SupportsMapping:Parent
			//RadioWide::RadWideFeatures/RadWideFeaturesMapping
			this.radErgoWideSmartMappingSessionLock.AddDependentObject(RefRadioWide.Location.RadWideFeaturesMapping);

        }

        
        //CodeGen can't afford to wait for AOP; so these are filled in
        //for its own use by the AcpBusinessLayer during Migration and
        //SaveToRecord functions
        public bool HasDiffs { get { return base._HasDiffs;}}


        //UI Field properties
		    		    public bool RadErgoWideSessionLockEnableValue
		    {
				    get
			    {
				    return this.radErgoWideSessionLockEnable.Value;
			    }
			    set
			    {
				    this.radErgoWideSessionLockEnable.Value = value;
			    }
		    }			    
		    
		    /// <summary>
		    /// Returns the field object held by the section, so callers can reach members not
		    /// wrapped below, such as the rules assigned in SetConstraints.
		    /// </summary>
		    public AcpField<bool> RadErgoWideSessionLockEnable		    
		    {
				    get
			    {
				    return this.radErgoWideSessionLockEnable;
			    }				    
		    }			    
		    
		    /// <summary>
		    /// For the bool fields the _UIValue wrapper reads and writes the same Value as the
		    /// plain Value property, with no conversion; only the timeout's _UIValue goes through a
		    /// separate string UIValue member.
		    /// </summary>
		    public bool RadErgoWideSessionLockEnable_UIValue
		    {
				    get
			    {
				    return this.radErgoWideSessionLockEnable.Value;
			    }
			    set
			    {
				    this.radErgoWideSessionLockEnable.Value = value;
			    }
		    }			    
		    
		    /// <summary>
		    /// Applicable here is a separate member from the IsValid and IsApplicable rules
		    /// assigned in SetConstraints; this setter writes the flag directly on the field.
		    /// </summary>
		    public bool RadErgoWideSessionLockEnable_Applicable
		    {
				    get
			    {
				    return this.radErgoWideSessionLockEnable.Applicable;
			    }
			    set
			    {
				    this.radErgoWideSessionLockEnable.Applicable = value;
			    }
		    }			    
		    
		    /// <summary>
		    /// Valid is likewise a separate member from the IsValid rule this field receives in
		    /// SetConstraints.
		    /// </summary>
		    public bool RadErgoWideSessionLockEnable_Valid
		    {
				    get
			    {
				    return this.radErgoWideSessionLockEnable.Valid;
			    }
			    set
			    {
				    this.radErgoWideSessionLockEnable.Valid = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSessionLockEnable_Visible
		    {
				    get
			    {
				    return this.radErgoWideSessionLockEnable.Visible;
			    }
			    set
			    {
				    this.radErgoWideSessionLockEnable.Visible = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSessionLockEnable_Editable
		    {
				    get
			    {
				    return this.radErgoWideSessionLockEnable.Editable;
			    }
			    set
			    {
				    this.radErgoWideSessionLockEnable.Editable = value;
			    }
		    }			    
		    
		    /// <summary>
		    /// Read-only and internal: it returns the field's UIName and offers no setter, unlike
		    /// most wrappers here.
		    /// </summary>
		    internal string RadErgoWideSessionLockEnable_UILabel
		    {
				    get
			    {
				    return this.radErgoWideSessionLockEnable.UIName;
			    }
		    }			    
		    
		    /// <summary>
		    /// HiddenStatic and the HiddenDynamic wrapper below map to two distinct members of the
		    /// field, each readable and writable on its own.
		    /// </summary>
		    internal bool RadErgoWideSessionLockEnable_HiddenStatic
		    {
				    get
			    {
				    return this.radErgoWideSessionLockEnable.HiddenStatic;
			    }
			    set
			    {
				    this.radErgoWideSessionLockEnable.HiddenStatic = value;
			    }
		    }			    
		    
		    internal bool RadErgoWideSessionLockEnable_HiddenDynamic
		    {
				    get
			    {
				    return this.radErgoWideSessionLockEnable.HiddenDynamic;
			    }
			    set
			    {
				    this.radErgoWideSessionLockEnable.HiddenDynamic = value;
			    }
		    }			    
		    
		    /// <summary>
		    /// Reports this field's own _HasDiffs, whereas the section-level HasDiffs property
		    /// reads the base section's _HasDiffs; the two are separate values.
		    /// </summary>
		    public bool RadErgoWideSessionLockEnable_HasDiffs
		    {
				    get
			    {
				    return this.radErgoWideSessionLockEnable._HasDiffs;
			    }
		    }			    
		    
		    /// <summary>
		    /// From here the same wrapper set repeats for each remaining bool field, each
		    /// forwarding to that field's own members.
		    /// </summary>
		    public bool RadErgoWideVirtualPartnerSessionLockValue
		    {
				    get
			    {
				    return this.radErgoWideVirtualPartnerSessionLock.Value;
			    }
			    set
			    {
				    this.radErgoWideVirtualPartnerSessionLock.Value = value;
			    }
		    }			    
		    
		    /// <summary>
		    /// Exposes the field object that SetupDependencies links to RadCfgVirtualPartnerMode
		    /// through AddDependentObject.
		    /// </summary>
		    public AcpField<bool> RadErgoWideVirtualPartnerSessionLock		    
		    {
				    get
			    {
				    return this.radErgoWideVirtualPartnerSessionLock;
			    }				    
		    }			    
		    
		    public bool RadErgoWideVirtualPartnerSessionLock_UIValue
		    {
				    get
			    {
				    return this.radErgoWideVirtualPartnerSessionLock.Value;
			    }
			    set
			    {
				    this.radErgoWideVirtualPartnerSessionLock.Value = value;
			    }
		    }			    
		    
		    public bool RadErgoWideVirtualPartnerSessionLock_Applicable
		    {
				    get
			    {
				    return this.radErgoWideVirtualPartnerSessionLock.Applicable;
			    }
			    set
			    {
				    this.radErgoWideVirtualPartnerSessionLock.Applicable = value;
			    }
		    }			    
		    
		    public bool RadErgoWideVirtualPartnerSessionLock_Valid
		    {
				    get
			    {
				    return this.radErgoWideVirtualPartnerSessionLock.Valid;
			    }
			    set
			    {
				    this.radErgoWideVirtualPartnerSessionLock.Valid = value;
			    }
		    }			    
		    
		    public bool RadErgoWideVirtualPartnerSessionLock_Visible
		    {
				    get
			    {
				    return this.radErgoWideVirtualPartnerSessionLock.Visible;
			    }
			    set
			    {
				    this.radErgoWideVirtualPartnerSessionLock.Visible = value;
			    }
		    }			    
		    
		    public bool RadErgoWideVirtualPartnerSessionLock_Editable
		    {
				    get
			    {
				    return this.radErgoWideVirtualPartnerSessionLock.Editable;
			    }
			    set
			    {
				    this.radErgoWideVirtualPartnerSessionLock.Editable = value;
			    }
		    }			    
		    
		    internal string RadErgoWideVirtualPartnerSessionLock_UILabel
		    {
				    get
			    {
				    return this.radErgoWideVirtualPartnerSessionLock.UIName;
			    }
		    }			    
		    
		    internal bool RadErgoWideVirtualPartnerSessionLock_HiddenStatic
		    {
				    get
			    {
				    return this.radErgoWideVirtualPartnerSessionLock.HiddenStatic;
			    }
			    set
			    {
				    this.radErgoWideVirtualPartnerSessionLock.HiddenStatic = value;
			    }
		    }			    
		    
		    internal bool RadErgoWideVirtualPartnerSessionLock_HiddenDynamic
		    {
				    get
			    {
				    return this.radErgoWideVirtualPartnerSessionLock.HiddenDynamic;
			    }
			    set
			    {
				    this.radErgoWideVirtualPartnerSessionLock.HiddenDynamic = value;
			    }
		    }			    
		    
		    public bool RadErgoWideVirtualPartnerSessionLock_HasDiffs
		    {
				    get
			    {
				    return this.radErgoWideVirtualPartnerSessionLock._HasDiffs;
			    }
		    }			    
		    
		    /// <summary>
		    /// Wrappers for the smart messaging lock flag, whose dependent object in
		    /// SetupDependencies is RadWideFeaturesSmartMessagingSmartMessageMode.
		    /// </summary>
		    public bool RadErgoWideSmartMessagingSessionLockValue
		    {
				    get
			    {
				    return this.radErgoWideSmartMessagingSessionLock.Value;
			    }
			    set
			    {
				    this.radErgoWideSmartMessagingSessionLock.Value = value;
			    }
		    }			    
		    
		    public AcpField<bool> RadErgoWideSmartMessagingSessionLock		    
		    {
				    get
			    {
				    return this.radErgoWideSmartMessagingSessionLock;
			    }				    
		    }			    
		    
		    public bool RadErgoWideSmartMessagingSessionLock_UIValue
		    {
				    get
			    {
				    return this.radErgoWideSmartMessagingSessionLock.Value;
			    }
			    set
			    {
				    this.radErgoWideSmartMessagingSessionLock.Value = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSmartMessagingSessionLock_Applicable
		    {
				    get
			    {
				    return this.radErgoWideSmartMessagingSessionLock.Applicable;
			    }
			    set
			    {
				    this.radErgoWideSmartMessagingSessionLock.Applicable = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSmartMessagingSessionLock_Valid
		    {
				    get
			    {
				    return this.radErgoWideSmartMessagingSessionLock.Valid;
			    }
			    set
			    {
				    this.radErgoWideSmartMessagingSessionLock.Valid = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSmartMessagingSessionLock_Visible
		    {
				    get
			    {
				    return this.radErgoWideSmartMessagingSessionLock.Visible;
			    }
			    set
			    {
				    this.radErgoWideSmartMessagingSessionLock.Visible = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSmartMessagingSessionLock_Editable
		    {
				    get
			    {
				    return this.radErgoWideSmartMessagingSessionLock.Editable;
			    }
			    set
			    {
				    this.radErgoWideSmartMessagingSessionLock.Editable = value;
			    }
		    }			    
		    
		    internal string RadErgoWideSmartMessagingSessionLock_UILabel
		    {
				    get
			    {
				    return this.radErgoWideSmartMessagingSessionLock.UIName;
			    }
		    }			    
		    
		    internal bool RadErgoWideSmartMessagingSessionLock_HiddenStatic
		    {
				    get
			    {
				    return this.radErgoWideSmartMessagingSessionLock.HiddenStatic;
			    }
			    set
			    {
				    this.radErgoWideSmartMessagingSessionLock.HiddenStatic = value;
			    }
		    }			    
		    
		    internal bool RadErgoWideSmartMessagingSessionLock_HiddenDynamic
		    {
				    get
			    {
				    return this.radErgoWideSmartMessagingSessionLock.HiddenDynamic;
			    }
			    set
			    {
				    this.radErgoWideSmartMessagingSessionLock.HiddenDynamic = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSmartMessagingSessionLock_HasDiffs
		    {
				    get
			    {
				    return this.radErgoWideSmartMessagingSessionLock._HasDiffs;
			    }
		    }			    
		    
		    /// <summary>
		    /// Wrappers for the smart mapping lock flag, the only field given two dependent objects
		    /// in SetupDependencies, both reached through Location.
		    /// </summary>
		    public bool RadErgoWideSmartMappingSessionLockValue
		    {
				    get
			    {
				    return this.radErgoWideSmartMappingSessionLock.Value;
			    }
			    set
			    {
				    this.radErgoWideSmartMappingSessionLock.Value = value;
			    }
		    }			    
		    
		    public AcpField<bool> RadErgoWideSmartMappingSessionLock		    
		    {
				    get
			    {
				    return this.radErgoWideSmartMappingSessionLock;
			    }				    
		    }			    
		    
		    public bool RadErgoWideSmartMappingSessionLock_UIValue
		    {
				    get
			    {
				    return this.radErgoWideSmartMappingSessionLock.Value;
			    }
			    set
			    {
				    this.radErgoWideSmartMappingSessionLock.Value = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSmartMappingSessionLock_Applicable
		    {
				    get
			    {
				    return this.radErgoWideSmartMappingSessionLock.Applicable;
			    }
			    set
			    {
				    this.radErgoWideSmartMappingSessionLock.Applicable = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSmartMappingSessionLock_Valid
		    {
				    get
			    {
				    return this.radErgoWideSmartMappingSessionLock.Valid;
			    }
			    set
			    {
				    this.radErgoWideSmartMappingSessionLock.Valid = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSmartMappingSessionLock_Visible
		    {
				    get
			    {
				    return this.radErgoWideSmartMappingSessionLock.Visible;
			    }
			    set
			    {
				    this.radErgoWideSmartMappingSessionLock.Visible = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSmartMappingSessionLock_Editable
		    {
				    get
			    {
				    return this.radErgoWideSmartMappingSessionLock.Editable;
			    }
			    set
			    {
				    this.radErgoWideSmartMappingSessionLock.Editable = value;
			    }
		    }			    
		    
		    internal string RadErgoWideSmartMappingSessionLock_UILabel
		    {
				    get
			    {
				    return this.radErgoWideSmartMappingSessionLock.UIName;
			    }
		    }			    
		    
		    internal bool RadErgoWideSmartMappingSessionLock_HiddenStatic
		    {
				    get
			    {
				    return this.radErgoWideSmartMappingSessionLock.HiddenStatic;
			    }
			    set
			    {
				    this.radErgoWideSmartMappingSessionLock.HiddenStatic = value;
			    }
		    }			    
		    
		    internal bool RadErgoWideSmartMappingSessionLock_HiddenDynamic
		    {
				    get
			    {
				    return this.radErgoWideSmartMappingSessionLock.HiddenDynamic;
			    }
			    set
			    {
				    this.radErgoWideSmartMappingSessionLock.HiddenDynamic = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSmartMappingSessionLock_HasDiffs
		    {
				    get
			    {
				    return this.radErgoWideSmartMappingSessionLock._HasDiffs;
			    }
		    }			    
		    
		    /// <summary>
		    /// Unlike the bool fields, the timeout's Value is an int, and its wrapper set adds Min,
		    /// Max and Step while keeping the same applicability, validity, visibility and hidden
		    /// wrappers.
		    /// </summary>
		    public int RadErgoWideSessionLockUserActTimeoutValue
		    {
				    get
			    {
				    return this.radErgoWideSessionLockUserActTimeout.Value;
			    }
			    set
			    {
				    this.radErgoWideSessionLockUserActTimeout.Value = value;
			    }
		    }			    
		    
		    public AcpSimpleRangeField RadErgoWideSessionLockUserActTimeout		    
		    {
				    get
			    {
				    return this.radErgoWideSessionLockUserActTimeout;
			    }				    
		    }			    
		    
		    /// <summary>
		    /// Goes through the range field's string UIValue, not Value, so this wrapper and
		    /// RadErgoWideSessionLockUserActTimeoutValue can both set the timeout, one from text
		    /// and one from an int.
		    /// </summary>
		    public string RadErgoWideSessionLockUserActTimeout_UIValue
		    {
				    get
			    {
				    return this.radErgoWideSessionLockUserActTimeout.UIValue;
			    }
			    set
			    {
				    this.radErgoWideSessionLockUserActTimeout.UIValue = value;
			    }
		    }			    
		    
		    /// <summary>
		    /// Writable bounds: a change made here lasts only until the field is rebuilt, since
		    /// both Init overloads construct a new range field with 1 and 65535.
		    /// </summary>
		    internal int RadErgoWideSessionLockUserActTimeoutMin
		    {
				    get
			    {
				    return this.radErgoWideSessionLockUserActTimeout.Min;
			    }
			    set
			    {
				    this.radErgoWideSessionLockUserActTimeout.Min = value;
			    }
		    }			    
		    
		    internal int RadErgoWideSessionLockUserActTimeoutMax
		    {
				    get
			    {
				    return this.radErgoWideSessionLockUserActTimeout.Max;
			    }
			    set
			    {
				    this.radErgoWideSessionLockUserActTimeout.Max = value;
			    }
		    }			    
		    
		    /// <summary>
		    /// StepSize is never set in either Init overload, so it keeps whatever value
		    /// AcpSimpleRangeField gives it unless set through this wrapper.
		    /// </summary>
		    internal int RadErgoWideSessionLockUserActTimeoutStep
		    {
				    get
			    {
				    return this.radErgoWideSessionLockUserActTimeout.StepSize;
			    }
			    set
			    {
				    this.radErgoWideSessionLockUserActTimeout.StepSize = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSessionLockUserActTimeout_Applicable
		    {
				    get
			    {
				    return this.radErgoWideSessionLockUserActTimeout.Applicable;
			    }
			    set
			    {
				    this.radErgoWideSessionLockUserActTimeout.Applicable = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSessionLockUserActTimeout_Valid
		    {
				    get
			    {
				    return this.radErgoWideSessionLockUserActTimeout.Valid;
			    }
			    set
			    {
				    this.radErgoWideSessionLockUserActTimeout.Valid = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSessionLockUserActTimeout_Visible
		    {
				    get
			    {
				    return this.radErgoWideSessionLockUserActTimeout.Visible;
			    }
			    set
			    {
				    this.radErgoWideSessionLockUserActTimeout.Visible = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSessionLockUserActTimeout_Editable
		    {
				    get
			    {
				    return this.radErgoWideSessionLockUserActTimeout.Editable;
			    }
			    set
			    {
				    this.radErgoWideSessionLockUserActTimeout.Editable = value;
			    }
		    }			    
		    
		    internal string RadErgoWideSessionLockUserActTimeout_UILabel
		    {
				    get
			    {
				    return this.radErgoWideSessionLockUserActTimeout.UIName;
			    }
		    }			    
		    
		    internal bool RadErgoWideSessionLockUserActTimeout_HiddenStatic
		    {
				    get
			    {
				    return this.radErgoWideSessionLockUserActTimeout.HiddenStatic;
			    }
			    set
			    {
				    this.radErgoWideSessionLockUserActTimeout.HiddenStatic = value;
			    }
		    }			    
		    
		    internal bool RadErgoWideSessionLockUserActTimeout_HiddenDynamic
		    {
				    get
			    {
				    return this.radErgoWideSessionLockUserActTimeout.HiddenDynamic;
			    }
			    set
			    {
				    this.radErgoWideSessionLockUserActTimeout.HiddenDynamic = value;
			    }
		    }			    
		    
		    public bool RadErgoWideSessionLockUserActTimeout_HasDiffs
		    {
				    get
			    {
				    return this.radErgoWideSessionLockUserActTimeout._HasDiffs;
			    }
		    }			    
		    
		    
		    //SCOPE RESOLUTION
		    private IAcpRecordset GetFeature(int id)
        {
            // Resolves a feature by id through the parent recordset's container document and
            // returns null when the section has no parent recordset or that recordset has no
            // container document; callers must handle the null.
            IAcpRecordset feature = null;
            // The && short-circuits, so ContainerDoc is never read when ParentRecset is null.
            if (base.ParentRecset != null && base.ParentRecset.ContainerDoc != null)
            {
                //we MUST use ContainerDoc.GetFeature(id) instead of FeatureManager.GetFeature(id)
                //to resolve embedded features such as the ones in Flash layout.
                feature = base.ParentRecset.ContainerDoc.GetFeature(id);
            }


            return feature;
        }

		//Resolves #include RadioWide                
        public RefRadioWide.RadioWide RefRadioWide
        {
            // Looks the feature up through FeatureManager with id 2045 on every read, not through
            // the container document like GetFeature above, and takes element 0; the as cast
            // yields null if that element is not a RadioWide. In expressions inside this class the
            // simple name RefRadioWide binds to this property before the using alias, so each
            // RefRadioWide access in SetupDependencies repeats this lookup and relies on it
            // producing a RadioWide instance.
            get
            {
                return FeatureManager.GetFeature(2045)[0] as RefRadioWide.RadioWide;
            }
        }
    }
}
