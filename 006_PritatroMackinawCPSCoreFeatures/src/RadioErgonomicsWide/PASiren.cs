/*
 * Holds the nine PA and siren settings as field objects and exposes each one through a set of
 * pass-through wrapper properties. Init builds every field with its default, the user view that
 * shows it and its transfer position. Init(List<String>) rebuilds only the fields named in the
 * list, and only when AppInfoManager.DropOperation is true. Both overloads then set the section
 * name, Id 10225, the UI name and transfer position 3. SetConstraints attaches rules from
 * RadioErgonomicsWideConstraints, and SetupDependencies links fields to each other and to
 * RadioWide fields reached through RefRadioWide. Both methods read every field, so they must run
 * after an Init overload.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using SeldeTro;
    using AcpUI;
    using CommonResources;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

    /// <summary>
    /// Section object for the PA and siren settings, derived from FeatureSection. It is marked
    /// Serializable and has the protected (SerializationInfo, StreamingContext) constructor that
    /// the runtime serializer uses to rebuild an instance.
    /// </summary>
    [Serializable()]
    public class PASiren : FeatureSection
    {
        #region Fields

        /// <summary>
        /// Default PA volume as a range field. Init passes 11 as its first argument and 0 and 15 as
        /// its range pair. The Min, Max and Step wrappers below read and write the bounds and step
        /// on this object at run time, so the range set in Init is only where it starts.
        /// </summary>
        AcpSimpleRangeField radErgoWidePASirenDefaultPAVolumeLevel_A7812;
        /// <summary>
        /// Boolean field built with false. Like the PA ignition sense field, it is shown in the
        /// used-application view rather than the programming view.
        /// </summary>
        AcpField<bool> radErgoWidePASirenExternalRadioIgnition_A7992;
        /// <summary>
        /// Boolean field built with false, shown in the programming view, with transfer position 9.
        /// </summary>
        AcpField<bool> radErgoWidePASirenOptionsAudioMuting_A8623;
        /// <summary>
        /// Boolean field built with false, with transfer position 8, between the airhorn field (7)
        /// and audio muting (9).
        /// </summary>
        AcpField<bool> radErgoWidePASirenPAIgnitionSense_A8683;
        /// <summary>
        /// The only plain boolean field here that is built with true rather than false; its
        /// transfer position is 10.
        /// </summary>
        AcpField<bool> radErgoWidePASirenSirenIgnitionSense_A9138;
        /// <summary>
        /// Declared as AcpListField, but Init stores an AcpSparseLOVField in it, so code using this
        /// variable sees only the list-field members. Its list is mapped through a SparseConverter
        /// built from the index and id arrays in LOVs, and it starts at 0. SetupDependencies
        /// registers the other eight fields of this section as its dependents.
        /// </summary>
        AcpListField radErgoWidePASirenSirenOperation_A9139;
        /// <summary>
        /// Plain list field, not sparse, built with 0 over its LOVs strings. SetConstraints gives
        /// it an IsIndexValid rule named for radio-lock and siren-lock state.
        /// </summary>
        AcpListField radErgoWidePASirenSirenPAAfterReset_A9140;
        /// <summary>
        /// Boolean field whose values are handled together with the converter object passed in
        /// Init; it is built with true. It is the only field here that gets an IsEditable rule.
        /// </summary>
        AcpFieldX<bool, bool> radErgoWidePASirenHiLoAirhornTones_A8200;
        /// <summary>
        /// Sparse list field built like the siren operation field, but with 2 as its first argument
        /// instead of 0. It is registered as a dependent of both the siren operation field and the
        /// airhorn field.
        /// </summary>
        AcpListField radErgoWidePASirenManualTone_A8464;

        #endregion

        #region Constructors


        /// <summary>
        /// Builds a new section under the given parent node and fills every field by calling Init.
        /// </summary>
        public PASiren(FeatureNode parent)
            : base(parent)
        {
            // Without this call the fields stay null, and SetConstraints or SetupDependencies
            // would throw NullReferenceException on first use.
            this.Init();
        }

        /// <summary>
        /// Deserialization constructor. It passes the serialization data to the base and does not
        /// call Init, so no field is rebuilt with its defaults here.
        /// </summary>
        protected PASiren(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Methods


        /// <summary>
        /// Creates all nine field objects, each with its default, user view and DataTransferOrder,
        /// then sets this section's own metadata. Transfer positions run from 5 to 13 and each is
        /// used once, in an order unrelated to the declaration order: siren operation is 5,
        /// external radio ignition 6, airhorn tones 7 and default PA volume 13. Calling Init again
        /// replaces every field object. The new objects do not carry the constraints or
        /// dependencies this class set on the old ones, so SetConstraints and SetupDependencies
        /// must follow.
        /// </summary>
        public override void Init()
        {
           // The field name string passed here is the same string that Init(List<String>) looks
           // for in producerFields.
           radErgoWidePASirenDefaultPAVolumeLevel_A7812 = new AcpSimpleRangeField(11, this, "RadErgoWidePASirenDefaultPAVolumeLevel_A7812",AcgResources.ID_PUBLICADDRESSDEFAULTPAVOLUMELEVEL, 0, 15, null, null, 0, 1);
           // Programming view, shared with audio muting, PA after reset, airhorn tones and manual
           // tone; the other four fields use the used-application view.
           radErgoWidePASirenDefaultPAVolumeLevel_A7812.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PROGRAMMINGVIEW;
           // Highest transfer position in the section, 13, so this field comes last of the nine
           // when transfer follows ascending order.
           radErgoWidePASirenDefaultPAVolumeLevel_A7812.DataTransferOrder = 13;
           // The only field here that sets ShowHexValue, turning hex display off for the volume
           // number.
           radErgoWidePASirenDefaultPAVolumeLevel_A7812.ShowHexValue = false;
           // Built with false; the second argument to each field constructor is this section, the
           // field's owner.
           radErgoWidePASirenExternalRadioIgnition_A7992 = new AcpField<bool>(false, this, "RadErgoWidePASirenExternalRadioIgnition_A7992",AcgResources.ID_PUBLICADDRESSEXTERNALRADIOIGNITION);
           radErgoWidePASirenExternalRadioIgnition_A7992.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.USEDAPPLICATIONVIEW;
           radErgoWidePASirenExternalRadioIgnition_A7992.DataTransferOrder = 6;
           radErgoWidePASirenOptionsAudioMuting_A8623 = new AcpField<bool>(false, this, "RadErgoWidePASirenOptionsAudioMuting_A8623",AcgResources.ID_PUBLICADDRESSOPTIONSAUDIOMUTING);
           radErgoWidePASirenOptionsAudioMuting_A8623.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PROGRAMMINGVIEW;
           radErgoWidePASirenOptionsAudioMuting_A8623.DataTransferOrder = 9;
           radErgoWidePASirenPAIgnitionSense_A8683 = new AcpField<bool>(false, this, "RadErgoWidePASirenPAIgnitionSense_A8683",AcgResources.ID_PUBLICADDRESSPAIGNITIONSENSE);
           radErgoWidePASirenPAIgnitionSense_A8683.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.USEDAPPLICATIONVIEW;
           radErgoWidePASirenPAIgnitionSense_A8683.DataTransferOrder = 8;
           // Built with true, the one plain boolean field here that starts set.
           radErgoWidePASirenSirenIgnitionSense_A9138 = new AcpField<bool>(true, this, "RadErgoWidePASirenSirenIgnitionSense_A9138",AcgResources.ID_SIRENSIRENIGNITIONSENSE);
           radErgoWidePASirenSirenIgnitionSense_A9138.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.USEDAPPLICATIONVIEW;
           radErgoWidePASirenSirenIgnitionSense_A9138.DataTransferOrder = 10;
           // The SparseConverter pairs this field's index array and id array from LOVs, and the
           // list strings go in as the last argument; the field starts at 0. Because the object is
           // stored in an AcpListField variable, AcpSparseLOVField must derive from AcpListField.
           radErgoWidePASirenSirenOperation_A9139 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoWidePASirenSirenOperation_A9139LovStrs, LOVs.idRadErgoWidePASirenSirenOperation_A9139LovStrs), this, "RadErgoWidePASirenSirenOperation_A9139",AcgResources.ID_SIRENOPERATION, LOVs.RadErgoWidePASirenSirenOperation_A9139LovStrs);
           radErgoWidePASirenSirenOperation_A9139.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.USEDAPPLICATIONVIEW;
           // Position 5, the lowest in this section, so the field that the eight others depend on
           // comes first in transfer order.
           radErgoWidePASirenSirenOperation_A9139.DataTransferOrder = 5;
           // Plain list field, not sparse, so its list strings are used without a SparseConverter;
           // it starts at 0.
           radErgoWidePASirenSirenPAAfterReset_A9140 = new AcpListField(0, this, "RadErgoWidePASirenSirenPAAfterReset_A9140",AcgResources.ID_PUBLICADDRESSSIRENPAAFTERRESET, LOVs.RadErgoWidePASirenSirenPAAfterReset_A9140LovStrs);
           radErgoWidePASirenSirenPAAfterReset_A9140.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PROGRAMMINGVIEW;
           radErgoWidePASirenSirenPAAfterReset_A9140.DataTransferOrder = 12;
           // Built with true and with a new converter instance each time Init runs, so no other
           // field shares this converter object.
           radErgoWidePASirenHiLoAirhornTones_A8200 = new AcpFieldX<bool, bool>(true, new global::Features.Converters.UnpackAndPackAndInvertBooleanField(), this, "RadErgoWidePASirenHiLoAirhornTones_A8200",AcgResources.ID_SIRENHILOAIRHORNTONES);
           radErgoWidePASirenHiLoAirhornTones_A8200.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PROGRAMMINGVIEW;
           radErgoWidePASirenHiLoAirhornTones_A8200.DataTransferOrder = 7;
           // Built the same way as the siren operation field, but with its own LOVs arrays and a
           // starting value of 2.
           radErgoWidePASirenManualTone_A8464 = new AcpSparseLOVField(2, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoWidePASirenManualTone_A8464LovStrs, LOVs.idRadErgoWidePASirenManualTone_A8464LovStrs), this, "RadErgoWidePASirenManualTone_A8464",AcgResources.ID_SIRENMANUALTONE, LOVs.RadErgoWidePASirenManualTone_A8464LovStrs);
           radErgoWidePASirenManualTone_A8464.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PROGRAMMINGVIEW;
           radErgoWidePASirenManualTone_A8464.DataTransferOrder = 11;


           // Section metadata is set after the fields. The same four assignments end
           // Init(List<String>), so either overload leaves the name, Id 10225, UI name and
           // transfer position 3 in place.
           this.FeatureSectionName = "PA/Siren";
           this.Id = 10225;
           this.UIName = CommonResources.AcgResources.ID_PASIREN;
           this.DataTransferOrder = 3;
        }


        /// <summary>
        /// Partial re-initialisation. When AppInfoManager.DropOperation is true and a list is
        /// given, each field whose name string is in producerFields is replaced with a new object
        /// built exactly as in Init(). Fields that are not named keep the object they already hold,
        /// which is null if no Init has run on this instance. The section metadata is set in every
        /// case. For example, a list holding only "RadErgoWidePASirenManualTone_A8464" rebuilds
        /// just the manual tone field, with starting value 2 and transfer position 11, and the
        /// other eight keep their objects.
        /// </summary>
        public override void Init(List<String> producerFields)
        {
           // Both tests are needed: when DropOperation is false or the list is null, no field is
           // touched and the method only refreshes the metadata. An empty list passes this test
           // but matches nothing, which gives the same result.
           if (AppInfoManager.DropOperation && producerFields != null)
            {
               // List<String>.Contains uses default string equality, which is ordinal and
               // case-sensitive, so an entry must match the constructor's name string exactly. A
               // duplicate entry still rebuilds the field only once, because each field is tested
               // once.
               if (producerFields.Contains("RadErgoWidePASirenDefaultPAVolumeLevel_A7812"))
               {
                  // Rebuilt with default 11 and the same range, display and transfer settings as
                  // Init().
                  radErgoWidePASirenDefaultPAVolumeLevel_A7812 = new AcpSimpleRangeField(11, this, "RadErgoWidePASirenDefaultPAVolumeLevel_A7812",AcgResources.ID_PUBLICADDRESSDEFAULTPAVOLUMELEVEL, 0, 15, null, null, 0, 1);
                  radErgoWidePASirenDefaultPAVolumeLevel_A7812.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PROGRAMMINGVIEW;
                  radErgoWidePASirenDefaultPAVolumeLevel_A7812.DataTransferOrder = 13;
                  radErgoWidePASirenDefaultPAVolumeLevel_A7812.ShowHexValue = false;
               }
               // Each block below repeats the matching Init() construction, with the same default,
               // view and transfer position. Editing one overload without the other would make a
               // rebuilt field differ from a freshly built one.
               if (producerFields.Contains("RadErgoWidePASirenExternalRadioIgnition_A7992"))
               {
                  radErgoWidePASirenExternalRadioIgnition_A7992 = new AcpField<bool>(false, this, "RadErgoWidePASirenExternalRadioIgnition_A7992",AcgResources.ID_PUBLICADDRESSEXTERNALRADIOIGNITION);
                  radErgoWidePASirenExternalRadioIgnition_A7992.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.USEDAPPLICATIONVIEW;
                  radErgoWidePASirenExternalRadioIgnition_A7992.DataTransferOrder = 6;
               }
               if (producerFields.Contains("RadErgoWidePASirenOptionsAudioMuting_A8623"))
               {
                  radErgoWidePASirenOptionsAudioMuting_A8623 = new AcpField<bool>(false, this, "RadErgoWidePASirenOptionsAudioMuting_A8623",AcgResources.ID_PUBLICADDRESSOPTIONSAUDIOMUTING);
                  radErgoWidePASirenOptionsAudioMuting_A8623.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PROGRAMMINGVIEW;
                  radErgoWidePASirenOptionsAudioMuting_A8623.DataTransferOrder = 9;
               }
               if (producerFields.Contains("RadErgoWidePASirenPAIgnitionSense_A8683"))
               {
                  radErgoWidePASirenPAIgnitionSense_A8683 = new AcpField<bool>(false, this, "RadErgoWidePASirenPAIgnitionSense_A8683",AcgResources.ID_PUBLICADDRESSPAIGNITIONSENSE);
                  radErgoWidePASirenPAIgnitionSense_A8683.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.USEDAPPLICATIONVIEW;
                  radErgoWidePASirenPAIgnitionSense_A8683.DataTransferOrder = 8;
               }
               if (producerFields.Contains("RadErgoWidePASirenSirenIgnitionSense_A9138"))
               {
                  // Rebuilt with true, as in Init(), so this field's default is the same under
                  // both overloads.
                  radErgoWidePASirenSirenIgnitionSense_A9138 = new AcpField<bool>(true, this, "RadErgoWidePASirenSirenIgnitionSense_A9138",AcgResources.ID_SIRENSIRENIGNITIONSENSE);
                  radErgoWidePASirenSirenIgnitionSense_A9138.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.USEDAPPLICATIONVIEW;
                  radErgoWidePASirenSirenIgnitionSense_A9138.DataTransferOrder = 10;
               }
               if (producerFields.Contains("RadErgoWidePASirenSirenOperation_A9139"))
               {
                  // The rebuilt field gets a new SparseConverter made from the same LOVs arrays as
                  // in Init().
                  radErgoWidePASirenSirenOperation_A9139 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoWidePASirenSirenOperation_A9139LovStrs, LOVs.idRadErgoWidePASirenSirenOperation_A9139LovStrs), this, "RadErgoWidePASirenSirenOperation_A9139",AcgResources.ID_SIRENOPERATION, LOVs.RadErgoWidePASirenSirenOperation_A9139LovStrs);
                  radErgoWidePASirenSirenOperation_A9139.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.USEDAPPLICATIONVIEW;
                  radErgoWidePASirenSirenOperation_A9139.DataTransferOrder = 5;
               }
               if (producerFields.Contains("RadErgoWidePASirenSirenPAAfterReset_A9140"))
               {
                  radErgoWidePASirenSirenPAAfterReset_A9140 = new AcpListField(0, this, "RadErgoWidePASirenSirenPAAfterReset_A9140",AcgResources.ID_PUBLICADDRESSSIRENPAAFTERRESET, LOVs.RadErgoWidePASirenSirenPAAfterReset_A9140LovStrs);
                  radErgoWidePASirenSirenPAAfterReset_A9140.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PROGRAMMINGVIEW;
                  radErgoWidePASirenSirenPAAfterReset_A9140.DataTransferOrder = 12;
               }
               if (producerFields.Contains("RadErgoWidePASirenHiLoAirhornTones_A8200"))
               {
                  // The rebuilt field comes with a new converter instance, as in Init().
                  radErgoWidePASirenHiLoAirhornTones_A8200 = new AcpFieldX<bool, bool>(true, new global::Features.Converters.UnpackAndPackAndInvertBooleanField(), this, "RadErgoWidePASirenHiLoAirhornTones_A8200",AcgResources.ID_SIRENHILOAIRHORNTONES);
                  radErgoWidePASirenHiLoAirhornTones_A8200.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PROGRAMMINGVIEW;
                  radErgoWidePASirenHiLoAirhornTones_A8200.DataTransferOrder = 7;
               }
               if (producerFields.Contains("RadErgoWidePASirenManualTone_A8464"))
               {
                  radErgoWidePASirenManualTone_A8464 = new AcpSparseLOVField(2, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoWidePASirenManualTone_A8464LovStrs, LOVs.idRadErgoWidePASirenManualTone_A8464LovStrs), this, "RadErgoWidePASirenManualTone_A8464",AcgResources.ID_SIRENMANUALTONE, LOVs.RadErgoWidePASirenManualTone_A8464LovStrs);
                  radErgoWidePASirenManualTone_A8464.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PROGRAMMINGVIEW;
                  radErgoWidePASirenManualTone_A8464.DataTransferOrder = 11;
               }
            }
           // Runs whether or not any field was rebuilt, so this overload always sets the section's
           // name, Id 10225, UI name and position 3.
           this.FeatureSectionName = "PA/Siren";
           this.Id = 10225;
           this.UIName = CommonResources.AcgResources.ID_PASIREN;
           this.DataTransferOrder = 3;
        }


        /// <summary>
        /// Does nothing for this section. The RadioWide feature it refers to is reached through
        /// RefRadioWide, which looks it up on each access instead of storing it.
        /// </summary>
        public override void PopulateReferences()
        {

        }


        /// <summary>
        /// Does nothing; this section keeps no field that points at another feature, so there is
        /// nothing here to clear.
        /// </summary>
        public override void DropReferences()
        {

        }


        /// <summary>
        /// Attaches rule members of RadioErgonomicsWideConstraints to the fields. Every field gets
        /// an IsApplicable rule. The siren operation, PA after reset and manual tone fields also
        /// get an IsIndexValid rule for their list entries, the siren operation and airhorn fields
        /// get a ValueSetter, and only the airhorn field gets IsEditable. The method reads every
        /// field, so it must run after Init and again after any Init that replaced fields.
        /// </summary>
        public override void SetConstraints()
        {
           // Five fields share ConPaOnlyDisplayChoice: default PA volume, external radio ignition,
           // audio muting, PA ignition sense and PA after reset.
           radErgoWidePASirenDefaultPAVolumeLevel_A7812.IsApplicable = RadioErgonomicsWideConstraints.ConPaOnlyDisplayChoice;
           radErgoWidePASirenExternalRadioIgnition_A7992.IsApplicable = RadioErgonomicsWideConstraints.ConPaOnlyDisplayChoice;
           radErgoWidePASirenOptionsAudioMuting_A8623.IsApplicable = RadioErgonomicsWideConstraints.ConPaOnlyDisplayChoice;
           radErgoWidePASirenPAIgnitionSense_A8683.IsApplicable = RadioErgonomicsWideConstraints.ConPaOnlyDisplayChoice;
           // ConSirenPaDisplayChoice is shared by siren ignition sense, airhorn tones and manual
           // tone, and is a different applicability rule from the PA-only group above.
           radErgoWidePASirenSirenIgnitionSense_A9138.IsApplicable = RadioErgonomicsWideConstraints.ConSirenPaDisplayChoice;
           // The siren operation field is the only one here with its own IsApplicable rule rather
           // than one of the two shared display-choice rules.
           radErgoWidePASirenSirenOperation_A9139.IsApplicable = RadioErgonomicsWideConstraints.ConRadErgoWideSirenOperationApp;
           radErgoWidePASirenSirenOperation_A9139.IsIndexValid = RadioErgonomicsWideConstraints.ConRadErgoWideSirenOperationValid;
           // This ValueSetter is named for the Labtool siren PA lookup and siren-PA-only fields,
           // the two RadioWide fields that SetupDependencies registers this field under as a
           // dependent.
           radErgoWidePASirenSirenOperation_A9139.ValueSetter = RadioErgonomicsWideConstraints.conSetSirenPASystemLookupAndSirenPAOnly;
           radErgoWidePASirenSirenPAAfterReset_A9140.IsApplicable = RadioErgonomicsWideConstraints.ConPaOnlyDisplayChoice;
           // The IsIndexValid rule for PA after reset is named for radio-lock and siren-lock
           // state. SetupDependencies registers this field as a dependent of the RadioWide
           // radio-lock and siren-password fields.
           radErgoWidePASirenSirenPAAfterReset_A9140.IsIndexValid = RadioErgonomicsWideConstraints.ConRadioIsLockedAndSirenLockChecked;
           radErgoWidePASirenHiLoAirhornTones_A8200.IsApplicable = RadioErgonomicsWideConstraints.ConSirenPaDisplayChoice;
           radErgoWidePASirenHiLoAirhornTones_A8200.IsEditable = RadioErgonomicsWideConstraints.ConSirenPaDisplayChoiceEdt;
           // The second ValueSetter in the section, used only by the airhorn field.
           radErgoWidePASirenHiLoAirhornTones_A8200.ValueSetter = RadioErgonomicsWideConstraints.ConSetNullIfHiloAirhornToneDisabled;
           radErgoWidePASirenManualTone_A8464.IsApplicable = RadioErgonomicsWideConstraints.ConSirenPaDisplayChoice;
           // Manual tone gets its own index rule; its dependency on the airhorn field is
           // registered in SetupDependencies.
           radErgoWidePASirenManualTone_A8464.IsIndexValid = RadioErgonomicsWideConstraints.ConManualToneIndexValid;
        }


        /// <summary>
        /// Registers which fields depend on which through AddDependentObject, where the argument
        /// becomes a dependent of the object the method is called on. The siren operation field has
        /// all eight other fields of this section as dependents. It is itself a dependent of three
        /// RadioWide fields: Labtool siren PA lookup, siren PA only and dual radio selection. PA
        /// after reset is also a dependent of two RadioWide user-information fields, and manual
        /// tone is also a dependent of the airhorn field. Like SetConstraints, this method needs
        /// the fields built first, and each RefRadioWide use needs feature 2045 to be found.
        /// </summary>
        public override void SetupDependencies()
        {
           radErgoWidePASirenSirenOperation_A9139.AddDependentObject(radErgoWidePASirenDefaultPAVolumeLevel_A7812);
           radErgoWidePASirenSirenOperation_A9139.AddDependentObject(radErgoWidePASirenExternalRadioIgnition_A7992);
           radErgoWidePASirenSirenOperation_A9139.AddDependentObject(radErgoWidePASirenOptionsAudioMuting_A8623);
           radErgoWidePASirenSirenOperation_A9139.AddDependentObject(radErgoWidePASirenPAIgnitionSense_A8683);
           radErgoWidePASirenSirenOperation_A9139.AddDependentObject(radErgoWidePASirenSirenIgnitionSense_A9138);
           // Each RefRadioWide access does a fresh FeatureManager lookup. If the result is not a
           // RadioWide, the as cast gives null and this line throws NullReferenceException.
           RefRadioWide.Labtool.RadWideLabtoolSirenPaSystemLookup_A9143.AddDependentObject(radErgoWidePASirenSirenOperation_A9139);
           RefRadioWide.Labtool.RadWideLabtoolSirenPaOnly_A9142.AddDependentObject(radErgoWidePASirenSirenOperation_A9139);
           // Dual radio selection is the third RadioWide field that has the siren operation field
           // as a dependent.
           RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoWidePASirenSirenOperation_A9139);
           // Registering PA after reset here and on the two RadioWide fields below gives it three
           // sources in all.
           radErgoWidePASirenSirenOperation_A9139.AddDependentObject(radErgoWidePASirenSirenPAAfterReset_A9140);
           RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.AddDependentObject(radErgoWidePASirenSirenPAAfterReset_A9140);
           RefRadioWide.UserInformationAndPasswords.RadWideUserinfoPassRequiredForSiren_A36533.AddDependentObject(radErgoWidePASirenSirenPAAfterReset_A9140);
           radErgoWidePASirenSirenOperation_A9139.AddDependentObject(radErgoWidePASirenHiLoAirhornTones_A8200);
           radErgoWidePASirenSirenOperation_A9139.AddDependentObject(radErgoWidePASirenManualTone_A8464);
           // Manual tone has two sources in this section: the siren operation field above and the
           // airhorn field here.
           radErgoWidePASirenHiLoAirhornTones_A8200.AddDependentObject(radErgoWidePASirenManualTone_A8464);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reports the section's own _HasDiffs flag, inherited from the base. Each field also has
        /// its own _HasDiffs, exposed by the per-field HasDiffs wrappers.
        /// </summary>
        public bool HasDiffs
        {
           get
            {
               return this._HasDiffs;
            }
        }

        /// <summary>
        /// Every field gets the same set of pass-through wrappers, each reading or writing one
        /// member of the field object with no checks of its own. This one reads and writes the
        /// stored int, and this class adds no range check.
        /// </summary>
        public int RadErgoWidePASirenDefaultPAVolumeLevel_A7812Value
        {
           get
            {
               return this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.Value;
            }
           set
            {
               this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.Value = value;
            }
        }


        /// <summary>
        /// Returns the field object itself, so callers can reach members that have no wrapper here.
        /// </summary>
        public AcpSimpleRangeField RadErgoWidePASirenDefaultPAVolumeLevel_A7812
        {
           get
            {
               return this.radErgoWidePASirenDefaultPAVolumeLevel_A7812;
            }
        }


        /// <summary>
        /// String form of the value as held by the range field; it is a separate member from the
        /// int Value wrapper above.
        /// </summary>
        public string RadErgoWidePASirenDefaultPAVolumeLevel_A7812_UIValue
        {
           get
            {
               return this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.UIValue;
            }
           set
            {
               this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.UIValue = value;
            }
        }


        /// <summary>
        /// Internal wrappers for Min, Max and StepSize let other code change the range after Init.
        /// A value set here lasts until an Init overload replaces the field object.
        /// </summary>
        internal int RadErgoWidePASirenDefaultPAVolumeLevel_A7812Min
        {
           get
            {
               return this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.Min;
            }
           set
            {
               this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.Min = value;
            }
        }


        internal int RadErgoWidePASirenDefaultPAVolumeLevel_A7812Max
        {
           get
            {
               return this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.Max;
            }
           set
            {
               this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.Max = value;
            }
        }


        internal int RadErgoWidePASirenDefaultPAVolumeLevel_A7812Step
        {
           get
            {
               return this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.StepSize;
            }
           set
            {
               this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.StepSize = value;
            }
        }


        /// <summary>
        /// Applicable, Valid, Visible and Editable are read-write flags on the field object; these
        /// wrappers expose them directly and add no logic.
        /// </summary>
        public bool RadErgoWidePASirenDefaultPAVolumeLevel_A7812_Applicable
        {
           get
            {
               return this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.Applicable;
            }
           set
            {
               this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.Applicable = value;
            }
        }


        public bool RadErgoWidePASirenDefaultPAVolumeLevel_A7812_Valid
        {
           get
            {
               return this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.Valid;
            }
           set
            {
               this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.Valid = value;
            }
        }


        public bool RadErgoWidePASirenDefaultPAVolumeLevel_A7812_Visible
        {
           get
            {
               return this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.Visible;
            }
           set
            {
               this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.Visible = value;
            }
        }


        public bool RadErgoWidePASirenDefaultPAVolumeLevel_A7812_Editable
        {
           get
            {
               return this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.Editable;
            }
           set
            {
               this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.Editable = value;
            }
        }


        /// <summary>
        /// Read-only label that returns the field's UIName.
        /// </summary>
        internal string RadErgoWidePASirenDefaultPAVolumeLevel_A7812_UILabel
        {
           get
            {
               return this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.UIName;
            }
        }


        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal, unlike the public state flags above, so
        /// code outside the assembly cannot change them through this class.
        /// </summary>
        internal bool RadErgoWidePASirenDefaultPAVolumeLevel_A7812_HiddenStatic
        {
           get
            {
               return this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.HiddenStatic;
            }
           set
            {
               this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.HiddenStatic = value;
            }
        }


        internal bool RadErgoWidePASirenDefaultPAVolumeLevel_A7812_HiddenDynamic
        {
           get
            {
               return this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.HiddenDynamic;
            }
           set
            {
               this.radErgoWidePASirenDefaultPAVolumeLevel_A7812.HiddenDynamic = value;
            }
        }


        /// <summary>
        /// Per-field diff flag, read-only here; this class never sets it.
        /// </summary>
        public bool RadErgoWidePASirenDefaultPAVolumeLevel_A7812_HasDiffs
        {
           get
            {
               return this.radErgoWidePASirenDefaultPAVolumeLevel_A7812._HasDiffs;
            }
        }


        /// <summary>
        /// External radio ignition: built with false, applicable under ConPaOnlyDisplayChoice, and
        /// a dependent of the siren operation field.
        /// </summary>
        public bool RadErgoWidePASirenExternalRadioIgnition_A7992Value
        {
           get
            {
               return this.radErgoWidePASirenExternalRadioIgnition_A7992.Value;
            }
           set
            {
               this.radErgoWidePASirenExternalRadioIgnition_A7992.Value = value;
            }
        }


        public AcpField<bool> RadErgoWidePASirenExternalRadioIgnition_A7992
        {
           get
            {
               return this.radErgoWidePASirenExternalRadioIgnition_A7992;
            }
        }


        /// <summary>
        /// For plain boolean fields the UIValue wrapper maps onto Value, so the UI value and the
        /// stored value are the same property. The airhorn field, which has a converter, uses the
        /// field's own UIValue member instead.
        /// </summary>
        public bool RadErgoWidePASirenExternalRadioIgnition_A7992_UIValue
        {
           get
            {
               return this.radErgoWidePASirenExternalRadioIgnition_A7992.Value;
            }
           set
            {
               this.radErgoWidePASirenExternalRadioIgnition_A7992.Value = value;
            }
        }


        public bool RadErgoWidePASirenExternalRadioIgnition_A7992_Applicable
        {
           get
            {
               return this.radErgoWidePASirenExternalRadioIgnition_A7992.Applicable;
            }
           set
            {
               this.radErgoWidePASirenExternalRadioIgnition_A7992.Applicable = value;
            }
        }


        public bool RadErgoWidePASirenExternalRadioIgnition_A7992_Valid
        {
           get
            {
               return this.radErgoWidePASirenExternalRadioIgnition_A7992.Valid;
            }
           set
            {
               this.radErgoWidePASirenExternalRadioIgnition_A7992.Valid = value;
            }
        }


        public bool RadErgoWidePASirenExternalRadioIgnition_A7992_Visible
        {
           get
            {
               return this.radErgoWidePASirenExternalRadioIgnition_A7992.Visible;
            }
           set
            {
               this.radErgoWidePASirenExternalRadioIgnition_A7992.Visible = value;
            }
        }


        public bool RadErgoWidePASirenExternalRadioIgnition_A7992_Editable
        {
           get
            {
               return this.radErgoWidePASirenExternalRadioIgnition_A7992.Editable;
            }
           set
            {
               this.radErgoWidePASirenExternalRadioIgnition_A7992.Editable = value;
            }
        }


        internal string RadErgoWidePASirenExternalRadioIgnition_A7992_UILabel
        {
           get
            {
               return this.radErgoWidePASirenExternalRadioIgnition_A7992.UIName;
            }
        }


        internal bool RadErgoWidePASirenExternalRadioIgnition_A7992_HiddenStatic
        {
           get
            {
               return this.radErgoWidePASirenExternalRadioIgnition_A7992.HiddenStatic;
            }
           set
            {
               this.radErgoWidePASirenExternalRadioIgnition_A7992.HiddenStatic = value;
            }
        }


        internal bool RadErgoWidePASirenExternalRadioIgnition_A7992_HiddenDynamic
        {
           get
            {
               return this.radErgoWidePASirenExternalRadioIgnition_A7992.HiddenDynamic;
            }
           set
            {
               this.radErgoWidePASirenExternalRadioIgnition_A7992.HiddenDynamic = value;
            }
        }


        public bool RadErgoWidePASirenExternalRadioIgnition_A7992_HasDiffs
        {
           get
            {
               return this.radErgoWidePASirenExternalRadioIgnition_A7992._HasDiffs;
            }
        }


        /// <summary>
        /// Audio muting: built with false, programming view, transfer position 9, with
        /// applicability decided by ConPaOnlyDisplayChoice.
        /// </summary>
        public bool RadErgoWidePASirenOptionsAudioMuting_A8623Value
        {
           get
            {
               return this.radErgoWidePASirenOptionsAudioMuting_A8623.Value;
            }
           set
            {
               this.radErgoWidePASirenOptionsAudioMuting_A8623.Value = value;
            }
        }


        public AcpField<bool> RadErgoWidePASirenOptionsAudioMuting_A8623
        {
           get
            {
               return this.radErgoWidePASirenOptionsAudioMuting_A8623;
            }
        }


        /// <summary>
        /// Maps onto Value, like the other plain boolean UIValue wrappers.
        /// </summary>
        public bool RadErgoWidePASirenOptionsAudioMuting_A8623_UIValue
        {
           get
            {
               return this.radErgoWidePASirenOptionsAudioMuting_A8623.Value;
            }
           set
            {
               this.radErgoWidePASirenOptionsAudioMuting_A8623.Value = value;
            }
        }


        public bool RadErgoWidePASirenOptionsAudioMuting_A8623_Applicable
        {
           get
            {
               return this.radErgoWidePASirenOptionsAudioMuting_A8623.Applicable;
            }
           set
            {
               this.radErgoWidePASirenOptionsAudioMuting_A8623.Applicable = value;
            }
        }


        public bool RadErgoWidePASirenOptionsAudioMuting_A8623_Valid
        {
           get
            {
               return this.radErgoWidePASirenOptionsAudioMuting_A8623.Valid;
            }
           set
            {
               this.radErgoWidePASirenOptionsAudioMuting_A8623.Valid = value;
            }
        }


        public bool RadErgoWidePASirenOptionsAudioMuting_A8623_Visible
        {
           get
            {
               return this.radErgoWidePASirenOptionsAudioMuting_A8623.Visible;
            }
           set
            {
               this.radErgoWidePASirenOptionsAudioMuting_A8623.Visible = value;
            }
        }


        public bool RadErgoWidePASirenOptionsAudioMuting_A8623_Editable
        {
           get
            {
               return this.radErgoWidePASirenOptionsAudioMuting_A8623.Editable;
            }
           set
            {
               this.radErgoWidePASirenOptionsAudioMuting_A8623.Editable = value;
            }
        }


        internal string RadErgoWidePASirenOptionsAudioMuting_A8623_UILabel
        {
           get
            {
               return this.radErgoWidePASirenOptionsAudioMuting_A8623.UIName;
            }
        }


        internal bool RadErgoWidePASirenOptionsAudioMuting_A8623_HiddenStatic
        {
           get
            {
               return this.radErgoWidePASirenOptionsAudioMuting_A8623.HiddenStatic;
            }
           set
            {
               this.radErgoWidePASirenOptionsAudioMuting_A8623.HiddenStatic = value;
            }
        }


        internal bool RadErgoWidePASirenOptionsAudioMuting_A8623_HiddenDynamic
        {
           get
            {
               return this.radErgoWidePASirenOptionsAudioMuting_A8623.HiddenDynamic;
            }
           set
            {
               this.radErgoWidePASirenOptionsAudioMuting_A8623.HiddenDynamic = value;
            }
        }


        public bool RadErgoWidePASirenOptionsAudioMuting_A8623_HasDiffs
        {
           get
            {
               return this.radErgoWidePASirenOptionsAudioMuting_A8623._HasDiffs;
            }
        }


        /// <summary>
        /// PA ignition sense: built with false, used-application view, position 8, PA-only
        /// applicability, and a dependent of siren operation.
        /// </summary>
        public bool RadErgoWidePASirenPAIgnitionSense_A8683Value
        {
           get
            {
               return this.radErgoWidePASirenPAIgnitionSense_A8683.Value;
            }
           set
            {
               this.radErgoWidePASirenPAIgnitionSense_A8683.Value = value;
            }
        }


        public AcpField<bool> RadErgoWidePASirenPAIgnitionSense_A8683
        {
           get
            {
               return this.radErgoWidePASirenPAIgnitionSense_A8683;
            }
        }


        public bool RadErgoWidePASirenPAIgnitionSense_A8683_UIValue
        {
           get
            {
               return this.radErgoWidePASirenPAIgnitionSense_A8683.Value;
            }
           set
            {
               this.radErgoWidePASirenPAIgnitionSense_A8683.Value = value;
            }
        }


        public bool RadErgoWidePASirenPAIgnitionSense_A8683_Applicable
        {
           get
            {
               return this.radErgoWidePASirenPAIgnitionSense_A8683.Applicable;
            }
           set
            {
               this.radErgoWidePASirenPAIgnitionSense_A8683.Applicable = value;
            }
        }


        public bool RadErgoWidePASirenPAIgnitionSense_A8683_Valid
        {
           get
            {
               return this.radErgoWidePASirenPAIgnitionSense_A8683.Valid;
            }
           set
            {
               this.radErgoWidePASirenPAIgnitionSense_A8683.Valid = value;
            }
        }


        public bool RadErgoWidePASirenPAIgnitionSense_A8683_Visible
        {
           get
            {
               return this.radErgoWidePASirenPAIgnitionSense_A8683.Visible;
            }
           set
            {
               this.radErgoWidePASirenPAIgnitionSense_A8683.Visible = value;
            }
        }


        public bool RadErgoWidePASirenPAIgnitionSense_A8683_Editable
        {
           get
            {
               return this.radErgoWidePASirenPAIgnitionSense_A8683.Editable;
            }
           set
            {
               this.radErgoWidePASirenPAIgnitionSense_A8683.Editable = value;
            }
        }


        internal string RadErgoWidePASirenPAIgnitionSense_A8683_UILabel
        {
           get
            {
               return this.radErgoWidePASirenPAIgnitionSense_A8683.UIName;
            }
        }


        internal bool RadErgoWidePASirenPAIgnitionSense_A8683_HiddenStatic
        {
           get
            {
               return this.radErgoWidePASirenPAIgnitionSense_A8683.HiddenStatic;
            }
           set
            {
               this.radErgoWidePASirenPAIgnitionSense_A8683.HiddenStatic = value;
            }
        }


        internal bool RadErgoWidePASirenPAIgnitionSense_A8683_HiddenDynamic
        {
           get
            {
               return this.radErgoWidePASirenPAIgnitionSense_A8683.HiddenDynamic;
            }
           set
            {
               this.radErgoWidePASirenPAIgnitionSense_A8683.HiddenDynamic = value;
            }
        }


        public bool RadErgoWidePASirenPAIgnitionSense_A8683_HasDiffs
        {
           get
            {
               return this.radErgoWidePASirenPAIgnitionSense_A8683._HasDiffs;
            }
        }


        /// <summary>
        /// Siren ignition sense: built with true, position 10, with applicability following
        /// ConSirenPaDisplayChoice rather than the PA-only rule.
        /// </summary>
        public bool RadErgoWidePASirenSirenIgnitionSense_A9138Value
        {
           get
            {
               return this.radErgoWidePASirenSirenIgnitionSense_A9138.Value;
            }
           set
            {
               this.radErgoWidePASirenSirenIgnitionSense_A9138.Value = value;
            }
        }


        public AcpField<bool> RadErgoWidePASirenSirenIgnitionSense_A9138
        {
           get
            {
               return this.radErgoWidePASirenSirenIgnitionSense_A9138;
            }
        }


        public bool RadErgoWidePASirenSirenIgnitionSense_A9138_UIValue
        {
           get
            {
               return this.radErgoWidePASirenSirenIgnitionSense_A9138.Value;
            }
           set
            {
               this.radErgoWidePASirenSirenIgnitionSense_A9138.Value = value;
            }
        }


        public bool RadErgoWidePASirenSirenIgnitionSense_A9138_Applicable
        {
           get
            {
               return this.radErgoWidePASirenSirenIgnitionSense_A9138.Applicable;
            }
           set
            {
               this.radErgoWidePASirenSirenIgnitionSense_A9138.Applicable = value;
            }
        }


        public bool RadErgoWidePASirenSirenIgnitionSense_A9138_Valid
        {
           get
            {
               return this.radErgoWidePASirenSirenIgnitionSense_A9138.Valid;
            }
           set
            {
               this.radErgoWidePASirenSirenIgnitionSense_A9138.Valid = value;
            }
        }


        public bool RadErgoWidePASirenSirenIgnitionSense_A9138_Visible
        {
           get
            {
               return this.radErgoWidePASirenSirenIgnitionSense_A9138.Visible;
            }
           set
            {
               this.radErgoWidePASirenSirenIgnitionSense_A9138.Visible = value;
            }
        }


        public bool RadErgoWidePASirenSirenIgnitionSense_A9138_Editable
        {
           get
            {
               return this.radErgoWidePASirenSirenIgnitionSense_A9138.Editable;
            }
           set
            {
               this.radErgoWidePASirenSirenIgnitionSense_A9138.Editable = value;
            }
        }


        internal string RadErgoWidePASirenSirenIgnitionSense_A9138_UILabel
        {
           get
            {
               return this.radErgoWidePASirenSirenIgnitionSense_A9138.UIName;
            }
        }


        internal bool RadErgoWidePASirenSirenIgnitionSense_A9138_HiddenStatic
        {
           get
            {
               return this.radErgoWidePASirenSirenIgnitionSense_A9138.HiddenStatic;
            }
           set
            {
               this.radErgoWidePASirenSirenIgnitionSense_A9138.HiddenStatic = value;
            }
        }


        internal bool RadErgoWidePASirenSirenIgnitionSense_A9138_HiddenDynamic
        {
           get
            {
               return this.radErgoWidePASirenSirenIgnitionSense_A9138.HiddenDynamic;
            }
           set
            {
               this.radErgoWidePASirenSirenIgnitionSense_A9138.HiddenDynamic = value;
            }
        }


        public bool RadErgoWidePASirenSirenIgnitionSense_A9138_HasDiffs
        {
           get
            {
               return this.radErgoWidePASirenSirenIgnitionSense_A9138._HasDiffs;
            }
        }


        /// <summary>
        /// Int value of the sparse siren operation field, passed straight through to the field
        /// object, which holds the SparseConverter.
        /// </summary>
        public int RadErgoWidePASirenSirenOperation_A9139Value
        {
           get
            {
               return this.radErgoWidePASirenSirenOperation_A9139.Value;
            }
           set
            {
               this.radErgoWidePASirenSirenOperation_A9139.Value = value;
            }
        }


        /// <summary>
        /// String view of the same field, read and written through the field's own UIValue member.
        /// </summary>
        public string RadErgoWidePASirenSirenOperation_A9139_UIValue
        {
           get
            {
               return this.radErgoWidePASirenSirenOperation_A9139.UIValue;
            }
           set
            {
               this.radErgoWidePASirenSirenOperation_A9139.UIValue = value;
            }
        }


        /// <summary>
        /// Returned as AcpListField even though the object is an AcpSparseLOVField.
        /// </summary>
        public AcpListField RadErgoWidePASirenSirenOperation_A9139
        {
           get
            {
               return this.radErgoWidePASirenSirenOperation_A9139;
            }
        }


        public bool RadErgoWidePASirenSirenOperation_A9139_Applicable
        {
           get
            {
               return this.radErgoWidePASirenSirenOperation_A9139.Applicable;
            }
           set
            {
               this.radErgoWidePASirenSirenOperation_A9139.Applicable = value;
            }
        }


        public bool RadErgoWidePASirenSirenOperation_A9139_Valid
        {
           get
            {
               return this.radErgoWidePASirenSirenOperation_A9139.Valid;
            }
           set
            {
               this.radErgoWidePASirenSirenOperation_A9139.Valid = value;
            }
        }


        public bool RadErgoWidePASirenSirenOperation_A9139_Visible
        {
           get
            {
               return this.radErgoWidePASirenSirenOperation_A9139.Visible;
            }
           set
            {
               this.radErgoWidePASirenSirenOperation_A9139.Visible = value;
            }
        }


        public bool RadErgoWidePASirenSirenOperation_A9139_Editable
        {
           get
            {
               return this.radErgoWidePASirenSirenOperation_A9139.Editable;
            }
           set
            {
               this.radErgoWidePASirenSirenOperation_A9139.Editable = value;
            }
        }


        /// <summary>
        /// Label text for the siren operation field, read from UIName.
        /// </summary>
        internal string RadErgoWidePASirenSirenOperation_A9139_UILabel
        {
           get
            {
               return this.radErgoWidePASirenSirenOperation_A9139.UIName;
            }
        }


        internal bool RadErgoWidePASirenSirenOperation_A9139_HiddenStatic
        {
           get
            {
               return this.radErgoWidePASirenSirenOperation_A9139.HiddenStatic;
            }
           set
            {
               this.radErgoWidePASirenSirenOperation_A9139.HiddenStatic = value;
            }
        }


        /// <summary>
        /// HiddenDynamic is a separate flag from HiddenStatic on the field object, and this class
        /// sets neither of them itself.
        /// </summary>
        internal bool RadErgoWidePASirenSirenOperation_A9139_HiddenDynamic
        {
           get
            {
               return this.radErgoWidePASirenSirenOperation_A9139.HiddenDynamic;
            }
           set
            {
               this.radErgoWidePASirenSirenOperation_A9139.HiddenDynamic = value;
            }
        }


        public bool RadErgoWidePASirenSirenOperation_A9139_HasDiffs
        {
           get
            {
               return this.radErgoWidePASirenSirenOperation_A9139._HasDiffs;
            }
        }


        /// <summary>
        /// PA after reset: a plain list field that starts at 0, with PA-only applicability, an
        /// index rule named for lock state, and three sources in SetupDependencies.
        /// </summary>
        public int RadErgoWidePASirenSirenPAAfterReset_A9140Value
        {
           get
            {
               return this.radErgoWidePASirenSirenPAAfterReset_A9140.Value;
            }
           set
            {
               this.radErgoWidePASirenSirenPAAfterReset_A9140.Value = value;
            }
        }


        public string RadErgoWidePASirenSirenPAAfterReset_A9140_UIValue
        {
           get
            {
               return this.radErgoWidePASirenSirenPAAfterReset_A9140.UIValue;
            }
           set
            {
               this.radErgoWidePASirenSirenPAAfterReset_A9140.UIValue = value;
            }
        }


        public AcpListField RadErgoWidePASirenSirenPAAfterReset_A9140
        {
           get
            {
               return this.radErgoWidePASirenSirenPAAfterReset_A9140;
            }
        }


        public bool RadErgoWidePASirenSirenPAAfterReset_A9140_Applicable
        {
           get
            {
               return this.radErgoWidePASirenSirenPAAfterReset_A9140.Applicable;
            }
           set
            {
               this.radErgoWidePASirenSirenPAAfterReset_A9140.Applicable = value;
            }
        }


        /// <summary>
        /// The Valid flag of PA after reset; the IsIndexValid rule set in SetConstraints is a
        /// separate member attached as a rule.
        /// </summary>
        public bool RadErgoWidePASirenSirenPAAfterReset_A9140_Valid
        {
           get
            {
               return this.radErgoWidePASirenSirenPAAfterReset_A9140.Valid;
            }
           set
            {
               this.radErgoWidePASirenSirenPAAfterReset_A9140.Valid = value;
            }
        }


        public bool RadErgoWidePASirenSirenPAAfterReset_A9140_Visible
        {
           get
            {
               return this.radErgoWidePASirenSirenPAAfterReset_A9140.Visible;
            }
           set
            {
               this.radErgoWidePASirenSirenPAAfterReset_A9140.Visible = value;
            }
        }


        public bool RadErgoWidePASirenSirenPAAfterReset_A9140_Editable
        {
           get
            {
               return this.radErgoWidePASirenSirenPAAfterReset_A9140.Editable;
            }
           set
            {
               this.radErgoWidePASirenSirenPAAfterReset_A9140.Editable = value;
            }
        }


        internal string RadErgoWidePASirenSirenPAAfterReset_A9140_UILabel
        {
           get
            {
               return this.radErgoWidePASirenSirenPAAfterReset_A9140.UIName;
            }
        }


        internal bool RadErgoWidePASirenSirenPAAfterReset_A9140_HiddenStatic
        {
           get
            {
               return this.radErgoWidePASirenSirenPAAfterReset_A9140.HiddenStatic;
            }
           set
            {
               this.radErgoWidePASirenSirenPAAfterReset_A9140.HiddenStatic = value;
            }
        }


        internal bool RadErgoWidePASirenSirenPAAfterReset_A9140_HiddenDynamic
        {
           get
            {
               return this.radErgoWidePASirenSirenPAAfterReset_A9140.HiddenDynamic;
            }
           set
            {
               this.radErgoWidePASirenSirenPAAfterReset_A9140.HiddenDynamic = value;
            }
        }


        public bool RadErgoWidePASirenSirenPAAfterReset_A9140_HasDiffs
        {
           get
            {
               return this.radErgoWidePASirenSirenPAAfterReset_A9140._HasDiffs;
            }
        }


        /// <summary>
        /// Airhorn tones: stored value of the converter-backed field, which is built with true.
        /// Manual tone is registered as its dependent.
        /// </summary>
        public bool RadErgoWidePASirenHiLoAirhornTones_A8200Value
        {
           get
            {
               return this.radErgoWidePASirenHiLoAirhornTones_A8200.Value;
            }
           set
            {
               this.radErgoWidePASirenHiLoAirhornTones_A8200.Value = value;
            }
        }


        /// <summary>
        /// Returned with its full AcpFieldX&lt;bool, bool&gt; type.
        /// </summary>
        public AcpFieldX<bool, bool> RadErgoWidePASirenHiLoAirhornTones_A8200
        {
           get
            {
               return this.radErgoWidePASirenHiLoAirhornTones_A8200;
            }
        }


        /// <summary>
        /// Unlike the other boolean wrappers, this one reads and writes the field's own UIValue
        /// member on the converter-backed field, so this value and the Value wrapper are separate
        /// members.
        /// </summary>
        public bool RadErgoWidePASirenHiLoAirhornTones_A8200_UIValue
        {
           get
            {
               return this.radErgoWidePASirenHiLoAirhornTones_A8200.UIValue;
            }
           set
            {
               this.radErgoWidePASirenHiLoAirhornTones_A8200.UIValue = value;
            }
        }


        public bool RadErgoWidePASirenHiLoAirhornTones_A8200_Applicable
        {
           get
            {
               return this.radErgoWidePASirenHiLoAirhornTones_A8200.Applicable;
            }
           set
            {
               this.radErgoWidePASirenHiLoAirhornTones_A8200.Applicable = value;
            }
        }


        public bool RadErgoWidePASirenHiLoAirhornTones_A8200_Valid
        {
           get
            {
               return this.radErgoWidePASirenHiLoAirhornTones_A8200.Valid;
            }
           set
            {
               this.radErgoWidePASirenHiLoAirhornTones_A8200.Valid = value;
            }
        }


        public bool RadErgoWidePASirenHiLoAirhornTones_A8200_Visible
        {
           get
            {
               return this.radErgoWidePASirenHiLoAirhornTones_A8200.Visible;
            }
           set
            {
               this.radErgoWidePASirenHiLoAirhornTones_A8200.Visible = value;
            }
        }


        /// <summary>
        /// Editable is the flag on the field; the airhorn field is the only one given an IsEditable
        /// rule in SetConstraints.
        /// </summary>
        public bool RadErgoWidePASirenHiLoAirhornTones_A8200_Editable
        {
           get
            {
               return this.radErgoWidePASirenHiLoAirhornTones_A8200.Editable;
            }
           set
            {
               this.radErgoWidePASirenHiLoAirhornTones_A8200.Editable = value;
            }
        }


        internal string RadErgoWidePASirenHiLoAirhornTones_A8200_UILabel
        {
           get
            {
               return this.radErgoWidePASirenHiLoAirhornTones_A8200.UIName;
            }
        }


        internal bool RadErgoWidePASirenHiLoAirhornTones_A8200_HiddenStatic
        {
           get
            {
               return this.radErgoWidePASirenHiLoAirhornTones_A8200.HiddenStatic;
            }
           set
            {
               this.radErgoWidePASirenHiLoAirhornTones_A8200.HiddenStatic = value;
            }
        }


        internal bool RadErgoWidePASirenHiLoAirhornTones_A8200_HiddenDynamic
        {
           get
            {
               return this.radErgoWidePASirenHiLoAirhornTones_A8200.HiddenDynamic;
            }
           set
            {
               this.radErgoWidePASirenHiLoAirhornTones_A8200.HiddenDynamic = value;
            }
        }


        public bool RadErgoWidePASirenHiLoAirhornTones_A8200_HasDiffs
        {
           get
            {
               return this.radErgoWidePASirenHiLoAirhornTones_A8200._HasDiffs;
            }
        }


        /// <summary>
        /// Manual tone: a sparse list field built with 2, programming view, position 11, and a
        /// dependent of both siren operation and airhorn tones.
        /// </summary>
        public int RadErgoWidePASirenManualTone_A8464Value
        {
           get
            {
               return this.radErgoWidePASirenManualTone_A8464.Value;
            }
           set
            {
               this.radErgoWidePASirenManualTone_A8464.Value = value;
            }
        }


        public string RadErgoWidePASirenManualTone_A8464_UIValue
        {
           get
            {
               return this.radErgoWidePASirenManualTone_A8464.UIValue;
            }
           set
            {
               this.radErgoWidePASirenManualTone_A8464.UIValue = value;
            }
        }


        public AcpListField RadErgoWidePASirenManualTone_A8464
        {
           get
            {
               return this.radErgoWidePASirenManualTone_A8464;
            }
        }


        /// <summary>
        /// Applicability of manual tone follows ConSirenPaDisplayChoice, which it shares with siren
        /// ignition sense and airhorn tones.
        /// </summary>
        public bool RadErgoWidePASirenManualTone_A8464_Applicable
        {
           get
            {
               return this.radErgoWidePASirenManualTone_A8464.Applicable;
            }
           set
            {
               this.radErgoWidePASirenManualTone_A8464.Applicable = value;
            }
        }


        public bool RadErgoWidePASirenManualTone_A8464_Valid
        {
           get
            {
               return this.radErgoWidePASirenManualTone_A8464.Valid;
            }
           set
            {
               this.radErgoWidePASirenManualTone_A8464.Valid = value;
            }
        }


        public bool RadErgoWidePASirenManualTone_A8464_Visible
        {
           get
            {
               return this.radErgoWidePASirenManualTone_A8464.Visible;
            }
           set
            {
               this.radErgoWidePASirenManualTone_A8464.Visible = value;
            }
        }


        public bool RadErgoWidePASirenManualTone_A8464_Editable
        {
           get
            {
               return this.radErgoWidePASirenManualTone_A8464.Editable;
            }
           set
            {
               this.radErgoWidePASirenManualTone_A8464.Editable = value;
            }
        }


        internal string RadErgoWidePASirenManualTone_A8464_UILabel
        {
           get
            {
               return this.radErgoWidePASirenManualTone_A8464.UIName;
            }
        }


        internal bool RadErgoWidePASirenManualTone_A8464_HiddenStatic
        {
           get
            {
               return this.radErgoWidePASirenManualTone_A8464.HiddenStatic;
            }
           set
            {
               this.radErgoWidePASirenManualTone_A8464.HiddenStatic = value;
            }
        }


        internal bool RadErgoWidePASirenManualTone_A8464_HiddenDynamic
        {
           get
            {
               return this.radErgoWidePASirenManualTone_A8464.HiddenDynamic;
            }
           set
            {
               this.radErgoWidePASirenManualTone_A8464.HiddenDynamic = value;
            }
        }


        /// <summary>
        /// Diff flag of the last field; the section-level HasDiffs above reads a different flag.
        /// </summary>
        public bool RadErgoWidePASirenManualTone_A8464_HasDiffs
        {
           get
            {
               return this.radErgoWidePASirenManualTone_A8464._HasDiffs;
            }
        }
        /// <summary>
        /// Looks up feature 2045 through FeatureManager on every access, takes the first entry and
        /// casts it with as, so a result of another type gives null. Nothing is cached, so each of
        /// the five uses in SetupDependencies repeats the lookup.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }

        /// <summary>
        /// Returns the feature with the given id from the parent recordset's container document, or
        /// null when the parent recordset or its container document is null, so callers must handle
        /// a null result.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset FeatureRec = null;
            // Both links are checked before the call, so a section without a parent recordset or
            // document gives null instead of throwing NullReferenceException.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                FeatureRec = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return FeatureRec;
        }


        #endregion
    }

}
