/*
 * Describes one row of a tone signaling table as a set of typed, self-describing fields: two tone
 * frequencies, an unmute flag, two list choices, an alias text, a single tone frequency, and a
 * duration and pretime. Init builds every field with its default, range, user-view type and
 * transfer order. Init(producerFields) rebuilds only the fields named in the list, during a drop
 * operation. SetConstraints attaches visibility, applicability and value-setter rules from
 * ToneSignalingListConstraints, and SetupDependencies registers the fields as dependents of the
 * list-type field on the parent list's expander. Both of these dereference the fields, so one of
 * the Init overloads must have created them first. The many properties below only forward to the
 * matching field's value, range, state flags and diff flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Features.Converters;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList
{            
    #pragma warning disable 1591

    /// <summary>
    /// Marked serializable, with a protected serialization constructor that only calls the base.
    /// Unlike the public constructor, that constructor does not run Init, so restoring the fields
    /// is left to the base serialization path.
    /// </summary>
    [Serializable()]
    public class AstroAlertingToneTableInnerSection: FeatureSection
    {
        // fields
        private AcpCustomRangeField radErgoAstroAlertingToneTableTone1Freq;
        /// <summary>
        /// This second-tone frequency is the only frequency field that defaults to 0 instead of
        /// 3305. Init registers 0 as a named custom value, so a new row opens on that labelled
        /// entry rather than on a number from the range.
        /// </summary>
        private AcpCustomRangeField radErgoAstroAlertingToneTableTone2Freq;
        private AcpField<bool> radErgoAstroAlertingToneTableUnmuteEnable;
        private AcpListField radErgoAstroAlertingToneTableAlertTone;
        private AcpListField radErgoAstroAlertingToneTableExternalControl;
        /// <summary>
        /// The alias is an AcpKeyField, which is given no default value. It is the only field in
        /// the section that SetConstraints and SetupDependencies leave alone.
        /// </summary>
        private AcpKeyField radErgoAstroAlertingToneTableToneAliasText_42533;
        /// <summary>
        /// This single-tone frequency uses the same converter, default and numeric arguments as
        /// Tone1Freq. SetConstraints shows it under the opposite signaling-type condition from
        /// Tone1Freq, so the two sit in separate display groups.
        /// </summary>
        private AcpCustomRangeField radErgoAstroAlertingToneTableToneFreq_A43069;
        /// <summary>
        /// The duration and pretime fields share one setup: a default of 40 and numeric arguments 1
        /// and 255, plus 0 and 25. Only their names, labels and transfer orders differ.
        /// </summary>
        private AcpSimpleRangeField radErgoAstroAlertingToneTableToneDuration_A43070;
        private AcpSimpleRangeField radErgoAstroAlertingToneTableTonePretime_A43071;
        
        #region FeatureSection Constructors and Public Members
        /// <summary>
        /// Runs Init at once, so every field exists as soon as the section is built. The property
        /// accessors and SetConstraints depend on that.
        /// </summary>
        public AstroAlertingToneTableInnerSection(FeatureNode parent) : base(parent)
        {
            // Without this call the nine field references stay null. The first property read,
            // SetConstraints or SetupDependencies would then throw NullReferenceException.
            this.Init();
        }
               
        // For Serialization
        protected AstroAlertingToneTableInnerSection(SerializationInfo info, StreamingContext context): base(info, context) { }
        #endregion

        #region Init Methods
        /// <summary>
        /// Creates all nine fields for a fresh section and then sets the section's own name, id, UI
        /// label and transfer order. Each field gets RSSOnly as its DifferentiatedUserView.
        /// Transfer orders run 1201 to 1206 for the group shown when the signaling type is QCII,
        /// and 1301 to 1303 for the group shown otherwise; the section itself is 1003.
        /// </summary>
        public override void Init()
        {
			// The arguments are default 3305, a converter, this section as owner, the binding
			// name, the label resource, the numbers 2885, 30860 and 1, and two nulls. The default
			// 3305 lies between 2885 and 30860. The drop-path overload omits the three numbers, so
			// only this overload passes them.
			radErgoAstroAlertingToneTableTone1Freq = new AcpCustomRangeField(3305, new Features.Converters.UnpackFactorDblAndPackFactorDblWith10ForCustomRange(), this, "RadErgoAstroAlertingToneTableTone1Freq", AcgResources.ID_TONE1FREQHZ, 2885, 30860, 1, null, null);
            this.radErgoAstroAlertingToneTableTone1Freq.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
            // DataTransferOrder fixes this field's place in the transfer sequence. The value must
            // match the one set in the drop-path Init, or a rebuilt field would move in the
            // sequence.
            this.radErgoAstroAlertingToneTableTone1Freq.DataTransferOrder = 1201;
            // ShowHexValue is turned off on every numeric range field here: the three frequency
            // fields, duration and pretime. The list, bool and key fields never set it.
            this.radErgoAstroAlertingToneTableTone1Freq.ShowHexValue = false;

            // Same arguments as Tone1Freq except for the default of 0. That value lies below 2885,
            // so it only makes sense through the custom value added just after.
            radErgoAstroAlertingToneTableTone2Freq = new AcpCustomRangeField(0, new Features.Converters.UnpackFactorDblAndPackFactorDblWith10ForCustomRange(), this, "RadErgoAstroAlertingToneTableTone2Freq", AcgResources.ID_TONE2FREQHZ, 2885, 30860, 1, null, null);
            this.radErgoAstroAlertingToneTableTone2Freq.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
            this.radErgoAstroAlertingToneTableTone2Freq.DataTransferOrder = 1202;
            // Attaches a label resource to the raw value 0 on this field. The default is also 0,
            // so a new row starts on this labelled entry. Removing the call would leave a default
            // outside the numeric arguments with no label.
            this.radErgoAstroAlertingToneTableTone2Freq.AddCustomValue(0, AcgResources.ID_DISABLEDLONGTONE1);
            this.radErgoAstroAlertingToneTableTone2Freq.ShowHexValue = false;

            // The bool field starts false. It is the only field here that sets EvaluateRecRefs,
            // and both Init overloads set it.
            radErgoAstroAlertingToneTableUnmuteEnable = new AcpField<bool>(false, this, "RadErgoAstroAlertingToneTableUnmuteEnable", AcgResources.ID_UNMUTEENABLE);
            this.radErgoAstroAlertingToneTableUnmuteEnable.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
            this.radErgoAstroAlertingToneTableUnmuteEnable.DataTransferOrder = 1203;
            this.radErgoAstroAlertingToneTableUnmuteEnable.EvaluateRecRefs = true;
            
            // Both list fields start at 0 and take their choices from LOVs string tables. Any
            // change to those tables changes what the stored integers map to.
            radErgoAstroAlertingToneTableAlertTone = new AcpListField(0, this, "RadErgoAstroAlertingToneTableAlertTone", AcgResources.ID_ALERTTONE, LOVs.RadErgoAstroAlertingToneTableAlertToneLovStrs);
            this.radErgoAstroAlertingToneTableAlertTone.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
            this.radErgoAstroAlertingToneTableAlertTone.DataTransferOrder = 1204;
            
            radErgoAstroAlertingToneTableExternalControl = new AcpListField(0, this, "RadErgoAstroAlertingToneTableExternalControl", AcgResources.ID_EXTERNALCONTROL, LOVs.RadErgoAstroAlertingToneTableExternalControlLovStrs);
            this.radErgoAstroAlertingToneTableExternalControl.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
            this.radErgoAstroAlertingToneTableExternalControl.DataTransferOrder = 1205;
            
            // The key field receives this section, its binding name, its label resource and the
            // number 14. The drop-path overload passes exactly the same arguments.
            radErgoAstroAlertingToneTableToneAliasText_42533 = new AcpKeyField(this, "RadErgoAstroAlertingToneTableToneAliasText_42533", AcgResources.ID_TONEALIAS, 14);
            this.radErgoAstroAlertingToneTableToneAliasText_42533.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
            this.radErgoAstroAlertingToneTableToneAliasText_42533.DataTransferOrder = 1206;
            
			// Built exactly like Tone1Freq (3305 and 2885, 30860, 1) but under its own name and
			// label. It starts the 1301 transfer-order block.
			radErgoAstroAlertingToneTableToneFreq_A43069 = new AcpCustomRangeField(3305, new Features.Converters.UnpackFactorDblAndPackFactorDblWith10ForCustomRange(), this, "RadErgoAstroAlertingToneTableToneFreq_A43069", AcgResources.ID_TONEFREQHZ, 2885, 30860, 1, null, null);
            this.radErgoAstroAlertingToneTableToneFreq_A43069.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
            this.radErgoAstroAlertingToneTableToneFreq_A43069.DataTransferOrder = 1301;
            this.radErgoAstroAlertingToneTableToneFreq_A43069.ShowHexValue = false;

            // Arguments: default 40, owner, name, label, then 1 and 255, two nulls, and 0 and 25.
            // The drop-path version drops only the 1 and 255. The default 40 falls between 1 and
            // 255.
            radErgoAstroAlertingToneTableToneDuration_A43070 = new AcpSimpleRangeField(40, this, "RadErgoAstroAlertingToneTableToneDuration_A43070", AcgResources.ID_TONEDURATIONMS, 1, 255, null, null, 0, 25);
            this.radErgoAstroAlertingToneTableToneDuration_A43070.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
            this.radErgoAstroAlertingToneTableToneDuration_A43070.DataTransferOrder = 1302;
            this.radErgoAstroAlertingToneTableToneDuration_A43070.ShowHexValue = false;

            // Identical construction to the duration field. It takes transfer order 1303, the last
            // in the block.
            radErgoAstroAlertingToneTableTonePretime_A43071 = new AcpSimpleRangeField(40, this, "RadErgoAstroAlertingToneTableTonePretime_A43071", AcgResources.ID_TONEPRETIMEMS, 1, 255, null, null, 0, 25);
            this.radErgoAstroAlertingToneTableTonePretime_A43071.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
            this.radErgoAstroAlertingToneTableTonePretime_A43071.DataTransferOrder = 1303;
            this.radErgoAstroAlertingToneTableTonePretime_A43071.ShowHexValue = false;

            // These four section-level assignments are repeated word for word at the end of the
            // drop-path Init. Both copies must change together, or a section would get different
            // metadata depending on how it was created.
            this.FeatureSectionName = "Tone Signaling Table";
            // Id 10788 identifies this section type. The private GetFeature helper looks up
            // recordsets through the container document by an id of this kind.
            this.Id = 10788;
            this.UIName = AcgResources.ID_TONESIGNALINGTABLE;
            this.DataTransferOrder = 1003;
        }
        /// <summary>
        /// Rebuilds fields selectively, for the drop path. It acts only when
        /// AppInfoManager.DropOperation is true and the list is non-null. It then replaces each
        /// field whose binding name appears in the list with a new instance, built from a shorter
        /// constructor that leaves out the numeric range arguments. Fields not named keep whatever
        /// instance they already had. The section metadata at the end is always set, even when no
        /// field is rebuilt.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Either a false DropOperation flag or a null list skips every rebuild. In that case
            // the method only sets the four section properties.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
				// List<string>.Contains compares with ordinal, case-sensitive equality. Each
				// string must therefore match the binding name given to the field's constructor
				// exactly, or that field is silently left unchanged.
				if (producerFields.Contains("RadErgoAstroAlertingToneTableTone1Freq"))
                {
                    // Same default, converter, owner, name and label as in Init, but without 2885,
                    // 30860 and 1. Because the field is replaced whole, each setting from Init is
                    // set again below.
                    radErgoAstroAlertingToneTableTone1Freq = new AcpCustomRangeField(3305, new Features.Converters.UnpackFactorDblAndPackFactorDblWith10ForCustomRange(), this, "RadErgoAstroAlertingToneTableTone1Freq", AcgResources.ID_TONE1FREQHZ, null, null);
					this.radErgoAstroAlertingToneTableTone1Freq.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
                    this.radErgoAstroAlertingToneTableTone1Freq.DataTransferOrder = 1201;
                    this.radErgoAstroAlertingToneTableTone1Freq.ShowHexValue = false;
                }
				if (producerFields.Contains("RadErgoAstroAlertingToneTableTone2Freq"))
                {
                    // The new instance does not inherit anything from the old one. That is why the
                    // custom value for 0 is registered again a few lines down.
                    radErgoAstroAlertingToneTableTone2Freq = new AcpCustomRangeField(0, new Features.Converters.UnpackFactorDblAndPackFactorDblWith10ForCustomRange(), this, "RadErgoAstroAlertingToneTableTone2Freq", AcgResources.ID_TONE2FREQHZ, null, null);
					this.radErgoAstroAlertingToneTableTone2Freq.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
                    this.radErgoAstroAlertingToneTableTone2Freq.DataTransferOrder = 1202;
                    // Needed again here: without it a rebuilt Tone2Freq would keep default 0 but
                    // lose the label attached to it.
                    this.radErgoAstroAlertingToneTableTone2Freq.AddCustomValue(0, AcgResources.ID_DISABLEDLONGTONE1);
                    this.radErgoAstroAlertingToneTableTone2Freq.ShowHexValue = false;
                }
				if (producerFields.Contains("RadErgoAstroAlertingToneTableUnmuteEnable"))
                {
                    // Rebuilt with the same arguments as in Init. EvaluateRecRefs is set again,
                    // because the new object does not have it set.
                    radErgoAstroAlertingToneTableUnmuteEnable = new AcpField<bool>(false, this, "RadErgoAstroAlertingToneTableUnmuteEnable", AcgResources.ID_UNMUTEENABLE);
					this.radErgoAstroAlertingToneTableUnmuteEnable.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
                    this.radErgoAstroAlertingToneTableUnmuteEnable.DataTransferOrder = 1203;
                    this.radErgoAstroAlertingToneTableUnmuteEnable.EvaluateRecRefs = true;
                }
				if (producerFields.Contains("RadErgoAstroAlertingToneTableAlertTone"))
                {
                    radErgoAstroAlertingToneTableAlertTone = new AcpListField(0, this, "RadErgoAstroAlertingToneTableAlertTone", AcgResources.ID_ALERTTONE, LOVs.RadErgoAstroAlertingToneTableAlertToneLovStrs);
					this.radErgoAstroAlertingToneTableAlertTone.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
                    this.radErgoAstroAlertingToneTableAlertTone.DataTransferOrder = 1204;
                }
				if (producerFields.Contains("RadErgoAstroAlertingToneTableExternalControl"))
                {
                    radErgoAstroAlertingToneTableExternalControl = new AcpListField(0, this, "RadErgoAstroAlertingToneTableExternalControl", AcgResources.ID_EXTERNALCONTROL, LOVs.RadErgoAstroAlertingToneTableExternalControlLovStrs);
					this.radErgoAstroAlertingToneTableExternalControl.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
                    this.radErgoAstroAlertingToneTableExternalControl.DataTransferOrder = 1205;
                }
				if (producerFields.Contains("RadErgoAstroAlertingToneTableToneAliasText_42533"))
                {
                    // The key field uses the same constructor arguments in both overloads,
                    // including 14. Only the re-application of view and transfer order follows.
                    radErgoAstroAlertingToneTableToneAliasText_42533 = new AcpKeyField(this, "RadErgoAstroAlertingToneTableToneAliasText_42533", AcgResources.ID_TONEALIAS, 14);
					this.radErgoAstroAlertingToneTableToneAliasText_42533.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
                    this.radErgoAstroAlertingToneTableToneAliasText_42533.DataTransferOrder = 1206;
                }
				if (producerFields.Contains("RadErgoAstroAlertingToneTableToneFreq_A43069"))
                {
                    // Shorter frequency constructor again, with no numeric arguments. The
                    // single-tone field keeps default 3305 and transfer order 1301.
                    radErgoAstroAlertingToneTableToneFreq_A43069 = new AcpCustomRangeField(3305, new Features.Converters.UnpackFactorDblAndPackFactorDblWith10ForCustomRange(), this, "RadErgoAstroAlertingToneTableToneFreq_A43069", AcgResources.ID_TONEFREQHZ, null, null);
					this.radErgoAstroAlertingToneTableToneFreq_A43069.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
                    this.radErgoAstroAlertingToneTableToneFreq_A43069.DataTransferOrder = 1301;
                    this.radErgoAstroAlertingToneTableToneFreq_A43069.ShowHexValue = false;
                }
				if (producerFields.Contains("RadErgoAstroAlertingToneTableToneDuration_A43070"))
                {
                    // Keeps default 40 and the trailing 0 and 25, but drops the 1 and 255 that
                    // Init passes.
                    radErgoAstroAlertingToneTableToneDuration_A43070 = new AcpSimpleRangeField(40, this, "RadErgoAstroAlertingToneTableToneDuration_A43070", AcgResources.ID_TONEDURATIONMS, null, null, 0, 25);
					this.radErgoAstroAlertingToneTableToneDuration_A43070.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
                    this.radErgoAstroAlertingToneTableToneDuration_A43070.DataTransferOrder = 1302;
                    this.radErgoAstroAlertingToneTableToneDuration_A43070.ShowHexValue = false;
                }
				if (producerFields.Contains("RadErgoAstroAlertingToneTableTonePretime_A43071"))
                {
                    // The pretime rebuild mirrors the duration rebuild above; only its name, label
                    // and transfer order 1303 differ.
                    radErgoAstroAlertingToneTableTonePretime_A43071 = new AcpSimpleRangeField(40, this, "RadErgoAstroAlertingToneTableTonePretime_A43071", AcgResources.ID_TONEPRETIMEMS, null, null, 0, 25);
					this.radErgoAstroAlertingToneTableTonePretime_A43071.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RSSOnly;
                    this.radErgoAstroAlertingToneTableTonePretime_A43071.DataTransferOrder = 1303;
                    this.radErgoAstroAlertingToneTableTonePretime_A43071.ShowHexValue = false;
                }
            }
            // Same four assignments as in Init, so a dropped section is labelled and ordered
            // identically to a freshly built one.
            this.FeatureSectionName = "Tone Signaling Table";
            this.Id = 10788;
            this.UIName = AcgResources.ID_TONESIGNALINGTABLE;
            this.DataTransferOrder = 1003;
        }
        #endregion
      
        #region References Methods

        /// <summary>
        /// The body is empty, so this section takes no action when references are populated.
        /// </summary>
        public override void PopulateReferences()
        {                                                                                        }

        /// <summary>
        /// Also empty: dropping references leaves the fields and their registrations untouched.
        /// </summary>
        public override void DropReferences()
        {                                                                                        }
        #endregion
        
        #region Constraint Methods
        /// <summary>
        /// Hooks each field to rules held in ToneSignalingListConstraints; it only assigns them and
        /// evaluates nothing here. Five fields (both tone frequencies, unmute, alert tone and
        /// external control) get the QCII visibility rule. Three fields (single-tone frequency,
        /// duration and pretime) get the NOT-QCII rule, so at most one group should be visible at a
        /// time. The alias field gets no rule. Init must have run before this, because every line
        /// dereferences a field.
        /// </summary>
        public override void SetConstraints()
        {
            // Reference (IAcpField) ToneSignalingType must have an enum value of  TONE_SIG_TYPE_QCII
            // PSC: Dependent references (access, visible)
 			radErgoAstroAlertingToneTableTone1Freq.IsVisible = ToneSignalingListConstraints.conVisRefToneSignalingTypeIsQCII;
            
			// The second-tone frequency is the only field that also receives a ValueSetter,
			// assigned just below, besides its visibility rule.
			radErgoAstroAlertingToneTableTone2Freq.IsVisible = ToneSignalingListConstraints.conVisRefToneSignalingTypeIsQCII;
            
		 //Value Setter Constraint of Class ToneSignalingListConstraints 
			radErgoAstroAlertingToneTableTone2Freq.ValueSetter = ToneSignalingListConstraints.ConRemoveInvalidZeroAfterDecimalPoint ; 
		//-- ValueSetter Constraint ends --//
			
            radErgoAstroAlertingToneTableUnmuteEnable.IsApplicable = ToneSignalingListConstraints.ConAstroAlertToneDecode;
            
            // Reference (IAcpField) ToneSignalingType must have an enum value of  TONE_SIG_TYPE_QCII
            // PSC: Dependent references (access, visible)
 			radErgoAstroAlertingToneTableUnmuteEnable.IsVisible = ToneSignalingListConstraints.conVisRefToneSignalingTypeIsQCII;
            
            // Unmute enable, alert tone and external control share ConAstroAlertToneDecode as
            // their applicability rule, on top of the QCII visibility rule.
            radErgoAstroAlertingToneTableAlertTone.IsApplicable = ToneSignalingListConstraints.ConAstroAlertToneDecode;
            
            // Reference (IAcpField) ToneSignalingType must have an enum value of  TONE_SIG_TYPE_QCII
            // PSC: Dependent references (access, visible)
 			radErgoAstroAlertingToneTableAlertTone.IsVisible = ToneSignalingListConstraints.conVisRefToneSignalingTypeIsQCII;
            
            // Applicability and visibility are assigned separately. A field can therefore be
            // visible under QCII and still not applicable when the decode rule says otherwise.
            radErgoAstroAlertingToneTableExternalControl.IsApplicable = ToneSignalingListConstraints.ConAstroAlertToneDecode;
            
            // Reference (IAcpField) ToneSignalingType must have an enum value of  TONE_SIG_TYPE_QCII
            // PSC: Dependent references (access, visible)
 			radErgoAstroAlertingToneTableExternalControl.IsVisible = ToneSignalingListConstraints.conVisRefToneSignalingTypeIsQCII;
            
            // Reference (IAcpField) ToneSignalingType must not have an enum value of  TONE_SIG_TYPE_QCII
            // PSC: Dependent references (access, visible)
 			radErgoAstroAlertingToneTableToneFreq_A43069.IsVisible = ToneSignalingListConstraints.conVisRefToneSignalingTypeIsNOTQCII;
            
            // Reference (IAcpField) ToneSignalingType must not have an enum value of  TONE_SIG_TYPE_QCII
            // PSC: Dependent references (access, visible)
 			radErgoAstroAlertingToneTableToneDuration_A43070.IsVisible = ToneSignalingListConstraints.conVisRefToneSignalingTypeIsNOTQCII;
            
            // Reference (IAcpField) ToneSignalingType must not have an enum value of  TONE_SIG_TYPE_QCII
            // PSC: Dependent references (access, visible)
 			radErgoAstroAlertingToneTableTonePretime_A43071.IsVisible = ToneSignalingListConstraints.conVisRefToneSignalingTypeIsNOTQCII;
        }
        #endregion
        
        #region SetupDependencies Method
        /// <summary>
        /// Registers eight fields as dependent objects of RadErgoAstroAlertingToneListType_A43068,
        /// which sits on the parent ToneSignalingList's AstroAlertingToneListExpander. These are
        /// exactly the eight that got a signaling-type visibility rule in SetConstraints; the alias
        /// is left out of both. The section must hang under a ToneSignalingList through
        /// ParentRecset.ParentSection.Parent.
        /// </summary>
        public override void SetupDependencies()
        {
          // The as cast yields null when that chain ends in another type, and the next call would
          // then throw NullReferenceException. ParentRecset and ParentSection must also be
          // non-null when this runs.
          ToneSignalingList parent = this.ParentRecset.ParentSection.Parent as ToneSignalingList;


          // Each call hands the current field instance to the type field. If the drop-path Init
          // replaces a field after this method has run, the registration still points at the old
          // object unless this method runs again.
          parent.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.AddDependentObject(this.radErgoAstroAlertingToneTableTone1Freq);

          parent.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.AddDependentObject(this.radErgoAstroAlertingToneTableTone2Freq);

          parent.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.AddDependentObject(this.radErgoAstroAlertingToneTableUnmuteEnable);

          parent.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.AddDependentObject(this.radErgoAstroAlertingToneTableAlertTone);

          parent.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.AddDependentObject(this.radErgoAstroAlertingToneTableExternalControl);

          parent.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.AddDependentObject(this.radErgoAstroAlertingToneTableToneFreq_A43069);

          parent.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.AddDependentObject(this.radErgoAstroAlertingToneTableToneDuration_A43070);

          parent.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.AddDependentObject(this.radErgoAstroAlertingToneTableTonePretime_A43071);

        }
        #endregion

        #region External Methods

        #region Has Diffs
		/// <summary>
		/// Section-level diff flag, read from _HasDiffs, which this class does not declare. Each
		/// field has its own per-field flag, exposed by the *_HasDiffs properties below.
		/// </summary>
		public bool HasDiffs
		{
			get { return _HasDiffs; }
		}
	    #endregion   
		#region Frequency
        /// <summary>
        /// Reads and writes the stored integer of the first-tone field directly. Any checks happen
        /// inside AcpCustomRangeField.
        /// </summary>
        public int RadErgoAstroAlertingToneTableTone1FreqValue
        {
            get { return this.radErgoAstroAlertingToneTableTone1Freq.Value; }
            set { this.radErgoAstroAlertingToneTableTone1Freq.Value = value; }
        }
        /// <summary>
        /// Exposes the field object itself. Callers can use it to reach members that this section
        /// does not forward, such as AddCustomValue or IsVisible.
        /// </summary>
        public AcpCustomRangeField RadErgoAstroAlertingToneTableTone1Freq     
        {
            get { return radErgoAstroAlertingToneTableTone1Freq; }
        }
        /// <summary>
        /// String form of the same field, separate from the integer Value above. Setting one
        /// changes what the other reports, since both forward to the same field.
        /// </summary>
        public string RadErgoAstroAlertingToneTableTone1Freq_UIValue
        {
            get { return this.radErgoAstroAlertingToneTableTone1Freq.UIValue; }
            set { this.radErgoAstroAlertingToneTableTone1Freq.UIValue = value; }
        }
        /// <summary>
        /// Min, Max and Step have internal setters. Code inside the assembly can therefore change
        /// this field's bounds after Init, and a later drop-path rebuild would not carry those
        /// changes over.
        /// </summary>
        internal int RadErgoAstroAlertingToneTableTone1FreqMin
        {
            get { return this.radErgoAstroAlertingToneTableTone1Freq.Min; }
            set { this.radErgoAstroAlertingToneTableTone1Freq.Min = value; }
        }
        internal int RadErgoAstroAlertingToneTableTone1FreqMax
        {
            get { return this.radErgoAstroAlertingToneTableTone1Freq.Max; }
            set { this.radErgoAstroAlertingToneTableTone1Freq.Max = value; }
        }
        internal int RadErgoAstroAlertingToneTableTone1FreqStep
        {
            get { return this.radErgoAstroAlertingToneTableTone1Freq.StepSize; }
            set { this.radErgoAstroAlertingToneTableTone1Freq.StepSize = value; }
        }
        /// <summary>
        /// The four public flags (Applicable, Valid, Visible, Editable) forward get and set to the
        /// field with no logic of their own. Values computed by the constraint rules and values
        /// written here meet on the same field.
        /// </summary>
        public bool RadErgoAstroAlertingToneTableTone1Freq_Applicable
        {
            get { return this.radErgoAstroAlertingToneTableTone1Freq.Applicable; }
            set { this.radErgoAstroAlertingToneTableTone1Freq.Applicable = value; }
        }
        public bool RadErgoAstroAlertingToneTableTone1Freq_Valid
        {
            get { return this.radErgoAstroAlertingToneTableTone1Freq.Valid; }
            set { this.radErgoAstroAlertingToneTableTone1Freq.Valid = value; }
        }
        public bool RadErgoAstroAlertingToneTableTone1Freq_Visible
        {
            get { return this.radErgoAstroAlertingToneTableTone1Freq.Visible; }
            set { this.radErgoAstroAlertingToneTableTone1Freq.Visible = value; }
        }
        public bool RadErgoAstroAlertingToneTableTone1Freq_Editable
        {
            get { return this.radErgoAstroAlertingToneTableTone1Freq.Editable; }
            set { this.radErgoAstroAlertingToneTableTone1Freq.Editable = value; }
        }
        /// <summary>
        /// Read-only label: it returns the field's UIName, which the constructor set from the label
        /// resource.
        /// </summary>
        internal string RadErgoAstroAlertingToneTableTone1Freq_UILabel
        {
            get { return this.radErgoAstroAlertingToneTableTone1Freq.UIName; }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are separate flags on the field, and both are internal
        /// here. This section never sets them itself.
        /// </summary>
        internal bool RadErgoAstroAlertingToneTableTone1Freq_HiddenStatic
        {
            get { return this.radErgoAstroAlertingToneTableTone1Freq.HiddenStatic; }
            set { this.radErgoAstroAlertingToneTableTone1Freq.HiddenStatic = value; }
        }
        internal bool RadErgoAstroAlertingToneTableTone1Freq_HiddenDynamic
        {
            get { return this.radErgoAstroAlertingToneTableTone1Freq.HiddenDynamic; }
            set { this.radErgoAstroAlertingToneTableTone1Freq.HiddenDynamic = value; }
        }
        // Has Diffs
        
        public bool RadErgoAstroAlertingToneTableTone1Freq_HasDiffs
        {
		    // Reads the field's own _HasDiffs. That flag is independent of the section-level
		    // HasDiffs above.
		    get { return this.radErgoAstroAlertingToneTableTone1Freq._HasDiffs; }
        }
		#endregion   
		#region Frequency
        /// <summary>
        /// The integer can be 0, the custom value labelled in Init, besides the numbers of the
        /// range.
        /// </summary>
        public int RadErgoAstroAlertingToneTableTone2FreqValue
        {
            get { return this.radErgoAstroAlertingToneTableTone2Freq.Value; }
            set { this.radErgoAstroAlertingToneTableTone2Freq.Value = value; }
        }
        public AcpCustomRangeField RadErgoAstroAlertingToneTableTone2Freq     
        {
            get { return radErgoAstroAlertingToneTableTone2Freq; }
        }
        public string RadErgoAstroAlertingToneTableTone2Freq_UIValue
        {
            get { return this.radErgoAstroAlertingToneTableTone2Freq.UIValue; }
            set { this.radErgoAstroAlertingToneTableTone2Freq.UIValue = value; }
        }
        /// <summary>
        /// Range members of the second-tone field. Changing them does not touch the custom value
        /// for 0.
        /// </summary>
        internal int RadErgoAstroAlertingToneTableTone2FreqMin
        {
            get { return this.radErgoAstroAlertingToneTableTone2Freq.Min; }
            set { this.radErgoAstroAlertingToneTableTone2Freq.Min = value; }
        }
        internal int RadErgoAstroAlertingToneTableTone2FreqMax
        {
            get { return this.radErgoAstroAlertingToneTableTone2Freq.Max; }
            set { this.radErgoAstroAlertingToneTableTone2Freq.Max = value; }
        }
        internal int RadErgoAstroAlertingToneTableTone2FreqStep
        {
            get { return this.radErgoAstroAlertingToneTableTone2Freq.StepSize; }
            set { this.radErgoAstroAlertingToneTableTone2Freq.StepSize = value; }
        }
        public bool RadErgoAstroAlertingToneTableTone2Freq_Applicable
        {
            get { return this.radErgoAstroAlertingToneTableTone2Freq.Applicable; }
            set { this.radErgoAstroAlertingToneTableTone2Freq.Applicable = value; }
        }
        public bool RadErgoAstroAlertingToneTableTone2Freq_Valid
        {
            get { return this.radErgoAstroAlertingToneTableTone2Freq.Valid; }
            set { this.radErgoAstroAlertingToneTableTone2Freq.Valid = value; }
        }
        public bool RadErgoAstroAlertingToneTableTone2Freq_Visible
        {
            get { return this.radErgoAstroAlertingToneTableTone2Freq.Visible; }
            set { this.radErgoAstroAlertingToneTableTone2Freq.Visible = value; }
        }
        public bool RadErgoAstroAlertingToneTableTone2Freq_Editable
        {
            get { return this.radErgoAstroAlertingToneTableTone2Freq.Editable; }
            set { this.radErgoAstroAlertingToneTableTone2Freq.Editable = value; }
        }
        internal string RadErgoAstroAlertingToneTableTone2Freq_UILabel
        {
            get { return this.radErgoAstroAlertingToneTableTone2Freq.UIName; }
        }
        internal bool RadErgoAstroAlertingToneTableTone2Freq_HiddenStatic
        {
            get { return this.radErgoAstroAlertingToneTableTone2Freq.HiddenStatic; }
            set { this.radErgoAstroAlertingToneTableTone2Freq.HiddenStatic = value; }
        }
        internal bool RadErgoAstroAlertingToneTableTone2Freq_HiddenDynamic
        {
            get { return this.radErgoAstroAlertingToneTableTone2Freq.HiddenDynamic; }
            set { this.radErgoAstroAlertingToneTableTone2Freq.HiddenDynamic = value; }
        }
        // Has Diffs
        
        public bool RadErgoAstroAlertingToneTableTone2Freq_HasDiffs
        {
		    get { return this.radErgoAstroAlertingToneTableTone2Freq._HasDiffs; }
        }
		#endregion   
		#region Enable
        /// <summary>
        /// The bool unmute flag. Both this property and the _UIValue one below read and write the
        /// same Value, so they are interchangeable.
        /// </summary>
        public bool RadErgoAstroAlertingToneTableUnmuteEnableValue
        {
            get { return this.radErgoAstroAlertingToneTableUnmuteEnable.Value; }
            set { this.radErgoAstroAlertingToneTableUnmuteEnable.Value = value; }
        }
        public AcpField<bool> RadErgoAstroAlertingToneTableUnmuteEnable     
        {
            get { return radErgoAstroAlertingToneTableUnmuteEnable; }
        }
        /// <summary>
        /// Unlike the other _UIValue properties, this one is a bool rather than a string. It
        /// forwards to Value, not to a UIValue member.
        /// </summary>
        public bool RadErgoAstroAlertingToneTableUnmuteEnable_UIValue
        {
            get { return this.radErgoAstroAlertingToneTableUnmuteEnable.Value; }
            set { this.radErgoAstroAlertingToneTableUnmuteEnable.Value = value; }
        }
        public bool RadErgoAstroAlertingToneTableUnmuteEnable_Applicable
        {
            get { return this.radErgoAstroAlertingToneTableUnmuteEnable.Applicable; }
            set { this.radErgoAstroAlertingToneTableUnmuteEnable.Applicable = value; }
        }
        public bool RadErgoAstroAlertingToneTableUnmuteEnable_Valid
        {
            get { return this.radErgoAstroAlertingToneTableUnmuteEnable.Valid; }
            set { this.radErgoAstroAlertingToneTableUnmuteEnable.Valid = value; }
        }
        public bool RadErgoAstroAlertingToneTableUnmuteEnable_Visible
        {
            get { return this.radErgoAstroAlertingToneTableUnmuteEnable.Visible; }
            set { this.radErgoAstroAlertingToneTableUnmuteEnable.Visible = value; }
        }
        public bool RadErgoAstroAlertingToneTableUnmuteEnable_Editable
        {
            get { return this.radErgoAstroAlertingToneTableUnmuteEnable.Editable; }
            set { this.radErgoAstroAlertingToneTableUnmuteEnable.Editable = value; }
        }
        internal string RadErgoAstroAlertingToneTableUnmuteEnable_UILabel
        {
            get { return this.radErgoAstroAlertingToneTableUnmuteEnable.UIName; }
        }
        internal bool RadErgoAstroAlertingToneTableUnmuteEnable_HiddenStatic
        {
            get { return this.radErgoAstroAlertingToneTableUnmuteEnable.HiddenStatic; }
            set { this.radErgoAstroAlertingToneTableUnmuteEnable.HiddenStatic = value; }
        }
        internal bool RadErgoAstroAlertingToneTableUnmuteEnable_HiddenDynamic
        {
            get { return this.radErgoAstroAlertingToneTableUnmuteEnable.HiddenDynamic; }
            set { this.radErgoAstroAlertingToneTableUnmuteEnable.HiddenDynamic = value; }
        }
        // Has Diffs
        
        public bool RadErgoAstroAlertingToneTableUnmuteEnable_HasDiffs
        {
		    get { return this.radErgoAstroAlertingToneTableUnmuteEnable._HasDiffs; }
        }
		#endregion   
		#region LOV
        /// <summary>
        /// Integer value of the alert-tone list field. The matching text comes from the LOV strings
        /// given at construction and is exposed through _UIValue.
        /// </summary>
        public int RadErgoAstroAlertingToneTableAlertToneValue
        {
            get { return this.radErgoAstroAlertingToneTableAlertTone.Value; }
            set { this.radErgoAstroAlertingToneTableAlertTone.Value = value; }
        }
        /// <summary>
        /// String side of the list field. Setting it goes through the field, which owns the mapping
        /// between text and integer.
        /// </summary>
        public string RadErgoAstroAlertingToneTableAlertTone_UIValue
        {
            get { return this.radErgoAstroAlertingToneTableAlertTone.UIValue; }
            set { this.radErgoAstroAlertingToneTableAlertTone.UIValue = value; }
        }
        public AcpListField RadErgoAstroAlertingToneTableAlertTone     
        {
            get { return radErgoAstroAlertingToneTableAlertTone; }
        }
        public bool RadErgoAstroAlertingToneTableAlertTone_Applicable
        {
            get { return this.radErgoAstroAlertingToneTableAlertTone.Applicable; }
            set { this.radErgoAstroAlertingToneTableAlertTone.Applicable = value; }
        }
        public bool RadErgoAstroAlertingToneTableAlertTone_Valid
        {
            get { return this.radErgoAstroAlertingToneTableAlertTone.Valid; }
            set { this.radErgoAstroAlertingToneTableAlertTone.Valid = value; }
        }
        public bool RadErgoAstroAlertingToneTableAlertTone_Visible
        {
            get { return this.radErgoAstroAlertingToneTableAlertTone.Visible; }
            set { this.radErgoAstroAlertingToneTableAlertTone.Visible = value; }
        }
        public bool RadErgoAstroAlertingToneTableAlertTone_Editable
        {
            get { return this.radErgoAstroAlertingToneTableAlertTone.Editable; }
            set { this.radErgoAstroAlertingToneTableAlertTone.Editable = value; }
        }
        internal string RadErgoAstroAlertingToneTableAlertTone_UILabel
        {
            get { return this.radErgoAstroAlertingToneTableAlertTone.UIName; }
        }
        internal bool RadErgoAstroAlertingToneTableAlertTone_HiddenStatic
        {
            get { return this.radErgoAstroAlertingToneTableAlertTone.HiddenStatic; }
            set { this.radErgoAstroAlertingToneTableAlertTone.HiddenStatic = value; }
        }
        internal bool RadErgoAstroAlertingToneTableAlertTone_HiddenDynamic
        {
            get { return this.radErgoAstroAlertingToneTableAlertTone.HiddenDynamic; }
            set { this.radErgoAstroAlertingToneTableAlertTone.HiddenDynamic = value; }
        }
        // Has Diffs
        
        public bool RadErgoAstroAlertingToneTableAlertTone_HasDiffs
        {
		    get { return this.radErgoAstroAlertingToneTableAlertTone._HasDiffs; }
        }
		#endregion   
	    #region LOV
        /// <summary>
        /// External-control list value, built the same way as the alert-tone field but from its own
        /// LOV table.
        /// </summary>
        public int RadErgoAstroAlertingToneTableExternalControlValue
        {
            get { return this.radErgoAstroAlertingToneTableExternalControl.Value; }
            set { this.radErgoAstroAlertingToneTableExternalControl.Value = value; }
        }
        public string RadErgoAstroAlertingToneTableExternalControl_UIValue
        {
            get { return this.radErgoAstroAlertingToneTableExternalControl.UIValue; }
            set { this.radErgoAstroAlertingToneTableExternalControl.UIValue = value; }
        }
        /// <summary>
        /// Returns the list field object. SetupDependencies registers the same object with the
        /// list-type field.
        /// </summary>
        public AcpListField RadErgoAstroAlertingToneTableExternalControl     
        {
            get { return radErgoAstroAlertingToneTableExternalControl; }
        }
        public bool RadErgoAstroAlertingToneTableExternalControl_Applicable
        {
            get { return this.radErgoAstroAlertingToneTableExternalControl.Applicable; }
            set { this.radErgoAstroAlertingToneTableExternalControl.Applicable = value; }
        }
        public bool RadErgoAstroAlertingToneTableExternalControl_Valid
        {
            get { return this.radErgoAstroAlertingToneTableExternalControl.Valid; }
            set { this.radErgoAstroAlertingToneTableExternalControl.Valid = value; }
        }
        public bool RadErgoAstroAlertingToneTableExternalControl_Visible
        {
            get { return this.radErgoAstroAlertingToneTableExternalControl.Visible; }
            set { this.radErgoAstroAlertingToneTableExternalControl.Visible = value; }
        }
        public bool RadErgoAstroAlertingToneTableExternalControl_Editable
        {
            get { return this.radErgoAstroAlertingToneTableExternalControl.Editable; }
            set { this.radErgoAstroAlertingToneTableExternalControl.Editable = value; }
        }
        internal string RadErgoAstroAlertingToneTableExternalControl_UILabel
        {
            get { return this.radErgoAstroAlertingToneTableExternalControl.UIName; }
        }
        internal bool RadErgoAstroAlertingToneTableExternalControl_HiddenStatic
        {
            get { return this.radErgoAstroAlertingToneTableExternalControl.HiddenStatic; }
            set { this.radErgoAstroAlertingToneTableExternalControl.HiddenStatic = value; }
        }
        internal bool RadErgoAstroAlertingToneTableExternalControl_HiddenDynamic
        {
            get { return this.radErgoAstroAlertingToneTableExternalControl.HiddenDynamic; }
            set { this.radErgoAstroAlertingToneTableExternalControl.HiddenDynamic = value; }
        }
        // Has Diffs
        
        public bool RadErgoAstroAlertingToneTableExternalControl_HasDiffs
        {
		    get { return this.radErgoAstroAlertingToneTableExternalControl._HasDiffs; }
        }
		#endregion   
		#region Alpha Tag Text
        /// <summary>
        /// Reads the alias text directly from the key field.
        /// </summary>
        public string RadErgoAstroAlertingToneTableToneAliasText_42533Value
        {
            get { return this.radErgoAstroAlertingToneTableToneAliasText_42533.Value; }
            // Normalises input before storing it. A null, empty or whitespace-only string is
            // ignored and the previous alias is kept; anything else is stored trimmed. For
            // example, "  Pager 1 " is stored as "Pager 1", while "   " leaves the old value in
            // place.
            set
            {
                // The ?. operator turns a null assignment into a null strValue rather than an
                // exception. The check below then returns early.
                String strValue = value?.Trim();
                if (strValue == null || strValue.Length <= 0)
                    return;
                this.radErgoAstroAlertingToneTableToneAliasText_42533.Value = strValue;
            }
        }
        /// <summary>
        /// Writes straight through with no trimming and no empty check, so this setter can store
        /// values that the Value setter above would reject or trim. Both read the same field Value.
        /// </summary>
        public string RadErgoAstroAlertingToneTableToneAliasText_42533_UIValue
        {
            get { return this.radErgoAstroAlertingToneTableToneAliasText_42533.Value; }
            set { this.radErgoAstroAlertingToneTableToneAliasText_42533.Value = value; }
        }
        public AcpKeyField RadErgoAstroAlertingToneTableToneAliasText_42533     
        {
            get { return radErgoAstroAlertingToneTableToneAliasText_42533; }
        }
        public bool RadErgoAstroAlertingToneTableToneAliasText_42533_Applicable
        {
            get { return this.radErgoAstroAlertingToneTableToneAliasText_42533.Applicable; }
            set { this.radErgoAstroAlertingToneTableToneAliasText_42533.Applicable = value; }
        }
        public bool RadErgoAstroAlertingToneTableToneAliasText_42533_Valid
        {
            get { return this.radErgoAstroAlertingToneTableToneAliasText_42533.Valid; }
            set { this.radErgoAstroAlertingToneTableToneAliasText_42533.Valid = value; }
        }
        public bool RadErgoAstroAlertingToneTableToneAliasText_42533_Visible
        {
            get { return this.radErgoAstroAlertingToneTableToneAliasText_42533.Visible; }
            set { this.radErgoAstroAlertingToneTableToneAliasText_42533.Visible = value; }
        }
        public bool RadErgoAstroAlertingToneTableToneAliasText_42533_Editable
        {
            get { return this.radErgoAstroAlertingToneTableToneAliasText_42533.Editable; }
            set { this.radErgoAstroAlertingToneTableToneAliasText_42533.Editable = value; }
        }
        internal string RadErgoAstroAlertingToneTableToneAliasText_42533_UILabel
        {
            get { return this.radErgoAstroAlertingToneTableToneAliasText_42533.UIName; }
        }
        internal bool RadErgoAstroAlertingToneTableToneAliasText_42533_HiddenStatic
        {
            get { return this.radErgoAstroAlertingToneTableToneAliasText_42533.HiddenStatic; }
            set { this.radErgoAstroAlertingToneTableToneAliasText_42533.HiddenStatic = value; }
        }
        internal bool RadErgoAstroAlertingToneTableToneAliasText_42533_HiddenDynamic
        {
            get { return this.radErgoAstroAlertingToneTableToneAliasText_42533.HiddenDynamic; }
            set { this.radErgoAstroAlertingToneTableToneAliasText_42533.HiddenDynamic = value; }
        }
        // Has Diffs
        
        public bool RadErgoAstroAlertingToneTableToneAliasText_42533_HasDiffs
        {
		    get { return this.radErgoAstroAlertingToneTableToneAliasText_42533._HasDiffs; }
        }
		#endregion   
		#region Frequency
        /// <summary>
        /// Single-tone frequency, forwarded like the two tone fields. Under the NOT-QCII rule it is
        /// visible when Tone1Freq and Tone2Freq are hidden.
        /// </summary>
        public int RadErgoAstroAlertingToneTableToneFreq_A43069Value
        {
            get { return this.radErgoAstroAlertingToneTableToneFreq_A43069.Value; }
            set { this.radErgoAstroAlertingToneTableToneFreq_A43069.Value = value; }
        }
        public AcpCustomRangeField RadErgoAstroAlertingToneTableToneFreq_A43069     
        {
            get { return radErgoAstroAlertingToneTableToneFreq_A43069; }
        }
        public string RadErgoAstroAlertingToneTableToneFreq_A43069_UIValue
        {
            get { return this.radErgoAstroAlertingToneTableToneFreq_A43069.UIValue; }
            set { this.radErgoAstroAlertingToneTableToneFreq_A43069.UIValue = value; }
        }
        /// <summary>
        /// Range members of the single-tone field; they can be changed here independently of
        /// Tone1Freq, even though both start with the same arguments.
        /// </summary>
        internal int RadErgoAstroAlertingToneTableToneFreq_A43069Min
        {
            get { return this.radErgoAstroAlertingToneTableToneFreq_A43069.Min; }
            set { this.radErgoAstroAlertingToneTableToneFreq_A43069.Min = value; }
        }
        internal int RadErgoAstroAlertingToneTableToneFreq_A43069Max
        {
            get { return this.radErgoAstroAlertingToneTableToneFreq_A43069.Max; }
            set { this.radErgoAstroAlertingToneTableToneFreq_A43069.Max = value; }
        }
        internal int RadErgoAstroAlertingToneTableToneFreq_A43069Step
        {
            get { return this.radErgoAstroAlertingToneTableToneFreq_A43069.StepSize; }
            set { this.radErgoAstroAlertingToneTableToneFreq_A43069.StepSize = value; }
        }
        public bool RadErgoAstroAlertingToneTableToneFreq_A43069_Applicable
        {
            get { return this.radErgoAstroAlertingToneTableToneFreq_A43069.Applicable; }
            set { this.radErgoAstroAlertingToneTableToneFreq_A43069.Applicable = value; }
        }
        public bool RadErgoAstroAlertingToneTableToneFreq_A43069_Valid
        {
            get { return this.radErgoAstroAlertingToneTableToneFreq_A43069.Valid; }
            set { this.radErgoAstroAlertingToneTableToneFreq_A43069.Valid = value; }
        }
        public bool RadErgoAstroAlertingToneTableToneFreq_A43069_Visible
        {
            get { return this.radErgoAstroAlertingToneTableToneFreq_A43069.Visible; }
            set { this.radErgoAstroAlertingToneTableToneFreq_A43069.Visible = value; }
        }
        public bool RadErgoAstroAlertingToneTableToneFreq_A43069_Editable
        {
            get { return this.radErgoAstroAlertingToneTableToneFreq_A43069.Editable; }
            set { this.radErgoAstroAlertingToneTableToneFreq_A43069.Editable = value; }
        }
        internal string RadErgoAstroAlertingToneTableToneFreq_A43069_UILabel
        {
            get { return this.radErgoAstroAlertingToneTableToneFreq_A43069.UIName; }
        }
        internal bool RadErgoAstroAlertingToneTableToneFreq_A43069_HiddenStatic
        {
            get { return this.radErgoAstroAlertingToneTableToneFreq_A43069.HiddenStatic; }
            set { this.radErgoAstroAlertingToneTableToneFreq_A43069.HiddenStatic = value; }
        }
        internal bool RadErgoAstroAlertingToneTableToneFreq_A43069_HiddenDynamic
        {
            get { return this.radErgoAstroAlertingToneTableToneFreq_A43069.HiddenDynamic; }
            set { this.radErgoAstroAlertingToneTableToneFreq_A43069.HiddenDynamic = value; }
        }
        // Has Diffs
        
        public bool RadErgoAstroAlertingToneTableToneFreq_A43069_HasDiffs
        {
		    get { return this.radErgoAstroAlertingToneTableToneFreq_A43069._HasDiffs; }
        }
		#endregion   
		#region Time In ms
        /// <summary>
        /// Duration value, an integer on an AcpSimpleRangeField that defaults to 40.
        /// </summary>
        public int RadErgoAstroAlertingToneTableToneDuration_A43070Value
        {
            get { return this.radErgoAstroAlertingToneTableToneDuration_A43070.Value; }
            set { this.radErgoAstroAlertingToneTableToneDuration_A43070.Value = value; }
        }
        public AcpSimpleRangeField RadErgoAstroAlertingToneTableToneDuration_A43070     
        {
            get { return radErgoAstroAlertingToneTableToneDuration_A43070; }
        }
        /// <summary>
        /// String view of the duration. The simple range field has no converter, unlike the
        /// frequency fields.
        /// </summary>
        public string RadErgoAstroAlertingToneTableToneDuration_A43070_UIValue
        {
            get { return this.radErgoAstroAlertingToneTableToneDuration_A43070.UIValue; }
            set { this.radErgoAstroAlertingToneTableToneDuration_A43070.UIValue = value; }
        }
        /// <summary>
        /// Internal bound and step accessors for the duration field; they forward to Min, Max and
        /// StepSize.
        /// </summary>
        internal int RadErgoAstroAlertingToneTableToneDuration_A43070Min
        {
            get { return this.radErgoAstroAlertingToneTableToneDuration_A43070.Min; }
            set { this.radErgoAstroAlertingToneTableToneDuration_A43070.Min = value; }
        }
        internal int RadErgoAstroAlertingToneTableToneDuration_A43070Max
        {
            get { return this.radErgoAstroAlertingToneTableToneDuration_A43070.Max; }
            set { this.radErgoAstroAlertingToneTableToneDuration_A43070.Max = value; }
        }
        internal int RadErgoAstroAlertingToneTableToneDuration_A43070Step
        {
            get { return this.radErgoAstroAlertingToneTableToneDuration_A43070.StepSize; }
            set { this.radErgoAstroAlertingToneTableToneDuration_A43070.StepSize = value; }
        }
        public bool RadErgoAstroAlertingToneTableToneDuration_A43070_Applicable
        {
            get { return this.radErgoAstroAlertingToneTableToneDuration_A43070.Applicable; }
            set { this.radErgoAstroAlertingToneTableToneDuration_A43070.Applicable = value; }
        }
        public bool RadErgoAstroAlertingToneTableToneDuration_A43070_Valid
        {
            get { return this.radErgoAstroAlertingToneTableToneDuration_A43070.Valid; }
            set { this.radErgoAstroAlertingToneTableToneDuration_A43070.Valid = value; }
        }
        public bool RadErgoAstroAlertingToneTableToneDuration_A43070_Visible
        {
            get { return this.radErgoAstroAlertingToneTableToneDuration_A43070.Visible; }
            set { this.radErgoAstroAlertingToneTableToneDuration_A43070.Visible = value; }
        }
        public bool RadErgoAstroAlertingToneTableToneDuration_A43070_Editable
        {
            get { return this.radErgoAstroAlertingToneTableToneDuration_A43070.Editable; }
            set { this.radErgoAstroAlertingToneTableToneDuration_A43070.Editable = value; }
        }
        internal string RadErgoAstroAlertingToneTableToneDuration_A43070_UILabel
        {
            get { return this.radErgoAstroAlertingToneTableToneDuration_A43070.UIName; }
        }
        internal bool RadErgoAstroAlertingToneTableToneDuration_A43070_HiddenStatic
        {
            get { return this.radErgoAstroAlertingToneTableToneDuration_A43070.HiddenStatic; }
            set { this.radErgoAstroAlertingToneTableToneDuration_A43070.HiddenStatic = value; }
        }
        internal bool RadErgoAstroAlertingToneTableToneDuration_A43070_HiddenDynamic
        {
            get { return this.radErgoAstroAlertingToneTableToneDuration_A43070.HiddenDynamic; }
            set { this.radErgoAstroAlertingToneTableToneDuration_A43070.HiddenDynamic = value; }
        }
        // Has Diffs
        
        public bool RadErgoAstroAlertingToneTableToneDuration_A43070_HasDiffs
        {
		    get { return this.radErgoAstroAlertingToneTableToneDuration_A43070._HasDiffs; }
        }
		#endregion   
		#region Time In ms
        /// <summary>
        /// Pretime value; its field is set up exactly like duration but stored under its own
        /// transfer order, 1303.
        /// </summary>
        public int RadErgoAstroAlertingToneTableTonePretime_A43071Value
        {
            get { return this.radErgoAstroAlertingToneTableTonePretime_A43071.Value; }
            set { this.radErgoAstroAlertingToneTableTonePretime_A43071.Value = value; }
        }
        public AcpSimpleRangeField RadErgoAstroAlertingToneTableTonePretime_A43071     
        {
            get { return radErgoAstroAlertingToneTableTonePretime_A43071; }
        }
        public string RadErgoAstroAlertingToneTableTonePretime_A43071_UIValue
        {
            get { return this.radErgoAstroAlertingToneTableTonePretime_A43071.UIValue; }
            set { this.radErgoAstroAlertingToneTableTonePretime_A43071.UIValue = value; }
        }
        /// <summary>
        /// Bounds of the pretime field, adjustable inside the assembly just like those of duration.
        /// </summary>
        internal int RadErgoAstroAlertingToneTableTonePretime_A43071Min
        {
            get { return this.radErgoAstroAlertingToneTableTonePretime_A43071.Min; }
            set { this.radErgoAstroAlertingToneTableTonePretime_A43071.Min = value; }
        }
        internal int RadErgoAstroAlertingToneTableTonePretime_A43071Max
        {
            get { return this.radErgoAstroAlertingToneTableTonePretime_A43071.Max; }
            set { this.radErgoAstroAlertingToneTableTonePretime_A43071.Max = value; }
        }
        internal int RadErgoAstroAlertingToneTableTonePretime_A43071Step
        {
            get { return this.radErgoAstroAlertingToneTableTonePretime_A43071.StepSize; }
            set { this.radErgoAstroAlertingToneTableTonePretime_A43071.StepSize = value; }
        }
        public bool RadErgoAstroAlertingToneTableTonePretime_A43071_Applicable
        {
            get { return this.radErgoAstroAlertingToneTableTonePretime_A43071.Applicable; }
            set { this.radErgoAstroAlertingToneTableTonePretime_A43071.Applicable = value; }
        }
        public bool RadErgoAstroAlertingToneTableTonePretime_A43071_Valid
        {
            get { return this.radErgoAstroAlertingToneTableTonePretime_A43071.Valid; }
            set { this.radErgoAstroAlertingToneTableTonePretime_A43071.Valid = value; }
        }
        public bool RadErgoAstroAlertingToneTableTonePretime_A43071_Visible
        {
            get { return this.radErgoAstroAlertingToneTableTonePretime_A43071.Visible; }
            set { this.radErgoAstroAlertingToneTableTonePretime_A43071.Visible = value; }
        }
        public bool RadErgoAstroAlertingToneTableTonePretime_A43071_Editable
        {
            get { return this.radErgoAstroAlertingToneTableTonePretime_A43071.Editable; }
            set { this.radErgoAstroAlertingToneTableTonePretime_A43071.Editable = value; }
        }
        internal string RadErgoAstroAlertingToneTableTonePretime_A43071_UILabel
        {
            get { return this.radErgoAstroAlertingToneTableTonePretime_A43071.UIName; }
        }
        internal bool RadErgoAstroAlertingToneTableTonePretime_A43071_HiddenStatic
        {
            get { return this.radErgoAstroAlertingToneTableTonePretime_A43071.HiddenStatic; }
            set { this.radErgoAstroAlertingToneTableTonePretime_A43071.HiddenStatic = value; }
        }
        internal bool RadErgoAstroAlertingToneTableTonePretime_A43071_HiddenDynamic
        {
            get { return this.radErgoAstroAlertingToneTableTonePretime_A43071.HiddenDynamic; }
            set { this.radErgoAstroAlertingToneTableTonePretime_A43071.HiddenDynamic = value; }
        }
        // Has Diffs
        
        public bool RadErgoAstroAlertingToneTableTonePretime_A43071_HasDiffs
        {
		    get { return this.radErgoAstroAlertingToneTableTonePretime_A43071._HasDiffs; }
        }
		#endregion   
        #endregion                         
        /// <summary>
        /// Looks up a recordset by feature id through the parent recordset's container document. It
        /// returns null when ParentRecset or its ContainerDoc is missing, so callers must handle a
        /// null result.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rset = null;
            if (this.ParentRecset != null)
            {
                if (this.ParentRecset.ContainerDoc != null)
                {
                    // Reached only when both links exist. The result is whatever the container
                    // document's GetFeature returns for the id.
                    rset = this.ParentRecset.ContainerDoc.GetFeature(id);
                }
            }
            return rset;
        }
    }
    #pragma warning restore 1591
}
