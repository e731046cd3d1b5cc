/*
 * Defines the ASTRO OTAR feature section of the SecureWide area. It holds two boolean fields and
 * one numeric range field, and gives each a resource label, a data transfer order and
 * DifferentiatedUserViewType.DoesNotApply. Init builds the fields when the codeplug is created and
 * ends by calling PostInit, which attaches the section's PropertyChanged handlers;
 * Init(List<string>) later rebuilds only the fields the caller names and does not attach handlers
 * again. SetConstraints assigns the rules from SecureWideConstraints, and SetupDependencies
 * registers the three fields as dependents of fields in the parent SecureWide's General and
 * MDCOTAR sections and of the enable field. A static handler copies the Individual Radio ID into
 * SecureKMFProfile records whenever that ID changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
	///<summary>
	///SecureWide ASTROOTAR FeatureSection
	///</summary>
	[Serializable]
	public class ASTROOTAR : FeatureSection
	{
        /// <summary>
        /// Enable flag for this section; SetupDependencies registers both other fields as its
        /// dependents, so it sits upstream of them.
        /// </summary>
        private AcpField<bool> secWideASTROOTARASTROOTAREnable_A7496;
        /// <summary>
        /// Inhibit flag; it shares its applicability rule with the radio ID field, so the two
        /// become applicable or not applicable together.
        /// </summary>
        private AcpField<bool> secWideASTROOTARRadioInhibitviaASTROOTAR_A8834;
        /// <summary>
        /// Individual radio ID, read as an int through Value and as a string through UIValue; a
        /// change reported under the UIValue wrapper's name is pushed into the SecureKMFProfile
        /// records.
        /// </summary>
        private AcpSimpleRangeField secWideASTROOTARIndividualASTROOTARRadioID_A8284;
		
		/// <summary>
		/// Constructor for a new section under the given parent; it runs the full Init, so the
		/// fields exist and the PostInit handlers are attached before the constructor returns.
		/// </summary>
		public ASTROOTAR(FeatureNode parent) : base(parent)
		{
			Init();
		}

		/// <summary>
		/// Deserialization constructor: it calls neither Init nor PostInit, so nothing here builds
		/// fields or attaches PropertyChanged handlers.
		/// </summary>
		protected ASTROOTAR(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		///<summary>
		/// Please do not modify this function and use PostInit(). 
		/// This function is called only once, when the codeplug is created.
		/// After that the Init(List<string> producerFields) function gets called multiple times upon each refresh applicability request.
		/// </summary>
		public override void Init()
		{
			// The constructor arguments and settings used here are repeated in Init(List<string>);
			// a change made in one place must be copied to the other, or a rebuilt field will
			// differ from the one created at codeplug creation.
			secWideASTROOTARASTROOTAREnable_A7496 = new AcpField<bool> (true, this, "SecWideASTROOTARASTROOTAREnable_A7496", AcgResources.ID_ASTROOTARENABLE);			
			this.secWideASTROOTARASTROOTAREnable_A7496.DifferentiatedUserView =  DifferentiatedUserViewType.DoesNotApply;
			this.secWideASTROOTARASTROOTAREnable_A7496.DataTransferOrder = 4;
			secWideASTROOTARRadioInhibitviaASTROOTAR_A8834 = new AcpField<bool> (true, this, "SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834", AcgResources.ID_RADIOINHIBITVIAASTROOTAR);			
			this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.DifferentiatedUserView =  DifferentiatedUserViewType.DoesNotApply;
			this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.DataTransferOrder = 39;
			// Built with the same argument list as the rebuild in Init(List<string>); hex display
			// is turned off just below, so the ID is shown in decimal.
			secWideASTROOTARIndividualASTROOTARRadioID_A8284 = new AcpSimpleRangeField(1, this, "SecWideASTROOTARIndividualASTROOTARRadioID_A8284", AcgResources.ID_INDIVIDUALASTROOTARRADIOID, 0, 9999999, null, null, 0, 1);			
			this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.DifferentiatedUserView =  DifferentiatedUserViewType.DoesNotApply;
			this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.DataTransferOrder = 33;			
			this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.ShowHexValue = false;
			//Feature Section Properties
			this.FeatureSectionName = "ASTRO OTAR";
			// Section identity, UI label and transfer order; both Init overloads set them to the
			// same values, so a refresh leaves them unchanged.
			this.Id = 10042;
			this.UIName = AcgResources.ID_ASTROOTAR;
			this.DataTransferOrder = 3;

            //---------------------------------
            //USE this function as the last call, this is a must!!
            //---------------------------------
            this.PostInit();
		}

        /// <summary>
        /// Called on each applicability refresh. Fields are rebuilt only when
        /// AppInfoManager.DropOperation is true and producerFields is not null, and each field only
        /// if the exact name passed to its constructor is in the list. Example: during a drop with
        /// ["SecWideASTROOTARIndividualASTROOTARRadioID_A8284"], only the radio ID gets a new
        /// object, and both flags keep their current objects and values. With an empty list, or
        /// when no drop is in progress, no field is touched.
        /// </summary>
        public override void Init(List<string> producerFields)
		{
			if (AppInfoManager.DropOperation && producerFields != null)
			{
                if (producerFields.Contains("SecWideASTROOTARASTROOTAREnable_A7496"))
                {
                    // The old field object is replaced by a new one built with the same arguments
                    // as in Init(), so anything the old object held is not carried over.
                    secWideASTROOTARASTROOTAREnable_A7496 = new AcpField<bool> (true, this, "SecWideASTROOTARASTROOTAREnable_A7496", AcgResources.ID_ASTROOTARENABLE);			
				    this.secWideASTROOTARASTROOTAREnable_A7496.DifferentiatedUserView =  DifferentiatedUserViewType.DoesNotApply;
				    this.secWideASTROOTARASTROOTAREnable_A7496.DataTransferOrder = 4;
                }
                if (producerFields.Contains("SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834"))
                {
                    secWideASTROOTARRadioInhibitviaASTROOTAR_A8834 = new AcpField<bool> (true, this, "SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834", AcgResources.ID_RADIOINHIBITVIAASTROOTAR);			
				    this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.DifferentiatedUserView =  DifferentiatedUserViewType.DoesNotApply;
				    this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.DataTransferOrder = 39;
                }
                if (producerFields.Contains("SecWideASTROOTARIndividualASTROOTARRadioID_A8284"))
                {
                    secWideASTROOTARIndividualASTROOTARRadioID_A8284 = new AcpSimpleRangeField(1, this, "SecWideASTROOTARIndividualASTROOTARRadioID_A8284", AcgResources.ID_INDIVIDUALASTROOTARRADIOID, 0, 9999999, null, null, 0, 1);			
				    this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.DifferentiatedUserView =  DifferentiatedUserViewType.DoesNotApply;
				    this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.DataTransferOrder = 33;
				    this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.ShowHexValue = false;
                }
            }

			//Feature Section Properties
			this.FeatureSectionName = "ASTRO OTAR";
			this.Id = 10042;
			this.UIName = AcgResources.ID_ASTROOTAR;
			this.DataTransferOrder = 3;
		}
		/// <summary>
		/// Empty body: this section holds no references for these two overrides to set or clear.
		/// </summary>
		public override void PopulateReferences()
		{
		}
		public override void DropReferences() 
		{
		}
		/// <summary>
		/// Only the enable flag and the radio ID get an IsValid rule, and only the radio ID gets an
		/// IsVisible rule; the inhibit flag and the radio ID share one applicability rule.
		/// </summary>
		public override void SetConstraints()
		{
            this.secWideASTROOTARASTROOTAREnable_A7496.IsApplicable = SecureWideConstraints.ConAstroOtarIsApp;
            this.secWideASTROOTARASTROOTAREnable_A7496.IsValid = SecureWideConstraints.ConAstroOtarEnableInvalidIfOtarEnabledAndSecureIsHardware; 
            this.secWideASTROOTARASTROOTAREnable_A7496.IsEditable = SecureWideConstraints.conAstroOtarIsEditable;
            this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.IsApplicable = SecureWideConstraints.ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware;
            this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.IsEditable = SecureWideConstraints.conSecRadInhIsEditable;
            this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.IsApplicable = SecureWideConstraints.ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware;
            this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.IsValid = SecureWideConstraints.ConASTROOTARRadioIDVallid;
            this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.IsVisible = SecureWideConstraints.conInvisiableWhenOpenFromRMC;
		}
		/// <summary>
		/// Expects the parent to be a SecureWide section that has General and MDCOTAR sub-sections,
		/// because the cast result is dereferenced without a check.
		/// </summary>
		public override void SetupDependencies() 
		{
            SecureWide parentSection = this.Parent as SecureWide;
            // The enable flag is registered with four upstream fields: General's secure operation,
            // OTAR enable and AES enable, plus MDC OTAR enable.
            parentSection.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secWideASTROOTARASTROOTAREnable_A7496);
            parentSection.MDCOTAR.SecWideMDCOTARMDCOTAREnable_A8488.AddDependentObject(secWideASTROOTARASTROOTAREnable_A7496);
            parentSection.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(secWideASTROOTARASTROOTAREnable_A7496);
            parentSection.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(secWideASTROOTARASTROOTAREnable_A7496);
            // The inhibit flag and the radio ID each depend on the enable flag and on the same
            // three General fields, but not on MDC OTAR enable.
            secWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(secWideASTROOTARRadioInhibitviaASTROOTAR_A8834);
            parentSection.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(secWideASTROOTARRadioInhibitviaASTROOTAR_A8834);
            parentSection.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secWideASTROOTARRadioInhibitviaASTROOTAR_A8834);
            parentSection.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(secWideASTROOTARRadioInhibitviaASTROOTAR_A8834);
            secWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(secWideASTROOTARIndividualASTROOTARRadioID_A8284);
            parentSection.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(secWideASTROOTARIndividualASTROOTARRadioID_A8284);
            parentSection.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secWideASTROOTARIndividualASTROOTARRadioID_A8284);
            parentSection.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(secWideASTROOTARIndividualASTROOTARRadioID_A8284);
		}
		/// <summary>
		///Get the HasDiffs flag (staged changes pending to be committed to persistence)
		/// </summary>
		public bool HasDiffs
		{
			// Section-level flag taken from the base class; each field also has its own _HasDiffs,
			// read by the per-field wrappers below.
			get{return this._HasDiffs;}
		}
		#region --field access--
        /// <summary>
        /// For the boolean fields, the Value wrapper and the _UIValue wrapper both read and write
        /// the same Value, so the UI form needs no conversion.
        /// </summary>
        public bool SecWideASTROOTARASTROOTAREnable_A7496Value
        {
            get { return this.secWideASTROOTARASTROOTAREnable_A7496.Value; } 
            set { this.secWideASTROOTARASTROOTAREnable_A7496.Value = value; }
        }
        /// <summary>
        /// Returns the field object itself, for callers that need more than the value, such as
        /// registering dependencies.
        /// </summary>
        public AcpField<bool> SecWideASTROOTARASTROOTAREnable_A7496
        {
            get { return this.secWideASTROOTARASTROOTAREnable_A7496; }
        }
        public bool SecWideASTROOTARASTROOTAREnable_A7496_UIValue
        {
            get { return this.secWideASTROOTARASTROOTAREnable_A7496.Value; }
            set { this.secWideASTROOTARASTROOTAREnable_A7496.Value = value; }
        }
        /// <summary>
        /// The Applicable, Valid, Visible and Editable wrappers pass straight through to the
        /// field's flag of the same name in both directions.
        /// </summary>
        public bool SecWideASTROOTARASTROOTAREnable_A7496_Applicable
        {
            get { return this.secWideASTROOTARASTROOTAREnable_A7496.Applicable; }
            set { this.secWideASTROOTARASTROOTAREnable_A7496.Applicable = value; }
        }
        public bool SecWideASTROOTARASTROOTAREnable_A7496_Valid
        {
            get { return this.secWideASTROOTARASTROOTAREnable_A7496.Valid; }
            set { this.secWideASTROOTARASTROOTAREnable_A7496.Valid = value; }
        }
        public bool SecWideASTROOTARASTROOTAREnable_A7496_Visible
        {
            get { return this.secWideASTROOTARASTROOTAREnable_A7496.Visible; }
            set { this.secWideASTROOTARASTROOTAREnable_A7496.Visible = value; }
        }
        public bool SecWideASTROOTARASTROOTAREnable_A7496_Editable
        {
            get { return this.secWideASTROOTARASTROOTAREnable_A7496.Editable; }
            set { this.secWideASTROOTARASTROOTAREnable_A7496.Editable = value; }
        }
        /// <summary>
        /// Internal, read-only access to the field's UIName; the HiddenStatic and HiddenDynamic
        /// wrappers that follow are internal too.
        /// </summary>
        internal string SecWideASTROOTARASTROOTAREnable_A7496_UILabel
        {
            get { return this.secWideASTROOTARASTROOTAREnable_A7496.UIName; }
        }
        internal bool SecWideASTROOTARASTROOTAREnable_A7496_HiddenStatic
        {
            get { return this.secWideASTROOTARASTROOTAREnable_A7496.HiddenStatic; }
            set { this.secWideASTROOTARASTROOTAREnable_A7496.HiddenStatic = value; }
        }
        internal bool SecWideASTROOTARASTROOTAREnable_A7496_HiddenDynamic
        {
            get { return this.secWideASTROOTARASTROOTAREnable_A7496.HiddenDynamic; }
            set { this.secWideASTROOTARASTROOTAREnable_A7496.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only per-field diff flag, separate from the section-level HasDiffs.
        /// </summary>
        public bool SecWideASTROOTARASTROOTAREnable_A7496_HasDiffs
        {
            get { return this.secWideASTROOTARASTROOTAREnable_A7496._HasDiffs; }
        }
        public bool SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834Value
        {
            get { return this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Value; } 
            set { this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Value = value; }
        }
        public AcpField<bool> SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834
        {
            get { return this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834; }
        }
        public bool SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834_UIValue
        {
            get { return this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Value; }
            set { this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Value = value; }
        }
        public bool SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834_Applicable
        {
            get { return this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Applicable; }
            set { this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Applicable = value; }
        }
        public bool SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834_Valid
        {
            get { return this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Valid; }
            set { this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Valid = value; }
        }
        public bool SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834_Visible
        {
            get { return this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Visible; }
            set { this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Visible = value; }
        }
        public bool SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834_Editable
        {
            get { return this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Editable; }
            set { this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Editable = value; }
        }
        internal string SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834_UILabel
        {
            get { return this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.UIName; }
        }
        internal bool SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834_HiddenStatic
        {
            get { return this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.HiddenStatic; }
            set { this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.HiddenStatic = value; }
        }
        internal bool SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834_HiddenDynamic
        {
            get { return this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.HiddenDynamic; }
            set { this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834.HiddenDynamic = value; }
        }
        public bool SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834_HasDiffs
        {
            get { return this.secWideASTROOTARRadioInhibitviaASTROOTAR_A8834._HasDiffs; }
        }
        public int SecWideASTROOTARIndividualASTROOTARRadioID_A8284Value
        {
            get { return this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.Value; } 
            set { this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.Value = value; }
        }
        /// <summary>
        /// The static handler reads the radio ID's Value through this accessor, not through the
        /// private field, because it gets the section as an object parameter.
        /// </summary>
        public AcpSimpleRangeField SecWideASTROOTARIndividualASTROOTARRadioID_A8284
        {
            get { return this.secWideASTROOTARIndividualASTROOTARRadioID_A8284; }
        }
        /// <summary>
        /// String form of the ID. The handler below reacts only to a property change reported under
        /// this wrapper's exact name.
        /// </summary>
        public string SecWideASTROOTARIndividualASTROOTARRadioID_A8284_UIValue
        {
            get { return this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.UIValue; }
            set { this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.UIValue = value;   }
        }
        /// <summary>
        /// Min, Max and Step pass through to the field's Min, Max and StepSize; these wrappers are
        /// internal, so they are not part of the public property set.
        /// </summary>
        internal int SecWideASTROOTARIndividualASTROOTARRadioID_A8284Min
        {
            get { return this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.Min; }
            set { this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.Min = value; }
        }
        internal int SecWideASTROOTARIndividualASTROOTARRadioID_A8284Max
        {
            get { return this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.Max; }
            set { this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.Max = value; }
        }
        internal int SecWideASTROOTARIndividualASTROOTARRadioID_A8284Step
        {
            get { return this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.StepSize; }
            set { this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.StepSize = value; }
        }
        public bool SecWideASTROOTARIndividualASTROOTARRadioID_A8284_Applicable
        {
            get { return this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.Applicable; }
            set { this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.Applicable = value; }
        }
        public bool SecWideASTROOTARIndividualASTROOTARRadioID_A8284_Valid
        {
            get { return this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.Valid; }
            set { this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.Valid = value; }
        }
        public bool SecWideASTROOTARIndividualASTROOTARRadioID_A8284_Visible
        {
            get { return this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.Visible; }
            set { this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.Visible = value; }
        }
        public bool SecWideASTROOTARIndividualASTROOTARRadioID_A8284_Editable
        {
            get { return this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.Editable; }
            set { this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.Editable = value; }
        }
        internal string SecWideASTROOTARIndividualASTROOTARRadioID_A8284_UILabel
        {
            get { return this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.UIName; }
        }
        internal bool SecWideASTROOTARIndividualASTROOTARRadioID_A8284_HiddenStatic
        {
            get { return this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.HiddenStatic; }
            set { this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.HiddenStatic = value; }
        }
        internal bool SecWideASTROOTARIndividualASTROOTARRadioID_A8284_HiddenDynamic
        {
            get { return this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.HiddenDynamic; }
            set { this.secWideASTROOTARIndividualASTROOTARRadioID_A8284.HiddenDynamic = value; }
        }
        public bool SecWideASTROOTARIndividualASTROOTARRadioID_A8284_HasDiffs
        {
            get { return this.secWideASTROOTARIndividualASTROOTARRadioID_A8284._HasDiffs; }
        }
        #endregion

        /// <summary>
        /// Returns null when there is no ParentRecset or its ContainerDoc is null; otherwise it
        /// passes the id on to ContainerDoc.GetFeature.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if ((this.ParentRecset != null) && (this.ParentRecset.ContainerDoc != null))
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return feature;
        }

        /// <summary>
        /// Post Init() the combination of "Init()" with "Init(producer fields)" was causing a problem with regions in secure wide.
        /// The idea of this Post Init() function is to sub divide the job of Init in two parts. Non initializationn and initialization.
        /// This way we can put all the events call and delegate association in PostInit() as these part should not be called twice.
        /// So, the sequences would be Init() / Init(List(producer fields)) / PostInit().
        /// </summary>
        public void PostInit()
        {
            //Event Connections
            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(General.OnSecureWideGeneralOtarEnablePropertyChanged);
            // Attaching with += adds one delegate per call, so if PostInit ran a second time each
            // handler would be attached twice and run twice for every change.
            ChangedEventForSecWideIndividualID();
        }

        #region Field Events
        /// <summary>
        /// Connects the handler that passes changes of SecWideASTROOTARIndividualASTROOTARRadioID_A8284 on to the SecureKMFProfile records.
        /// </summary>
        private void ChangedEventForSecWideIndividualID()
        {
            // A static method attached to this instance's event; the raising section arrives as
            // the sender argument.
            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnSecureWideIndividualAstroOtarID_PropertyChangedHandle);

        }
        /// <summary>
        /// Copies the Individual ASTRO OTAR Radio ID to every SecureKMFProfile that does not use an independent key list.
        /// </summary>
        public static void OnSecureWideIndividualAstroOtarID_PropertyChangedHandle(object section, System.ComponentModel.PropertyChangedEventArgs label)
        {
            // All three checks must pass: the property name equals the radio ID's UIValue wrapper
            // name, the sender is not null, and FeatureManager.IsInitialized is true. Changes to
            // any other property, and changes before FeatureManager is initialized, are ignored.
            if (label.PropertyName == "SecWideASTROOTARIndividualASTROOTARRadioID_A8284_UIValue" && section != null && FeatureManager.IsInitialized)
            {
                ASTROOTAR astroOtar = section as ASTROOTAR;
                // Looks up the feature with id 2055 and casts it to the SecureKMFProfile recordset
                // so that each profile can be visited in turn.
                SecureKMFProfile.SecureKMFProfileRecset keyslotRecset = FeatureManager.GetFeature(2055) as SecureKMFProfile.SecureKMFProfileRecset;
                foreach (SecureKMFProfile.SecureKMFProfile keyslot in keyslotRecset)
                {
                    // Profiles whose independent key list flag is true are skipped. Example: of
                    // three profiles where only the second uses an independent key list, the first
                    // and third receive the new ID and the second keeps its own.
                    if(!keyslot.General.SecKmfProfGenIndependentKeyList_43597.Value)//whether the SKP is using default keylist, default keylist will disconnect with ASTROOTAR,the ASTROOTAR ID will not be applied to SKP
                    {
                        // Copies the int Value, not the UI string, and writes it into each
                        // profile's ASTRO OTAR Information radio ID field through SetValue.
                        keyslot.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.SetValue(astroOtar.SecWideASTROOTARIndividualASTROOTARRadioID_A8284.Value);
                    }
                }
            }
        }
        #endregion

    }
}
