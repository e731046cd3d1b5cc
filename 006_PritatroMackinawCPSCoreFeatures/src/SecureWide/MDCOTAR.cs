/*
 * Holds ten field objects for the MDC OTAR section of a SecureWide node and exposes each through
 * properties for its value and its applicable, valid, visible, editable, hidden and diff state.
 * The public constructor runs Init, which builds every field with its default, name, label and
 * transfer order, sets the section identity and lets PostInit attach a PropertyChanged handler;
 * the list overload rebuilds only the fields a drop operation names. PopulateReferences binds the
 * system field to another feature's recordset, and SetConstraints assigns rule delegates.
 * SetupDependencies links fields to sources here and on the parent's General and ASTROOTAR
 * sections, so those must exist.
 */
using ConstraintHelper;
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    /// <summary>
    /// The [Serializable] attribute pairs with the protected SerializationInfo constructor below. A
    /// section restored that way never runs Init, so anything Init sets has to come from the stored
    /// data or from the base constructor. That includes the section Id, the labels and the transfer
    /// orders.
    /// </summary>
    [Serializable]
    public class MDCOTAR: FeatureSection
    {
        /// <summary>
        /// Each of the ten fields below is one setting object. Its value and its Applicable, Valid,
        /// Visible, Editable, HiddenStatic, HiddenDynamic and _HasDiffs members are what the
        /// properties further down read and write. The class adds no other instance fields of its
        /// own.
        /// </summary>
        private AcpField<bool> secWideMDCOTAREnable_A7967;
        private AcpField<bool> secWideMDCOTAREncryptedOnly_A7971;
        private AcpField<bool> secWideMDCOTARErasePreviousIndexonIndexChange_A7976;
        /// <summary>
        /// Integer setting with a lower bound, an upper bound and a step. The bounds can be changed
        /// after Init through the internal Min, Max and Step properties further down.
        /// </summary>
        private AcpSimpleRangeField secWideMDCOTARKMCID_A8374;
        private AcpField<bool> secWideMDCOTARMDCOTAREnable_A8488;
        private AcpField<bool> secWideMDCOTARStatusAlertTone_A8489;
        /// <summary>
        /// Record reference field. Its int Value selects an entry, and ReferencedNode gives the
        /// node that entry points to. ConventionalSystemForSecWideMDCOTARMDCOTARSystem_A8490 casts
        /// that node.
        /// </summary>
        private AcpRecRefField secWideMDCOTARMDCOTARSystem_A8490;
        /// <summary>
        /// Declared as AcpListField, but Init assigns an AcpSparseLOVField. The language only
        /// allows this because that type derives from AcpListField. The same holds for the power-up
        /// field on the next line.
        /// </summary>
        private AcpListField secWideMDCOTARMode_A8533;
        private AcpListField secWideMDCOTARPowerUp_A8716;
        private AcpField<bool> secWideMDCOTARRadioInhibitviaMDCOTAR_A8835;

		#region Init

        /// <summary>
        /// Creates a live section: Init runs before the constructor returns, so every field is
        /// non-null and the PropertyChanged handler is attached. The parent passed here becomes
        /// Parent, which SetupDependencies later casts to SecureWide.
        /// </summary>
        public MDCOTAR(FeatureNode parent)
          : base(parent)
        {
            // Init is an override, so this call runs the parameterless version in this class, and
            // that version ends by calling PostInit.
            this.Init();
        }

        /// <summary>
        /// Deserialization constructor. It calls neither Init nor PostInit, so the fields come from
        /// the serialized data and the PropertyChanged handler is not attached here.
        /// </summary>
        protected MDCOTAR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Builds all ten fields from scratch in a fixed pattern: default value, owning section,
        /// field name and resource label, then DifferentiatedUserView and DataTransferOrder. The
        /// name strings here must match those tested in the other Init overload, because that
        /// overload finds the fields to rebuild only by exact string comparison.
        /// </summary>
        public override void Init()
        {
            // DataTransferOrder sets the position of each field within the section's transfer, and
            // the section itself transfers with order 2. The values must stay in step between both
            // Init overloads.
            this.secWideMDCOTAREnable_A7967 = new AcpField<bool>(true, this, "SecWideMDCOTAREnable_A7967", CommonResources.AcgResources.ID_OTARACKNOWLEDGEMENTSENABLE);
			// Every field in this section gets DifferentiatedUserViewType.None, in both Init
			// overloads.
			this.secWideMDCOTAREnable_A7967.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // No two fields here share a transfer order: the values are 3, 6, 25, 26, 27, 28, 29,
            // 32, 34 and 35. They do not follow declaration order, so the MDC OTAR enable, with 3,
            // comes first although it is declared fifth.
            this.secWideMDCOTAREnable_A7967.DataTransferOrder = 6;
            // Encrypted-only starts false, while the acknowledgements enable above starts true.
            this.secWideMDCOTAREncryptedOnly_A7971 = new AcpField<bool>(false, this, "SecWideMDCOTAREncryptedOnly_A7971", CommonResources.AcgResources.ID_OTARACKNOWLEDGEMENTSENCRYPTEDONLY);
			this.secWideMDCOTAREncryptedOnly_A7971.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            this.secWideMDCOTAREncryptedOnly_A7971.DataTransferOrder = 32;
            // Erase-previous-index starts false. Its applicability and visibility rules are
            // assigned later in SetConstraints, not here.
            this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976 = new AcpField<bool>(false, this, "SecWideMDCOTARErasePreviousIndexonIndexChange_A7976", CommonResources.AcgResources.ID_ERASEPREVIOUSINDEXONINDEXCHANGE);
			this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // Order 25 is the lowest of the fields in the 25 to 29 block, which also holds the KMC
            // ID, status alert tone, system and radio inhibit.
            this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.DataTransferOrder = 25;
            // The KMC ID ranges over 0 to 65535, so it fits in 16 bits, with a step of 1. It is
            // shown in hex because of ShowHexValue.
            this.secWideMDCOTARKMCID_A8374 = new AcpSimpleRangeField(0x1234, this, "SecWideMDCOTARKMCID_A8374", CommonResources.AcgResources.ID_KMCID, 0, 65535, null, null, 0, 1);
			this.secWideMDCOTARKMCID_A8374.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // Transfer order 26 places the KMC ID between erase-previous-index (25) and the status
            // alert tone (27).
            this.secWideMDCOTARKMCID_A8374.DataTransferOrder = 26;
            // The HexUIValue property further down exposes the hex text form of this same field,
            // next to the decimal UIValue.
            this.secWideMDCOTARKMCID_A8374.ShowHexValue = true;
            // Starts false. Each of the other nine fields registers this one as a dependency
            // source in SetupDependencies, so changing it re-runs their rules.
            this.secWideMDCOTARMDCOTAREnable_A8488 = new AcpField<bool>(false, this, "SecWideMDCOTARMDCOTAREnable_A8488", CommonResources.AcgResources.ID_MDCOTARENABLE);
			this.secWideMDCOTARMDCOTAREnable_A8488.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // Order 3 is the lowest transfer order in the section.
            this.secWideMDCOTARMDCOTAREnable_A8488.DataTransferOrder = 3;
            // Status alert tone starts true, as do the acknowledgements enable and radio inhibit.
            // The other three boolean fields start false.
            this.secWideMDCOTARStatusAlertTone_A8489 = new AcpField<bool>(true, this, "SecWideMDCOTARStatusAlertTone_A8489", CommonResources.AcgResources.ID_REKEYREQUESTSTATUSALERTTONE_1);
			this.secWideMDCOTARStatusAlertTone_A8489.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // Order 27 falls between the KMC ID (26) and the system reference (28).
            this.secWideMDCOTARStatusAlertTone_A8489.DataTransferOrder = 27;
            // The fixed entry list holds only a "none" choice. The selectable systems come from
            // the recordset bound in PopulateReferences.
            string[] _system = new string[]
                                            {
                                                CommonResources.AcgResources.ID_NONE
                                            };
            // Index 0 maps to the "none" entry, so an unselected system has no referenced node.
            this.secWideMDCOTARMDCOTARSystem_A8490 = new AcpRecRefField(this, "SecWideMDCOTARMDCOTARSystem_A8490", CommonResources.AcgResources.ID_MDCOTARSYSTEM, _system, new int[] { 0 }, true, false);
			// The int array {0} pairs with the single "none" string above. The two trailing
			// booleans are passed to AcpRecRefField unchanged.
			this.secWideMDCOTARMDCOTARSystem_A8490.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // Order 28 sits between the status alert tone (27) and radio inhibit (29).
            this.secWideMDCOTARMDCOTARSystem_A8490.DataTransferOrder = 28;
            // The sparse converter maps list indexes to the stored IDs, so the stored value need
            // not equal the position in the list. The default is 0.
            this.secWideMDCOTARMode_A8533 = new AcpSparseLOVField(0, new SparseConverter(LOVs.indexSecWideMDCOTARMode_A8533LovStrs, LOVs.idSecWideMDCOTARMode_A8533LovStrs), this, "SecWideMDCOTARMode_A8533", CommonResources.AcgResources.ID_REKEYREQUESTMODE, LOVs.SecWideMDCOTARMode_A8533LovStrs);
			this.secWideMDCOTARMode_A8533.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // Order 34 puts mode after encrypted-only (32) and just before power-up (35).
            this.secWideMDCOTARMode_A8533.DataTransferOrder = 34;
            // Power-up follows the same sparse pattern as mode, with its own index and ID tables
            // from LOVs and a default of 0.
            this.secWideMDCOTARPowerUp_A8716 = new AcpSparseLOVField(0, new SparseConverter(LOVs.indexSecWideMDCOTARPowerUp_A8716LovStrs, LOVs.idSecWideMDCOTARPowerUp_A8716LovStrs), this, "SecWideMDCOTARPowerUp_A8716", CommonResources.AcgResources.ID_OTARACKNOWLEDGEMENTSPOWERUP, LOVs.SecWideMDCOTARPowerUp_A8716LovStrs);
			this.secWideMDCOTARPowerUp_A8716.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // Order 35 is the highest transfer order in the section, so power-up comes last within
            // it.
            this.secWideMDCOTARPowerUp_A8716.DataTransferOrder = 35;
            // Radio inhibit starts true.
            this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835 = new AcpField<bool>(true, this, "SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835", CommonResources.AcgResources.ID_RADIOINHIBITVIAMDCOTAR);
			this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // Order 29 closes the 25 to 29 block of consecutive orders.
            this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.DataTransferOrder = 29;
			// The section identity is set only after all fields exist. The other Init overload
			// sets the same four values.
			this.FeatureSectionName = "MDC OTAR";
			// This Id must stay equal to the value set in the other Init overload, since both
			// paths assign it.
			this.Id = 0x273D;
			this.UIName = CommonResources.AcgResources.ID_MDCOTAR;
            this.DataTransferOrder = 2;
			// PostInit runs last, once every field and the identity are in place. It is the one
			// step the other Init overload does not repeat.
			this.PostInit();
        }

        /// <summary>
        /// Re-creates only the fields named in producerFields during a drop operation, giving each
        /// its Init default again. Fields not listed keep their current objects and values. When
        /// the drop flag is off or the list is null, only the section identity below is set.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Both conditions must hold. Outside a drop operation the list is ignored, and a null
            // list is caught before any Contains call, which would otherwise throw. For example,
            // with DropOperation true and a list holding only "SecWideMDCOTARMode_A8533", only the
            // mode field is rebuilt, with default 0.
            if (SeldeTro.AppInfoManager.DropOperation && (producerFields != null))
            {
                // List<string>.Contains uses ordinal, case-sensitive string equality, so a list
                // entry that differs from these names only in letter case does not match.
                if (producerFields.Contains("SecWideMDCOTAREnable_A7967"))
                {
                    // A new object replaces the field. The constraint delegates and dependency
                    // links from SetConstraints and SetupDependencies were set on the old object,
                    // and this method does not assign them again.
                    this.secWideMDCOTAREnable_A7967 = new AcpField<bool>(true, this, "SecWideMDCOTAREnable_A7967", CommonResources.AcgResources.ID_OTARACKNOWLEDGEMENTSENABLE);
					this.secWideMDCOTAREnable_A7967.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.secWideMDCOTAREnable_A7967.DataTransferOrder = 6;
                }
                if (producerFields.Contains("SecWideMDCOTAREncryptedOnly_A7971"))
                {
                    // Same default, false, as in the parameterless Init.
                    this.secWideMDCOTAREncryptedOnly_A7971 = new AcpField<bool>(false, this, "SecWideMDCOTAREncryptedOnly_A7971", CommonResources.AcgResources.ID_OTARACKNOWLEDGEMENTSENCRYPTEDONLY);
					this.secWideMDCOTAREncryptedOnly_A7971.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.secWideMDCOTAREncryptedOnly_A7971.DataTransferOrder = 32;
                }
                if (producerFields.Contains("SecWideMDCOTARErasePreviousIndexonIndexChange_A7976"))
                {
                    // Each rebuilt field repeats the exact default, label and transfer order from
                    // the parameterless Init. A change to one copy needs the same change in the
                    // other.
                    this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976 = new AcpField<bool>(false, this, "SecWideMDCOTARErasePreviousIndexonIndexChange_A7976", CommonResources.AcgResources.ID_ERASEPREVIOUSINDEXONINDEXCHANGE);
					this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.DataTransferOrder = 25;
                }
                if (producerFields.Contains("SecWideMDCOTARKMCID_A8374"))
                {
                    // This overload passes no explicit min and max, unlike the one in the
                    // parameterless Init.
                    this.secWideMDCOTARKMCID_A8374 = new AcpSimpleRangeField(0x1234, this, "SecWideMDCOTARKMCID_A8374", CommonResources.AcgResources.ID_KMCID, null, null, 0, 1);
					this.secWideMDCOTARKMCID_A8374.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.secWideMDCOTARKMCID_A8374.DataTransferOrder = 26;
                    // Hex display is set again on the new object, as in the parameterless Init.
                    this.secWideMDCOTARKMCID_A8374.ShowHexValue = true;
                }
                if (producerFields.Contains("SecWideMDCOTARMDCOTAREnable_A8488"))
                {
                    // Rebuilt with default false, so a drop that names the MDC OTAR enable resets
                    // it whatever its previous value was.
                    this.secWideMDCOTARMDCOTAREnable_A8488 = new AcpField<bool>(false, this, "SecWideMDCOTARMDCOTAREnable_A8488", CommonResources.AcgResources.ID_MDCOTARENABLE);
					this.secWideMDCOTARMDCOTAREnable_A8488.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.secWideMDCOTARMDCOTAREnable_A8488.DataTransferOrder = 3;
                }
                if (producerFields.Contains("SecWideMDCOTARStatusAlertTone_A8489"))
                {
                    // The status alert tone goes back to its default true, with transfer order 27
                    // as before.
                    this.secWideMDCOTARStatusAlertTone_A8489 = new AcpField<bool>(true, this, "SecWideMDCOTARStatusAlertTone_A8489", CommonResources.AcgResources.ID_REKEYREQUESTSTATUSALERTTONE_1);
					this.secWideMDCOTARStatusAlertTone_A8489.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.secWideMDCOTARStatusAlertTone_A8489.DataTransferOrder = 27;
                }
                if (producerFields.Contains("SecWideMDCOTARMDCOTARSystem_A8490"))
                {
                    // The "none" list is rebuilt locally, identical to the one in the
                    // parameterless Init.
                    string[] _system = new string[]
                                                    {
                                                        CommonResources.AcgResources.ID_NONE
                                                    };
                    // This method sets no recordset on the new reference field. Binding happens
                    // only in PopulateReferences.
                    this.secWideMDCOTARMDCOTARSystem_A8490 = new AcpRecRefField(this, "SecWideMDCOTARMDCOTARSystem_A8490", CommonResources.AcgResources.ID_MDCOTARSYSTEM, _system, new int[] { 0 }, true, false);
					this.secWideMDCOTARMDCOTARSystem_A8490.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.secWideMDCOTARMDCOTARSystem_A8490.DataTransferOrder = 28;
                }
                if (producerFields.Contains("SecWideMDCOTARMode_A8533"))
                {
                    // The converter is rebuilt from the same LOVs tables, so the index-to-ID
                    // mapping matches the one from the parameterless Init.
                    this.secWideMDCOTARMode_A8533 = new AcpSparseLOVField(0, new SparseConverter(LOVs.indexSecWideMDCOTARMode_A8533LovStrs, LOVs.idSecWideMDCOTARMode_A8533LovStrs), this, "SecWideMDCOTARMode_A8533", CommonResources.AcgResources.ID_REKEYREQUESTMODE, LOVs.SecWideMDCOTARMode_A8533LovStrs);
					this.secWideMDCOTARMode_A8533.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.secWideMDCOTARMode_A8533.DataTransferOrder = 34;
                }
                if (producerFields.Contains("SecWideMDCOTARPowerUp_A8716"))
                {
                    // Power-up is rebuilt with default 0 and its own converter, just like mode
                    // above.
                    this.secWideMDCOTARPowerUp_A8716 = new AcpSparseLOVField(0, new SparseConverter(LOVs.indexSecWideMDCOTARPowerUp_A8716LovStrs, LOVs.idSecWideMDCOTARPowerUp_A8716LovStrs), this, "SecWideMDCOTARPowerUp_A8716", CommonResources.AcgResources.ID_OTARACKNOWLEDGEMENTSPOWERUP, LOVs.SecWideMDCOTARPowerUp_A8716LovStrs);
					this.secWideMDCOTARPowerUp_A8716.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.secWideMDCOTARPowerUp_A8716.DataTransferOrder = 35;
                }
                if (producerFields.Contains("SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835"))
                {
                    // Radio inhibit returns to its default true.
                    this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835 = new AcpField<bool>(true, this, "SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835", CommonResources.AcgResources.ID_RADIOINHIBITVIAMDCOTAR);
					this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.DataTransferOrder = 29;
                }
            }
			// The section identity is set on every path, even when no field was re-created.
			this.FeatureSectionName = "MDC OTAR";
			this.Id = 0x273D;
			this.UIName = CommonResources.AcgResources.ID_MDCOTAR;
            // Unlike the parameterless Init, nothing after this point calls PostInit, so this
            // overload leaves the number of PropertyChanged handlers unchanged.
            this.DataTransferOrder = 2;
        }

        /// <summary>
        /// Binds the system field to the recordset of feature 0x805. If there is no container
        /// document, GetFeature returns null and the field gets a null recordset.
        /// </summary>
        public override void PopulateReferences()
        {
            // This line dereferences the system field, so it throws if that field is null. One of
            // the Init paths or deserialization must set the field first.
            this.secWideMDCOTARMDCOTARSystem_A8490.SetRecset(this.GetFeature(0x805));
        }

        /// <summary>
        /// Does nothing, so the recordset bound by PopulateReferences stays on the system field.
        /// </summary>
        public override void DropReferences()
        {
        }

        #endregion

        #region Constraints

        /// <summary>
        /// Assigns the rule delegates for each field. Most fields apply only when MDC OTAR, general
        /// OTAR and hardware secure operation are all on. Most are also hidden by the same
        /// visibility rule used for the whole page. Any new rule that reads another field also
        /// needs a matching AddDependentObject in SetupDependencies.
        /// </summary>
        public override void SetConstraints()
        {
            // Acknowledgements-enable uses the same applicability rule as the other MDC OTAR
            // fields. Encrypted-only adds the acknowledgements-enable condition on top of it.
            this.secWideMDCOTAREnable_A7967.IsApplicable = SecureWideConstraints.conMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware;
            // Nine of the ten fields, all except the MDC OTAR enable, take this same visibility
            // rule.
            this.secWideMDCOTAREnable_A7967.IsVisible = SecureWideConstraints.ConMakeMDCOtarPageInvisibleInMackR1;
            // Encrypted-only is the one field whose applicability rule also names the
            // acknowledgements enable. That is why SetupDependencies gives it four sources instead
            // of three.
            this.secWideMDCOTAREncryptedOnly_A7971.IsApplicable = SecureWideConstraints.conOtarAcksEnIsEnAndMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware;
            this.secWideMDCOTAREncryptedOnly_A7971.IsVisible = SecureWideConstraints.ConMakeMDCOtarPageInvisibleInMackR1;
            // Eight fields share the conMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware rule. The
            // two that do not are encrypted-only and the MDC OTAR enable.
            this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.IsApplicable = SecureWideConstraints.conMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware;
            this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.IsVisible = SecureWideConstraints.ConMakeMDCOtarPageInvisibleInMackR1;
            this.secWideMDCOTARKMCID_A8374.IsApplicable = SecureWideConstraints.conMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware;
            this.secWideMDCOTARKMCID_A8374.IsVisible = SecureWideConstraints.ConMakeMDCOtarPageInvisibleInMackR1;
            // The MDC OTAR enable is the gate for the rest of the page. It has its own
            // applicability, validity and editability rules, and it keeps no visibility rule of
            // its own.
            this.secWideMDCOTARMDCOTAREnable_A8488.IsApplicable = SecureWideConstraints.ConOtarIsEnabledAndSecOperationIsHardware;
            // Apart from the system field's IsIndexValid, this is the only validity rule set in
            // this method.
            this.secWideMDCOTARMDCOTAREnable_A8488.IsValid = SecureWideConstraints.ConMDCOtarEnableInvalidIfOtarEnabledAndSecureIsHardware;
            // Likewise the only IsEditable rule here. The other nine fields get no editability
            // delegate from this method.
            this.secWideMDCOTARMDCOTAREnable_A8488.IsEditable = SecureWideConstraints.conMdcOtarIsEditable;
            this.secWideMDCOTARStatusAlertTone_A8489.IsApplicable = SecureWideConstraints.conMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware;
            this.secWideMDCOTARStatusAlertTone_A8489.IsVisible = SecureWideConstraints.ConMakeMDCOtarPageInvisibleInMackR1;
            this.secWideMDCOTARMDCOTARSystem_A8490.IsApplicable = SecureWideConstraints.conMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware;
            // IsIndexValid checks the selected system reference, rather than a plain value.
            this.secWideMDCOTARMDCOTARSystem_A8490.IsIndexValid = SecureWideConstraints.ConIsMDCOTARSystemSelectionValid;
            this.secWideMDCOTARMDCOTARSystem_A8490.IsVisible = SecureWideConstraints.ConMakeMDCOtarPageInvisibleInMackR1;
            // Mode and power-up, the two sparse list fields, carry the same pair of rules as the
            // boolean fields.
            this.secWideMDCOTARMode_A8533.IsApplicable = SecureWideConstraints.conMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware;
            this.secWideMDCOTARMode_A8533.IsVisible = SecureWideConstraints.ConMakeMDCOtarPageInvisibleInMackR1;
            this.secWideMDCOTARPowerUp_A8716.IsApplicable = SecureWideConstraints.conMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware;
            this.secWideMDCOTARPowerUp_A8716.IsVisible = SecureWideConstraints.ConMakeMDCOtarPageInvisibleInMackR1;
            // Radio inhibit ends the list with the same common pair of rules as most fields.
            this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.IsApplicable = SecureWideConstraints.conMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware;
            this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.IsVisible = SecureWideConstraints.ConMakeMDCOtarPageInvisibleInMackR1;
        }

        #endregion

        #region Activation

        /// <summary>
        /// Wires each field to the fields whose changes should re-run its constraints. A dependent
        /// added here only has its IsApplicable, IsVisible, IsValid or IsEditable re-checked when
        /// one of its sources changes. Each field below therefore lists every field its
        /// SetConstraints rules read.
        /// </summary>
        public override void SetupDependencies()
        {
            // The cast yields null if the parent is not a SecureWide, and every parent.General and
            // parent.ASTROOTAR access below then throws. This section must be created under a
            // SecureWide node.
            SecureWide parent = this.Parent as SecureWide;
            // The acknowledgements field depends on the MDC OTAR enable, the general OTAR enable
            // and the secure operation mode. Its applicability rule reads all three.
            this.secWideMDCOTARMDCOTAREnable_A8488.AddDependentObject(this.secWideMDCOTAREnable_A7967);
            // The call reads source.AddDependentObject(dependent): the field the call is made on
            // is the source, and the argument is the dependent. Reversing the two would link them
            // the other way round.
            parent.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secWideMDCOTAREnable_A7967);
            // Secure operation, like the general OTAR enable, is registered as a source for all
            // ten fields of this section.
            parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMDCOTAREnable_A7967);            
            // Encrypted-only also depends on the acknowledgements enable, because its rule
            // additionally requires acknowledgements to be on.
            this.secWideMDCOTAREnable_A7967.AddDependentObject(this.secWideMDCOTAREncryptedOnly_A7971);
            this.secWideMDCOTARMDCOTAREnable_A8488.AddDependentObject(this.secWideMDCOTAREncryptedOnly_A7971);
            parent.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secWideMDCOTAREncryptedOnly_A7971);
            parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMDCOTAREncryptedOnly_A7971);
            // Erase-previous-index, the KMC ID and the fields after them follow the common
            // three-source pattern: MDC OTAR enable, general OTAR enable and secure operation.
            this.secWideMDCOTARMDCOTAREnable_A8488.AddDependentObject(this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976);
            parent.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976);
            parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976);
            this.secWideMDCOTARMDCOTAREnable_A8488.AddDependentObject(this.secWideMDCOTARKMCID_A8374);
            parent.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secWideMDCOTARKMCID_A8374);
            parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMDCOTARKMCID_A8374);
            // The MDC OTAR enable depends on the general OTAR enable, secure operation and the
            // ASTRO OTAR enable. Its applicability and validity rules read these, so a change on
            // the ASTRO OTAR page must re-check it.
            parent.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secWideMDCOTARMDCOTAREnable_A8488);
            parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMDCOTARMDCOTAREnable_A8488);
            // This is the only link to the parent's ASTROOTAR section, so parent.ASTROOTAR must be
            // non-null when this runs, as well as parent.General.
            parent.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(this.secWideMDCOTARMDCOTAREnable_A8488);
            // From here on the three-source pattern repeats for status alert tone, system, mode,
            // power-up and radio inhibit.
            this.secWideMDCOTARMDCOTAREnable_A8488.AddDependentObject(this.secWideMDCOTARStatusAlertTone_A8489);
            parent.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secWideMDCOTARStatusAlertTone_A8489);
            parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMDCOTARStatusAlertTone_A8489);
            this.secWideMDCOTARMDCOTAREnable_A8488.AddDependentObject(this.secWideMDCOTARMDCOTARSystem_A8490);
            parent.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secWideMDCOTARMDCOTARSystem_A8490);
            parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMDCOTARMDCOTARSystem_A8490);
            this.secWideMDCOTARMDCOTAREnable_A8488.AddDependentObject(this.secWideMDCOTARMode_A8533);
            parent.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secWideMDCOTARMode_A8533);
            parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMDCOTARMode_A8533);
            this.secWideMDCOTARMDCOTAREnable_A8488.AddDependentObject(this.secWideMDCOTARPowerUp_A8716);
            parent.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secWideMDCOTARPowerUp_A8716);
            parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMDCOTARPowerUp_A8716);
            // After this line the MDC OTAR enable has nine dependents, one for each other field in
            // the section.
            this.secWideMDCOTARMDCOTAREnable_A8488.AddDependentObject(this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835);
            parent.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835);
            // After this line the general OTAR enable and secure operation fields each have all
            // ten fields of this section as dependents.
            parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835);
        }
                
        #endregion

		#region Fields


        #region ReferenceProperties

        /// <summary>
        /// Returns null when no system is selected or when the referenced node is not a
        /// ConventionalSystem.
        /// </summary>
        public ConventionalSystem.ConventionalSystem ConventionalSystemForSecWideMDCOTARMDCOTARSystem_A8490
        {
            get
            {
                // The as cast returns null instead of throwing when ReferencedNode is null or of
                // another type, so callers must check the result before use.
                return (this.secWideMDCOTARMDCOTARSystem_A8490.ReferencedNode as ConventionalSystem.ConventionalSystem);
            }
        }

        #endregion
 
        #region CompositeProperties

		/// <summary>
		/// Section-level diff flag from the base class. It is separate from the per-field _HasDiffs
		/// flags read by the properties below.
		/// </summary>
		public bool HasDiffs
		{
            get
			{
                return base._HasDiffs;
            }
        }
        
        #endregion
		
		#region SecWideMDCOTAREnable_A7967
		
		/// <summary>
		/// Reads and writes go straight to the field object, so the value lives only there and this
		/// class holds no copy.
		/// </summary>
		public bool SecWideMDCOTAREnable_A7967Value
        {
            get
            {
            	return this.secWideMDCOTAREnable_A7967.Value;
            }
            set
            {
                // Assigning here goes through the field's own Value setter, so whatever the field
                // does on assignment happens just as it would for any other caller.
                this.secWideMDCOTAREnable_A7967.Value = value;
            }
        }

        /// <summary>
        /// Returns the current field object. A caller that keeps this reference still holds the old
        /// object after the drop Init overload replaces the field.
        /// </summary>
        public AcpField<bool> SecWideMDCOTAREnable_A7967
        {
            get
            {
                return this.secWideMDCOTAREnable_A7967;
            }
        }
        
        /// <summary>
        /// For boolean fields, the UI value and the stored value are the same property.
        /// </summary>
        public bool SecWideMDCOTAREnable_A7967_UIValue
        {
            get
            {
                return this.secWideMDCOTAREnable_A7967.Value;
            }
            set
            {
                this.secWideMDCOTAREnable_A7967.Value = value;
            }
        }

        /// <summary>
        /// Applicable has a public setter as well as the IsApplicable rule assigned in
        /// SetConstraints. This setter only passes the value on to the field.
        /// </summary>
        public bool SecWideMDCOTAREnable_A7967_Applicable
        {
            get
            {
                return this.secWideMDCOTAREnable_A7967.Applicable;
            }
            set
            {
                this.secWideMDCOTAREnable_A7967.Applicable = value;
            }
        }

        /// <summary>
        /// Valid is exposed read-write here, although SetConstraints assigns no IsValid rule to
        /// this field.
        /// </summary>
        public bool SecWideMDCOTAREnable_A7967_Valid
        {
            get
            {
            	return this.secWideMDCOTAREnable_A7967.Valid;
            }
            set
            {
	            this.secWideMDCOTAREnable_A7967.Valid = value;
            }
        }

        /// <summary>
        /// Visible maps to the field's Visible member. The field also carries the shared IsVisible
        /// delegate from SetConstraints.
        /// </summary>
        public bool SecWideMDCOTAREnable_A7967_Visible
        {
            get
            {
            	return this.secWideMDCOTAREnable_A7967.Visible;
            }
            set
            {
            	this.secWideMDCOTAREnable_A7967.Visible = value;
            }
        }

        /// <summary>
        /// Editable is passed through unchanged. SetConstraints assigns no IsEditable rule to this
        /// field.
        /// </summary>
        public bool SecWideMDCOTAREnable_A7967_Editable
        {
            get
            {
            	return this.secWideMDCOTAREnable_A7967.Editable;
            }
            set
            {
	            this.secWideMDCOTAREnable_A7967.Editable = value;
            }
        }

		/// <summary>
		/// Internal and read-only: returns the field's UIName, and this class never sets it
		/// directly.
		/// </summary>
		internal string SecWideMDCOTAREnable_A7967_UILabel
        {
            get
            {
                return secWideMDCOTAREnable_A7967.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic below are two separate members on the field. Each is read
        /// and written here without touching the other.
        /// </summary>
        internal bool SecWideMDCOTAREnable_A7967_HiddenStatic
        {
            get
            {
            	return secWideMDCOTAREnable_A7967.HiddenStatic;
            }
            set
            {
                secWideMDCOTAREnable_A7967.HiddenStatic = value;
            }
        }

        internal bool SecWideMDCOTAREnable_A7967_HiddenDynamic
        {
            get
            {
            	return secWideMDCOTAREnable_A7967.HiddenDynamic;
            }
            set
            {
                secWideMDCOTAREnable_A7967.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// Read-only per-field diff flag; this class has no setter for it.
        /// </summary>
        public bool SecWideMDCOTAREnable_A7967_HasDiffs
        {
            get
            {
            	return secWideMDCOTAREnable_A7967._HasDiffs;
            }
        }
                
		#endregion
			
		#region SecWideMDCOTAREncryptedOnly_A7971
		
		/// <summary>
		/// Same property pattern as the acknowledgements enable above; only the underlying field
		/// differs.
		/// </summary>
		public bool SecWideMDCOTAREncryptedOnly_A7971Value
        {
            get
            {
            	return this.secWideMDCOTAREncryptedOnly_A7971.Value;
            }
            set
            {
                this.secWideMDCOTAREncryptedOnly_A7971.Value = value;
            }
        }

        /// <summary>
        /// Like every field accessor here, it has no setter. Outside code can change the field's
        /// members but cannot swap the object.
        /// </summary>
        public AcpField<bool> SecWideMDCOTAREncryptedOnly_A7971
        {
            get
            {
                return this.secWideMDCOTAREncryptedOnly_A7971;
            }
        }
        
        public bool SecWideMDCOTAREncryptedOnly_A7971_UIValue
        {
            get
            {
                return this.secWideMDCOTAREncryptedOnly_A7971.Value;
            }
            set
            {
                this.secWideMDCOTAREncryptedOnly_A7971.Value = value;
            }
        }

        /// <summary>
        /// Its IsApplicable rule also names the acknowledgements enable. SetupDependencies links
        /// that field as a source, so a change there re-checks this field's applicability.
        /// </summary>
        public bool SecWideMDCOTAREncryptedOnly_A7971_Applicable
        {
            get
            {
                return this.secWideMDCOTAREncryptedOnly_A7971.Applicable;
            }
            set
            {
                this.secWideMDCOTAREncryptedOnly_A7971.Applicable = value;
            }
        }

        public bool SecWideMDCOTAREncryptedOnly_A7971_Valid
        {
            get
            {
            	return this.secWideMDCOTAREncryptedOnly_A7971.Valid;
            }
            set
            {
	            this.secWideMDCOTAREncryptedOnly_A7971.Valid = value;
            }
        }

        public bool SecWideMDCOTAREncryptedOnly_A7971_Visible
        {
            get
            {
            	return this.secWideMDCOTAREncryptedOnly_A7971.Visible;
            }
            set
            {
            	this.secWideMDCOTAREncryptedOnly_A7971.Visible = value;
            }
        }

        public bool SecWideMDCOTAREncryptedOnly_A7971_Editable
        {
            get
            {
            	return this.secWideMDCOTAREncryptedOnly_A7971.Editable;
            }
            set
            {
	            this.secWideMDCOTAREncryptedOnly_A7971.Editable = value;
            }
        }

		internal string SecWideMDCOTAREncryptedOnly_A7971_UILabel
        {
            get
            {
                return secWideMDCOTAREncryptedOnly_A7971.UIName;
            }
        }

        internal bool SecWideMDCOTAREncryptedOnly_A7971_HiddenStatic
        {
            get
            {
            	return secWideMDCOTAREncryptedOnly_A7971.HiddenStatic;
            }
            set
            {
                secWideMDCOTAREncryptedOnly_A7971.HiddenStatic = value;
            }
        }

        internal bool SecWideMDCOTAREncryptedOnly_A7971_HiddenDynamic
        {
            get
            {
            	return secWideMDCOTAREncryptedOnly_A7971.HiddenDynamic;
            }
            set
            {
                secWideMDCOTAREncryptedOnly_A7971.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// Reads only this field's diff flag. The section-wide flag is HasDiffs near the top.
        /// </summary>
        public bool SecWideMDCOTAREncryptedOnly_A7971_HasDiffs
        {
            get
            {
            	return secWideMDCOTAREncryptedOnly_A7971._HasDiffs;
            }
        }
                
		#endregion
			
		#region SecWideMDCOTARErasePreviousIndexonIndexChange_A7976
		
		public bool SecWideMDCOTARErasePreviousIndexonIndexChange_A7976Value
        {
            get
            {
            	return this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.Value;
            }
            set
            {
                this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.Value = value;
            }
        }

        /// <summary>
        /// The drop Init overload replaces this object when its list names
        /// "SecWideMDCOTARErasePreviousIndexonIndexChange_A7976". After that, this getter returns
        /// the new object.
        /// </summary>
        public AcpField<bool> SecWideMDCOTARErasePreviousIndexonIndexChange_A7976
        {
            get
            {
                return this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976;
            }
        }
        
        public bool SecWideMDCOTARErasePreviousIndexonIndexChange_A7976_UIValue
        {
            get
            {
                return this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.Value;
            }
            set
            {
                this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.Value = value;
            }
        }

        public bool SecWideMDCOTARErasePreviousIndexonIndexChange_A7976_Applicable
        {
            get
            {
                return this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.Applicable;
            }
            set
            {
                this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.Applicable = value;
            }
        }

        public bool SecWideMDCOTARErasePreviousIndexonIndexChange_A7976_Valid
        {
            get
            {
            	return this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.Valid;
            }
            set
            {
	            this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.Valid = value;
            }
        }

        public bool SecWideMDCOTARErasePreviousIndexonIndexChange_A7976_Visible
        {
            get
            {
            	return this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.Visible;
            }
            set
            {
            	this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.Visible = value;
            }
        }

        public bool SecWideMDCOTARErasePreviousIndexonIndexChange_A7976_Editable
        {
            get
            {
            	return this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.Editable;
            }
            set
            {
	            this.secWideMDCOTARErasePreviousIndexonIndexChange_A7976.Editable = value;
            }
        }

		/// <summary>
		/// Internal members such as this label and the two hidden flags are reachable only from
		/// within the same assembly.
		/// </summary>
		internal string SecWideMDCOTARErasePreviousIndexonIndexChange_A7976_UILabel
        {
            get
            {
                return secWideMDCOTARErasePreviousIndexonIndexChange_A7976.UIName;
            }
        }

        internal bool SecWideMDCOTARErasePreviousIndexonIndexChange_A7976_HiddenStatic
        {
            get
            {
            	return secWideMDCOTARErasePreviousIndexonIndexChange_A7976.HiddenStatic;
            }
            set
            {
                secWideMDCOTARErasePreviousIndexonIndexChange_A7976.HiddenStatic = value;
            }
        }

        internal bool SecWideMDCOTARErasePreviousIndexonIndexChange_A7976_HiddenDynamic
        {
            get
            {
            	return secWideMDCOTARErasePreviousIndexonIndexChange_A7976.HiddenDynamic;
            }
            set
            {
                secWideMDCOTARErasePreviousIndexonIndexChange_A7976.HiddenDynamic = value;
            }
        }
        
        public bool SecWideMDCOTARErasePreviousIndexonIndexChange_A7976_HasDiffs
        {
            get
            {
            	return secWideMDCOTARErasePreviousIndexonIndexChange_A7976._HasDiffs;
            }
        }
                
		#endregion
			
		#region SecWideMDCOTARKMCID_A8374
		
		/// <summary>
		/// Typed int, unlike the boolean fields above. The bounds passed in the parameterless Init
		/// are 0 and 65535.
		/// </summary>
		public int SecWideMDCOTARKMCID_A8374Value
        {
            get
            {
            	return this.secWideMDCOTARKMCID_A8374.Value;
            }
            set
            {
                this.secWideMDCOTARKMCID_A8374.Value = value;
            }
        }

        /// <summary>
        /// Typed as AcpSimpleRangeField, so callers get range members such as Min, Max, StepSize,
        /// UIValue and HexUIValue directly.
        /// </summary>
        public AcpSimpleRangeField SecWideMDCOTARKMCID_A8374
        {
            get
            {
                return this.secWideMDCOTARKMCID_A8374;
            }
        }
        
        /// <summary>
        /// UIValue and HexUIValue are text views of the same integer value, in decimal and in hex.
        /// </summary>
        public string SecWideMDCOTARKMCID_A8374_UIValue
        {
            get
            {
                return this.secWideMDCOTARKMCID_A8374.UIValue;
            }
            set
            {
                this.secWideMDCOTARKMCID_A8374.UIValue = value;
            }
        }
        
        public string SecWideMDCOTARKMCID_A8374_HexUIValue
        {
            get
            {
                return this.secWideMDCOTARKMCID_A8374.HexUIValue;
            }
            set
            {
                this.secWideMDCOTARKMCID_A8374.HexUIValue = value;
            }
        }
        
        /// <summary>
        /// Min has a setter, so code in the same assembly can change the lower bound set in Init.
        /// The getter returns whatever the field holds now.
        /// </summary>
        internal int SecWideMDCOTARKMCID_A8374Min
        {
            get
            {
                return this.secWideMDCOTARKMCID_A8374.Min;
            }
            set
            {
                this.secWideMDCOTARKMCID_A8374.Min = value;
            }
        }
        
        /// <summary>
        /// Max, like Min, reads and writes the field's upper bound directly.
        /// </summary>
        internal int SecWideMDCOTARKMCID_A8374Max
        {
            get
            {
                return this.secWideMDCOTARKMCID_A8374.Max;
            }
            set
            {
                this.secWideMDCOTARKMCID_A8374.Max = value;
            }
        }
        
        /// <summary>
        /// Named Step here, but it maps to the field's StepSize member.
        /// </summary>
        internal int SecWideMDCOTARKMCID_A8374Step
        {
            get
            {
                return this.secWideMDCOTARKMCID_A8374.StepSize;
            }
            set
            {
                this.secWideMDCOTARKMCID_A8374.StepSize = value;
            }
        }
		
		public bool SecWideMDCOTARKMCID_A8374_Applicable
        {
            get
            {
                return this.secWideMDCOTARKMCID_A8374.Applicable;
            }
            set
            {
                this.secWideMDCOTARKMCID_A8374.Applicable = value;
            }
        }

        public bool SecWideMDCOTARKMCID_A8374_Valid
        {
            get
            {
            	return this.secWideMDCOTARKMCID_A8374.Valid;
            }
            set
            {
	            this.secWideMDCOTARKMCID_A8374.Valid = value;
            }
        }

        public bool SecWideMDCOTARKMCID_A8374_Visible
        {
            get
            {
            	return this.secWideMDCOTARKMCID_A8374.Visible;
            }
            set
            {
            	this.secWideMDCOTARKMCID_A8374.Visible = value;
            }
        }

        public bool SecWideMDCOTARKMCID_A8374_Editable
        {
            get
            {
            	return this.secWideMDCOTARKMCID_A8374.Editable;
            }
            set
            {
	            this.secWideMDCOTARKMCID_A8374.Editable = value;
            }
        }

		internal string SecWideMDCOTARKMCID_A8374_UILabel
        {
            get
            {
                return secWideMDCOTARKMCID_A8374.UIName;
            }
        }

        internal bool SecWideMDCOTARKMCID_A8374_HiddenStatic
        {
            get
            {
            	return secWideMDCOTARKMCID_A8374.HiddenStatic;
            }
            set
            {
                secWideMDCOTARKMCID_A8374.HiddenStatic = value;
            }
        }

        internal bool SecWideMDCOTARKMCID_A8374_HiddenDynamic
        {
            get
            {
            	return secWideMDCOTARKMCID_A8374.HiddenDynamic;
            }
            set
            {
                secWideMDCOTARKMCID_A8374.HiddenDynamic = value;
            }
        }
        
        public bool SecWideMDCOTARKMCID_A8374_HasDiffs
        {
            get
            {
            	return secWideMDCOTARKMCID_A8374._HasDiffs;
            }
        }
                
		#endregion
			
		#region SecWideMDCOTARMDCOTAREnable_A8488
		
		/// <summary>
		/// Assigning here goes through the same field object whose dependents SetupDependencies
		/// registered, so the nine other fields are linked to this value.
		/// </summary>
		public bool SecWideMDCOTARMDCOTAREnable_A8488Value
        {
            get
            {
            	return this.secWideMDCOTARMDCOTAREnable_A8488.Value;
            }
            set
            {
                this.secWideMDCOTARMDCOTAREnable_A8488.Value = value;
            }
        }

        public AcpField<bool> SecWideMDCOTARMDCOTAREnable_A8488
        {
            get
            {
                return this.secWideMDCOTARMDCOTAREnable_A8488;
            }
        }
        
        public bool SecWideMDCOTARMDCOTAREnable_A8488_UIValue
        {
            get
            {
                return this.secWideMDCOTARMDCOTAREnable_A8488.Value;
            }
            set
            {
                this.secWideMDCOTARMDCOTAREnable_A8488.Value = value;
            }
        }

        public bool SecWideMDCOTARMDCOTAREnable_A8488_Applicable
        {
            get
            {
                return this.secWideMDCOTARMDCOTAREnable_A8488.Applicable;
            }
            set
            {
                this.secWideMDCOTARMDCOTAREnable_A8488.Applicable = value;
            }
        }

        /// <summary>
        /// This is the one boolean field here whose validity has a rule assigned in SetConstraints.
        /// </summary>
        public bool SecWideMDCOTARMDCOTAREnable_A8488_Valid
        {
            get
            {
            	return this.secWideMDCOTARMDCOTAREnable_A8488.Valid;
            }
            set
            {
	            this.secWideMDCOTARMDCOTAREnable_A8488.Valid = value;
            }
        }

        /// <summary>
        /// SetConstraints assigns no IsVisible rule to this field, unlike the other nine.
        /// </summary>
        public bool SecWideMDCOTARMDCOTAREnable_A8488_Visible
        {
            get
            {
            	return this.secWideMDCOTARMDCOTAREnable_A8488.Visible;
            }
            set
            {
            	this.secWideMDCOTARMDCOTAREnable_A8488.Visible = value;
            }
        }

        /// <summary>
        /// The field also carries the conMdcOtarIsEditable delegate assigned in SetConstraints,
        /// alongside anything written through this setter.
        /// </summary>
        public bool SecWideMDCOTARMDCOTAREnable_A8488_Editable
        {
            get
            {
            	return this.secWideMDCOTARMDCOTAREnable_A8488.Editable;
            }
            set
            {
	            this.secWideMDCOTARMDCOTAREnable_A8488.Editable = value;
            }
        }

		internal string SecWideMDCOTARMDCOTAREnable_A8488_UILabel
        {
            get
            {
                return secWideMDCOTARMDCOTAREnable_A8488.UIName;
            }
        }

        internal bool SecWideMDCOTARMDCOTAREnable_A8488_HiddenStatic
        {
            get
            {
            	return secWideMDCOTARMDCOTAREnable_A8488.HiddenStatic;
            }
            set
            {
                secWideMDCOTARMDCOTAREnable_A8488.HiddenStatic = value;
            }
        }

        internal bool SecWideMDCOTARMDCOTAREnable_A8488_HiddenDynamic
        {
            get
            {
            	return secWideMDCOTARMDCOTAREnable_A8488.HiddenDynamic;
            }
            set
            {
                secWideMDCOTARMDCOTAREnable_A8488.HiddenDynamic = value;
            }
        }
        
        public bool SecWideMDCOTARMDCOTAREnable_A8488_HasDiffs
        {
            get
            {
            	return secWideMDCOTARMDCOTAREnable_A8488._HasDiffs;
            }
        }
                
		#endregion
			
		#region SecWideMDCOTARStatusAlertTone_A8489
		
		/// <summary>
		/// Status alert tone value. Both Init overloads give it the default true.
		/// </summary>
		public bool SecWideMDCOTARStatusAlertTone_A8489Value
        {
            get
            {
            	return this.secWideMDCOTARStatusAlertTone_A8489.Value;
            }
            set
            {
                this.secWideMDCOTARStatusAlertTone_A8489.Value = value;
            }
        }

        public AcpField<bool> SecWideMDCOTARStatusAlertTone_A8489
        {
            get
            {
                return this.secWideMDCOTARStatusAlertTone_A8489;
            }
        }
        
        public bool SecWideMDCOTARStatusAlertTone_A8489_UIValue
        {
            get
            {
                return this.secWideMDCOTARStatusAlertTone_A8489.Value;
            }
            set
            {
                this.secWideMDCOTARStatusAlertTone_A8489.Value = value;
            }
        }

        /// <summary>
        /// Shares the common applicability rule, so its sources are the MDC OTAR enable, the
        /// general OTAR enable and secure operation.
        /// </summary>
        public bool SecWideMDCOTARStatusAlertTone_A8489_Applicable
        {
            get
            {
                return this.secWideMDCOTARStatusAlertTone_A8489.Applicable;
            }
            set
            {
                this.secWideMDCOTARStatusAlertTone_A8489.Applicable = value;
            }
        }

        public bool SecWideMDCOTARStatusAlertTone_A8489_Valid
        {
            get
            {
            	return this.secWideMDCOTARStatusAlertTone_A8489.Valid;
            }
            set
            {
	            this.secWideMDCOTARStatusAlertTone_A8489.Valid = value;
            }
        }

        public bool SecWideMDCOTARStatusAlertTone_A8489_Visible
        {
            get
            {
            	return this.secWideMDCOTARStatusAlertTone_A8489.Visible;
            }
            set
            {
            	this.secWideMDCOTARStatusAlertTone_A8489.Visible = value;
            }
        }

        public bool SecWideMDCOTARStatusAlertTone_A8489_Editable
        {
            get
            {
            	return this.secWideMDCOTARStatusAlertTone_A8489.Editable;
            }
            set
            {
	            this.secWideMDCOTARStatusAlertTone_A8489.Editable = value;
            }
        }

		internal string SecWideMDCOTARStatusAlertTone_A8489_UILabel
        {
            get
            {
                return secWideMDCOTARStatusAlertTone_A8489.UIName;
            }
        }

        internal bool SecWideMDCOTARStatusAlertTone_A8489_HiddenStatic
        {
            get
            {
            	return secWideMDCOTARStatusAlertTone_A8489.HiddenStatic;
            }
            set
            {
                secWideMDCOTARStatusAlertTone_A8489.HiddenStatic = value;
            }
        }

        internal bool SecWideMDCOTARStatusAlertTone_A8489_HiddenDynamic
        {
            get
            {
            	return secWideMDCOTARStatusAlertTone_A8489.HiddenDynamic;
            }
            set
            {
                secWideMDCOTARStatusAlertTone_A8489.HiddenDynamic = value;
            }
        }
        
        public bool SecWideMDCOTARStatusAlertTone_A8489_HasDiffs
        {
            get
            {
            	return secWideMDCOTARStatusAlertTone_A8489._HasDiffs;
            }
        }
                
		#endregion
			
		#region SecWideMDCOTARMDCOTARSystem_A8490
		
		/// <summary>
		/// An int index into the reference field's entries. Value 0 is the "none" entry built in
		/// Init.
		/// </summary>
		public int SecWideMDCOTARMDCOTARSystem_A8490Value
        {
            get
            {
            	return this.secWideMDCOTARMDCOTARSystem_A8490.Value;
            }
            set
            {
                this.secWideMDCOTARMDCOTARSystem_A8490.Value = value;
            }
        }
        
        /// <summary>
        /// The text form of the selection, read and written through the reference field's own
        /// UIValue.
        /// </summary>
        public string SecWideMDCOTARMDCOTARSystem_A8490_UIValue
        {
            get
            {
                return this.secWideMDCOTARMDCOTARSystem_A8490.UIValue;
            }
            set
            {
                this.secWideMDCOTARMDCOTARSystem_A8490.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the reference field itself. Its ReferencedNode is what the ConventionalSystem
        /// property near the top casts.
        /// </summary>
        public AcpRecRefField SecWideMDCOTARMDCOTARSystem_A8490
        {
            get
            {
                return this.secWideMDCOTARMDCOTARSystem_A8490;
            }
        }

        public bool SecWideMDCOTARMDCOTARSystem_A8490_Applicable
        {
            get
            {
                return this.secWideMDCOTARMDCOTARSystem_A8490.Applicable;
            }
            set
            {
                this.secWideMDCOTARMDCOTARSystem_A8490.Applicable = value;
            }
        }

        /// <summary>
        /// The field also carries the IsIndexValid delegate from SetConstraints. This property only
        /// passes Valid through.
        /// </summary>
        public bool SecWideMDCOTARMDCOTARSystem_A8490_Valid
        {
            get
            {
            	return this.secWideMDCOTARMDCOTARSystem_A8490.Valid;
            }
            set
            {
	            this.secWideMDCOTARMDCOTARSystem_A8490.Valid = value;
            }
        }

        public bool SecWideMDCOTARMDCOTARSystem_A8490_Visible
        {
            get
            {
            	return this.secWideMDCOTARMDCOTARSystem_A8490.Visible;
            }
            set
            {
            	this.secWideMDCOTARMDCOTARSystem_A8490.Visible = value;
            }
        }

        public bool SecWideMDCOTARMDCOTARSystem_A8490_Editable
        {
            get
            {
            	return this.secWideMDCOTARMDCOTARSystem_A8490.Editable;
            }
            set
            {
	            this.secWideMDCOTARMDCOTARSystem_A8490.Editable = value;
            }
        }

		internal string SecWideMDCOTARMDCOTARSystem_A8490_UILabel
        {
            get
            {
                return secWideMDCOTARMDCOTARSystem_A8490.UIName;
            }
        }

        internal bool SecWideMDCOTARMDCOTARSystem_A8490_HiddenStatic
        {
            get
            {
            	return secWideMDCOTARMDCOTARSystem_A8490.HiddenStatic;
            }
            set
            {
                secWideMDCOTARMDCOTARSystem_A8490.HiddenStatic = value;
            }
        }

        internal bool SecWideMDCOTARMDCOTARSystem_A8490_HiddenDynamic
        {
            get
            {
            	return secWideMDCOTARMDCOTARSystem_A8490.HiddenDynamic;
            }
            set
            {
                secWideMDCOTARMDCOTARSystem_A8490.HiddenDynamic = value;
            }
        }
        
        public bool SecWideMDCOTARMDCOTARSystem_A8490_HasDiffs
        {
            get
            {
            	return secWideMDCOTARMDCOTARSystem_A8490._HasDiffs;
            }
        }
                
		#endregion
			
		#region SecWideMDCOTARMode_A8533
		
		/// <summary>
		/// Default 0 from both Init overloads. The SparseConverter built there from the LOVs index
		/// and ID tables belongs to this field.
		/// </summary>
		public int SecWideMDCOTARMode_A8533Value
        {
            get
            {
            	return this.secWideMDCOTARMode_A8533.Value;
            }
            set
            {
                this.secWideMDCOTARMode_A8533.Value = value;
            }
        }
        
        /// <summary>
        /// The string form of the same selection, handled inside the list field.
        /// </summary>
        public string SecWideMDCOTARMode_A8533_UIValue
        {
            get
            {
                return this.secWideMDCOTARMode_A8533.UIValue;
            }
            set
            {
                this.secWideMDCOTARMode_A8533.UIValue = value;
            }
        }

        /// <summary>
        /// The declared type is AcpListField, so code that needs members only found on
        /// AcpSparseLOVField has to cast the returned object.
        /// </summary>
        public AcpListField SecWideMDCOTARMode_A8533
        {
            get
            {
                return this.secWideMDCOTARMode_A8533;
            }
        }

        public bool SecWideMDCOTARMode_A8533_Applicable
        {
            get
            {
                return this.secWideMDCOTARMode_A8533.Applicable;
            }
            set
            {
                this.secWideMDCOTARMode_A8533.Applicable = value;
            }
        }

        public bool SecWideMDCOTARMode_A8533_Valid
        {
            get
            {
            	return this.secWideMDCOTARMode_A8533.Valid;
            }
            set
            {
	            this.secWideMDCOTARMode_A8533.Valid = value;
            }
        }

        public bool SecWideMDCOTARMode_A8533_Visible
        {
            get
            {
            	return this.secWideMDCOTARMode_A8533.Visible;
            }
            set
            {
            	this.secWideMDCOTARMode_A8533.Visible = value;
            }
        }

        public bool SecWideMDCOTARMode_A8533_Editable
        {
            get
            {
            	return this.secWideMDCOTARMode_A8533.Editable;
            }
            set
            {
	            this.secWideMDCOTARMode_A8533.Editable = value;
            }
        }

		internal string SecWideMDCOTARMode_A8533_UILabel
        {
            get
            {
                return secWideMDCOTARMode_A8533.UIName;
            }
        }

        internal bool SecWideMDCOTARMode_A8533_HiddenStatic
        {
            get
            {
            	return secWideMDCOTARMode_A8533.HiddenStatic;
            }
            set
            {
                secWideMDCOTARMode_A8533.HiddenStatic = value;
            }
        }

        internal bool SecWideMDCOTARMode_A8533_HiddenDynamic
        {
            get
            {
            	return secWideMDCOTARMode_A8533.HiddenDynamic;
            }
            set
            {
                secWideMDCOTARMode_A8533.HiddenDynamic = value;
            }
        }
        
        public bool SecWideMDCOTARMode_A8533_HasDiffs
        {
            get
            {
            	return secWideMDCOTARMode_A8533._HasDiffs;
            }
        }
                
		#endregion
			
		#region SecWideMDCOTARPowerUp_A8716
		
		/// <summary>
		/// Power-up follows the same sparse list layout as mode, with default 0 and its own LOVs
		/// tables.
		/// </summary>
		public int SecWideMDCOTARPowerUp_A8716Value
        {
            get
            {
            	return this.secWideMDCOTARPowerUp_A8716.Value;
            }
            set
            {
                this.secWideMDCOTARPowerUp_A8716.Value = value;
            }
        }
        
        public string SecWideMDCOTARPowerUp_A8716_UIValue
        {
            get
            {
                return this.secWideMDCOTARPowerUp_A8716.UIValue;
            }
            set
            {
                this.secWideMDCOTARPowerUp_A8716.UIValue = value;
            }
        }

        /// <summary>
        /// Like the mode accessor, this returns the object under its base type, AcpListField.
        /// </summary>
        public AcpListField SecWideMDCOTARPowerUp_A8716
        {
            get
            {
                return this.secWideMDCOTARPowerUp_A8716;
            }
        }

        public bool SecWideMDCOTARPowerUp_A8716_Applicable
        {
            get
            {
                return this.secWideMDCOTARPowerUp_A8716.Applicable;
            }
            set
            {
                this.secWideMDCOTARPowerUp_A8716.Applicable = value;
            }
        }

        public bool SecWideMDCOTARPowerUp_A8716_Valid
        {
            get
            {
            	return this.secWideMDCOTARPowerUp_A8716.Valid;
            }
            set
            {
	            this.secWideMDCOTARPowerUp_A8716.Valid = value;
            }
        }

        public bool SecWideMDCOTARPowerUp_A8716_Visible
        {
            get
            {
            	return this.secWideMDCOTARPowerUp_A8716.Visible;
            }
            set
            {
            	this.secWideMDCOTARPowerUp_A8716.Visible = value;
            }
        }

        public bool SecWideMDCOTARPowerUp_A8716_Editable
        {
            get
            {
            	return this.secWideMDCOTARPowerUp_A8716.Editable;
            }
            set
            {
	            this.secWideMDCOTARPowerUp_A8716.Editable = value;
            }
        }

		internal string SecWideMDCOTARPowerUp_A8716_UILabel
        {
            get
            {
                return secWideMDCOTARPowerUp_A8716.UIName;
            }
        }

        internal bool SecWideMDCOTARPowerUp_A8716_HiddenStatic
        {
            get
            {
            	return secWideMDCOTARPowerUp_A8716.HiddenStatic;
            }
            set
            {
                secWideMDCOTARPowerUp_A8716.HiddenStatic = value;
            }
        }

        internal bool SecWideMDCOTARPowerUp_A8716_HiddenDynamic
        {
            get
            {
            	return secWideMDCOTARPowerUp_A8716.HiddenDynamic;
            }
            set
            {
                secWideMDCOTARPowerUp_A8716.HiddenDynamic = value;
            }
        }
        
        public bool SecWideMDCOTARPowerUp_A8716_HasDiffs
        {
            get
            {
            	return secWideMDCOTARPowerUp_A8716._HasDiffs;
            }
        }
                
		#endregion
			
		#region SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835
		
		/// <summary>
		/// Radio inhibit value. Its default is true, and the drop overload resets it to true when
		/// the list names it.
		/// </summary>
		public bool SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835Value
        {
            get
            {
            	return this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.Value;
            }
            set
            {
                this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.Value = value;
            }
        }

        public AcpField<bool> SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835
        {
            get
            {
                return this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835;
            }
        }
        
        public bool SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835_UIValue
        {
            get
            {
                return this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.Value;
            }
            set
            {
                this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.Value = value;
            }
        }

        /// <summary>
        /// Shares the common applicability rule and the common three dependency sources with most
        /// fields of this section.
        /// </summary>
        public bool SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835_Applicable
        {
            get
            {
                return this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.Applicable;
            }
            set
            {
                this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.Applicable = value;
            }
        }

        public bool SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835_Valid
        {
            get
            {
            	return this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.Valid;
            }
            set
            {
	            this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.Valid = value;
            }
        }

        public bool SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835_Visible
        {
            get
            {
            	return this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.Visible;
            }
            set
            {
            	this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.Visible = value;
            }
        }

        public bool SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835_Editable
        {
            get
            {
            	return this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.Editable;
            }
            set
            {
	            this.secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.Editable = value;
            }
        }

		internal string SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835_UILabel
        {
            get
            {
                return secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.UIName;
            }
        }

        internal bool SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835_HiddenStatic
        {
            get
            {
            	return secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.HiddenStatic;
            }
            set
            {
                secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.HiddenStatic = value;
            }
        }

        internal bool SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835_HiddenDynamic
        {
            get
            {
            	return secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.HiddenDynamic;
            }
            set
            {
                secWideMDCOTARRadioInhibitviaMDCOTAR_A8835.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// Last per-field diff flag. Together with HasDiffs at the top, these eleven properties are
        /// the only diff reads in this class.
        /// </summary>
        public bool SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835_HasDiffs
        {
            get
            {
            	return secWideMDCOTARRadioInhibitviaMDCOTAR_A8835._HasDiffs;
            }
        }
                
		#endregion

		#endregion

        #region Methods

		/// <summary>
		/// Returns null when the parent recordset or its container document is missing. It never
		/// throws for those cases.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rset = null;
            // The && short-circuits, so ContainerDoc is read only after ParentRecset is known to
            // be non-null.
            if ((base.ParentRecset != null) && (base.ParentRecset.ContainerDoc != null))
            {
                // Delegates to the container document's own GetFeature with the same id.
                // PopulateReferences calls this wrapper with 0x805.
                rset = base.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return rset;
        }

		#endregion
		
		#region Ext Methods

        /// <summary>
        /// Hooks the section's PropertyChanged event to a handler on General, so changes here reach
        /// the general secure settings. Only the parameterless Init calls this, so each Init call
        /// adds the handler once more.
        /// </summary>
        private void PostInit()
        {
            // Adding the handler again is not guarded against. Calling Init twice on the same
            // instance registers it twice.
            base.PropertyChanged += (new System.ComponentModel.PropertyChangedEventHandler(General.OnSecureWideGeneralOtarEnablePropertyChanged));
	    }
		#endregion

    }
}
