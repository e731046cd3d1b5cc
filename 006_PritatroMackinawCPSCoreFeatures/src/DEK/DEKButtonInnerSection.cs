/*
 * Models one DEK button record as a feature section with nine fields: BCO and feature lists, zone
 * and channel record references, a name, a key, an index range, and short and long press times.
 * Init builds every field with its list of values, range and transfer order. Init(List<string>)
 * rebuilds only the fields named by a drop operation, and both overloads then set the same section
 * name, id 10204, UI name and transfer order. PopulateReferences binds the zone to feature 2051
 * and chains the channel to it. SetConstraints attaches DEKConstraints delegates, and
 * SetupDependencies registers which fields depend on radio-wide settings, the DEK box count and
 * sibling fields. All three dereference the fields, so they can only run once the fields exist;
 * the remaining members forward each field's value, UI text, flags and diff state.
 */
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using AcpUILib;

using CommonResources;
namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    /// <summary>
    /// Marked serializable so the section can be persisted; the protected constructor taking
    /// SerializationInfo is the deserialization entry point.
    /// </summary>
    [Serializable]
    public class DEKButtonInnerSection : FeatureSection
    {
        /// <summary>
        /// Sparse list field for BCO. A ConstraintHelper.SparseConverter built from the LOVs index
        /// and id tables maps between list positions and stored values, and 192 is passed as the
        /// first constructor argument.
        /// </summary>
        private AcpListField dEKButtonBCO_A21352;
        /// <summary>
        /// Sparse list field for the button's feature. It is the most connected field in
        /// SetupDependencies: channel, zone and index all register as its dependents.
        /// </summary>
        private AcpListField dEKButtonFeature_A21353;
        /// <summary>
        /// Record reference to a channel. PopulateReferences makes it a slave of the zone field,
        /// and its typed getter casts the referenced node to ChannelAssignmentListInner.
        /// </summary>
        private AcpRecRefField dEKChannel_A22565;
        /// <summary>
        /// Record reference to a zone. Its recordset is feature 2051 of the containing document,
        /// supplied later by PopulateReferences rather than at construction.
        /// </summary>
        private AcpRecRefField dEKZone_A22566;
        /// <summary>
        /// String field built with the ID_DEKABUTTON1 resource as its first argument.
        /// SetConstraints makes it always non-editable, yet feature, channel, zone and index all
        /// list it as a dependency source.
        /// </summary>
        private AcpField<string> dEKButtonName_A22568;
        /// <summary>
        /// Key field of the record. It is the only field given no DataTransferOrder, and
        /// SetConstraints gives it no delegates.
        /// </summary>
        private AcpKeyField dEKButtonKey_A22569;
        /// <summary>
        /// Integer range field for the index. SetConstraints gives it an IsValid delegate, and
        /// ValidateAcrossRecset is set to true everywhere the field is configured.
        /// </summary>
        private AcpRangeField<int, int> dEKButtonIndex_A22570;
        /// <summary>
        /// Short press time range field; 255 is both its first constructor argument and a custom
        /// value labelled with the radio-wide resource.
        /// </summary>
        private AcpSimpleRangeField dEKButtonShortPressTime;
        /// <summary>
        /// Declared as AcpCustomRangeField but assigned an AcpSimpleRangeField in both Init
        /// overloads. It is exposed through the AcpCustomRangeField type, and this class has no
        /// Min, Max or Step pass-throughs for it as it has for the short press field.
        /// </summary>
        private AcpCustomRangeField dEKButtonLongPressTime;

        /// <summary>
        /// Constructor for a new section: the base constructor attaches it to parent, then Init
        /// builds all nine fields and the section metadata.
        /// </summary>
        public DEKButtonInnerSection(FeatureNode parent)
            : base(parent)
        {
            // Without this call every field stays null, and PopulateReferences, SetConstraints and
            // SetupDependencies would throw on their first field access.
            Init();
        }

        /// <summary>
        /// Deserialization constructor. It does not call Init, so nothing in this class builds the
        /// fields on this path.
        /// </summary>
        protected DEKButtonInnerSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// UI Name : DEKAButton1
        /// UI Name : BCO
        /// UI Name : Feature
        /// UI Name : Channel
        /// UI Name : Zone
        /// UI Name : Name
        /// UI Name : Key
        /// UI Name : Index
        /// UI Name : shortPressTime
        /// UI Name : longPressTime
        public override void Init()
        {
            // Every field is created anew here, replacing any earlier instance. A reference
            // obtained from a field property before a second Init still points at the old object.
            // Creation must come before the property assignments that follow, since each one
            // dereferences the new field.
            dEKButtonBCO_A21352 = new AcpSparseLOVField(192, new ConstraintHelper.SparseConverter(LOVs.indexDEKButtonBCO_A21352LovStrs, LOVs.idDEKButtonBCO_A21352LovStrs), this, "DEKButtonBCO_A21352", AcgResources.ID_BCO, LOVs.DEKButtonBCO_A21352LovStrs);
            dEKButtonBCO_A21352.DifferentiatedUserView = DifferentiatedUserViewType.Common;
            dEKButtonBCO_A21352.DataTransferOrder = 11;
            // Follows the BCO pattern with 38 in place of 192, its own LOVs tables and label, and
            // an extra true argument that the BCO field does not pass.
            dEKButtonFeature_A21353 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexDEKButtonFeature_A21353LovStrs, LOVs.idDEKButtonFeature_A21353LovStrs), this, "DEKButtonFeature_A21353", AcgResources.ID_FEATURE, true, LOVs.DEKButtonFeature_A21353LovStrs);
            dEKButtonFeature_A21353.DifferentiatedUserView = DifferentiatedUserViewType.None;
            dEKButtonFeature_A21353.DataTransferOrder = 4;
            
            // Both record references are built with null for the two arguments after the label and
            // false for the two flags. The zone's recordset arrives only through
            // PopulateReferences.
            dEKChannel_A22565 = new AcpRecRefField(this, "DEKChannel_A22565", AcgResources.ID_CHANNEL, null, null, false, false);
            dEKChannel_A22565.DifferentiatedUserView = DifferentiatedUserViewType.None;
            // Transfer orders set in this method are 4 for feature, 11 for BCO, 15 for zone, 16
            // for channel, 17 for index, and -1 for name and both press times. Init(List<string>)
            // repeats the same numbers, so a change here must be copied there.
            dEKChannel_A22565.DataTransferOrder = 16;

            dEKZone_A22566 = new AcpRecRefField(this, "DEKZone_A22566", AcgResources.ID_ZONE, null, null, false, false);
            dEKZone_A22566.DifferentiatedUserView = DifferentiatedUserViewType.None;
            dEKZone_A22566.DataTransferOrder = 15;

            dEKButtonName_A22568 = new AcpStringField(AcgResources.ID_DEKABUTTON1, this, "DEKButtonName_A22568", AcgResources.ID_NAME, 20);
            dEKButtonName_A22568.DifferentiatedUserView = DifferentiatedUserViewType.None;
            dEKButtonName_A22568.DataTransferOrder = -1;
           
            // The key uses the Common view, like BCO and both press times; feature, zone, channel,
            // name and index use None.
            dEKButtonKey_A22569 = new AcpKeyField(this, "DEKButtonKey_A22569", AcgResources.ID_KEY);
            dEKButtonKey_A22569.DifferentiatedUserView = DifferentiatedUserViewType.Common;
            
            // Built with 1 and 16 as bounds. DEKButtonIndex_A22570Min, Max and Step can change
            // these bounds and the step after construction.
            dEKButtonIndex_A22570 = new AcpRangeField<int, int>(1, null, this, "DEKButtonIndex_A22570", AcgResources.ID_INDEX, 1, 16, 1);
            dEKButtonIndex_A22570.DifferentiatedUserView = DifferentiatedUserViewType.None;
            dEKButtonIndex_A22570.DataTransferOrder = 17;
            dEKButtonIndex_A22570.ValidateAcrossRecset = true;
            dEKButtonIndex_A22570.ShowHexValue = false;
           
            // Short and long press fields are built the same way and differ only in label, name
            // and two numeric pairs: 0 and 124 then 0 and 50 here, against 0 and 25 then 0 and 250
            // for long press.
            dEKButtonShortPressTime = new AcpSimpleRangeField(255, this, "DEKButtonShortPressTime", AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
            dEKButtonShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Common;
            dEKButtonShortPressTime.DataTransferOrder = -1;
            // Registers 255, the same number passed first to the constructor, as a named custom
            // value with the radio-wide label beside the numeric range.
            dEKButtonShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
            dEKButtonShortPressTime.ShowHexValue = false;
            dEKButtonShortPressTime.ValidateAcrossRecset = true;

            dEKButtonLongPressTime = new AcpSimpleRangeField(255, this, "DEKButtonLongPressTime", AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
            dEKButtonLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Common;
            dEKButtonLongPressTime.DataTransferOrder = -1;
            // Same 255 custom value and label as the short press field. A change to either pair
            // should be mirrored in the other and in both Init overloads.
            dEKButtonLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
            dEKButtonLongPressTime.ShowHexValue = false;
            dEKButtonLongPressTime.ValidateAcrossRecset = true;


            // Section metadata comes after the fields: name "DEK Button", id 10204, the
            // ID_DEKBUTTON UI name and transfer order 1, identical to the values in
            // Init(List<string>).
            FeatureSectionName = "DEK Button";
            Id = 10204;
            UIName = AcgResources.ID_DEKBUTTON;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Drop-time variant of Init. It rebuilds only the fields whose name strings appear in
        /// producerFields, using the same arguments as Init(), and leaves the other fields as they
        /// are. For example, a list holding only "DEKZone_A22566" recreates the zone field as a new
        /// object. The SetRecset and slave link that PopulateReferences made on the old zone do not
        /// carry over until that method runs again.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
           // If DropOperation is false or the list is null, no field is rebuilt and only the
           // section metadata below is set. List.Contains compares names exactly and
           // case-sensitively, and duplicate names change nothing.
           if (AppInfoManager.DropOperation && producerFields != null)
           {
                // Each check uses the same string that is passed as the field's name to its
                // constructor, so renaming it in one place requires the same change in the other.
                if (producerFields.Contains("DEKButtonBCO_A21352"))
                {
                   dEKButtonBCO_A21352 = new AcpSparseLOVField(192, new ConstraintHelper.SparseConverter(LOVs.indexDEKButtonBCO_A21352LovStrs, LOVs.idDEKButtonBCO_A21352LovStrs), this, "DEKButtonBCO_A21352", AcgResources.ID_BCO, LOVs.DEKButtonBCO_A21352LovStrs);
                   dEKButtonBCO_A21352.DifferentiatedUserView = DifferentiatedUserViewType.Common;
                   dEKButtonBCO_A21352.DataTransferOrder = 11;
                }
                if (producerFields.Contains("DEKButtonFeature_A21353"))
                {
                   dEKButtonFeature_A21353 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexDEKButtonFeature_A21353LovStrs, LOVs.idDEKButtonFeature_A21353LovStrs), this, "DEKButtonFeature_A21353", AcgResources.ID_FEATURE, true, LOVs.DEKButtonFeature_A21353LovStrs);
                   dEKButtonFeature_A21353.DifferentiatedUserView = DifferentiatedUserViewType.None;
                   dEKButtonFeature_A21353.DataTransferOrder = 4;
                }
                if (producerFields.Contains("DEKChannel_A22565"))
                {
                   dEKChannel_A22565 = new AcpRecRefField(this, "DEKChannel_A22565", AcgResources.ID_CHANNEL, null, null, false, false);
                   dEKChannel_A22565.DifferentiatedUserView = DifferentiatedUserViewType.None;
                   dEKChannel_A22565.DataTransferOrder = 16;
                }
                if (producerFields.Contains("DEKZone_A22566"))
                {
                   dEKZone_A22566 = new AcpRecRefField(this, "DEKZone_A22566", AcgResources.ID_ZONE, null, null, false, false);
                   dEKZone_A22566.DifferentiatedUserView = DifferentiatedUserViewType.None;
                   dEKZone_A22566.DataTransferOrder = 15;
                }
                if (producerFields.Contains("DEKButtonName_A22568"))
                {
                   dEKButtonName_A22568 = new AcpStringField(AcgResources.ID_DEKABUTTON1, this, "DEKButtonName_A22568", AcgResources.ID_NAME, 20);
                   dEKButtonName_A22568.DifferentiatedUserView = DifferentiatedUserViewType.None;
                   dEKButtonName_A22568.DataTransferOrder = -1;
                }
                if (producerFields.Contains("DEKButtonKey_A22569"))
                {
                   dEKButtonKey_A22569 = new AcpKeyField(this, "DEKButtonKey_A22569", AcgResources.ID_KEY);
                   dEKButtonKey_A22569.DifferentiatedUserView = DifferentiatedUserViewType.Common;
                }
                if (producerFields.Contains("DEKButtonIndex_A22570"))
                {
                   // Here the index field is built with the same 1..16 range and step arguments that
                   // Init() passes.
                   dEKButtonIndex_A22570 = new AcpRangeField<int, int>(1, null, this, "DEKButtonIndex_A22570", AcgResources.ID_INDEX, 1, 16, 1);
                   dEKButtonIndex_A22570.DifferentiatedUserView = DifferentiatedUserViewType.None;
                   dEKButtonIndex_A22570.DataTransferOrder = 17;
                   dEKButtonIndex_A22570.ValidateAcrossRecset = true;
                   dEKButtonIndex_A22570.ShowHexValue = false;
                }
                // The press-time names carry no A-number suffix, unlike the other names, so a
                // producer must list exactly "DEKButtonShortPressTime" or
                // "DEKButtonLongPressTime".
                if (producerFields.Contains("DEKButtonShortPressTime"))
                {
                   dEKButtonShortPressTime = new AcpSimpleRangeField(255, this, "DEKButtonShortPressTime", AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
                   dEKButtonShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Common;
                   dEKButtonShortPressTime.DataTransferOrder = -1;
                   dEKButtonShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
                   dEKButtonShortPressTime.ShowHexValue = false;
                   dEKButtonShortPressTime.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("DEKButtonLongPressTime"))
                {
                    dEKButtonLongPressTime = new AcpSimpleRangeField(255, this, "DEKButtonLongPressTime", AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
                    dEKButtonLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Common;
                    dEKButtonLongPressTime.DataTransferOrder = -1;
                    dEKButtonLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
                    dEKButtonLongPressTime.ShowHexValue = false;
                    dEKButtonLongPressTime.ValidateAcrossRecset = true;
                }
            }
            // Runs whether or not the drop check passed, so every call sets name, id 10204, UI
            // name and order 1 even when no field was rebuilt.
            FeatureSectionName = "DEK Button";
            Id = 10204;
            UIName = AcgResources.ID_DEKBUTTON;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Binds the zone reference to the containing document's feature 2051 through GetFeature,
        /// and registers the channel as the zone's slave field with 10114. Both fields must already
        /// exist. If the section has no parent recordset, or that recordset has no container
        /// document, GetFeature returns null and SetRecset receives that null.
        /// </summary>
        public override void PopulateReferences()
        {
            dEKZone_A22566.SetRecset(GetFeature(2051));
            // The channel gets no recordset of its own in this method; it is only chained to the
            // zone.
            dEKZone_A22566.AddSlaveField(dEKChannel_A22565, 10114);
        }

        /// <summary>
        /// Empty, so nothing done in PopulateReferences is undone: the zone keeps its recordset and
        /// the channel stays its slave.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Uses an as cast, so the result is null both when ReferencedNode is null and when it is a
        /// different type; callers must check before use.
        /// </summary>
        public ChannelAssignmentListInner ChannelAssignmentListInnerSectionForDEKChannel_A22565
        {
            get
            {
                return this.dEKChannel_A22565.ReferencedNode as ChannelAssignmentListInner;
            }
        }


        /// <summary>
        /// Same pattern for the zone. The type name is qualified because, inside this namespace, a
        /// bare ZoneChannelAssignment resolves to the sibling namespace of that name rather than
        /// the class.
        /// </summary>
        public ZoneChannelAssignment.ZoneChannelAssignment ZoneChannelAssignmentForDEKZone_A22566
        {
            get
            {
                return this.dEKZone_A22566.ReferencedNode as ZoneChannelAssignment.ZoneChannelAssignment;
            }
        }

        /// <summary>
        /// Attaches DEKConstraints delegates to feature, channel and zone, a fixed non-editable
        /// rule to the name, and several delegates to the index. BCO, key and both press time
        /// fields get no delegates in this method.
        /// </summary>
        public override void SetConstraints()
        {
            // The feature gets four delegates: applicability, IsIndexValid, editability and a
            // value setter.
            this.dEKButtonFeature_A21353.IsApplicable = DEKConstraints.ConNumOfDekBoxesForDEKButton;
            this.dEKButtonFeature_A21353.IsIndexValid = DEKConstraints.ConDEKButtonFeaturesSelect;
            this.dEKButtonFeature_A21353.IsEditable = DEKConstraints.ConNumOfDekBoxesForDEKButtonEditbl;
            this.dEKButtonFeature_A21353.ValueSetter = DEKConstraints.ConValueSetIfFeatIsStsXOrMsgXOrMode;

            // Channel and zone share the same editability delegate but get separate applicability
            // delegates. Only the zone gets IsIndexValid, and each has its own value setter.
            this.dEKChannel_A22565.IsApplicable = DEKConstraints.ConNumOfDekBoxesAndFeatIsModeAndNonDynamicZone;
            this.dEKChannel_A22565.IsEditable = DEKConstraints.ConNumOfDekBoxesAndFeatIsModeEditbl;
            this.dEKChannel_A22565.ValueSetter = DEKConstraints.ConDEKButtonModeChannelSelect;

            this.dEKZone_A22566.IsApplicable = DEKConstraints.ConNumOfDekBoxesAndFeatIsMode;
            this.dEKZone_A22566.IsIndexValid = DEKConstraints.ConDynamicZoneInDEKValid;
            this.dEKZone_A22566.IsEditable = DEKConstraints.ConNumOfDekBoxesAndFeatIsModeEditbl;
            this.dEKZone_A22566.ValueSetter = DEKConstraints.ConDEKButtonModeZoneSelect;

            // The name's editability comes from AcpConstraints.AcpAlwaysNonEditable rather than a
            // DEK-specific rule.
            this.dEKButtonName_A22568.IsEditable =  AcpConstraints.AcpAlwaysNonEditable;
            
            this.dEKButtonIndex_A22570.ValidateAcrossRecset = true;
            // Index is the only field here with an IsValid delegate rather than IsIndexValid, used
            // together with ValidateAcrossRecset set to true.
            this.dEKButtonIndex_A22570.IsApplicable = DEKConstraints.ConNumOfDekBoxesAndFeatIsStsXOrMsgX;
            this.dEKButtonIndex_A22570.IsValid = DEKConstraints.ConDekFeatIndexPairUniqueConstraint;
            this.dEKButtonIndex_A22570.IsEditable = DEKConstraints.ConNumOfDekBoxesAndFeatIsStsXOrMsgXEditbl;
            this.dEKButtonIndex_A22570.ValueSetter = DEKConstraints.ConValueSetIfFeatIdxIsChanged;            
        }

        /// <summary>
        /// Registers dependents with X.AddDependentObject(Y), so Y is recorded as depending on X.
        /// It requires ParentRecset.ParentSection.Parent to be a DEK. Otherwise ContainerDoc is
        /// null: the three radio-wide registrations still run, and the first use of
        /// ContainerDoc.General throws NullReferenceException. RefRadioErgonomicsWide and
        /// RefRadioWide each perform a fresh FeatureManager lookup when read.
        /// </summary>
        public override void SetupDependencies()
        {
            // The as cast yields null when the grandparent is not a DEK, while a null ParentRecset
            // or ParentSection throws on this line.
            DEK ContainerDoc = this.ParentRecset.ParentSection.Parent as DEK;
            // The feature field depends on five sources: two PA siren settings, the dual-radio
            // selection, the DEK box count and the button name.
            this.RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.AddDependentObject(this.dEKButtonFeature_A21353);
            this.RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenSirenOperation_A9139.AddDependentObject(this.dEKButtonFeature_A21353);
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.dEKButtonFeature_A21353);
            ContainerDoc.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(this.dEKButtonFeature_A21353);
            this.dEKButtonName_A22568.AddDependentObject(this.dEKButtonFeature_A21353);

            // Channel depends on box count, name, feature and zone.
            ContainerDoc.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(this.dEKChannel_A22565);
            this.dEKButtonName_A22568.AddDependentObject(this.dEKChannel_A22565);
            this.dEKButtonFeature_A21353.AddDependentObject(this.dEKChannel_A22565);
            this.dEKZone_A22566.AddDependentObject(this.dEKChannel_A22565);

            // Zone depends on box count, name, feature and channel. Together with the channel's
            // registration this forms a two-way link between zone and channel.
            ContainerDoc.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(this.dEKZone_A22566);
            this.dEKButtonName_A22568.AddDependentObject(this.dEKZone_A22566);
            this.dEKButtonFeature_A21353.AddDependentObject(this.dEKZone_A22566);
            this.dEKChannel_A22565.AddDependentObject(this.dEKZone_A22566);

            // Index depends on box count, name and feature, but not on zone or channel. BCO, key
            // and both press-time fields are never registered as dependents in this method.
            ContainerDoc.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(this.dEKButtonIndex_A22570);
            this.dEKButtonName_A22568.AddDependentObject(this.dEKButtonIndex_A22570);
            this.dEKButtonFeature_A21353.AddDependentObject(this.dEKButtonIndex_A22570);
        }

        /// <summary>
        /// Returns the section's own _HasDiffs, a member that is not declared here. It does not
        /// combine the per-field _HasDiffs values exposed by the properties below.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }

        /// <summary>
        /// Each field gets the same family of pass-throughs: Value, UIValue, the field object,
        /// Applicable, Valid, Visible, Editable, an internal UILabel read from UIName, internal
        /// HiddenStatic and HiddenDynamic, and HasDiffs. Only the key's Value setter adds any
        /// logic.
        /// </summary>
        public int DEKButtonBCO_A21352Value
        {
            get
            {
                return this.dEKButtonBCO_A21352.Value;
            }
            set
            {
                this.dEKButtonBCO_A21352.Value = value;
            }
        }

        public string DEKButtonBCO_A21352_UIValue
        {
            get
            {
                return this.dEKButtonBCO_A21352.UIValue;
            }
            set
            {
                this.dEKButtonBCO_A21352.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the live field object, so callers can reach members of the field that the
        /// pass-through properties do not forward.
        /// </summary>
        public AcpListField DEKButtonBCO_A21352
        {
            get
            {
                return this.dEKButtonBCO_A21352;
            }
        }

        public bool DEKButtonBCO_A21352_Applicable
        {

            get
            {
                return this.dEKButtonBCO_A21352.Applicable;
            }
            set
            {
                this.dEKButtonBCO_A21352.Applicable = value;
            }
        }

        public bool DEKButtonBCO_A21352_Valid
        {

            get
            {
                return this.dEKButtonBCO_A21352.Valid;
            }
            set
            {
                this.dEKButtonBCO_A21352.Valid = value;
            }
        }

        public bool DEKButtonBCO_A21352_Visible
        {

            get
            {
                return this.dEKButtonBCO_A21352.Visible;
            }
            set
            {
                this.dEKButtonBCO_A21352.Visible = value;
            }
        }

        public bool DEKButtonBCO_A21352_Editable
        {
            get
            {
                return this.dEKButtonBCO_A21352.Editable;
            }
            set
            {
                this.dEKButtonBCO_A21352.Editable = value;
            }
        }

        /// <summary>
        /// Read-only; it returns the field's UIName and has no setter.
        /// </summary>
        internal string DEKButtonBCO_A21352_UILabel
        {

            get
            {
                return this.dEKButtonBCO_A21352.UIName;
            }
        }
        /// <summary>
        /// Static and dynamic hidden flags are separate properties on the field, and this class
        /// only forwards them.
        /// </summary>
        internal bool DEKButtonBCO_A21352_HiddenStatic
        {

            get
            {
                return this.dEKButtonBCO_A21352.HiddenStatic;
            }
            set
            {
                this.dEKButtonBCO_A21352.HiddenStatic = value;
            }
        }

        internal bool DEKButtonBCO_A21352_HiddenDynamic
        {

            get
            {
                return this.dEKButtonBCO_A21352.HiddenDynamic;
            }
            set
            {
                this.dEKButtonBCO_A21352.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Reads the field's _HasDiffs member directly and offers no setter.
        /// </summary>
        public bool DEKButtonBCO_A21352_HasDiffs
        {

            get
            {
                return this.dEKButtonBCO_A21352._HasDiffs;
            }
        }


        /// <summary>
        /// Feature value is the integer selection that channel, zone and index depend on through
        /// SetupDependencies; the setter writes straight to the field.
        /// </summary>
        public int DEKButtonFeature_A21353Value
        {
            get
            {
                return this.dEKButtonFeature_A21353.Value;
            }
            set
            {
                this.dEKButtonFeature_A21353.Value = value;
            }
        }

        public string DEKButtonFeature_A21353_UIValue
        {
            get
            {
                return this.dEKButtonFeature_A21353.UIValue;
            }
            set
            {
                this.dEKButtonFeature_A21353.UIValue = value;
            }
        }

        /// <summary>
        /// Exposes the feature field object, the same instance SetupDependencies registers as a
        /// dependent and as a source.
        /// </summary>
        public AcpListField DEKButtonFeature_A21353
        {
            get
            {
                return this.dEKButtonFeature_A21353;
            }
        }

        public bool DEKButtonFeature_A21353_Applicable
        {

            get
            {
                return this.dEKButtonFeature_A21353.Applicable;
            }
            set
            {
                this.dEKButtonFeature_A21353.Applicable = value;
            }
        }

        public bool DEKButtonFeature_A21353_Valid
        {

            get
            {
                return this.dEKButtonFeature_A21353.Valid;
            }
            set
            {
                this.dEKButtonFeature_A21353.Valid = value;
            }
        }

        public bool DEKButtonFeature_A21353_Visible
        {

            get
            {
                return this.dEKButtonFeature_A21353.Visible;
            }
            set
            {
                this.dEKButtonFeature_A21353.Visible = value;
            }
        }

        public bool DEKButtonFeature_A21353_Editable
        {
            get
            {
                return this.dEKButtonFeature_A21353.Editable;
            }
            set
            {
                this.dEKButtonFeature_A21353.Editable = value;
            }
        }

        internal string DEKButtonFeature_A21353_UILabel
        {

            get
            {
                return this.dEKButtonFeature_A21353.UIName;
            }
        }
        internal bool DEKButtonFeature_A21353_HiddenStatic
        {

            get
            {
                return this.dEKButtonFeature_A21353.HiddenStatic;
            }
            set
            {
                this.dEKButtonFeature_A21353.HiddenStatic = value;
            }
        }

        internal bool DEKButtonFeature_A21353_HiddenDynamic
        {

            get
            {
                return this.dEKButtonFeature_A21353.HiddenDynamic;
            }
            set
            {
                this.dEKButtonFeature_A21353.HiddenDynamic = value;
            }
        }

        public bool DEKButtonFeature_A21353_HasDiffs
        {

            get
            {
                return this.dEKButtonFeature_A21353._HasDiffs;
            }
        }

        /// <summary>
        /// Channel value as an integer. The referenced node itself is available through
        /// ChannelAssignmentListInnerSectionForDEKChannel_A22565.
        /// </summary>
        public int DEKChannel_A22565Value
        {
            get
            {
                return this.dEKChannel_A22565.Value;
            }
            set
            {
                this.dEKChannel_A22565.Value = value;
            }
        }

        public string DEKChannel_A22565_UIValue
        {
            get
            {
                return this.dEKChannel_A22565.UIValue;
            }
            set
            {
                this.dEKChannel_A22565.UIValue = value;
            }
        }

        public AcpRecRefField DEKChannel_A22565
        {
            get
            {
                return this.dEKChannel_A22565;
            }
        }

        public bool DEKChannel_A22565_Applicable
        {

            get
            {
                return this.dEKChannel_A22565.Applicable;
            }
            set
            {
                this.dEKChannel_A22565.Applicable = value;
            }
        }

        public bool DEKChannel_A22565_Valid
        {

            get
            {
                return this.dEKChannel_A22565.Valid;
            }
            set
            {
                this.dEKChannel_A22565.Valid = value;
            }
        }

        public bool DEKChannel_A22565_Visible
        {

            get
            {
                return this.dEKChannel_A22565.Visible;
            }
            set
            {
                this.dEKChannel_A22565.Visible = value;
            }
        }

        public bool DEKChannel_A22565_Editable
        {
            get
            {
                return this.dEKChannel_A22565.Editable;
            }
            set
            {
                this.dEKChannel_A22565.Editable = value;
            }
        }

        internal string DEKChannel_A22565_UILabel
        {

            get
            {
                return this.dEKChannel_A22565.UIName;
            }
        }
        internal bool DEKChannel_A22565_HiddenStatic
        {

            get
            {
                return this.dEKChannel_A22565.HiddenStatic;
            }
            set
            {
                this.dEKChannel_A22565.HiddenStatic = value;
            }
        }

        internal bool DEKChannel_A22565_HiddenDynamic
        {

            get
            {
                return this.dEKChannel_A22565.HiddenDynamic;
            }
            set
            {
                this.dEKChannel_A22565.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Per-field diff flag for the channel, read from the field's _HasDiffs member.
        /// </summary>
        public bool DEKChannel_A22565_HasDiffs
        {

            get
            {
                return this.dEKChannel_A22565._HasDiffs;
            }
        }

        /// <summary>
        /// Zone value as an integer. The zone's referenced node is available through
        /// ZoneChannelAssignmentForDEKZone_A22566.
        /// </summary>
        public int DEKZone_A22566Value
        {
            get
            {
                return this.dEKZone_A22566.Value;
            }
            set
            {
                this.dEKZone_A22566.Value = value;
            }
        }

        public string DEKZone_A22566_UIValue
        {
            get
            {
                return this.dEKZone_A22566.UIValue;
            }
            set
            {
                this.dEKZone_A22566.UIValue = value;
            }
        }

        public AcpRecRefField DEKZone_A22566
        {
            get
            {
                return this.dEKZone_A22566;
            }
        }

        public bool DEKZone_A22566_Applicable
        {

            get
            {
                return this.dEKZone_A22566.Applicable;
            }
            set
            {
                this.dEKZone_A22566.Applicable = value;
            }
        }

        public bool DEKZone_A22566_Valid
        {

            get
            {
                return this.dEKZone_A22566.Valid;
            }
            set
            {
                this.dEKZone_A22566.Valid = value;
            }
        }

        public bool DEKZone_A22566_Visible
        {

            get
            {
                return this.dEKZone_A22566.Visible;
            }
            set
            {
                this.dEKZone_A22566.Visible = value;
            }
        }

        public bool DEKZone_A22566_Editable
        {
            get
            {
                return this.dEKZone_A22566.Editable;
            }
            set
            {
                this.dEKZone_A22566.Editable = value;
            }
        }

        internal string DEKZone_A22566_UILabel
        {

            get
            {
                return this.dEKZone_A22566.UIName;
            }
        }
        internal bool DEKZone_A22566_HiddenStatic
        {

            get
            {
                return this.dEKZone_A22566.HiddenStatic;
            }
            set
            {
                this.dEKZone_A22566.HiddenStatic = value;
            }
        }

        internal bool DEKZone_A22566_HiddenDynamic
        {

            get
            {
                return this.dEKZone_A22566.HiddenDynamic;
            }
            set
            {
                this.dEKZone_A22566.HiddenDynamic = value;
            }
        }

        public bool DEKZone_A22566_HasDiffs
        {

            get
            {
                return this.dEKZone_A22566._HasDiffs;
            }
        }

        /// <summary>
        /// The name field's Value is a string with no separate UI form: the UIValue pair below
        /// reads and writes the same Value.
        /// </summary>
        public string DEKButtonName_A22568Value
        {
            get
            {
                return this.dEKButtonName_A22568.Value;
            }
            set
            {
                this.dEKButtonName_A22568.Value = value;
            }
        }

        public AcpField<string> DEKButtonName_A22568
        {
            get
            {
                return this.dEKButtonName_A22568;
            }
        }

        /// <summary>
        /// Same getter and setter as DEKButtonName_A22568Value, so the two properties are
        /// interchangeable.
        /// </summary>
        public string DEKButtonName_A22568_UIValue
        {
            get
            {
                return this.dEKButtonName_A22568.Value;
            }
            set
            {
                this.dEKButtonName_A22568.Value = value;
            }
        }

        public bool DEKButtonName_A22568_Applicable
        {

            get
            {
                return this.dEKButtonName_A22568.Applicable;
            }
            set
            {
                this.dEKButtonName_A22568.Applicable = value;
            }
        }

        public bool DEKButtonName_A22568_Valid
        {

            get
            {
                return this.dEKButtonName_A22568.Valid;
            }
            set
            {
                this.dEKButtonName_A22568.Valid = value;
            }
        }

        public bool DEKButtonName_A22568_Visible
        {

            get
            {
                return this.dEKButtonName_A22568.Visible;
            }
            set
            {
                this.dEKButtonName_A22568.Visible = value;
            }
        }

        /// <summary>
        /// Editable can be written here, while SetConstraints assigns AcpAlwaysNonEditable as the
        /// field's IsEditable delegate.
        /// </summary>
        public bool DEKButtonName_A22568_Editable
        {
            get
            {
                return this.dEKButtonName_A22568.Editable;
            }
            set
            {
                this.dEKButtonName_A22568.Editable = value;
            }
        }

        internal string DEKButtonName_A22568_UILabel
        {

            get
            {
                return this.dEKButtonName_A22568.UIName;
            }
        }
        internal bool DEKButtonName_A22568_HiddenStatic
        {

            get
            {
                return this.dEKButtonName_A22568.HiddenStatic;
            }
            set
            {
                this.dEKButtonName_A22568.HiddenStatic = value;
            }
        }

        internal bool DEKButtonName_A22568_HiddenDynamic
        {

            get
            {
                return this.dEKButtonName_A22568.HiddenDynamic;
            }
            set
            {
                this.dEKButtonName_A22568.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Diff flag for the name field.
        /// </summary>
        public bool DEKButtonName_A22568_HasDiffs
        {

            get
            {
                return this.dEKButtonName_A22568._HasDiffs;
            }
        }


        /// <summary>
        /// The setter ignores empty or whitespace-only input and keeps the previous key. A
        /// non-blank value is stored untrimmed, so " ab " keeps its spaces, and a null value throws
        /// NullReferenceException from Trim.
        /// </summary>
        public string DEKButtonKey_A22569Value
        {
            get
            {
                return this.dEKButtonKey_A22569.Value;
            }
            set
            {
                if (!string.IsNullOrEmpty(value.Trim()))
                {
                    this.dEKButtonKey_A22569.Value = value;
                }
            }
        }

        /// <summary>
        /// Unlike DEKButtonKey_A22569Value, this setter writes without the blank check, so an empty
        /// or null string reaches the field through this path.
        /// </summary>
        public string DEKButtonKey_A22569_UIValue
        {
            get
            {
                return this.dEKButtonKey_A22569.Value;
            }
            set
            {
                this.dEKButtonKey_A22569.Value = value;
            }
        }

        public AcpKeyField DEKButtonKey_A22569
        {
            get
            {
                return this.dEKButtonKey_A22569;
            }
        }

        public bool DEKButtonKey_A22569_Applicable
        {

            get
            {
                return this.dEKButtonKey_A22569.Applicable;
            }
            set
            {
                this.dEKButtonKey_A22569.Applicable = value;
            }
        }

        public bool DEKButtonKey_A22569_Valid
        {

            get
            {
                return this.dEKButtonKey_A22569.Valid;
            }
            set
            {
                this.dEKButtonKey_A22569.Valid = value;
            }
        }

        public bool DEKButtonKey_A22569_Visible
        {

            get
            {
                return this.dEKButtonKey_A22569.Visible;
            }
            set
            {
                this.dEKButtonKey_A22569.Visible = value;
            }
        }

        public bool DEKButtonKey_A22569_Editable
        {
            get
            {
                return this.dEKButtonKey_A22569.Editable;
            }
            set
            {
                this.dEKButtonKey_A22569.Editable = value;
            }
        }

        internal string DEKButtonKey_A22569_UILabel
        {

            get
            {
                return this.dEKButtonKey_A22569.UIName;
            }
        }
        internal bool DEKButtonKey_A22569_HiddenStatic
        {

            get
            {
                return this.dEKButtonKey_A22569.HiddenStatic;
            }
            set
            {
                this.dEKButtonKey_A22569.HiddenStatic = value;
            }
        }

        internal bool DEKButtonKey_A22569_HiddenDynamic
        {

            get
            {
                return this.dEKButtonKey_A22569.HiddenDynamic;
            }
            set
            {
                this.dEKButtonKey_A22569.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Diff flag for the key field.
        /// </summary>
        public bool DEKButtonKey_A22569_HasDiffs
        {

            get
            {
                return this.dEKButtonKey_A22569._HasDiffs;
            }
        }

        /// <summary>
        /// Index value as an integer, built with bounds 1 and 16 in both Init overloads.
        /// </summary>
        public int DEKButtonIndex_A22570Value
        {
            get
            {
                return this.dEKButtonIndex_A22570.Value;
            }
            set
            {
                this.dEKButtonIndex_A22570.Value = value;
            }
        }

        public AcpRangeField<int, int> DEKButtonIndex_A22570
        {
            get
            {
                return this.dEKButtonIndex_A22570;
            }
        }

        /// <summary>
        /// The index UIValue is an int, unlike the string UIValue of the list, reference and
        /// press-time fields.
        /// </summary>
        public int DEKButtonIndex_A22570_UIValue
        {
            get
            {
                return this.dEKButtonIndex_A22570.UIValue;
            }
            set
            {
                this.dEKButtonIndex_A22570.UIValue = value;
            }
        }

        /// <summary>
        /// Min, Max and Step forward to the range field, so writing them changes the 1 to 16 bounds
        /// or the step of the live field.
        /// </summary>
        internal int DEKButtonIndex_A22570Min
        {

            get
            {
                return this.dEKButtonIndex_A22570.Min;
            }
            set
            {
                this.dEKButtonIndex_A22570.Min = value;
            }
        }

        internal int DEKButtonIndex_A22570Max
        {

            get
            {
                return this.dEKButtonIndex_A22570.Max;
            }
            set
            {
                this.dEKButtonIndex_A22570.Max = value;
            }
        }

        internal int DEKButtonIndex_A22570Step
        {

            get
            {
                return this.dEKButtonIndex_A22570.StepSize;
            }
            set
            {
                this.dEKButtonIndex_A22570.StepSize = value;
            }
        }

        /// <summary>
        /// Applicability flag for the index, which SetConstraints also drives through an
        /// IsApplicable delegate.
        /// </summary>
        public bool DEKButtonIndex_A22570_Applicable
        {

            get
            {
                return this.dEKButtonIndex_A22570.Applicable;
            }
            set
            {
                this.dEKButtonIndex_A22570.Applicable = value;
            }
        }

        public bool DEKButtonIndex_A22570_Valid
        {

            get
            {
                return this.dEKButtonIndex_A22570.Valid;
            }
            set
            {
                this.dEKButtonIndex_A22570.Valid = value;
            }
        }

        public bool DEKButtonIndex_A22570_Visible
        {

            get
            {
                return this.dEKButtonIndex_A22570.Visible;
            }
            set
            {
                this.dEKButtonIndex_A22570.Visible = value;
            }
        }

        public bool DEKButtonIndex_A22570_Editable
        {
            get
            {
                return this.dEKButtonIndex_A22570.Editable;
            }
            set
            {
                this.dEKButtonIndex_A22570.Editable = value;
            }
        }

        internal string DEKButtonIndex_A22570_UILabel
        {

            get
            {
                return this.dEKButtonIndex_A22570.UIName;
            }
        }
        internal bool DEKButtonIndex_A22570_HiddenStatic
        {

            get
            {
                return this.dEKButtonIndex_A22570.HiddenStatic;
            }
            set
            {
                this.dEKButtonIndex_A22570.HiddenStatic = value;
            }
        }

        internal bool DEKButtonIndex_A22570_HiddenDynamic
        {

            get
            {
                return this.dEKButtonIndex_A22570.HiddenDynamic;
            }
            set
            {
                this.dEKButtonIndex_A22570.HiddenDynamic = value;
            }
        }

        public bool DEKButtonIndex_A22570_HasDiffs
        {

            get
            {
                return this.dEKButtonIndex_A22570._HasDiffs;
            }
        }

        /// <summary>
        /// Short press value, which may be 255, the custom value added with the radio-wide label in
        /// both Init overloads.
        /// </summary>
        public int DEKButtonShortPressTimeValue
        {
            get
            {
                return this.dEKButtonShortPressTime.Value;
            }
            set
            {
                this.dEKButtonShortPressTime.Value = value;
            }
        }

        public string DEKButtonShortPressTime_UIValue
        {
            get
            {
                return this.dEKButtonShortPressTime.UIValue;
            }
            set
            {
                this.dEKButtonShortPressTime.UIValue = value;
            }
        }

        public AcpSimpleRangeField DEKButtonShortPressTime
        {
            get
            {
                return this.dEKButtonShortPressTime;
            }
        }

        /// <summary>
        /// Min, Max and Step forward to the short press range field in the same way as the index's
        /// do.
        /// </summary>
        internal int DEKButtonShortPressTimeMin
        {

            get
            {
                return this.dEKButtonShortPressTime.Min;
            }
            set
            {
                this.dEKButtonShortPressTime.Min = value;
            }
        }

        internal int DEKButtonShortPressTimeMax
        {

            get
            {
                return this.dEKButtonShortPressTime.Max;
            }
            set
            {
                this.dEKButtonShortPressTime.Max = value;
            }
        }

        internal int DEKButtonShortPressTimeStep
        {

            get
            {
                return this.dEKButtonShortPressTime.StepSize;
            }
            set
            {
                this.dEKButtonShortPressTime.StepSize = value;
            }
        }

        public bool DEKButtonShortPressTime_Applicable
        {

            get
            {
                return this.dEKButtonShortPressTime.Applicable;
            }
            set
            {
                this.dEKButtonShortPressTime.Applicable = value;
            }
        }

        public bool DEKButtonShortPressTime_Valid
        {

            get
            {
                return this.dEKButtonShortPressTime.Valid;
            }
            set
            {
                this.dEKButtonShortPressTime.Valid = value;
            }
        }

        public bool DEKButtonShortPressTime_Visible
        {

            get
            {
                return this.dEKButtonShortPressTime.Visible;
            }
            set
            {
                this.dEKButtonShortPressTime.Visible = value;
            }
        }

        public bool DEKButtonShortPressTime_Editable
        {
            get
            {
                return this.dEKButtonShortPressTime.Editable;
            }
            set
            {
                this.dEKButtonShortPressTime.Editable = value;
            }
        }

        internal string DEKButtonShortPressTime_UILabel
        {

            get
            {
                return this.dEKButtonShortPressTime.UIName;
            }
        }
        internal bool DEKButtonShortPressTime_HiddenStatic
        {

            get
            {
                return this.dEKButtonShortPressTime.HiddenStatic;
            }
            set
            {
                this.dEKButtonShortPressTime.HiddenStatic = value;
            }
        }

        internal bool DEKButtonShortPressTime_HiddenDynamic
        {

            get
            {
                return this.dEKButtonShortPressTime.HiddenDynamic;
            }
            set
            {
                this.dEKButtonShortPressTime.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Diff flag for the short press field.
        /// </summary>
        public bool DEKButtonShortPressTime_HasDiffs
        {

            get
            {
                return this.dEKButtonShortPressTime._HasDiffs;
            }
        }

        /// <summary>
        /// Long press value; 255 is registered as its custom value as well.
        /// </summary>
        public int DEKButtonLongPressTimeValue
        {
            get
            {
                return this.dEKButtonLongPressTime.Value;
            }
            set
            {
                this.dEKButtonLongPressTime.Value = value;
            }
        }

        public string DEKButtonLongPressTime_UIValue
        {
            get
            {
                return this.dEKButtonLongPressTime.UIValue;
            }
            set
            {
                this.dEKButtonLongPressTime.UIValue = value;
            }
        }

        /// <summary>
        /// Typed as AcpCustomRangeField to match the backing field. With no Min, Max or Step
        /// pass-throughs here, range changes for long press go through this object.
        /// </summary>
        public AcpCustomRangeField DEKButtonLongPressTime
        {
            get
            {
                return this.dEKButtonLongPressTime;
            }
        }

        public bool DEKButtonLongPressTime_Applicable
        {

            get
            {
                return this.dEKButtonLongPressTime.Applicable;
            }
            set
            {
                this.dEKButtonLongPressTime.Applicable = value;
            }
        }

        public bool DEKButtonLongPressTime_Valid
        {

            get
            {
                return this.dEKButtonLongPressTime.Valid;
            }
            set
            {
                this.dEKButtonLongPressTime.Valid = value;
            }
        }

        public bool DEKButtonLongPressTime_Visible
        {

            get
            {
                return this.dEKButtonLongPressTime.Visible;
            }
            set
            {
                this.dEKButtonLongPressTime.Visible = value;
            }
        }

        public bool DEKButtonLongPressTime_Editable
        {
            get
            {
                return this.dEKButtonLongPressTime.Editable;
            }
            set
            {
                this.dEKButtonLongPressTime.Editable = value;
            }
        }

        internal string DEKButtonLongPressTime_UILabel
        {

            get
            {
                return this.dEKButtonLongPressTime.UIName;
            }
        }
        internal bool DEKButtonLongPressTime_HiddenStatic
        {

            get
            {
                return this.dEKButtonLongPressTime.HiddenStatic;
            }
            set
            {
                this.dEKButtonLongPressTime.HiddenStatic = value;
            }
        }

        internal bool DEKButtonLongPressTime_HiddenDynamic
        {

            get
            {
                return this.dEKButtonLongPressTime.HiddenDynamic;
            }
            set
            {
                this.dEKButtonLongPressTime.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Diff flag for the long press field, the last of the per-field diff properties.
        /// </summary>
        public bool DEKButtonLongPressTime_HasDiffs
        {

            get
            {
                return this.dEKButtonLongPressTime._HasDiffs;
            }
        }

        /// <summary>
        /// Looks up feature 2033 through FeatureManager on every read, takes element 0 and casts
        /// with as, so an element of another type yields null. SetupDependencies reads it twice in
        /// a row.
        /// </summary>
        public RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
        {
            get
            {
                return FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide.RadioErgonomicsWide;
            }
        }

        /// <summary>
        /// Same lookup for feature 2045, returned as RadioWide through an as cast.
        /// </summary>
        public RadioWide.RadioWide RefRadioWide
        {
            get
            {
                return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
            }
        }

        /// <summary>
        /// Returns the container document's recordset for the given feature id, or null when there
        /// is no parent recordset or container document. PopulateReferences calls it with 2051.
        /// Unlike the Ref properties, it asks the document rather than FeatureManager.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset featureRecset = null;
            // The first check guards the ContainerDoc dereference in the second, and the second
            // guards the GetFeature call below.
            if (this.ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                featureRecset = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return featureRecset;
        }
        
    }
}
