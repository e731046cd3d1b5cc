/*
 * Holds one inner section of the secure KMF profile feature as five configurable fields: a numeric
 * range field, a key-name field, a list field and two fixed-length string fields. Init builds the
 * fields with their user-view level and transfer order and sets the section's name, id and
 * transfer order. Init(List<string>) rebuilds only the named fields, and only during a drop
 * operation. SetConstraints then hangs applicability, validity, visibility and value-setter
 * delegates from SecureKMFProfileConstraints on the field objects, so it must run after they
 * exist. The properties are thin pass-throughs to the five shared field objects and their flags.
 */
using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using System.Linq;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
    /// <summary>
    /// Serializable together with the protected serialization constructor below, so the section can
    /// go through the base class's serialization path.
    /// </summary>
    [Serializable]
    public class SecureHardwareEncryptionIndependentKeyListInnerSection: FeatureSection
    {
        #region Fields
        /// <summary>
        /// Range field created with the bounds 0 and 4095, shown at SuperUser level, and with
        /// ValidateAcrossRecset set in Init and again in SetConstraints.
        /// </summary>
        private AcpSimpleRangeField secProfIndependMultikeyListCKR_43594;
        /// <summary>
        /// Key-name field built with a length argument of 15; the Value property below refuses
        /// blank text, while the _UIValue property does not.
        /// </summary>
        private AcpKeyField secProfIndependMultikeyListKeyName_43595;
        /// <summary>
        /// List field whose choices come from
        /// LOVs.SecProfIndependMultikeyListProvisionHardwareCryptoModuleLovStrs; its Value is
        /// exposed as an int and its UIValue as a string.
        /// </summary>
        private AcpListField secProfIndependMultikeyListProvisionHardwareCryptoModule;
        /// <summary>
        /// Typed as AcpField&lt;string&gt; but created as an AcpStringField with default "0000";
        /// SetConstraints gives it a ValueSetter and a validity delegate.
        /// </summary>
        private AcpField<string> secProfIndependMultikeyListSelectableADPKeyID;
        /// <summary>
        /// Same pattern as the key id field, with a default of ten asterisks; it also gets a
        /// ValueSetter in SetConstraints.
        /// </summary>
        private AcpField<string> secProfIndependMultikeyListSelectableADPKeyData;
        #endregion

        #region C'tors
        /// <summary>
        /// Calls Init at once, so a section made this way has all five field objects in place
        /// before SetConstraints or any property is used.
        /// </summary>
        public SecureHardwareEncryptionIndependentKeyListInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

    	/// <summary>
    	/// Calls neither Init overload, so this constructor builds none of the five fields itself.
    	/// </summary>
    	protected SecureHardwareEncryptionIndependentKeyListInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Init
        /// <summary>
        /// Each field is created first and then configured, because the property assignments act on
        /// the new instance. Field DataTransferOrder values run 33, 34, 35, 36 and 40 in
        /// declaration order, while the section itself gets 13. The four section-level assignments
        /// at the end are repeated word for word in Init(List&lt;string&gt;), so a change to one
        /// must be made in both.
        /// </summary>
        public override void Init()
        {
			this.secProfIndependMultikeyListCKR_43594 = new AcpSimpleRangeField(1, this, "SecProfIndependMultikeyListCKR_43594", AcgResources.ID_CKRP, 0, 4095, AcgResources.ID_BLANK, null, 0, 1);
			// View levels differ by field: the range field is SuperUser, the key name
			// AdvancedUser, and the remaining three Base.
			this.secProfIndependMultikeyListCKR_43594.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SuperUser;
			this.secProfIndependMultikeyListCKR_43594.DataTransferOrder = 33;
			this.secProfIndependMultikeyListCKR_43594.ValidateAcrossRecset = true;            
			this.secProfIndependMultikeyListCKR_43594.ShowHexValue = false;
			this.secProfIndependMultikeyListKeyName_43595 = new AcpKeyField(this, "SecProfIndependMultikeyListKeyName_43595", AcgResources.ID_KEYNAME, 15);
			this.secProfIndependMultikeyListKeyName_43595.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AdvancedUser;
			this.secProfIndependMultikeyListKeyName_43595.DataTransferOrder = 34;
			this.secProfIndependMultikeyListProvisionHardwareCryptoModule = new AcpListField(0, this, "SecProfIndependMultikeyListProvisionHardwareCryptoModule", AcgResources.ID_Provision_Hardware_Crypto_Module, LOVs.SecProfIndependMultikeyListProvisionHardwareCryptoModuleLovStrs);
			this.secProfIndependMultikeyListProvisionHardwareCryptoModule.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Base;
			this.secProfIndependMultikeyListProvisionHardwareCryptoModule.DataTransferOrder = 35;
			// The default "0000" is four characters long, the same as the 4 passed after the
			// resource id.
			this.secProfIndependMultikeyListSelectableADPKeyID = new AcpStringField("0000", this, "SecProfIndependMultikeyListSelectableADPKeyID", AcgResources.ID_SELECTABLEADPKEYID, 4);
			this.secProfIndependMultikeyListSelectableADPKeyID.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Base;
			this.secProfIndependMultikeyListSelectableADPKeyID.DataTransferOrder = 36;
			this.secProfIndependMultikeyListSelectableADPKeyID.ValidateAcrossRecset = true;
			// The default is ten asterisks, the same count as the 10 passed after the resource id.
			this.secProfIndependMultikeyListSelectableADPKeyData = new AcpStringField("**********", this, "SecProfIndependMultikeyListSelectableADPKeyData", AcgResources.ID_SELECTABLEADPKEYDATA, 10);
			this.secProfIndependMultikeyListSelectableADPKeyData.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Base;
			this.secProfIndependMultikeyListSelectableADPKeyData.DataTransferOrder = 40;

            // Set after the fields; these are the section's own name, id, UI name and transfer
            // order, not any field's.
            FeatureSectionName = "Secure Hardware Encryption Independent Key List";
            Id = 10882;
            UIName = AcgResources.ID_SECUREHARDWAREENCRYPTIONINDEPENDENTKEYLIST;
            DataTransferOrder = 13;
        }

		/// <summary>
		/// Rebuild path used with a list of field names. Fields are recreated only when
		/// AppInfoManager.DropOperation is true, producerFields is not null and the field's name
		/// string is in the list. Every other field keeps the object it already holds. The four
		/// section-level assignments at the end run in every case, including a null list.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
            // If either test fails, no field is touched at all and control falls straight through
            // to the section identity below.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
             // List.Contains compares whole strings with case, so each tested string must equal
             // the name argument passed to that field's constructor exactly, or the field is never
             // rebuilt.
             if (producerFields.Contains("SecProfIndependMultikeyListCKR_43594")) 
                            {
				// This constructor call passes the same 0 and 4095 bounds as the call in Init.
				this.secProfIndependMultikeyListCKR_43594 = new AcpSimpleRangeField(1, this, "SecProfIndependMultikeyListCKR_43594", AcgResources.ID_CKRP, 0, 4095, AcgResources.ID_BLANK, null, 0, 1);
				// A rebuilt object starts from the constructor again, so Min, Max or StepSize
				// changed through the internal properties go back to the constructor values.
				// Delegates SetConstraints put on the old object do not carry over, so
				// SetConstraints has to run again to reach the new one.
				this.secProfIndependMultikeyListCKR_43594.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SuperUser;
				this.secProfIndependMultikeyListCKR_43594.DataTransferOrder = 33;
				this.secProfIndependMultikeyListCKR_43594.ValidateAcrossRecset = true;                
				this.secProfIndependMultikeyListCKR_43594.ShowHexValue = false;
               }
             // Same rebuild as in Init for the key-name field; the two copies must stay in step.
             if (producerFields.Contains("SecProfIndependMultikeyListKeyName_43595")) 
                            {
				this.secProfIndependMultikeyListKeyName_43595 = new AcpKeyField(this, "SecProfIndependMultikeyListKeyName_43595", AcgResources.ID_KEYNAME, 15);
				this.secProfIndependMultikeyListKeyName_43595.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AdvancedUser;
				this.secProfIndependMultikeyListKeyName_43595.DataTransferOrder = 34;
               }
             // Same rebuild as in Init for the list field, including the same LOVs source.
             if (producerFields.Contains("SecProfIndependMultikeyListProvisionHardwareCryptoModule")) 
                            {
				this.secProfIndependMultikeyListProvisionHardwareCryptoModule = new AcpListField(0, this, "SecProfIndependMultikeyListProvisionHardwareCryptoModule", AcgResources.ID_Provision_Hardware_Crypto_Module, LOVs.SecProfIndependMultikeyListProvisionHardwareCryptoModuleLovStrs);
				this.secProfIndependMultikeyListProvisionHardwareCryptoModule.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Base;
				this.secProfIndependMultikeyListProvisionHardwareCryptoModule.DataTransferOrder = 35;
               }
             // Same rebuild as in Init for the key id field, with the "0000" default and
             // ValidateAcrossRecset set again.
             if (producerFields.Contains("SecProfIndependMultikeyListSelectableADPKeyID")) 
                            {
				this.secProfIndependMultikeyListSelectableADPKeyID = new AcpStringField("0000", this, "SecProfIndependMultikeyListSelectableADPKeyID", AcgResources.ID_SELECTABLEADPKEYID, 4);
				this.secProfIndependMultikeyListSelectableADPKeyID.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Base;
				this.secProfIndependMultikeyListSelectableADPKeyID.DataTransferOrder = 36;
				this.secProfIndependMultikeyListSelectableADPKeyID.ValidateAcrossRecset = true;
               }
             // Same rebuild as in Init for the key data field, with the ten-asterisk default and
             // order 40.
             if (producerFields.Contains("SecProfIndependMultikeyListSelectableADPKeyData")) 
                            {
				this.secProfIndependMultikeyListSelectableADPKeyData = new AcpStringField("**********", this, "SecProfIndependMultikeyListSelectableADPKeyData", AcgResources.ID_SELECTABLEADPKEYDATA, 10);
				this.secProfIndependMultikeyListSelectableADPKeyData.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Base;
				this.secProfIndependMultikeyListSelectableADPKeyData.DataTransferOrder = 40;
               }
            }

            // Reached whether or not any field was rebuilt, so the section identity is always
            // reset by this overload.
            FeatureSectionName = "Secure Hardware Encryption Independent Key List";
            Id = 10882;
            UIName = AcgResources.ID_SECUREHARDWAREENCRYPTIONINDEPENDENTKEYLIST;
            DataTransferOrder = 13;
        }
        #endregion

        #region PopulateReferences/DropReferences()
        /// <summary>
        /// Empty override that does not call the base version, so this section links no references.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Also empty and without a base call; nothing is released here.
        /// </summary>
        public override void DropReferences()
        {
        }
        #endregion
        
        #region SetConstraints()
        /// <summary>
        /// Dereferences all five fields with no null check, so each must already exist, through
        /// Init or a rebuild, or a NullReferenceException is thrown. The range, key-name and list
        /// fields share one applicability delegate, the two string fields each have their own, and
        /// all five share the visibility delegate. Only the range, key id and key data fields get
        /// an IsValid delegate. Only the two string fields get a ValueSetter.
        /// </summary>
        public override void SetConstraints()
        {
			// Repeats the Init setting, so the flag is true after this method whichever path
			// created the field object.
			this.secProfIndependMultikeyListCKR_43594.ValidateAcrossRecset = true;
			this.secProfIndependMultikeyListCKR_43594.IsApplicable = SecureKMFProfileConstraints.ConSecOperationIsHardwareOtarOperationIsAstroOrAstroMdcIndependentKeyListIsTrue;
			this.secProfIndependMultikeyListCKR_43594.IsValid = SecureKMFProfileConstraints.ConIndependentKeyListCkrValueNotBlankNorDuplicated;
			this.secProfIndependMultikeyListCKR_43594.IsVisible = SecureKMFProfileConstraints.ConHwSecIndependItemIsVisible;
			this.secProfIndependMultikeyListKeyName_43595.IsApplicable = SecureKMFProfileConstraints.ConSecOperationIsHardwareOtarOperationIsAstroOrAstroMdcIndependentKeyListIsTrue;
			this.secProfIndependMultikeyListKeyName_43595.IsVisible = SecureKMFProfileConstraints.ConHwSecIndependItemIsVisible;
			this.secProfIndependMultikeyListProvisionHardwareCryptoModule.IsApplicable = SecureKMFProfileConstraints.ConSecOperationIsHardwareOtarOperationIsAstroOrAstroMdcIndependentKeyListIsTrue;
			this.secProfIndependMultikeyListProvisionHardwareCryptoModule.IsVisible = SecureKMFProfileConstraints.ConHwSecIndependItemIsVisible;
			// The key data field uses its own applicability delegate rather than the one shared by
			// the first three fields.
			this.secProfIndependMultikeyListSelectableADPKeyData.IsApplicable = SecureKMFProfileConstraints.ConAdpKeyDataApplicable;
			this.secProfIndependMultikeyListSelectableADPKeyData.IsValid = SecureKMFProfileConstraints.ConIsAdpKeyDataValid;
			this.secProfIndependMultikeyListSelectableADPKeyData.ValueSetter = SecureKMFProfileConstraints.ConAdpKeyDataFormatAndPadding;
			this.secProfIndependMultikeyListSelectableADPKeyData.IsVisible = SecureKMFProfileConstraints.ConHwSecIndependItemIsVisible;
			// The key id field also has its own applicability delegate, separate from the key data
			// field's.
			this.secProfIndependMultikeyListSelectableADPKeyID.IsApplicable = SecureKMFProfileConstraints.ConAdpKeyIdApplicable;
			this.secProfIndependMultikeyListSelectableADPKeyID.IsValid = SecureKMFProfileConstraints.ConCheckForDuplicateAdpKeyIDs;
			this.secProfIndependMultikeyListSelectableADPKeyID.ValueSetter = SecureKMFProfileConstraints.ConPadAdpKeyIdWithZeros;
			this.secProfIndependMultikeyListSelectableADPKeyID.IsVisible = SecureKMFProfileConstraints.ConHwSecIndependItemIsVisible;
			// Set again for the same reason as the range field's flag at the top of this method.
			this.secProfIndependMultikeyListSelectableADPKeyID.ValidateAcrossRecset = true;
        }
        #endregion

        #region SetupDependencies()
        /// <summary>
        /// Empty override with no base call; no dependencies are set up for this section.
        /// </summary>
        public override void SetupDependencies()
        {
        }
        #endregion
        
        #region Public properties

        /// <summary>
        /// Returns the section's own _HasDiffs from the base class; it does not combine the
        /// per-field HasDiffs properties below.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                    return _HasDiffs;
            }
        }
        /// <summary>
        /// Plain pass-through to the range field's int Value; this property adds no range check of
        /// its own.
        /// </summary>
        public int SecProfIndependMultikeyListCKR_43594Value
        {
            get
            {
                return this.secProfIndependMultikeyListCKR_43594.Value;
            }
            set
            {
                    this.secProfIndependMultikeyListCKR_43594.Value = value;
            }
        }
        public AcpSimpleRangeField SecProfIndependMultikeyListCKR_43594
        {
            get
            {
                return this.secProfIndependMultikeyListCKR_43594;
            }
        }
        /// <summary>
        /// String view of the same range field, kept separate from the int Value above.
        /// </summary>
        public string SecProfIndependMultikeyListCKR_43594_UIValue
        {
            get
            {
                return this.secProfIndependMultikeyListCKR_43594.UIValue;
            }
            set
            {
                    this.secProfIndependMultikeyListCKR_43594.UIValue = value;
            }
        }
        /// <summary>
        /// Internal setters change the field object in place. The values start at 0 and 4095 from
        /// the constructor, and a drop rebuild in Init(List&lt;string&gt;) puts those bounds back.
        /// </summary>
        internal int SecProfIndependMultikeyListCKR_43594Min
        {
            get 
            {
                return this.secProfIndependMultikeyListCKR_43594.Min;
            }
			set 
			{
				this.secProfIndependMultikeyListCKR_43594.Min = value;
			}

        }
        internal int SecProfIndependMultikeyListCKR_43594Max
        {
            get 
            {
                return this.secProfIndependMultikeyListCKR_43594.Max;
            }
			set 
			{
				this.secProfIndependMultikeyListCKR_43594.Max = value;
			}

        }
        /// <summary>
        /// Maps to the field's StepSize member.
        /// </summary>
        internal int SecProfIndependMultikeyListCKR_43594Step
        {
            get 
            {
                return this.secProfIndependMultikeyListCKR_43594.StepSize;
            }
			set 
			{
				this.secProfIndependMultikeyListCKR_43594.StepSize = value; 
			}

        }
        /// <summary>
        /// This and the Valid, Visible and Editable properties read and write the field's bool
        /// flags directly, not the delegates SetConstraints assigns to IsApplicable, IsValid and
        /// IsVisible.
        /// </summary>
        public bool SecProfIndependMultikeyListCKR_43594_Applicable
        {
            get
            {
                return this.secProfIndependMultikeyListCKR_43594.Applicable;
            }
            set
            {
                    this.secProfIndependMultikeyListCKR_43594.Applicable = value;
            }
        }
        public bool SecProfIndependMultikeyListCKR_43594_Valid
        {
            get
            {
                return this.secProfIndependMultikeyListCKR_43594.Valid;
            }
            set
            {
                    this.secProfIndependMultikeyListCKR_43594.Valid = value;
            }
        }
        public bool SecProfIndependMultikeyListCKR_43594_Visible
        {
            get
            {
                return this.secProfIndependMultikeyListCKR_43594.Visible;
            }
            set
            {
                    this.secProfIndependMultikeyListCKR_43594.Visible = value;
            }
        }
        public bool SecProfIndependMultikeyListCKR_43594_Editable
        {
            get
            {
                return this.secProfIndependMultikeyListCKR_43594.Editable;
            }
            set
            {
                    this.secProfIndependMultikeyListCKR_43594.Editable = value;
            }
        }
        internal string SecProfIndependMultikeyListCKR_43594_UILabel 
        {
            get
            {
                return this.secProfIndependMultikeyListCKR_43594.UIName;
            }
        }
		/// <summary>
		/// HiddenStatic and HiddenDynamic are internal pass-throughs, kept apart from the public
		/// Visible flag.
		/// </summary>
		internal bool SecProfIndependMultikeyListCKR_43594_HiddenStatic
        {
            get
            {
				return this.secProfIndependMultikeyListCKR_43594.HiddenStatic;
            }
            set
            {
					this.secProfIndependMultikeyListCKR_43594.HiddenStatic = value;
            }
        }
		internal bool SecProfIndependMultikeyListCKR_43594_HiddenDynamic
        {
            get
            {
				return this.secProfIndependMultikeyListCKR_43594.HiddenDynamic;
            }
            set
            {
					this.secProfIndependMultikeyListCKR_43594.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Per-field diff flag, read from the field's own _HasDiffs; there is no setter.
        /// </summary>
        public bool SecProfIndependMultikeyListCKR_43594_HasDiffs
        {
            get
            {
				return this.secProfIndependMultikeyListCKR_43594._HasDiffs;
            }
        }

        /// <summary>
        /// The value is trimmed only for the test. An empty or whitespace-only value is dropped
        /// silently and the old name stays. A non-blank value is stored untrimmed, so " K1 " keeps
        /// its spaces. A null value throws from Trim before anything is stored.
        /// </summary>
        public string SecProfIndependMultikeyListKeyName_43595Value
        {
            get
            {
                return this.secProfIndependMultikeyListKeyName_43595.Value;
            }
            set
            {
                if (!string.IsNullOrEmpty(value.Trim())) // ID_KEYNAME empty string not allowed
                {
                    this.secProfIndependMultikeyListKeyName_43595.Value = value;
                }
            }
        }
        /// <summary>
        /// Unlike the Value setter, this one writes without the blank check. Its getter returns
        /// Value, not a separate UIValue, so both properties show the same text.
        /// </summary>
        public string SecProfIndependMultikeyListKeyName_43595_UIValue
        {
            get
            {
                return this.secProfIndependMultikeyListKeyName_43595.Value;
            }
            set
            {
                    this.secProfIndependMultikeyListKeyName_43595.Value = value;
            }
        }
        /// <summary>
        /// Exposes the key-name field object itself, whose Value can be set directly and so skips
        /// the blank check above.
        /// </summary>
        public AcpKeyField SecProfIndependMultikeyListKeyName_43595
        {
            get
            {
                return this.secProfIndependMultikeyListKeyName_43595;
            }
        }
        public bool SecProfIndependMultikeyListKeyName_43595_Applicable
        {
            get
            {
                return this.secProfIndependMultikeyListKeyName_43595.Applicable;
            }
            set
            {
                    this.secProfIndependMultikeyListKeyName_43595.Applicable = value;
            }
        }
        public bool SecProfIndependMultikeyListKeyName_43595_Valid
        {
            get
            {
                return this.secProfIndependMultikeyListKeyName_43595.Valid;
            }
            set
            {
                    this.secProfIndependMultikeyListKeyName_43595.Valid = value;
            }
        }
        public bool SecProfIndependMultikeyListKeyName_43595_Visible
        {
            get
            {
                return this.secProfIndependMultikeyListKeyName_43595.Visible;
            }
            set
            {
                    this.secProfIndependMultikeyListKeyName_43595.Visible = value;
            }
        }
        public bool SecProfIndependMultikeyListKeyName_43595_Editable
        {
            get
            {
                return this.secProfIndependMultikeyListKeyName_43595.Editable;
            }
            set
            {
                    this.secProfIndependMultikeyListKeyName_43595.Editable = value;
            }
        }
        internal string SecProfIndependMultikeyListKeyName_43595_UILabel 
        {
            get
            {
                return this.secProfIndependMultikeyListKeyName_43595.UIName;
            }
        }
		internal bool SecProfIndependMultikeyListKeyName_43595_HiddenStatic
        {
            get
            {
				return this.secProfIndependMultikeyListKeyName_43595.HiddenStatic;
            }
            set
            {
					this.secProfIndependMultikeyListKeyName_43595.HiddenStatic = value;
            }
        }
		internal bool SecProfIndependMultikeyListKeyName_43595_HiddenDynamic
        {
            get
            {
				return this.secProfIndependMultikeyListKeyName_43595.HiddenDynamic;
            }
            set
            {
					this.secProfIndependMultikeyListKeyName_43595.HiddenDynamic = value;
            }
        }
        public bool SecProfIndependMultikeyListKeyName_43595_HasDiffs
        {
            get
            {
				return this.secProfIndependMultikeyListKeyName_43595._HasDiffs;
            }
        }

        /// <summary>
        /// Same Value/UIValue split as the range field: an int through Value, a string through
        /// UIValue.
        /// </summary>
        public int SecProfIndependMultikeyListProvisionHardwareCryptoModuleValue
        {
            get
            {
                return this.secProfIndependMultikeyListProvisionHardwareCryptoModule.Value;
            }
            set
            {
                    this.secProfIndependMultikeyListProvisionHardwareCryptoModule.Value = value;
            }
        }
        /// <summary>
        /// Exposes the list field object itself, as SetConstraints and any caller need it.
        /// </summary>
        public AcpListField SecProfIndependMultikeyListProvisionHardwareCryptoModule
        {
            get
            {
                return this.secProfIndependMultikeyListProvisionHardwareCryptoModule;
            }
        }
        public string SecProfIndependMultikeyListProvisionHardwareCryptoModule_UIValue
        {
            get
            {
                return this.secProfIndependMultikeyListProvisionHardwareCryptoModule.UIValue;
            }
            set
            {
                    this.secProfIndependMultikeyListProvisionHardwareCryptoModule.UIValue = value;
            }
        }
        public bool SecProfIndependMultikeyListProvisionHardwareCryptoModule_Applicable
        {
            get
            {
                return this.secProfIndependMultikeyListProvisionHardwareCryptoModule.Applicable;
            }
            set
            {
                    this.secProfIndependMultikeyListProvisionHardwareCryptoModule.Applicable = value;
            }
        }
        public bool SecProfIndependMultikeyListProvisionHardwareCryptoModule_Valid
        {
            get
            {
                return this.secProfIndependMultikeyListProvisionHardwareCryptoModule.Valid;
            }
            set
            {
                    this.secProfIndependMultikeyListProvisionHardwareCryptoModule.Valid = value;
            }
        }
        public bool SecProfIndependMultikeyListProvisionHardwareCryptoModule_Visible
        {
            get
            {
                return this.secProfIndependMultikeyListProvisionHardwareCryptoModule.Visible;
            }
            set
            {
                    this.secProfIndependMultikeyListProvisionHardwareCryptoModule.Visible = value;
            }
        }
        public bool SecProfIndependMultikeyListProvisionHardwareCryptoModule_Editable
        {
            get
            {
                return this.secProfIndependMultikeyListProvisionHardwareCryptoModule.Editable;
            }
            set
            {
                    this.secProfIndependMultikeyListProvisionHardwareCryptoModule.Editable = value;
            }
        }
        internal string SecProfIndependMultikeyListProvisionHardwareCryptoModule_UILabel 
        {
            get
            {
                return this.secProfIndependMultikeyListProvisionHardwareCryptoModule.UIName;
            }
        }
		internal bool SecProfIndependMultikeyListProvisionHardwareCryptoModule_HiddenStatic
        {
            get
            {
				return this.secProfIndependMultikeyListProvisionHardwareCryptoModule.HiddenStatic;
            }
            set
            {
					this.secProfIndependMultikeyListProvisionHardwareCryptoModule.HiddenStatic = value;
            }
        }
		internal bool SecProfIndependMultikeyListProvisionHardwareCryptoModule_HiddenDynamic
        {
            get
            {
				return this.secProfIndependMultikeyListProvisionHardwareCryptoModule.HiddenDynamic;
            }
            set
            {
					this.secProfIndependMultikeyListProvisionHardwareCryptoModule.HiddenDynamic = value;
            }
        }
        public bool SecProfIndependMultikeyListProvisionHardwareCryptoModule_HasDiffs
        {
            get
            {
				return this.secProfIndependMultikeyListProvisionHardwareCryptoModule._HasDiffs;
            }
        }

        /// <summary>
        /// The key id field has no separate UI value. This property and _UIValue both read and
        /// write the same Value member.
        /// </summary>
        public string SecProfIndependMultikeyListSelectableADPKeyIDValue
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyID.Value;
            }
            set
            {
                    this.secProfIndependMultikeyListSelectableADPKeyID.Value = value;
            }
        }
        /// <summary>
        /// Exposes the field object typed as AcpField&lt;string&gt;, as declared, rather than as
        /// the AcpStringField it was created as.
        /// </summary>
        public AcpField<string> SecProfIndependMultikeyListSelectableADPKeyID
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyID;
            }
        }
        /// <summary>
        /// Same member as the Value property above, so either can be used to write the id.
        /// </summary>
        public string SecProfIndependMultikeyListSelectableADPKeyID_UIValue
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyID.Value;
            }
            set
            {
                    this.secProfIndependMultikeyListSelectableADPKeyID.Value = value;
            }
        }
        public bool SecProfIndependMultikeyListSelectableADPKeyID_Applicable
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyID.Applicable;
            }
            set
            {
                    this.secProfIndependMultikeyListSelectableADPKeyID.Applicable = value;
            }
        }
        public bool SecProfIndependMultikeyListSelectableADPKeyID_Valid
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyID.Valid;
            }
            set
            {
                    this.secProfIndependMultikeyListSelectableADPKeyID.Valid = value;
            }
        }
        public bool SecProfIndependMultikeyListSelectableADPKeyID_Visible
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyID.Visible;
            }
            set
            {
                    this.secProfIndependMultikeyListSelectableADPKeyID.Visible = value;
            }
        }
        public bool SecProfIndependMultikeyListSelectableADPKeyID_Editable
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyID.Editable;
            }
            set
            {
                    this.secProfIndependMultikeyListSelectableADPKeyID.Editable = value;
            }
        }
        internal string SecProfIndependMultikeyListSelectableADPKeyID_UILabel 
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyID.UIName;
            }
        }
		internal bool SecProfIndependMultikeyListSelectableADPKeyID_HiddenStatic
        {
            get
            {
				return this.secProfIndependMultikeyListSelectableADPKeyID.HiddenStatic;
            }
            set
            {
					this.secProfIndependMultikeyListSelectableADPKeyID.HiddenStatic = value;
            }
        }
		internal bool SecProfIndependMultikeyListSelectableADPKeyID_HiddenDynamic
        {
            get
            {
				return this.secProfIndependMultikeyListSelectableADPKeyID.HiddenDynamic;
            }
            set
            {
					this.secProfIndependMultikeyListSelectableADPKeyID.HiddenDynamic = value;
            }
        }
        public bool SecProfIndependMultikeyListSelectableADPKeyID_HasDiffs
        {
            get
            {
				return this.secProfIndependMultikeyListSelectableADPKeyID._HasDiffs;
            }
        }

        /// <summary>
        /// The key data field follows the same pattern as the key id field: Value and _UIValue
        /// reach one member.
        /// </summary>
        public string SecProfIndependMultikeyListSelectableADPKeyDataValue
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyData.Value;
            }
            set
            {
                    this.secProfIndependMultikeyListSelectableADPKeyData.Value = value;
            }
        }
        public AcpField<string> SecProfIndependMultikeyListSelectableADPKeyData
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyData;
            }
        }
        /// <summary>
        /// Reads and writes Value, exactly like the property above.
        /// </summary>
        public string SecProfIndependMultikeyListSelectableADPKeyData_UIValue
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyData.Value;
            }
            set
            {
                    this.secProfIndependMultikeyListSelectableADPKeyData.Value = value;
            }
        }
        public bool SecProfIndependMultikeyListSelectableADPKeyData_Applicable
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyData.Applicable;
            }
            set
            {
                    this.secProfIndependMultikeyListSelectableADPKeyData.Applicable = value;
            }
        }
        public bool SecProfIndependMultikeyListSelectableADPKeyData_Valid
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyData.Valid;
            }
            set
            {
                    this.secProfIndependMultikeyListSelectableADPKeyData.Valid = value;
            }
        }
        public bool SecProfIndependMultikeyListSelectableADPKeyData_Visible
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyData.Visible;
            }
            set
            {
                    this.secProfIndependMultikeyListSelectableADPKeyData.Visible = value;
            }
        }
        public bool SecProfIndependMultikeyListSelectableADPKeyData_Editable
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyData.Editable;
            }
            set
            {
                    this.secProfIndependMultikeyListSelectableADPKeyData.Editable = value;
            }
        }
        internal string SecProfIndependMultikeyListSelectableADPKeyData_UILabel 
        {
            get
            {
                return this.secProfIndependMultikeyListSelectableADPKeyData.UIName;
            }
        }
		internal bool SecProfIndependMultikeyListSelectableADPKeyData_HiddenStatic
        {
            get
            {
				return this.secProfIndependMultikeyListSelectableADPKeyData.HiddenStatic;
            }
            set
            {
					this.secProfIndependMultikeyListSelectableADPKeyData.HiddenStatic = value;
            }
        }
		internal bool SecProfIndependMultikeyListSelectableADPKeyData_HiddenDynamic
        {
            get
            {
				return this.secProfIndependMultikeyListSelectableADPKeyData.HiddenDynamic;
            }
            set
            {
					this.secProfIndependMultikeyListSelectableADPKeyData.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Per-field diff flag for the key data field, read-only like the others.
        /// </summary>
        public bool SecProfIndependMultikeyListSelectableADPKeyData_HasDiffs
        {
            get
            {
				return this.secProfIndependMultikeyListSelectableADPKeyData._HasDiffs;
            }
        }
        #endregion

        #region Private methods
        
        /// <summary>
        /// Returns null when ParentRecset or its ContainerDoc is null. Otherwise it returns
        /// whatever ContainerDoc.GetFeature gives for id, which callers must also allow to be null.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset myObj = null;

            // Both links are tested before the call, so a section not yet attached to a recordset
            // or document gets null instead of an exception.
            if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
            {
                myObj = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return (myObj);
        }
        #endregion
        
    }
}
