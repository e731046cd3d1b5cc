/*
 * Builds one entry of a list section with two fields: an integer pointer field and a
 * record-reference field that points into an embedded recordset found under feature 2021. Init
 * creates both fields and the section metadata. The overload that takes producer field names
 * recreates only the named fields during a drop operation, but it always resets the metadata.
 * PopulateReferences, SetConstraints and SetupDependencies all dereference the two fields, so an
 * Init must run before any of them. PopulateReferences binds the reference field's recordset,
 * SetConstraints attaches its rules, and SetupDependencies registers it with fields in two other
 * features. The remaining properties pass values and state flags straight through to the two
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
	//
	// This is the definition of the class.
	//
	[Serializable()]
	public class SecureHardwareEncryptionKeyReferencesListInnerSection : FeatureSection
	{
        /// <summary>
        /// Calls Init right away so both fields exist before the caller can reach any of the
        /// pass-through properties below.
        /// </summary>
        public SecureHardwareEncryptionKeyReferencesListInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }
        
        /// <summary>
        /// Hands the serialization data to the base constructor and does not call Init, so the
        /// fields and section metadata are not rebuilt here.
        /// </summary>
        protected SecureHardwareEncryptionKeyReferencesListInnerSection(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Initializes the SecureHardwareEncryptionKeyReferencesListInnerSection section class.
        /// </summary> 
	    public override void Init()
        {
            // Starts at 0 and is owned by this section; the name string is the exact key that
            // Init(List<string>) looks for in the producer list.
            secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667 = new AcpPointerField<Int32>(0, this, "SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667", AcgResources.ID_CKRNUMBER, "1");
            secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.DifferentiatedUserView = DifferentiatedUserViewType.UserView_B;
            // This field gets transfer order -1, while the reference field and the section itself
            // both get 1.
            secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.DataTransferOrder = -1;

            // No recordset is bound at creation; PopulateReferences attaches one later through
            // SetRecset.
            secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194 = new AcpRecRefField(this, "SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194", AcgResources.ID_ENCRYPTIONKEYREFERENCE, null, null, true, false, LegacyTitles.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194LegacyTitles);
            secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.DifferentiatedUserView = DifferentiatedUserViewType.UserView_A;
            secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.DataTransferOrder = 1;
            // SetConstraints sets this flag to true again, so it stays true whichever of the two
            // runs last.
            secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.ValidateAcrossRecset = true;

            // Id 10127 and the display name are assigned in both Init overloads, so every
            // construction path ends with the same section identity.
            FeatureSectionName = "Secure Hardware Encryption Key References List";
            Id = 10127;
            UIName = AcgResources.ID_SECUREHARDWAREENCRYPTIONKEYREFERENCESLIST;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Used when fields are restored selectively: a field is rebuilt only if its name appears
        /// in producerFields, and only while a drop operation is in progress.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // If this is not a drop operation or the list is null, both fields keep their current
            // instances, which stay null if no earlier Init created them, and only the metadata
            // below is set.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // List.Contains compares whole strings with ordinal, case-sensitive equality, so
                // the name must match the one passed to the field constructor exactly.
                if (producerFields.Contains("SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667"))
                {
                    secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667 = new AcpPointerField<Int32>(0, this, "SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667", AcgResources.ID_CKRNUMBER, "1");
                    secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.DifferentiatedUserView = DifferentiatedUserViewType.UserView_B;
                    secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.DataTransferOrder = -1;
                }
            
                // Rebuilding this field also drops any recordset bound to the old instance, so
                // PopulateReferences has to run again afterwards.
                if (producerFields.Contains("SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194"))
                {
                    secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194 = new AcpRecRefField(this, "SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194", AcgResources.ID_ENCRYPTIONKEYREFERENCE, null, null, true, false, LegacyTitles.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194LegacyTitles);
                    secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.DifferentiatedUserView = DifferentiatedUserViewType.UserView_A;
                    secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.DataTransferOrder = 1;
                    secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.ValidateAcrossRecset = true;
                }
            
            }

            // These four assignments sit outside the if, so they apply even when no field is
            // rebuilt.
            FeatureSectionName = "Secure Hardware Encryption Key References List";
            Id = 10127;
            UIName = AcgResources.ID_SECUREHARDWAREENCRYPTIONKEYREFERENCESLIST;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// This method  sets up references for embedded recordsets
        /// </summary> 
        public override void PopulateReferences()
        {
            // Looks up feature 2021 through the parent recordset's container document, takes its
            // first record, then section 10040 of that record, and binds that section's embedded
            // recordset. This requires ParentRecset and its ContainerDoc to be set, since the
            // private GetFeature returns null otherwise.
            secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.SetRecset(GetFeature(2021)[0][10040].EmbeddedRecset);
        }

        /// <summary>
        /// This method will drop the reference to the embedded recordsets
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// This method sets all the static constraints for every time in the node.
        /// </summary> 
        public override void SetConstraints()
        {
            // Applicability and visibility both use the same constraint, so this field is
            // applicable exactly when it is visible.
            secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.IsApplicable = SecureKMFProfileConstraints.ConHwSecItemIsVisible;
            secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.IsVisible = SecureKMFProfileConstraints.ConHwSecItemIsVisible;
            // The number is always non-editable, so it is shown read-only and can change only
            // through the Value or UIValue setters.
            secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            
            secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.ValidateAcrossRecset = true;
            // Applicability uses its own constraint here, while visibility shares the constraint
            // used by the number field.
            secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.IsApplicable = SecureKMFProfileConstraints.ConIsHardwareKeyRefApp;
            secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.IsVisible = SecureKMFProfileConstraints.ConHwSecItemIsVisible;
            // Index validity uses the duplicate-reference constraint; together with
            // ValidateAcrossRecset, the check looks across the whole recordset rather than this
            // entry alone.
            secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.IsIndexValid = SecureKMFProfileConstraints.conHwKeyReferencedNotDuplicated;
        }

        public override void SetupDependencies()
        {
            // Registers the reference field as a dependent object of five fields. These are four
            // in the secure-wide feature and one in the radio-information feature, reached through
            // the global FeatureManager properties below, so those features must already be
            // loaded.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194);
            RefRadioInformation.Labtool.RadInfoLabtoolQ806IMBE_A8191.AddDependentObject(secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194);
        }

        /// <summary>
        /// Typed view of the record that the reference field points to. Because it uses the as
        /// cast, it returns null when there is no referenced node or the node is of another type.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForSecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194
        {
            get
            {
                return secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner;
            }
        }

        public bool HasDiffs
        {
            get
            {
                // _HasDiffs is not declared in this class and comes from the base class; this
                // property only exposes it read-only.
                return _HasDiffs;
            }
        }

        /// <summary>
        /// Reads and writes the field's typed value directly; the UIValue property below is the
        /// string form of the same field.
        /// </summary>
        public Int32 SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667Value
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.Value;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.Value = value;
			}
		}
        
		/// <summary>
		/// Exposes the field object itself, so callers can reach members that the wrappers here do
		/// not forward.
		/// </summary>
		public AcpPointerField<Int32> SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667;
			}
		}

        public String SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667_UIValue
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.UIValue;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.UIValue = value;
			}
		}

        /// <summary>
        /// Reads and writes the field's current applicable flag, which is separate from the
        /// IsApplicable constraint assigned in SetConstraints.
        /// </summary>
        public bool SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667_Applicable
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.Applicable;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.Applicable = value;
			}
		}

        public bool SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667_Valid
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.Valid;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.Valid = value;
			}
		}

        public bool SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667_Visible
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.Visible;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.Visible = value;
			}
		}

        /// <summary>
        /// Setting this flag directly does not replace the always-non-editable constraint set in
        /// SetConstraints.
        /// </summary>
        public bool SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667_Editable
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.Editable;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.Editable = value;
			}
		}
       
      	/// <summary>
      	/// Returns the field's UIName, which was set from the resource passed at construction;
      	/// there is no setter.
      	/// </summary>
      	internal string SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667_UILabel
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.UIName;
			}
		}
		
		/// <summary>
		/// Internal pass-through of the field's HiddenStatic flag; HiddenDynamic below is a
		/// separate flag on the same field.
		/// </summary>
		internal bool SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667_HiddenStatic
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.HiddenStatic;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.HiddenStatic = value;
			}
		}

	    internal bool SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667_HiddenDynamic
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.HiddenDynamic;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667.HiddenDynamic = value;
			}
		}

        /// <summary>
        /// Reads the field's own _HasDiffs member, so it reports on this one field, while the
        /// section-level HasDiffs above reports on the whole section.
        /// </summary>
        public bool SecKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667_HasDiffs
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667._HasDiffs;
			}
		}

        /// <summary>
        /// The reference field also holds an Int32 value, and ReferencedNode exposes the record it
        /// resolves to as a typed section.
        /// </summary>
        public Int32 SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194Value
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Value;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Value = value;
			}
		}

        public String SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194_UIValue
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.UIValue;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.UIValue = value;
			}
		}
        
		/// <summary>
		/// Gives callers the field object, including SetRecset and ReferencedNode, which
		/// PopulateReferences and the typed reference property use.
		/// </summary>
		public AcpRecRefField SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194;
			}
		}

        public bool SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194_Applicable
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Applicable;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Applicable = value;
			}
		}

        public bool SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194_Valid
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Valid;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Valid = value;
			}
		}

        public bool SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194_Visible
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Visible;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Visible = value;
			}
		}

        public bool SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194_Editable
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Editable;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Editable = value;
			}
		}
       
      	/// <summary>
      	/// Label text comes from the resource passed when the field was built in Init.
      	/// </summary>
      	internal string SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194_UILabel
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.UIName;
			}
		}
		
		internal bool SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194_HiddenStatic
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.HiddenStatic;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.HiddenStatic = value;
			}
		}

	    internal bool SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194_HiddenDynamic
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.HiddenDynamic;
			}
			
			set
			{
				this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.HiddenDynamic = value;
			}
		}

        /// <summary>
        /// Read-only; it reflects only the reference field's _HasDiffs and not that of the number
        /// field.
        /// </summary>
        public bool SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194_HasDiffs
		{
			get 
			{
				return this.secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194._HasDiffs;
			}
		}
        
        #region Nodes this node has reference to
        /// <summary>
        /// Resolves through the global FeatureManager rather than the container document used by
        /// the private GetFeature. It takes record 0 of feature 2021 and returns null if that
        /// record is not of the secure-wide type.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
		{
			get
			{
                return SeldeTro.FeatureManager.GetFeature(2021)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide;
			}
		}
	    /// <summary>
	    /// Same pattern for feature 2049; SetupDependencies reads one field through this property.
	    /// </summary>
	    public Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation RefRadioInformation
		{
			get
			{
                return SeldeTro.FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
			}
		}
        //
        // This method is useful when a document does not have a section of the type of the reference
        // and the ContainerDoc of the section is used as the document
        // 
        private IAcpRecordset GetFeature(int id)
        {
            // Stays null when the section has no parent recordset or that recordset has no
            // container document.
            IAcpRecordset fs = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                // Lets PopulateReferences find feature 2021 in the document that holds this
                // section's recordset, not in the global feature list.
                fs = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return fs;
        }
        #endregion

		#region Field member variables declaration

		/// <summary>
		/// This region contains the variable declaration for the field members
		/// </summary>

        private AcpPointerField<Int32> secKmfProfSecureHardwareEncryptionKeyReferencesListCKRNumber_A7667;
        /// <summary>
        /// Bound to an embedded recordset by PopulateReferences; it is the only field that
        /// SetupDependencies registers and the only one whose referenced node is exposed by type.
        /// </summary>
        private AcpRecRefField secKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194;

		#endregion
    }
}
