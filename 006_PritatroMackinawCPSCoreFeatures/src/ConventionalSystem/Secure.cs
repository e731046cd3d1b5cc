/*
 * Holds the Secure section of a conventional system. It has six record-reference fields: one picks
 * a KMF profile index and five pick encryption keys for dynamic talkgroup, failsoft, interconnect,
 * patch and private call use. Init builds the fields with their labels and data transfer orders,
 * and the List overload rebuilds only the named fields during a drop operation. PopulateReferences
 * binds the profile field to feature 2055. It points all five key fields at one shared list: the
 * default comes from feature 2021, and the chosen profile's independent key list replaces it when
 * that profile's flag is on. SetConstraints attaches rule objects and SetupDependencies registers
 * each field as a dependent of the settings those rules read, while the remaining properties
 * forward values and flags to the fields unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Documents;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using SeldeTro;
using AcpBusinessLayer;
using AcgResources = CommonResources.AcgResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    #region Auto Generated Feature Class

    /// Implementation of the Secure feature.
    [Serializable()]
    public class Secure : FeatureSection
    {
        #region Field Members
        /// Required fields
        AcpRecRefField cnvSysSecureKMFProfIndex_A40132;
        /// <summary>
        /// This and the four fields below are the key-selection fields, and all five are set up
        /// alike. Each has no option arrays and the same two boolean flags, and each gets the same
        /// recordset in PopulateReferences.
        /// </summary>
        AcpRecRefField cnvSysSecureDynTGKeySel_A40133;
        AcpRecRefField cnvSysSecureFSKeySel_A40134;
        AcpRecRefField cnvSysSecureInterConnectKeySel_A40135;
        AcpRecRefField cnvSysSecurePatchKeySel_A40136;
        AcpRecRefField cnvSysSecurePrivateCallKeySel_A40137;

        #endregion

        #region Constructors

        /// Constructors
        public Secure(FeatureNode parent)  
           :base(parent)
        {
            // Only this constructor calls Init. The serialization constructor below passes
            // straight to the base class and does nothing else here.
            Init();
        }
        /// <summary>
        /// Rebuilds an instance from serialized data, with no work of its own beyond the base
        /// constructor.
        /// </summary>
        protected Secure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
           : base(info, context) { }

        #endregion

        #region overrides

        /// Called by the constructor 
        public override void Init()
        {
            // The profile-index field is the only one given an option list: a single option
            // labelled ID_DISABLED with value 0, plus a further resource label array.
            // PopulateReferences consults a profile only when Value is above 0, so 0 is the
            // disabled choice.
            cnvSysSecureKMFProfIndex_A40132 = new AcpRecRefField(this, "CnvSysSecureKMFProfIndex_A40132", AcgResources.ID_ASTROOTARPROFILEINDEX, new string[] { AcgResources.ID_DISABLED }, new int[] { 0 },true, false, new string[] { AcgResources.ID_KMFPROFILEINDEX });
            cnvSysSecureKMFProfIndex_A40132.DifferentiatedUserView = DifferentiatedUserViewType.Personality;
            // Each field gets its own DataTransferOrder, and the order of these numbers differs
            // from the order of declaration. This field is 60; the key fields below are dynamic
            // talkgroup 67, failsoft 68, interconnect 66, patch 62 and private call 65. The patch
            // field therefore has the next smallest value after this one.
            cnvSysSecureKMFProfIndex_A40132.DataTransferOrder = 60; 
            // Only the profile-index field sets EvaluateRecRefs. The key-selection fields leave it
            // at the AcpRecRefField default.
            cnvSysSecureKMFProfIndex_A40132.EvaluateRecRefs = true;
            // With null option arrays, the only selection source wired up for this field is the
            // recordset bound in PopulateReferences. The same holds for the other four key fields.
            cnvSysSecureDynTGKeySel_A40133 = new AcpRecRefField(this, "CnvSysSecureDynTGKeySel_A40133", AcgResources.ID_DYNAMICTALKGROUPKEYSELECT, null, null, true, false);
            cnvSysSecureDynTGKeySel_A40133.DifferentiatedUserView = DifferentiatedUserViewType.Personality;
            cnvSysSecureDynTGKeySel_A40133.DataTransferOrder = 67; 
            cnvSysSecureFSKeySel_A40134 = new AcpRecRefField(this, "CnvSysSecureFSKeySel_A40134", AcgResources.ID_FAILSOFTKEYSELECT, null, null, true, false);
            cnvSysSecureFSKeySel_A40134.DifferentiatedUserView = DifferentiatedUserViewType.Personality;
            cnvSysSecureFSKeySel_A40134.DataTransferOrder = 68; 
            cnvSysSecureInterConnectKeySel_A40135 = new AcpRecRefField(this, "CnvSysSecureInterConnectKeySel_A40135", AcgResources.ID_INTERCONNECTKEYSELECT, null, null, true, false);
            cnvSysSecureInterConnectKeySel_A40135.DifferentiatedUserView = DifferentiatedUserViewType.Personality;
            cnvSysSecureInterConnectKeySel_A40135.DataTransferOrder = 66; 
            cnvSysSecurePatchKeySel_A40136 = new AcpRecRefField(this, "CnvSysSecurePatchKeySel_A40136", AcgResources.ID_PATCHKEYSELECT, null, null, true, false);
            cnvSysSecurePatchKeySel_A40136.DifferentiatedUserView = DifferentiatedUserViewType.Personality;
            cnvSysSecurePatchKeySel_A40136.DataTransferOrder = 62; 
            cnvSysSecurePrivateCallKeySel_A40137 = new AcpRecRefField(this, "CnvSysSecurePrivateCallKeySel_A40137", AcgResources.ID_PRIVATECALLKEYSELECT, null, null, true, false);
            cnvSysSecurePrivateCallKeySel_A40137.DifferentiatedUserView = DifferentiatedUserViewType.Personality;
            cnvSysSecurePrivateCallKeySel_A40137.DataTransferOrder = 65; 
            // Section-level identity: name, numeric id 10644, UI label and a section transfer
            // order of 4. The List overload ends with the same four assignments, so both Init
            // paths leave these values identical.
            this.FeatureSectionName = "Secure";
            this.Id = 10644;
			this.UIName = AcgResources.ID_SECURE;
			this.DataTransferOrder = 4;

        }

        /// <summary>
        /// Replaces a field only when a drop operation is in progress and producerFields names that
        /// field. Each branch repeats the construction from the parameterless Init exactly, so an
        /// edit to one copy must be mirrored in the other. For example, a list holding only
        /// "CnvSysSecurePatchKeySel_A40136" replaces that one field and leaves the other five
        /// untouched.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
         // If DropOperation is false or producerFields is null, no field is replaced, and only the
         // section-level assignments after this block run. The null test comes second, so it
         // guards every Contains call below.
         if (AppInfoManager.DropOperation && producerFields != null)
         {
          // Each test matches the name string passed to that field's constructor. Renaming a
          // field's name string therefore needs the matching test changed too, or that field is
          // never rebuilt here.
          if (producerFields.Contains("CnvSysSecureKMFProfIndex_A40132"))
          {
            cnvSysSecureKMFProfIndex_A40132 = new AcpRecRefField(this, "CnvSysSecureKMFProfIndex_A40132", AcgResources.ID_ASTROOTARPROFILEINDEX, new string[] { AcgResources.ID_DISABLED }, new int[] { 0 },true, false, new string[] { AcgResources.ID_KMFPROFILEINDEX });
            cnvSysSecureKMFProfIndex_A40132.DifferentiatedUserView = DifferentiatedUserViewType.Personality;
            cnvSysSecureKMFProfIndex_A40132.DataTransferOrder = 60; 
            cnvSysSecureKMFProfIndex_A40132.EvaluateRecRefs = true;
          }
          if (producerFields.Contains("CnvSysSecureDynTGKeySel_A40133"))
          {
            cnvSysSecureDynTGKeySel_A40133 = new AcpRecRefField(this, "CnvSysSecureDynTGKeySel_A40133", AcgResources.ID_DYNAMICTALKGROUPKEYSELECT, null, null, true, false);
            cnvSysSecureDynTGKeySel_A40133.DifferentiatedUserView = DifferentiatedUserViewType.Personality;
            cnvSysSecureDynTGKeySel_A40133.DataTransferOrder = 67; 
          }
          if (producerFields.Contains("CnvSysSecureFSKeySel_A40134"))
          {
            cnvSysSecureFSKeySel_A40134 = new AcpRecRefField(this, "CnvSysSecureFSKeySel_A40134", AcgResources.ID_FAILSOFTKEYSELECT, null, null, true, false);
            cnvSysSecureFSKeySel_A40134.DifferentiatedUserView = DifferentiatedUserViewType.Personality;
            cnvSysSecureFSKeySel_A40134.DataTransferOrder = 68; 
          }
          if (producerFields.Contains("CnvSysSecureInterConnectKeySel_A40135"))
          {
            cnvSysSecureInterConnectKeySel_A40135 = new AcpRecRefField(this, "CnvSysSecureInterConnectKeySel_A40135", AcgResources.ID_INTERCONNECTKEYSELECT, null, null, true, false);
            cnvSysSecureInterConnectKeySel_A40135.DifferentiatedUserView = DifferentiatedUserViewType.Personality;
            cnvSysSecureInterConnectKeySel_A40135.DataTransferOrder = 66; 
          }
          if (producerFields.Contains("CnvSysSecurePatchKeySel_A40136"))
          {
            cnvSysSecurePatchKeySel_A40136 = new AcpRecRefField(this, "CnvSysSecurePatchKeySel_A40136", AcgResources.ID_PATCHKEYSELECT, null, null, true, false);
            cnvSysSecurePatchKeySel_A40136.DifferentiatedUserView = DifferentiatedUserViewType.Personality;
            cnvSysSecurePatchKeySel_A40136.DataTransferOrder = 62; 
          }
          if (producerFields.Contains("CnvSysSecurePrivateCallKeySel_A40137"))
          {
            cnvSysSecurePrivateCallKeySel_A40137 = new AcpRecRefField(this, "CnvSysSecurePrivateCallKeySel_A40137", AcgResources.ID_PRIVATECALLKEYSELECT, null, null, true, false);
            cnvSysSecurePrivateCallKeySel_A40137.DifferentiatedUserView = DifferentiatedUserViewType.Personality;
            cnvSysSecurePrivateCallKeySel_A40137.DataTransferOrder = 65; 
          }
         }
            // These run whether or not any field was rebuilt above, and they match the end of the
            // parameterless Init.
            this.FeatureSectionName = "Secure";
            this.Id = 10644;
			this.UIName = AcgResources.ID_SECURE;
			this.DataTransferOrder = 4;
        }

		/// <summary>
		/// Binds the profile field to feature 2055, then chooses one recordset for all five key
		/// fields. The default is the embedded recordset of field 10040 in the first record of
		/// feature 2021. It is replaced by the profile's SecureHardwareEncryptionIndependentKeyList
		/// only when all three conditions hold: the profile index is above 0, the referenced node
		/// is a SecureKMFProfile, and that profile's independent key list flag is true. For
		/// example, index 0 keeps the default, and index 3 pointing at a profile whose flag is
		/// false also keeps it.
		/// </summary>
		public override void PopulateReferences()
        {
          // Set before the check below, which reads this same field's Value and ReferencedNode.
          cnvSysSecureKMFProfIndex_A40132.SetRecset(GetFeature(2055));
            // Default shared key list. It stays in use unless every condition in the block below
            // holds.
            IAcpRecordset listDataSource = GetFeature(2021)[0][10040].EmbeddedRecset;
 			// Value 0 is the disabled option defined in Init, so no profile is read in that case.
 			// A positive index with no referenced node also keeps the default.
 			if (cnvSysSecureKMFProfIndex_A40132.Value > 0 && cnvSysSecureKMFProfIndex_A40132.ReferencedNode != null)
    		{
    		// The as-cast yields null when the referenced node is not a SecureKMFProfile, and the
    		// next check then keeps the default list.
    		Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile ReferenceField = (cnvSysSecureKMFProfIndex_A40132.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile);
             if (ReferenceField != null)
				  {
						// Because of the null-conditional on General and the comparison with true,
						// a missing General section, a null flag and a false flag all keep the
						// default list.
						if (ReferenceField.General?.SecKmfProfGenIndependentKeyList_43597.Value == true)  
							{
								listDataSource = ReferenceField.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset;
							}
				  }
			}

            // All five key fields receive the same recordset. Changing the selected profile, or
            // its flag, therefore changes the available keys for every key selection at once.
            cnvSysSecureDynTGKeySel_A40133.SetRecset(listDataSource);
            cnvSysSecureFSKeySel_A40134.SetRecset(listDataSource);
            cnvSysSecureInterConnectKeySel_A40135.SetRecset(listDataSource);
            cnvSysSecurePatchKeySel_A40136.SetRecset(listDataSource);
            cnvSysSecurePrivateCallKeySel_A40137.SetRecset(listDataSource);
        }

		public override void DropReferences()
        {
        }

        /// <summary>
        /// Assigns rule objects from ConventionalSystemConstraints to each field's IsApplicable and
        /// IsVisible, and to IsIndexValid for the five key fields. All six fields share one
        /// visibility rule and all five key fields share one index-validity rule. Applicability
        /// differs: the profile field and the dynamic talkgroup key field each have their own rule,
        /// and the other four key fields share one.
        /// </summary>
        public override void SetConstraints()
        {
            // The profile field gets no IsIndexValid assignment in this method.
            cnvSysSecureKMFProfIndex_A40132.IsApplicable = ConventionalSystemConstraints.ConSecKmfProfileEnAstroOtarOtarEmcEqpdExtIsEnableAndCfgSecTypeIsHW;
            cnvSysSecureKMFProfIndex_A40132.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            // The dynamic talkgroup key field is the only key field with its own applicability
            // rule.
            cnvSysSecureDynTGKeySel_A40133.IsApplicable = ConventionalSystemConstraints.ConDynTlkGrpAndMultiKeyAndHWOrADP;
            cnvSysSecureDynTGKeySel_A40133.IsIndexValid = ConventionalSystemConstraints.ConCnvDVRSKeyValid;
            cnvSysSecureDynTGKeySel_A40133.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            // The failsoft, interconnect, patch and private call fields all use
            // ConSystemTypeIsDVRSWithSecure for applicability.
            cnvSysSecureFSKeySel_A40134.IsApplicable = ConventionalSystemConstraints.ConSystemTypeIsDVRSWithSecure;
            cnvSysSecureFSKeySel_A40134.IsIndexValid = ConventionalSystemConstraints.ConCnvDVRSKeyValid;
            cnvSysSecureFSKeySel_A40134.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysSecureInterConnectKeySel_A40135.IsApplicable = ConventionalSystemConstraints.ConSystemTypeIsDVRSWithSecure;
            cnvSysSecureInterConnectKeySel_A40135.IsIndexValid = ConventionalSystemConstraints.ConCnvDVRSKeyValid;
            cnvSysSecureInterConnectKeySel_A40135.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysSecurePatchKeySel_A40136.IsApplicable = ConventionalSystemConstraints.ConSystemTypeIsDVRSWithSecure;
            cnvSysSecurePatchKeySel_A40136.IsIndexValid = ConventionalSystemConstraints.ConCnvDVRSKeyValid;
            cnvSysSecurePatchKeySel_A40136.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysSecurePrivateCallKeySel_A40137.IsApplicable = ConventionalSystemConstraints.ConSystemTypeIsDVRSWithSecure;
            cnvSysSecurePrivateCallKeySel_A40137.IsIndexValid = ConventionalSystemConstraints.ConCnvDVRSKeyValid;
            cnvSysSecurePrivateCallKeySel_A40137.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
        }

        /// <summary>
        /// Registers each field as a dependent object of the settings it relies on. These settings
        /// live in the parent ConventionalSystem and in SecureWide, reached through RefSecureWide,
        /// and some are fields of this section itself. The parent must be a ConventionalSystem,
        /// because the result of the as-cast is used directly. RefSecureWide is read on every line
        /// that uses it, so each of those lines repeats its lookup.
        /// </summary>
        public override void SetupDependencies()
        {
            ConventionalSystem cnv = (this.Parent as ConventionalSystem);
			// The profile field has five sources: the parent's system type and four SecureWide
			// settings (ASTRO OTAR enable, OTAR enable, secure operation and AES enable). DES
			// enable is not among them, although every key field lists it.
			cnv.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysSecureKMFProfIndex_A40132);
			RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(cnvSysSecureKMFProfIndex_A40132);
			RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(cnvSysSecureKMFProfIndex_A40132);
			RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvSysSecureKMFProfIndex_A40132);
			RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(cnvSysSecureKMFProfIndex_A40132);
			// The dynamic talkgroup key field has eight sources. Besides system type and the
			// SecureWide settings, it depends on the parent's DVRS dynamic regroup setting and on
			// the profile field, whose value decides in PopulateReferences which key list the key
			// fields use.
			cnv.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysSecureDynTGKeySel_A40133);
			cnv.DVRS.CnvSysFeatureDynRegroupEn_A40146.AddDependentObject(cnvSysSecureDynTGKeySel_A40133);
			RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvSysSecureDynTGKeySel_A40133);
			RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(cnvSysSecureDynTGKeySel_A40133);
			RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(cnvSysSecureDynTGKeySel_A40133);
			cnvSysSecureKMFProfIndex_A40132.AddDependentObject(cnvSysSecureDynTGKeySel_A40133);
			RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(cnvSysSecureDynTGKeySel_A40133);
			RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(cnvSysSecureDynTGKeySel_A40133);
			// The failsoft, interconnect, patch and private call fields each get the same eight
			// sources in the same order. The set includes the profile field and the dynamic
			// talkgroup key field, so each of these four is a dependent of both fields registered
			// earlier in this section. A new key field added here would follow the same block of
			// eight lines.
			cnv.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysSecureFSKeySel_A40134);
			RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvSysSecureFSKeySel_A40134);
			RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(cnvSysSecureFSKeySel_A40134);
			RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(cnvSysSecureFSKeySel_A40134);
			cnvSysSecureKMFProfIndex_A40132.AddDependentObject(cnvSysSecureFSKeySel_A40134);
			cnvSysSecureDynTGKeySel_A40133.AddDependentObject(cnvSysSecureFSKeySel_A40134);
			RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(cnvSysSecureFSKeySel_A40134);
			RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(cnvSysSecureFSKeySel_A40134);
			cnv.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysSecureInterConnectKeySel_A40135);
			RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvSysSecureInterConnectKeySel_A40135);
			RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(cnvSysSecureInterConnectKeySel_A40135);
			RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(cnvSysSecureInterConnectKeySel_A40135);
			cnvSysSecureKMFProfIndex_A40132.AddDependentObject(cnvSysSecureInterConnectKeySel_A40135);
			cnvSysSecureDynTGKeySel_A40133.AddDependentObject(cnvSysSecureInterConnectKeySel_A40135);
			RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(cnvSysSecureInterConnectKeySel_A40135);
			RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(cnvSysSecureInterConnectKeySel_A40135);
			cnv.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysSecurePatchKeySel_A40136);
			RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvSysSecurePatchKeySel_A40136);
			RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(cnvSysSecurePatchKeySel_A40136);
			RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(cnvSysSecurePatchKeySel_A40136);
			cnvSysSecureKMFProfIndex_A40132.AddDependentObject(cnvSysSecurePatchKeySel_A40136);
			cnvSysSecureDynTGKeySel_A40133.AddDependentObject(cnvSysSecurePatchKeySel_A40136);
			RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(cnvSysSecurePatchKeySel_A40136);
			RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(cnvSysSecurePatchKeySel_A40136);
			cnv.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysSecurePrivateCallKeySel_A40137);
			RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvSysSecurePrivateCallKeySel_A40137);
			RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(cnvSysSecurePrivateCallKeySel_A40137);
			RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(cnvSysSecurePrivateCallKeySel_A40137);
			cnvSysSecureKMFProfIndex_A40132.AddDependentObject(cnvSysSecurePrivateCallKeySel_A40137);
			cnvSysSecureDynTGKeySel_A40133.AddDependentObject(cnvSysSecurePrivateCallKeySel_A40137);
			RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(cnvSysSecurePrivateCallKeySel_A40137);
			RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(cnvSysSecurePrivateCallKeySel_A40137);
		}

        #endregion

        #region references to this feature's fields

        /// <summary>
        /// Typed view of the profile field's ReferencedNode. It is null when nothing is referenced
        /// or the node is not a SecureKMFProfile, since it uses an as-cast.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile SecureKMFProfileForCnvSysSecureKMFProfIndex_A40132
        {
            get
            {
                return cnvSysSecureKMFProfIndex_A40132.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile;
            }
        }
        /// <summary>
        /// Typed views of the key fields' ReferencedNode. The as-cast gives null for any referenced
        /// node that is not a SecureWide EncryptionKeyListInner, whichever list PopulateReferences
        /// bound.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForCnvSysSecureDynTGKeySel_A40133
        {
            get
            {
                return cnvSysSecureDynTGKeySel_A40133.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner;
            }
        }
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForCnvSysSecureFSKeySel_A40134
        {
            get
            {
                return cnvSysSecureFSKeySel_A40134.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner;
            }
        }
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForCnvSysSecureInterConnectKeySel_A40135
        {
            get
            {
                return cnvSysSecureInterConnectKeySel_A40135.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner;
            }
        }
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForCnvSysSecurePatchKeySel_A40136
        {
            get
            {
                return cnvSysSecurePatchKeySel_A40136.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner;
            }
        }
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForCnvSysSecurePrivateCallKeySel_A40137
        {
            get
            {
                return cnvSysSecurePrivateCallKeySel_A40137.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner;
            }
        }
        #endregion

        #region fields
        /// Get whether this feature has any diffs
        public bool HasDiffs
        {
            // Returns the section-level _HasDiffs inherited from the base class. The per-field
            // HasDiffs properties below read each field's own flag instead.
            get { return _HasDiffs; }
        }

        /// CnvSysSecureKMFProfIndex_A40132 Start

        public int CnvSysSecureKMFProfIndex_A40132Value
        {
            // For this field, 0 is the disabled option and a value above 0 lets PopulateReferences
            // look up a referenced profile. Writes go straight to the field, with no range check
            // here.
            get
            {
                return cnvSysSecureKMFProfIndex_A40132.Value;
            }
            set
            {
                cnvSysSecureKMFProfIndex_A40132.Value = value;
            }
        }

        /// <summary>
        /// The display-side counterpart of Value, forwarded to the field in both directions without
        /// conversion in this class.
        /// </summary>
        public string CnvSysSecureKMFProfIndex_A40132_UIValue
        {
            get
            {
                return cnvSysSecureKMFProfIndex_A40132.UIValue;
            }
            set
            {
                cnvSysSecureKMFProfIndex_A40132.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the field object itself, giving callers every member of AcpRecRefField, not only
        /// those forwarded by the properties below.
        /// </summary>
        public AcpRecRefField CnvSysSecureKMFProfIndex_A40132
        {
            get { return cnvSysSecureKMFProfIndex_A40132; }
        }
        
        /// <summary>
        /// Applicable, Valid, Visible and Editable forward straight to the field. This class adds
        /// no logic, so a write here goes directly into the field's own state.
        /// </summary>
        public bool CnvSysSecureKMFProfIndex_A40132_Applicable
        {
            get { return cnvSysSecureKMFProfIndex_A40132.Applicable; }
            set { cnvSysSecureKMFProfIndex_A40132.Applicable = value; }
        }

        public bool CnvSysSecureKMFProfIndex_A40132_Valid
        {
            get { return cnvSysSecureKMFProfIndex_A40132.Valid; }
            set { cnvSysSecureKMFProfIndex_A40132.Valid = value; }
        }

        public bool CnvSysSecureKMFProfIndex_A40132_Visible
        {
            get { return cnvSysSecureKMFProfIndex_A40132.Visible; }
            set { cnvSysSecureKMFProfIndex_A40132.Visible = value; }
        }

        public bool CnvSysSecureKMFProfIndex_A40132_Editable
        {
            get { return cnvSysSecureKMFProfIndex_A40132.Editable; }
            set { cnvSysSecureKMFProfIndex_A40132.Editable = value; }
        }


        /// <summary>
        /// These accessors are internal: the label can only be read, and the two hidden flags can
        /// be read and written.
        /// </summary>
        internal string CnvSysSecureKMFProfIndex_A40132_UILabel
        {
            get { return cnvSysSecureKMFProfIndex_A40132.UIName; }
        }


        internal bool CnvSysSecureKMFProfIndex_A40132_HiddenStatic
        {
            get { return cnvSysSecureKMFProfIndex_A40132.HiddenStatic; }
            set { cnvSysSecureKMFProfIndex_A40132.HiddenStatic = value; }
        }

        internal bool CnvSysSecureKMFProfIndex_A40132_HiddenDynamic
        {
            get { return cnvSysSecureKMFProfIndex_A40132.HiddenDynamic; }
            set { cnvSysSecureKMFProfIndex_A40132.HiddenDynamic = value; }
        }

        /// <summary>
        /// Reads the field's own _HasDiffs, separate from the section-level HasDiffs above.
        /// </summary>
        public bool CnvSysSecureKMFProfIndex_A40132_HasDiffs
        {
            get { return cnvSysSecureKMFProfIndex_A40132._HasDiffs; }
        }

        /// CnvSysSecureDynTGKeySel_A40133 Start

        public int CnvSysSecureDynTGKeySel_A40133Value
        {
            // Same pass-through set as the profile field. This integer selects from the shared key
            // list bound in PopulateReferences, and SetConstraints attaches ConCnvDVRSKeyValid as
            // the field's IsIndexValid rule.
            get
            {
                return cnvSysSecureDynTGKeySel_A40133.Value;
            }
            set
            {
                cnvSysSecureDynTGKeySel_A40133.Value = value;
            }
        }

        public string CnvSysSecureDynTGKeySel_A40133_UIValue
        {
            get
            {
                return cnvSysSecureDynTGKeySel_A40133.UIValue;
            }
            set
            {
                cnvSysSecureDynTGKeySel_A40133.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the field object, which the failsoft, interconnect, patch and private call
        /// fields list as a dependency source in SetupDependencies.
        /// </summary>
        public AcpRecRefField CnvSysSecureDynTGKeySel_A40133
        {
            get { return cnvSysSecureDynTGKeySel_A40133; }
        }
        
        public bool CnvSysSecureDynTGKeySel_A40133_Applicable
        {
            get { return cnvSysSecureDynTGKeySel_A40133.Applicable; }
            set { cnvSysSecureDynTGKeySel_A40133.Applicable = value; }
        }

        public bool CnvSysSecureDynTGKeySel_A40133_Valid
        {
            get { return cnvSysSecureDynTGKeySel_A40133.Valid; }
            set { cnvSysSecureDynTGKeySel_A40133.Valid = value; }
        }

        public bool CnvSysSecureDynTGKeySel_A40133_Visible
        {
            get { return cnvSysSecureDynTGKeySel_A40133.Visible; }
            set { cnvSysSecureDynTGKeySel_A40133.Visible = value; }
        }

        public bool CnvSysSecureDynTGKeySel_A40133_Editable
        {
            get { return cnvSysSecureDynTGKeySel_A40133.Editable; }
            set { cnvSysSecureDynTGKeySel_A40133.Editable = value; }
        }


        internal string CnvSysSecureDynTGKeySel_A40133_UILabel
        {
            get { return cnvSysSecureDynTGKeySel_A40133.UIName; }
        }


        internal bool CnvSysSecureDynTGKeySel_A40133_HiddenStatic
        {
            get { return cnvSysSecureDynTGKeySel_A40133.HiddenStatic; }
            set { cnvSysSecureDynTGKeySel_A40133.HiddenStatic = value; }
        }

        internal bool CnvSysSecureDynTGKeySel_A40133_HiddenDynamic
        {
            get { return cnvSysSecureDynTGKeySel_A40133.HiddenDynamic; }
            set { cnvSysSecureDynTGKeySel_A40133.HiddenDynamic = value; }
        }

        /// <summary>
        /// Reads this field's own diff flag.
        /// </summary>
        public bool CnvSysSecureDynTGKeySel_A40133_HasDiffs
        {
            get { return cnvSysSecureDynTGKeySel_A40133._HasDiffs; }
        }

        /// CnvSysSecureFSKeySel_A40134 Start

        public int CnvSysSecureFSKeySel_A40134Value
        {
            // Failsoft key selection. It uses the same shared key list and the same index-validity
            // rule as the other key fields, and its data transfer order is 68.
            get
            {
                return cnvSysSecureFSKeySel_A40134.Value;
            }
            set
            {
                cnvSysSecureFSKeySel_A40134.Value = value;
            }
        }

        public string CnvSysSecureFSKeySel_A40134_UIValue
        {
            get
            {
                return cnvSysSecureFSKeySel_A40134.UIValue;
            }
            set
            {
                cnvSysSecureFSKeySel_A40134.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the field object for callers that need members these wrappers do not forward.
        /// </summary>
        public AcpRecRefField CnvSysSecureFSKeySel_A40134
        {
            get { return cnvSysSecureFSKeySel_A40134; }
        }
        
        public bool CnvSysSecureFSKeySel_A40134_Applicable
        {
            get { return cnvSysSecureFSKeySel_A40134.Applicable; }
            set { cnvSysSecureFSKeySel_A40134.Applicable = value; }
        }

        public bool CnvSysSecureFSKeySel_A40134_Valid
        {
            get { return cnvSysSecureFSKeySel_A40134.Valid; }
            set { cnvSysSecureFSKeySel_A40134.Valid = value; }
        }

        public bool CnvSysSecureFSKeySel_A40134_Visible
        {
            get { return cnvSysSecureFSKeySel_A40134.Visible; }
            set { cnvSysSecureFSKeySel_A40134.Visible = value; }
        }

        public bool CnvSysSecureFSKeySel_A40134_Editable
        {
            get { return cnvSysSecureFSKeySel_A40134.Editable; }
            set { cnvSysSecureFSKeySel_A40134.Editable = value; }
        }


        internal string CnvSysSecureFSKeySel_A40134_UILabel
        {
            get { return cnvSysSecureFSKeySel_A40134.UIName; }
        }


        internal bool CnvSysSecureFSKeySel_A40134_HiddenStatic
        {
            get { return cnvSysSecureFSKeySel_A40134.HiddenStatic; }
            set { cnvSysSecureFSKeySel_A40134.HiddenStatic = value; }
        }

        internal bool CnvSysSecureFSKeySel_A40134_HiddenDynamic
        {
            get { return cnvSysSecureFSKeySel_A40134.HiddenDynamic; }
            set { cnvSysSecureFSKeySel_A40134.HiddenDynamic = value; }
        }

        /// <summary>
        /// Reads this field's own diff flag.
        /// </summary>
        public bool CnvSysSecureFSKeySel_A40134_HasDiffs
        {
            get { return cnvSysSecureFSKeySel_A40134._HasDiffs; }
        }

        /// CnvSysSecureInterConnectKeySel_A40135 Start

        public int CnvSysSecureInterConnectKeySel_A40135Value
        {
            // Interconnect key selection. It draws from the same shared list as the other four key
            // fields, with data transfer order 66.
            get
            {
                return cnvSysSecureInterConnectKeySel_A40135.Value;
            }
            set
            {
                cnvSysSecureInterConnectKeySel_A40135.Value = value;
            }
        }

        public string CnvSysSecureInterConnectKeySel_A40135_UIValue
        {
            get
            {
                return cnvSysSecureInterConnectKeySel_A40135.UIValue;
            }
            set
            {
                cnvSysSecureInterConnectKeySel_A40135.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the field object for callers that need members these wrappers do not forward.
        /// </summary>
        public AcpRecRefField CnvSysSecureInterConnectKeySel_A40135
        {
            get { return cnvSysSecureInterConnectKeySel_A40135; }
        }
        
        public bool CnvSysSecureInterConnectKeySel_A40135_Applicable
        {
            get { return cnvSysSecureInterConnectKeySel_A40135.Applicable; }
            set { cnvSysSecureInterConnectKeySel_A40135.Applicable = value; }
        }

        public bool CnvSysSecureInterConnectKeySel_A40135_Valid
        {
            get { return cnvSysSecureInterConnectKeySel_A40135.Valid; }
            set { cnvSysSecureInterConnectKeySel_A40135.Valid = value; }
        }

        public bool CnvSysSecureInterConnectKeySel_A40135_Visible
        {
            get { return cnvSysSecureInterConnectKeySel_A40135.Visible; }
            set { cnvSysSecureInterConnectKeySel_A40135.Visible = value; }
        }

        public bool CnvSysSecureInterConnectKeySel_A40135_Editable
        {
            get { return cnvSysSecureInterConnectKeySel_A40135.Editable; }
            set { cnvSysSecureInterConnectKeySel_A40135.Editable = value; }
        }


        internal string CnvSysSecureInterConnectKeySel_A40135_UILabel
        {
            get { return cnvSysSecureInterConnectKeySel_A40135.UIName; }
        }


        internal bool CnvSysSecureInterConnectKeySel_A40135_HiddenStatic
        {
            get { return cnvSysSecureInterConnectKeySel_A40135.HiddenStatic; }
            set { cnvSysSecureInterConnectKeySel_A40135.HiddenStatic = value; }
        }

        internal bool CnvSysSecureInterConnectKeySel_A40135_HiddenDynamic
        {
            get { return cnvSysSecureInterConnectKeySel_A40135.HiddenDynamic; }
            set { cnvSysSecureInterConnectKeySel_A40135.HiddenDynamic = value; }
        }

        /// <summary>
        /// Reads this field's own diff flag.
        /// </summary>
        public bool CnvSysSecureInterConnectKeySel_A40135_HasDiffs
        {
            get { return cnvSysSecureInterConnectKeySel_A40135._HasDiffs; }
        }

        /// CnvSysSecurePatchKeySel_A40136 Start

        public int CnvSysSecurePatchKeySel_A40136Value
        {
            // Patch key selection. It draws from the same shared list, with data transfer order
            // 62, the smallest among the key fields.
            get
            {
                return cnvSysSecurePatchKeySel_A40136.Value;
            }
            set
            {
                cnvSysSecurePatchKeySel_A40136.Value = value;
            }
        }

        public string CnvSysSecurePatchKeySel_A40136_UIValue
        {
            get
            {
                return cnvSysSecurePatchKeySel_A40136.UIValue;
            }
            set
            {
                cnvSysSecurePatchKeySel_A40136.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the field object for callers that need members these wrappers do not forward.
        /// </summary>
        public AcpRecRefField CnvSysSecurePatchKeySel_A40136
        {
            get { return cnvSysSecurePatchKeySel_A40136; }
        }
        
        public bool CnvSysSecurePatchKeySel_A40136_Applicable
        {
            get { return cnvSysSecurePatchKeySel_A40136.Applicable; }
            set { cnvSysSecurePatchKeySel_A40136.Applicable = value; }
        }

        public bool CnvSysSecurePatchKeySel_A40136_Valid
        {
            get { return cnvSysSecurePatchKeySel_A40136.Valid; }
            set { cnvSysSecurePatchKeySel_A40136.Valid = value; }
        }

        public bool CnvSysSecurePatchKeySel_A40136_Visible
        {
            get { return cnvSysSecurePatchKeySel_A40136.Visible; }
            set { cnvSysSecurePatchKeySel_A40136.Visible = value; }
        }

        public bool CnvSysSecurePatchKeySel_A40136_Editable
        {
            get { return cnvSysSecurePatchKeySel_A40136.Editable; }
            set { cnvSysSecurePatchKeySel_A40136.Editable = value; }
        }


        internal string CnvSysSecurePatchKeySel_A40136_UILabel
        {
            get { return cnvSysSecurePatchKeySel_A40136.UIName; }
        }


        internal bool CnvSysSecurePatchKeySel_A40136_HiddenStatic
        {
            get { return cnvSysSecurePatchKeySel_A40136.HiddenStatic; }
            set { cnvSysSecurePatchKeySel_A40136.HiddenStatic = value; }
        }

        internal bool CnvSysSecurePatchKeySel_A40136_HiddenDynamic
        {
            get { return cnvSysSecurePatchKeySel_A40136.HiddenDynamic; }
            set { cnvSysSecurePatchKeySel_A40136.HiddenDynamic = value; }
        }

        /// <summary>
        /// Reads this field's own diff flag.
        /// </summary>
        public bool CnvSysSecurePatchKeySel_A40136_HasDiffs
        {
            get { return cnvSysSecurePatchKeySel_A40136._HasDiffs; }
        }

        /// CnvSysSecurePrivateCallKeySel_A40137 Start

        public int CnvSysSecurePrivateCallKeySel_A40137Value
        {
            // Private call key selection. It draws from the same shared list, with data transfer
            // order 65.
            get
            {
                return cnvSysSecurePrivateCallKeySel_A40137.Value;
            }
            set
            {
                cnvSysSecurePrivateCallKeySel_A40137.Value = value;
            }
        }

        public string CnvSysSecurePrivateCallKeySel_A40137_UIValue
        {
            get
            {
                return cnvSysSecurePrivateCallKeySel_A40137.UIValue;
            }
            set
            {
                cnvSysSecurePrivateCallKeySel_A40137.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the field object for callers that need members these wrappers do not forward.
        /// </summary>
        public AcpRecRefField CnvSysSecurePrivateCallKeySel_A40137
        {
            get { return cnvSysSecurePrivateCallKeySel_A40137; }
        }
        
        public bool CnvSysSecurePrivateCallKeySel_A40137_Applicable
        {
            get { return cnvSysSecurePrivateCallKeySel_A40137.Applicable; }
            set { cnvSysSecurePrivateCallKeySel_A40137.Applicable = value; }
        }

        public bool CnvSysSecurePrivateCallKeySel_A40137_Valid
        {
            get { return cnvSysSecurePrivateCallKeySel_A40137.Valid; }
            set { cnvSysSecurePrivateCallKeySel_A40137.Valid = value; }
        }

        public bool CnvSysSecurePrivateCallKeySel_A40137_Visible
        {
            get { return cnvSysSecurePrivateCallKeySel_A40137.Visible; }
            set { cnvSysSecurePrivateCallKeySel_A40137.Visible = value; }
        }

        public bool CnvSysSecurePrivateCallKeySel_A40137_Editable
        {
            get { return cnvSysSecurePrivateCallKeySel_A40137.Editable; }
            set { cnvSysSecurePrivateCallKeySel_A40137.Editable = value; }
        }


        internal string CnvSysSecurePrivateCallKeySel_A40137_UILabel
        {
            get { return cnvSysSecurePrivateCallKeySel_A40137.UIName; }
        }


        internal bool CnvSysSecurePrivateCallKeySel_A40137_HiddenStatic
        {
            get { return cnvSysSecurePrivateCallKeySel_A40137.HiddenStatic; }
            set { cnvSysSecurePrivateCallKeySel_A40137.HiddenStatic = value; }
        }

        internal bool CnvSysSecurePrivateCallKeySel_A40137_HiddenDynamic
        {
            get { return cnvSysSecurePrivateCallKeySel_A40137.HiddenDynamic; }
            set { cnvSysSecurePrivateCallKeySel_A40137.HiddenDynamic = value; }
        }

        /// <summary>
        /// Reads this field's own diff flag.
        /// </summary>
        public bool CnvSysSecurePrivateCallKeySel_A40137_HasDiffs
        {
            get { return cnvSysSecurePrivateCallKeySel_A40137._HasDiffs; }
        }


        #endregion
        
        #region Dynamic Links to xxxxRef from this Featue
        /// <summary>
        /// Runs the lookup through FeatureManager on every read and takes the first record of
        /// feature 2021 with an as-cast. It gives null if that record is not a SecureWide. This
        /// path differs from the container-document path in GetFeature below, although
        /// PopulateReferences takes its default key list from the same feature id through that
        /// helper.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
        {
           get { return FeatureManager.GetFeature(2021)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide; }
        }
        #endregion

		 #region Helper Methods
        /// <summary>
        /// Looks up a feature recordset through the document that contains this section's parent
        /// recordset. It returns null when the parent recordset or its container document is
        /// missing; only when both are present does it ask the container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }

        #endregion
   
   }
    #endregion
}
