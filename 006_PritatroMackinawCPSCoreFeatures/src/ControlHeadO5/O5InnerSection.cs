/*
 * Builds and exposes one feature section holding six configuration fields: two sparse
 * list-of-values fields, a key field, a string field, and two numeric range fields that each carry
 * one extra custom value. The public constructor calls Init, which creates every field with its
 * resource label, visibility level and data-transfer order, then sets the section's own name, id
 * and order. The list overload of Init rebuilds only the fields whose names appear in the list,
 * and only during a drop operation. SetConstraints then attaches rules to the Feature list field
 * and locks the name field. SetupDependencies registers that same Feature field with fields in two
 * other features looked up through FeatureManager. Both of those methods dereference fields that
 * Init creates, so Init must run first.
 */
using System;
using System.Collections.Generic;
using Pritatro.MackinawCPS.CoreFeatures;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5
{
    /// <summary>
    /// The [Serializable] attribute and the protected SerializationInfo constructor let the section
    /// take part in standard .NET runtime serialization through its FeatureSection base. Every
    /// other member reads or writes the six private fields below, either directly or through
    /// one-line wrapper properties.
    /// </summary>
    [Serializable]
    public class O5InnerSection : FeatureSection
    {

        #region --Field Member Variables--
        /// <summary>
        /// Declared as the general AcpListField, but Init stores an AcpSparseLOVField here. It is
        /// set to Hidden with transfer order -1, and no constraint or dependency code refers to it.
        /// </summary>
        private AcpListField cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753;
        /// <summary>
        /// This is the only field that SetConstraints gives applicability, index-validity and
        /// value-setter rules. It is also the only field SetupDependencies registers as a dependent
        /// object.
        /// </summary>
        private AcpListField cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754;
        /// <summary>
        /// Key field created in Init with the ID_KEY label and a trailing argument of 20. Its Value
        /// wrapper ignores blank input, while its UIValue wrapper does not.
        /// </summary>
        private AcpKeyField cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193;
        /// <summary>
        /// Declared as AcpField&lt;string&gt; and filled with an AcpStringField whose first
        /// constructor argument is AcgResources.ID_ORANGEBUTTON. SetConstraints makes it always
        /// non-editable, so the UI cannot change it even though its view level is Basic.
        /// </summary>
        private AcpField<string> cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520;
        //User-Defined Custom range object list
        private AcpCustomRangeField radErgCtrlHeadO5ShortKeyPressTime;
        /// <summary>
        /// Both range fields are declared as AcpCustomRangeField, but Init creates them as
        /// AcpSimpleRangeField. Each then gets one extra named value added through AddCustomValue
        /// on top of its numeric range.
        /// </summary>
        private AcpCustomRangeField radErgCtrlHeadO5LongKeyPressTime;
        #endregion

        #region Constructors

        /// <summary>
        /// Overloaded constructor. Creates a instance of class O5InnerSection with parent node parent Init()
        /// methods are called to create and initialize member fields.
        /// </summary>
        public O5InnerSection(FeatureNode parent)
            : base(parent)
        {
            // Init must run here because every wrapper property and both SetConstraints and
            // SetupDependencies dereference the private fields. Before Init, those fields are
            // still null.
            Init();
        }

        /// <summary>
        /// Unlike the public constructor, this one does not call Init. It relies only on the base
        /// serialization constructor, so the fields hold only what that base restores.
        /// </summary>
        protected O5InnerSection(System.Runtime.Serialization.SerializationInfo info,
                           System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Creates all six fields from scratch and configures each one right after construction. It
        /// then sets the section-level FeatureSectionName, Id, UIName and DataTransferOrder.
        /// Calling it again replaces every field object, so any earlier values and any constraints
        /// or dependencies attached to the old objects are no longer reachable from this section.
        /// </summary>
        public override void Init()
        {           
            // The SparseConverter is built from an index table and an id table for this field, and
            // the display strings are passed separately. The integer 148 is passed to the
            // constructor as given.
            cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753 =
            new AcpSparseLOVField(148,
                                        new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753LovStrs,
                                                                 LOVs.idCntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753LovStrs),
                                        this,
                                         "CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753",
                                         AcgResources.ID_BCO,
                                         LOVs.CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753LovStrs);
            // The field is hidden and given transfer order -1. Of the six fields in this method,
            // only the Feature field gets a positive order.
            cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden;
            cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.DataTransferOrder = -1;
            // This call takes an extra true argument before the display strings, which the BCO
            // field construction above does not. The integer 31 is passed as given.
            cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754 = 
            new AcpSparseLOVField(31, 
                                        new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754LovStrs,
                                                                 LOVs.idCntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754LovStrs),
                                        this,
                                         "CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754",
                                         AcgResources.ID_FEATURE,
                                         true,
                                         LOVs.CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754LovStrs);
            // With Basic view and transfer order 7, this is the one field this method leaves
            // visible at the Basic level with a positive transfer order. The name field is also
            // Basic but keeps order -1.
            cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
            cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.DataTransferOrder = 7;
            // AcpKeyField takes no list or converter. It needs only the owning section, the field
            // name string, the ID_KEY label and the value 20.
            cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193 = 
            new AcpKeyField( this,
                                         "CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193",
                                         AcgResources.ID_KEY,
                                         20);
            cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden;
            cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.DataTransferOrder = -1;
            // The name field is Basic in view but keeps transfer order -1. Its editability is
            // fixed later by SetConstraints rather than here.
            cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520 = 
            new AcpStringField(AcgResources.ID_ORANGEBUTTON, this,
                                         "CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520",
                                         AcgResources.ID_NAME,
                                         100);
            cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
            cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.DataTransferOrder = -1;
            // The two literal pairs (0, 124) and (0, 50) go to the AcpSimpleRangeField constructor
            // unchanged. The two null arguments sit between them. The leading 255 matches the
            // custom value added a few lines below.
            radErgCtrlHeadO5ShortKeyPressTime = 
            new AcpSimpleRangeField(255, this,
                                                "radErgCtrlHeadO5ShortKeyPressTime",
                                                AcgResources.ID_SHORTPRESSTIME,
                                                0,
                                                124,
                                                null, null,
                                                0, 50);
            // Hidden view and transfer order -1 here differ from the list overload of Init. That
            // overload gives this field Basic view and order 8 when it rebuilds it.
            radErgCtrlHeadO5ShortKeyPressTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden;
            radErgCtrlHeadO5ShortKeyPressTime.DataTransferOrder = -1;
                    // int.Parse("255") always yields 255, so this adds the custom value 255 with
                    // the ID_RADIOWIDE label to the field. That is the same number passed as the
                    // constructor's first argument.
                    radErgCtrlHeadO5ShortKeyPressTime.AddCustomValue(int.Parse("255"),AcgResources.ID_RADIOWIDE);
        // ShowHexValue is turned off and ValidateAcrossRecset is turned on for this field. The
        // long-press field below gets the same two settings.
        radErgCtrlHeadO5ShortKeyPressTime.ShowHexValue = false;
            radErgCtrlHeadO5ShortKeyPressTime.ValidateAcrossRecset = true;
            // Same construction as the short-press field except for the literal pairs. Here they
            // are (0, 25) and (0, 250) instead of (0, 124) and (0, 50).
            radErgCtrlHeadO5LongKeyPressTime = 
            new AcpSimpleRangeField(255, this,
                                                "radErgCtrlHeadO5LongKeyPressTime",
                                                AcgResources.ID_LONGPRESSTIME,
                                                0,
                                                25,
                                                null, null,
                                                0, 250);
            // As with the short-press field, the list overload of Init gives this field Basic view
            // and a positive order (9). This method gives it Hidden and -1.
            radErgCtrlHeadO5LongKeyPressTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden;
            radErgCtrlHeadO5LongKeyPressTime.DataTransferOrder = -1;
                    // int.Parse("255") yields 255, so the long-press field gets the same custom
                    // value and ID_RADIOWIDE label as the short-press field.
                    radErgCtrlHeadO5LongKeyPressTime.AddCustomValue(int.Parse("255"),AcgResources.ID_RADIOWIDE);
        radErgCtrlHeadO5LongKeyPressTime.ShowHexValue = false;
            radErgCtrlHeadO5LongKeyPressTime.ValidateAcrossRecset = true;

            // The section identity is set last, after all fields exist. The list overload of Init
            // repeats these same four assignments whether or not it rebuilds any field.
            this.FeatureSectionName = "O5";
            this.Id = 10211;
            this.UIName = AcgResources.ID_O5;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Selectively recreates fields. Nothing is rebuilt unless AppInfoManager.DropOperation is
        /// true and the list is non-null. Each field is rebuilt only if its exact name string is in
        /// the list. Fields not named keep their current objects. For example, a list holding only
        /// the Key field's name replaces just that field, and the other five are untouched.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            #region code to Init fields belonging to O5InnerSection
            // When DropOperation is false, the whole rebuild block is skipped. The method then
            // only resets the section's name, id, UI name and transfer order.
            if(AppInfoManager.DropOperation)
            {
                // A null list means no field is rebuilt. An empty list has the same effect,
                // because every Contains check returns false.
                if(producerFields != null)
                {
                    // List<string>.Contains uses the default string equality, which is ordinal and
                    // case-sensitive. The entry must match this name exactly.
                    if(producerFields.Contains("CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753"))
                    {
                        cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753 =
                        new AcpSparseLOVField(148,
                                                    new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753LovStrs,
                                                                             LOVs.idCntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753LovStrs),
                                                    this,
                                                     "CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753",
                                                     AcgResources.ID_BCO,
                                                     LOVs.CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753LovStrs);
                        cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden;
                        cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.DataTransferOrder = -1;
                    }
                    // The rebuilt Feature field gets a new object. Constraints or dependencies
                    // attached to the previous object by SetConstraints or SetupDependencies are
                    // not carried over to it by this method.
                    if(producerFields.Contains("CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754"))
                    {
                        cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754 =
                        new AcpSparseLOVField(31,
                                                    new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754LovStrs,
                                                                             LOVs.idCntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754LovStrs),
                                                    this,
                                                     "CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754",
                                                     AcgResources.ID_FEATURE,
                                                     true,
                                                     LOVs.CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754LovStrs);
                        cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                        cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.DataTransferOrder = 7;
                    }
                    // The rebuilt Key field keeps Hidden view and order -1, the same as in the
                    // parameterless Init.
                    if(producerFields.Contains("CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193"))
                    {
                        cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193 =
                        new AcpKeyField( this,
                                                     "CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193",
                                                     AcgResources.ID_KEY,
                                                     20);
                        cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden;
                        cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.DataTransferOrder = -1;
                    }
                    // The rebuilt name field keeps Basic view and order -1, the same as in the
                    // parameterless Init.
                    if(producerFields.Contains("CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520"))
                    {
                        cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520 =
                        new AcpStringField(AcgResources.ID_ORANGEBUTTON, this,
                                                     "CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520",
                                                     AcgResources.ID_NAME,
                                                     100);
                        cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                        cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.DataTransferOrder = -1;
                    }
                    // This check looks for the name starting with an uppercase R. The field itself
                    // is constructed just below with the name starting lowercase "radErg...". A
                    // list entry must use the uppercase form to trigger the rebuild.
                    if(producerFields.Contains("RadErgCtrlHeadO5ShortKeyPressTime"))
                    {
                        radErgCtrlHeadO5ShortKeyPressTime = 
                        new AcpSimpleRangeField(255, this,
                                                            "radErgCtrlHeadO5ShortKeyPressTime",
                                                            AcgResources.ID_SHORTPRESSTIME,
                                                            0,
                                                            124,
                                                            null, null,
                                                            0, 50);
                        // Here the rebuilt field gets Basic view and transfer order 8. The
                        // parameterless Init gives it Hidden and -1.
                        radErgCtrlHeadO5ShortKeyPressTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                        radErgCtrlHeadO5ShortKeyPressTime.DataTransferOrder = 8;
                                radErgCtrlHeadO5ShortKeyPressTime.AddCustomValue(int.Parse("255"),AcgResources.ID_RADIOWIDE);
        radErgCtrlHeadO5ShortKeyPressTime.ShowHexValue = false;
                        radErgCtrlHeadO5ShortKeyPressTime.ValidateAcrossRecset = true;
                    }
                    // As with the short-press check, the list entry must be the uppercase-R form
                    // of the name. The field is constructed with a lowercase-r name.
                    if(producerFields.Contains("RadErgCtrlHeadO5LongKeyPressTime"))
                    {
                        radErgCtrlHeadO5LongKeyPressTime = 
                        new AcpSimpleRangeField(255, this,
                                                            "radErgCtrlHeadO5LongKeyPressTime",
                                                            AcgResources.ID_LONGPRESSTIME,
                                                            0,
                                                            25,
                                                            null, null,
                                                            0, 250);
                        // The rebuilt long-press field gets Basic view and transfer order 9.
                        // Together with 7 for the Feature field and 8 for short-press, that makes
                        // three fields with positive orders after such a rebuild.
                        radErgCtrlHeadO5LongKeyPressTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                        radErgCtrlHeadO5LongKeyPressTime.DataTransferOrder = 9;
                                radErgCtrlHeadO5LongKeyPressTime.AddCustomValue(int.Parse("255"),AcgResources.ID_RADIOWIDE);
        radErgCtrlHeadO5LongKeyPressTime.ShowHexValue = false;
                        radErgCtrlHeadO5LongKeyPressTime.ValidateAcrossRecset = true;
                    }
                }
                
            }
            // These four assignments run on every call, including when no field was rebuilt. The
            // section's identity is therefore always re-established.
            this.FeatureSectionName = "O5";
            this.Id = 10211;
            this.UIName = AcgResources.ID_O5;
            this.DataTransferOrder = 1;
            #endregion
        }

        /// <summary>
        /// Intentionally empty override. This section adds no references of its own when the base
        /// asks it to populate them.
        /// </summary>
        public override void PopulateReferences()
        {

        }

        /// <summary>
        /// Empty override; there are no section-specific references to release.
        /// </summary>
        public override void DropReferences()
        {

        }

        /// <summary>
        /// Assigns rule members on two fields from shared constraint classes. It must run after
        /// Init, because it dereferences the Feature and Name fields and would throw
        /// NullReferenceException if they were still null.
        /// </summary>
        public override void SetConstraints()
        {

            #region Set Constraints for Fields

            #region Field Level Constraints
            // IsApplicable, IsIndexValid and ValueSetter on the Feature field each receive a
            // member of ControlHeadO5Constraints. What each rule checks lives in that class, not
            // in this section.
            this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.IsApplicable = 
            ControlHeadO5Constraints.ConStandaloneRadioSystemEnableApp;
            this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.IsIndexValid = 
            ControlHeadO5Constraints.ConControlHeadEmergencyFeaturesSelect;
            // ValueSetter is the third rule attached to the Feature field, alongside the
            // applicability and index-validity rules above.
            this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.ValueSetter = 
            ControlHeadO5Constraints.ConSyncOrangeBtn;
            // The name field gets AcpConstraints.AcpAlwaysNonEditable, so its Editable wrapper is
            // expected to report it as locked.
            this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.IsEditable = 
            AcpConstraints.AcpAlwaysNonEditable;
            #endregion

            #endregion
        }

        /// <summary>
        /// Registers the Feature field as a dependent object of six fields owned by two other
        /// features. Each line reads RefRadioWide or RefRadioErgonomicsWide again, so
        /// FeatureManager.GetFeature is called once per line. Both features must already be
        /// registered, and Init must have run, before this method is called.
        /// </summary>
        public override void SetupDependencies()
        {

            #region Add Feature Ref into RefersTo from Master List - Setup Dependencies

            // Four of the six registrations go through RefRadioWide: two DualRadio fields and two
            // Features fields. The other two go through RefRadioErgonomicsWide's ControlHead.
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754);
            this.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754);
            this.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754);
            this.RefRadioWide.DualRadio.RadWideDualRadioEmergencyRadio_A42239.AddDependentObject(cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754);
            // If the 'as' cast in RefRadioWide produced null, this line and the others that use
            // RefRadioWide would throw NullReferenceException before AddDependentObject runs.
            this.RefRadioWide.Features.RadWideTPSFiregroundEvacuationTone_A7980.AddDependentObject(cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754);
            this.RefRadioWide.Features.RadWideFeaturesChannelFallbackEnable.AddDependentObject(cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754);

            #endregion
        }
        #endregion

        #region Properties

        #region Basic Properties
        /// <summary>
        /// Read-only view of the inherited section-level _HasDiffs member. The per-field HasDiffs
        /// wrappers below read the corresponding member on each field object instead.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }

        }
        #endregion
        #region Property Wrapper For Standard Datatype Fields

        #region Property Wrapper For AcpSparseLOVField 'CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753'
        /// <summary>
        /// Wrapper family for the BCO field. Value, UIValue, Applicable, Valid, Visible, Editable,
        /// HiddenStatic and HiddenDynamic are passed straight through to the field object in both
        /// directions. The same pattern repeats for every field below, with exceptions noted at the
        /// key and name fields.
        /// </summary>
        public int CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753Value
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.Value;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.Value = value;
            }
        }
        /// <summary>
        /// UIValue is the display-string form, and Value above is the integer form. Both read and
        /// write the same underlying field object.
        /// </summary>
        public string CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753_UIValue
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.UIValue;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.UIValue = value;
            }
        }
        /// <summary>
        /// Exposes the field object itself. Callers holding it see any later replacement by either
        /// Init only if they read this property again.
        /// </summary>
        public AcpListField CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753;
            }
        }
        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753_Applicable
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.Applicable;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.Applicable = value;
            }
        }

        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753_Valid
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.Valid;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.Valid = value;
            }
        }

        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753_Visible
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.Visible;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.Visible = value;
            }
        }

        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753_Editable
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.Editable;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.Editable = value;
            }
        }

        /// <summary>
        /// The UILabel wrappers return the field's UIName, not its value. Like HiddenStatic and
        /// HiddenDynamic, they are internal, so only code in the same assembly can use them.
        /// </summary>
        internal string CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753_UILabel
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags on the field. Each wrapper
        /// forwards one flag without combining them.
        /// </summary>
        internal bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753_HiddenStatic
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.HiddenStatic;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.HiddenStatic = value;
            }
        }

        internal bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753_HiddenDynamic
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.HiddenDynamic;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Reads the field's own _HasDiffs member. This is separate from the section-level HasDiffs
        /// property.
        /// </summary>
        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753_HasDiffs
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753._HasDiffs;
            }
        }
        #endregion

        #region Property Wrapper For AcpSparseLOVField 'CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754'
        /// <summary>
        /// Wrapper family for the Feature list field. Writing Value or UIValue goes directly to the
        /// field object. Any ValueSetter or IsIndexValid rule attached in SetConstraints is applied
        /// by that object, not by these wrappers.
        /// </summary>
        public int CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754Value
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Value;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Value = value;
            }
        }
        public string CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_UIValue
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.UIValue;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.UIValue = value;
            }
        }
        /// <summary>
        /// Returns the same Feature field object that SetupDependencies registers and
        /// SetConstraints configures.
        /// </summary>
        public AcpListField CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754;
            }
        }
        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_Applicable
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Applicable;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Applicable = value;
            }
        }

        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_Valid
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Valid;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Valid = value;
            }
        }

        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_Visible
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Visible;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Visible = value;
            }
        }

        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_Editable
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Editable;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Editable = value;
            }
        }

        internal string CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_UILabel
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.UIName;
            }
        }

        internal bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_HiddenStatic
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.HiddenStatic;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.HiddenStatic = value;
            }
        }

        internal bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_HiddenDynamic
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.HiddenDynamic;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.HiddenDynamic = value;
            }
        }
        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_HasDiffs
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754._HasDiffs;
            }
        }
        #endregion

        #region Property Wrapper For AcpKeyField 'CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193'
        /// <summary>
        /// Value is a string for the key field. The setter stores the value only when the trimmed
        /// text is non-empty. For example, "  " or "" leaves the previous key unchanged, while " A1
        /// " is stored untrimmed as " A1 ".
        /// </summary>
        public string CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193Value
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.Value;
            }
            set
            {
                // Trim is used only for the emptiness test. The original, untrimmed value is what
                // gets assigned.
                if(!String.IsNullOrEmpty(value.Trim()))
                {
                    this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.Value = value;
                }
            }
        }
        /// <summary>
        /// UIValue for the key field maps to Value, not to a separate UI string. Its setter assigns
        /// without the blank check the Value setter applies, so writing "" through UIValue does
        /// overwrite the key.
        /// </summary>
        public string CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193_UIValue
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.Value;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.Value = value;
            }
        }
        /// <summary>
        /// Returns the typed AcpKeyField, unlike the list wrappers, which return the base
        /// AcpListField type.
        /// </summary>
        public AcpKeyField CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193;
            }
        }
        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193_Applicable
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.Applicable;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.Applicable = value;
            }
        }

        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193_Valid
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.Valid;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.Valid = value;
            }
        }

        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193_Visible
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.Visible;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.Visible = value;
            }
        }

        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193_Editable
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.Editable;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.Editable = value;
            }
        }

        internal string CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193_UILabel
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.UIName;
            }
        }

        internal bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193_HiddenStatic
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.HiddenStatic;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.HiddenStatic = value;
            }
        }

        internal bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193_HiddenDynamic
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.HiddenDynamic;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193.HiddenDynamic = value;
            }
        }
        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193_HasDiffs
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193._HasDiffs;
            }
        }
        #endregion

        #region Property Wrapper For AcpField<string> 'CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520'
        /// <summary>
        /// The name field has no separate UI string. Value and UIValue both read and write the same
        /// Value member of the AcpStringField.
        /// </summary>
        public string CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520Value
        {
            get
            {
                return cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.Value;
            }
            set
            {
                cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.Value = value;
            }
        }
        public AcpField<string> CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520
        {
            get
            {
                return cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520;
            }
        }
        /// <summary>
        /// Identical to the Value wrapper above it. Both are kept so the name field offers the same
        /// property set as the other fields.
        /// </summary>
        public string CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520_UIValue
        {
            get
            {
                return cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.Value;
            }
            set
            {
                cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.Value = value;
            }
        }
        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520_Applicable
        {
            get
            {
                return cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.Applicable;
            }
            set
            {
                cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.Applicable = value;
            }
        }

        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520_Valid
        {
            get
            {
                return cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.Valid;
            }
            set
            {
                cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.Valid = value;
            }
        }

        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520_Visible
        {
            get
            {
                return cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.Visible;
            }
            set
            {
                cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.Visible = value;
            }
        }

        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520_Editable
        {
            get
            {
                return cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.Editable;
            }
            set
            {
                cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.Editable = value;
            }
        }

        internal string CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520_UILabel
        {
            get
            {
                return cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.UIName;
            }
        }

        internal bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520_HiddenStatic
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.HiddenStatic;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.HiddenStatic = value;
            }
        }

        internal bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520_HiddenDynamic
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.HiddenDynamic;
            }
            set
            {
                this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520.HiddenDynamic = value;
            }
        }
        public bool CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520_HasDiffs
        {
            get
            {
                return this.cntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520._HasDiffs;
            }
        }
        #endregion

        #region Property Wrapper For AcpSimpleRangeField 'RadErgCtrlHeadO5ShortKeyPressTime'
        /// <summary>
        /// Wrapper family for the short-press range field. Value is an integer and UIValue is its
        /// display string. Range and custom-value handling, including 255 with the ID_RADIOWIDE
        /// label, is done by the field object.
        /// </summary>
        public int RadErgCtrlHeadO5ShortKeyPressTimeValue
        {
            get
            {
                return radErgCtrlHeadO5ShortKeyPressTime.Value;
            }
            set
            {
                radErgCtrlHeadO5ShortKeyPressTime.Value = value;
            }
        }
        /// <summary>
        /// Both the integer Value and this UIValue string write through to the same field object,
        /// so setting one changes what the other reads.
        /// </summary>
        public string RadErgCtrlHeadO5ShortKeyPressTime_UIValue
        {
            get
            {
                return this.radErgCtrlHeadO5ShortKeyPressTime.UIValue;
            }
            set
            {
                this.radErgCtrlHeadO5ShortKeyPressTime.UIValue = value;
            }
        }
        /// <summary>
        /// Returns the field as AcpCustomRangeField, the declared type, even though Init stores an
        /// AcpSimpleRangeField in it.
        /// </summary>
        public AcpCustomRangeField RadErgCtrlHeadO5ShortKeyPressTime
        {
            get
            {
                return this.radErgCtrlHeadO5ShortKeyPressTime;
            }
        }
        public bool RadErgCtrlHeadO5ShortKeyPressTime_Applicable
        {
            get
            {
                return this.radErgCtrlHeadO5ShortKeyPressTime.Applicable;
            }
            set
            {
                this.radErgCtrlHeadO5ShortKeyPressTime.Applicable = value;
            }
        }

        public bool RadErgCtrlHeadO5ShortKeyPressTime_Valid
        {
            get
            {
                return this.radErgCtrlHeadO5ShortKeyPressTime.Valid;
            }
            set
            {
                this.radErgCtrlHeadO5ShortKeyPressTime.Valid = value;
            }
        }

        public bool RadErgCtrlHeadO5ShortKeyPressTime_Visible
        {
            get
            {
                return this.radErgCtrlHeadO5ShortKeyPressTime.Visible;
            }
            set
            {
                this.radErgCtrlHeadO5ShortKeyPressTime.Visible = value;
            }
        }

        public bool RadErgCtrlHeadO5ShortKeyPressTime_Editable
        {
            get
            {
                return this.radErgCtrlHeadO5ShortKeyPressTime.Editable;
            }
            set
            {
                this.radErgCtrlHeadO5ShortKeyPressTime.Editable = value;
            }
        }

        internal string RadErgCtrlHeadO5ShortKeyPressTime_UILabel
        {
            get
            {
                return this.radErgCtrlHeadO5ShortKeyPressTime.UIName;
            }
        }

        internal bool RadErgCtrlHeadO5ShortKeyPressTime_HiddenStatic
        {
            get
            {
                return this.radErgCtrlHeadO5ShortKeyPressTime.HiddenStatic;
            }
            set
            {
                this.radErgCtrlHeadO5ShortKeyPressTime.HiddenStatic = value;
            }
        }

        internal bool RadErgCtrlHeadO5ShortKeyPressTime_HiddenDynamic
        {
            get
            {
                return this.radErgCtrlHeadO5ShortKeyPressTime.HiddenDynamic;
            }
            set
            {
                this.radErgCtrlHeadO5ShortKeyPressTime.HiddenDynamic = value;
            }
        }
        public bool RadErgCtrlHeadO5ShortKeyPressTime_HasDiffs
        {
            get
            {
                return this.radErgCtrlHeadO5ShortKeyPressTime._HasDiffs;
            }
        }
        #endregion

        #region Property Wrapper For AcpSimpleRangeField 'RadErgCtrlHeadO5LongKeyPressTime'
        /// <summary>
        /// Wrapper family for the long-press range field. It follows the same pattern as the
        /// short-press wrappers, and its value limits are the ones given to its constructor in
        /// Init.
        /// </summary>
        public int RadErgCtrlHeadO5LongKeyPressTimeValue
        {
            get
            {
                return radErgCtrlHeadO5LongKeyPressTime.Value;
            }
            set
            {
                radErgCtrlHeadO5LongKeyPressTime.Value = value;
            }
        }
        public string RadErgCtrlHeadO5LongKeyPressTime_UIValue
        {
            get
            {
                return this.radErgCtrlHeadO5LongKeyPressTime.UIValue;
            }
            set
            {
                this.radErgCtrlHeadO5LongKeyPressTime.UIValue = value;
            }
        }
        /// <summary>
        /// Returns the long-press field as its declared AcpCustomRangeField type.
        /// </summary>
        public AcpCustomRangeField RadErgCtrlHeadO5LongKeyPressTime
        {
            get
            {
                return this.radErgCtrlHeadO5LongKeyPressTime;
            }
        }
        public bool RadErgCtrlHeadO5LongKeyPressTime_Applicable
        {
            get
            {
                return this.radErgCtrlHeadO5LongKeyPressTime.Applicable;
            }
            set
            {
                this.radErgCtrlHeadO5LongKeyPressTime.Applicable = value;
            }
        }

        public bool RadErgCtrlHeadO5LongKeyPressTime_Valid
        {
            get
            {
                return this.radErgCtrlHeadO5LongKeyPressTime.Valid;
            }
            set
            {
                this.radErgCtrlHeadO5LongKeyPressTime.Valid = value;
            }
        }

        public bool RadErgCtrlHeadO5LongKeyPressTime_Visible
        {
            get
            {
                return this.radErgCtrlHeadO5LongKeyPressTime.Visible;
            }
            set
            {
                this.radErgCtrlHeadO5LongKeyPressTime.Visible = value;
            }
        }

        public bool RadErgCtrlHeadO5LongKeyPressTime_Editable
        {
            get
            {
                return this.radErgCtrlHeadO5LongKeyPressTime.Editable;
            }
            set
            {
                this.radErgCtrlHeadO5LongKeyPressTime.Editable = value;
            }
        }

        internal string RadErgCtrlHeadO5LongKeyPressTime_UILabel
        {
            get
            {
                return this.radErgCtrlHeadO5LongKeyPressTime.UIName;
            }
        }

        internal bool RadErgCtrlHeadO5LongKeyPressTime_HiddenStatic
        {
            get
            {
                return this.radErgCtrlHeadO5LongKeyPressTime.HiddenStatic;
            }
            set
            {
                this.radErgCtrlHeadO5LongKeyPressTime.HiddenStatic = value;
            }
        }

        internal bool RadErgCtrlHeadO5LongKeyPressTime_HiddenDynamic
        {
            get
            {
                return this.radErgCtrlHeadO5LongKeyPressTime.HiddenDynamic;
            }
            set
            {
                this.radErgCtrlHeadO5LongKeyPressTime.HiddenDynamic = value;
            }
        }
        public bool RadErgCtrlHeadO5LongKeyPressTime_HasDiffs
        {
            get
            {
                return this.radErgCtrlHeadO5LongKeyPressTime._HasDiffs;
            }
        }
        #endregion


        #endregion

        #region Property Wrapper For Referncedinto Ref Fields
        /// <summary>
        /// Looks up the feature on every read rather than caching it, by taking element 0 of
        /// FeatureManager.GetFeature(2045). The 'as' cast yields null if that element is not a
        /// RadioWide.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }
        /// <summary>
        /// Same lookup pattern as RefRadioWide, using id 2033 and casting to RadioErgonomicsWide.
        /// SetupDependencies reaches ControlHead through this property.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
        {
            get
            {
                return FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;
            }
        }
        #endregion


        #endregion

        #region Private methods
        /// <summary>
        /// Container-scoped lookup, separate from the FeatureManager calls in the Ref properties.
        /// It asks the parent recordset's container document for the feature with the given id.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retVal = null;

            // Both links must be non-null before the container document is asked. If either the
            // parent recordset or its container is missing, the method returns null instead of
            // throwing.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
                retVal = this.ParentRecset.ContainerDoc.GetFeature(id);

            // Returns null whenever the container chain is incomplete. Otherwise it returns
            // whatever ContainerDoc.GetFeature gave back.
            return retVal;
        }
        #endregion
    }
}
