/*
 * Defines a feature section that owns nineteen alert-tone settings, each a field object built with
 * a name string, a label id, a user-view group and a data transfer order. The public constructor
 * runs Init(), which builds every field and then sets the section's own name, Id, UIName and
 * transfer order. Init(List<string>) rebuilds only the fields named in a list, and only during a
 * drop operation. SetConstraints attaches rule objects from RadioWideConstraints, and
 * SetupDependencies records which fields depend on which; both dereference the fields, so they
 * rely on Init having built them. The property block wraps each field in pass-through accessors
 * for its value, display value and state flags, and a private helper looks up other features
 * through the parent recordset's container document.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using System.Collections.Generic;
using Features.Converters;
using global::CommonResources;
using global::ConstraintHelper;
using static global::CommonResources.AcgResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
 #region AlertTones

  /// <summary>
  /// Serializable, with a SerializationInfo constructor, and derived from FeatureSection, whose
  /// Init, PopulateReferences, DropReferences, SetConstraints and SetupDependencies members it
  /// overrides. Every setting is a private field object, and callers reach it only through the
  /// property block further down.
  /// </summary>
  [Serializable]
  public class AlertTones : AcpBusinessLayer.FeatureSection
  {
    /// <summary>
    /// Master alert-tone switch and the only AcpFieldX in the section, so it is the one bool field
    /// whose UIValue property reads the field's own UIValue rather than its Value.
    /// SetupDependencies registers four bool fields as its dependents, and SetConstraints gives it
    /// the ConIsApplicableNfpaCompliant rule.
    /// </summary>
    private AcpFieldX<bool, bool> radProfAlertTonesAlertTones_A7428;
    /// <summary>
    /// Plain AcpField&lt;bool&gt; setting; like the other fields of this type, its _UIValue
    /// property further down forwards to Value, so the Value and _UIValue accessors return the same
    /// bool.
    /// </summary>
    private AcpField<bool> radProfAlertTonesCallAlertToneAutoReset_A7596;
    /// <summary>
    /// One of two bool fields that Init builds with true as the leading constructor argument
    /// instead of false; the other is the Tx chirp field.
    /// </summary>
    private AcpField<bool> radProfAlertTonesLED_A8428;
    /// <summary>
    /// Declared as AcpListField, but Init and Init(List&lt;string&gt;) both assign an
    /// AcpSparseLOVField built with a SparseConverter, so the declared type only limits what the
    /// accessors expose. It is one of the three mute tone fields that list each other as
    /// dependents.
    /// </summary>
    private AcpListField radProfAlertTonesMuteTonesOperation_A8562;
    /// <summary>
    /// Dependent of the master switch A7428; SetConstraints gives it the ConAlertToneInhIsEnabled
    /// applicability rule, which it shares with two other dependents of that switch.
    /// </summary>
    private AcpField<bool> radProfAlertTonesPowerUpSelfTestAlertTone_A8718;
    /// <summary>
    /// Plain list field backed by one LOVs string table, with no converter; its accessors expose an
    /// int Value and a string UIValue.
    /// </summary>
    private AcpListField radProfAlertTonesRotaryAlert_A8983;
    /// <summary>
    /// The only AcpSimpleRangeField here, and therefore the only field with ShowHexValue turned
    /// off, an IsValid rule from SetConstraints, and internal Min, Max and Step accessors.
    /// </summary>
    private AcpSimpleRangeField radProfAlertTonesStandbyChirpsec_A9179;
    /// <summary>
    /// Built with true as its leading argument, like the LED field, and placed in the View2 group.
    /// </summary>
    private AcpField<bool> radWideAlertTonesTxChirp_A9523;
    /// <summary>
    /// Shares the ConAlertToneInhIsEnabled applicability rule with the power-up self test and scan
    /// tone fields, and is a dependent of A7428.
    /// </summary>
    private AcpField<bool> radWideAlertTonesVolumeAdjustToneOffset_A9656;
    /// <summary>
    /// The only field placed in DifferentiatedUserViewType.View5; every other field is in View1 or
    /// View2.
    /// </summary>
    private AcpField<bool> radWideAlertTonesZeroLevelAudioMute_A9689;
    private AcpField<bool> radWideAlertTonesScanAlertToneEnable_A19555;
    /// <summary>
    /// List field declared last among the first twelve, though its transfer order of 37 places it
    /// between the rotary alert at 35 and the Tx chirp at 41.
    /// </summary>
    private AcpListField radWideAdvancedSmartLowBatteryAlert_A9165;


    /// <summary>
    /// Sparse LOV field like A8562 and also marked IgnoreOnCompare; its ValueSetter and its two-way
    /// dependency links tie it to the old and enhanced mute tone fields.
    /// </summary>
    private AcpListField radProfAlertTonesNewMuteTonesOperation_A42149;      // Enhanced mute tones operation
    private AcpListField radProfAlertTonesEnhancedMuteTonesOperation_A42150;      // Enhanced mute tones operation
    /// <summary>
    /// These five settings all use DifferentiatedUserViewType.View2 and take DataTransferOrder
    /// values from 235 to 240, after every other field in the section.
    /// </summary>
    private AcpListField radWideTalkProhibitToneSelection_A42416;
    private AcpListField radWideOutOfRangeToneSelection_A42450;
    private AcpField<bool> radWideAlertTonesVolumeAdjustToneDisable;
    private AcpListField radioWidePTTWarningTone;
    private AcpListField radWideAlertTonesRSMVolumeSetTone;

//Constructors
    public AlertTones(FeatureNode parent): base (parent)
    {
      // Building every field here means the property accessors and SetConstraints find non-null
      // fields on any instance made through this constructor.
      Init();
    }

    /// <summary>
    /// Deserialization path: it hands info and context straight to FeatureSection and does not call
    /// Init, so none of the nineteen fields is assigned in this constructor body.
    /// </summary>
    protected AlertTones(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    #region Methods

    /// <summary>
    /// Builds every field from scratch, replacing any existing instance, then stamps the section
    /// metadata. Each field follows the same pattern: it is constructed with a leading value, this
    /// as owner, a name string and a label id, then given a user-view group and a
    /// DataTransferOrder. The name strings are the keys Init(List&lt;string&gt;) searches for, so a
    /// name changed here has to change there as well, or the selective rebuild will silently skip
    /// that field.
    /// </summary>
    public override void Init()
    {
      #region EMBEDDED CODE FOR Init

      // The UnpackAndPackAndInvertBooleanField instance is passed as the second constructor
      // argument. ID_ALERTTONES is used both here and as the section's UIName at the end of this
      // method.
      radProfAlertTonesAlertTones_A7428 = new AcpFieldX<bool, bool>( false, new UnpackAndPackAndInvertBooleanField(), this, "RadProfAlertTonesAlertTones_A7428" , ID_ALERTTONES);
      radProfAlertTonesAlertTones_A7428.DifferentiatedUserView = DifferentiatedUserViewType.View1;
      // Order 3 is the same value the section itself receives as its DataTransferOrder at the end
      // of Init.
      radProfAlertTonesAlertTones_A7428.DataTransferOrder = 3 ;
      // Constructed with false as its leading argument, as are most of the bool fields; only the
      // LED and Tx chirp fields use true.
      radProfAlertTonesCallAlertToneAutoReset_A7596 = new AcpField<bool>( false, this, "RadProfAlertTonesCallAlertToneAutoReset_A7596" , ID_CALLALERTTONEAUTORESET);
      radProfAlertTonesCallAlertToneAutoReset_A7596.DifferentiatedUserView = DifferentiatedUserViewType.View1;
      radProfAlertTonesCallAlertToneAutoReset_A7596.DataTransferOrder = 18 ;
      // One of the two bool fields constructed with true as the leading argument; the label id
      // passed is ID_LOWBATTERYLED.
      radProfAlertTonesLED_A8428 = new AcpField<bool>( true, this, "RadProfAlertTonesLED_A8428" , ID_LOWBATTERYLED);
      radProfAlertTonesLED_A8428.DifferentiatedUserView = DifferentiatedUserViewType.View2;
      radProfAlertTonesLED_A8428.DataTransferOrder = 27 ;
      // Constructed as AcpSparseLOVField with a leading 1 and a SparseConverter over two LOVs
      // tables, the index table and the id table, with the plain string table passed last.
      // Changing this field's options therefore involves three LOVs tables. The object is
      // assignable to the AcpListField-typed field declared above.
      radProfAlertTonesMuteTonesOperation_A8562 = new AcpSparseLOVField( 1, new SparseConverter(LOVs.indexRadProfAlertTonesMuteTonesOperation_A8562LovStrs, LOVs.idRadProfAlertTonesMuteTonesOperation_A8562LovStrs), this, "RadProfAlertTonesMuteTonesOperation_A8562" , ID_MUTETONESOPERATION, LOVs.RadProfAlertTonesMuteTonesOperation_A8562LovStrs);
      // IgnoreOnCompare is set only on the two sparse mute tone fields; the enhanced mute tone
      // list field never sets it, so it keeps whatever default AcpListField gives.
      radProfAlertTonesMuteTonesOperation_A8562.IgnoreOnCompare = true;
      radProfAlertTonesMuteTonesOperation_A8562.DifferentiatedUserView = DifferentiatedUserViewType.View1;
      radProfAlertTonesMuteTonesOperation_A8562.DataTransferOrder = 29 ;
      // Set up as a View1 field with transfer order 90; SetConstraints later gives it the
      // ConAlertToneInhIsEnabled applicability rule, since it is a dependent of A7428.
      radProfAlertTonesPowerUpSelfTestAlertTone_A8718 = new AcpField<bool>( false, this, "RadProfAlertTonesPowerUpSelfTestAlertTone_A8718" , ID_POWERUPSELFTESTALERTTONE);
      radProfAlertTonesPowerUpSelfTestAlertTone_A8718.DifferentiatedUserView = DifferentiatedUserViewType.View1;
      radProfAlertTonesPowerUpSelfTestAlertTone_A8718.DataTransferOrder = 90 ;
      // Plain AcpListField with a leading 0 and the rotary alert string table from LOVs; no
      // converter is involved, unlike the sparse mute tone fields.
      radProfAlertTonesRotaryAlert_A8983 = new AcpListField( 0, this, "RadProfAlertTonesRotaryAlert_A8983" , ID_ROTARYALERT, LOVs.RadProfAlertTonesRotaryAlert_A8983LovStrs);
      radProfAlertTonesRotaryAlert_A8983.DifferentiatedUserView = DifferentiatedUserViewType.View1;
      radProfAlertTonesRotaryAlert_A8983.DataTransferOrder = 35 ;
      // The arguments 0, 31, ID_DISABLED, null, 0 and 30 follow the usual owner, name and label
      // id. The resulting Min, Max and StepSize are read and written later through the internal
      // Min, Max and Step properties, so those can change after Init.
      radProfAlertTonesStandbyChirpsec_A9179 = new AcpSimpleRangeField( 2, this, "RadProfAlertTonesStandbyChirpsec_A9179" , ID_LOWBATTERYSTANDBYCHIRPSEC, 0, 31, ID_DISABLED           , null , 0, 30 );
      radProfAlertTonesStandbyChirpsec_A9179.DifferentiatedUserView = DifferentiatedUserViewType.View2;
      radProfAlertTonesStandbyChirpsec_A9179.DataTransferOrder = 93 ;
      // ShowHexValue is turned off only here, since this is the section's only range field;
      // Init(List<string>) repeats the same setting when it rebuilds this field.
      radProfAlertTonesStandbyChirpsec_A9179.ShowHexValue = false;
      // The second bool field built with true as its leading argument; its label id is
      // ID_LOWBATTERYTXCHIRP.
      radWideAlertTonesTxChirp_A9523 = new AcpField<bool>( true, this, "RadWideAlertTonesTxChirp_A9523" , ID_LOWBATTERYTXCHIRP);
      radWideAlertTonesTxChirp_A9523.DifferentiatedUserView = DifferentiatedUserViewType.View2;
      radWideAlertTonesTxChirp_A9523.DataTransferOrder = 41 ;
      // A dependent of the master switch A7428, placed in View2 with transfer order 97.
      radWideAlertTonesVolumeAdjustToneOffset_A9656 = new AcpField<bool>( false, this, "RadWideAlertTonesVolumeAdjustToneOffset_A9656" , ID_VOLUMEADJUSTTONEOFFSET);
      radWideAlertTonesVolumeAdjustToneOffset_A9656.DifferentiatedUserView = DifferentiatedUserViewType.View2;
      radWideAlertTonesVolumeAdjustToneOffset_A9656.DataTransferOrder = 97 ;
      radWideAlertTonesZeroLevelAudioMute_A9689 = new AcpField<bool>( false, this, "RadWideAlertTonesZeroLevelAudioMute_A9689" , ID_ZEROLEVELAUDIOMUTE);
      // View5 is used by this field alone.
      radWideAlertTonesZeroLevelAudioMute_A9689.DifferentiatedUserView = DifferentiatedUserViewType.View5;
      radWideAlertTonesZeroLevelAudioMute_A9689.DataTransferOrder = 98 ;
      // Third field that SetConstraints gates with ConAlertToneInhIsEnabled; its transfer order of
      // 101 is the highest among the first twelve fields.
      radWideAlertTonesScanAlertToneEnable_A19555 = new AcpField<bool>( false, this, "RadWideAlertTonesScanAlertToneEnable_A19555" , ID_SCANALERTTONEENABLE);
      radWideAlertTonesScanAlertToneEnable_A19555.DifferentiatedUserView = DifferentiatedUserViewType.View1;
      radWideAlertTonesScanAlertToneEnable_A19555.DataTransferOrder = 101 ;
      // Construction order in Init does not follow transfer order: this field is built after the
      // scan tone field at 101, yet it has order 37.
      radWideAdvancedSmartLowBatteryAlert_A9165 = new AcpListField( 0, this, "RadWideAdvancedSmartLowBatteryAlert_A9165" , ID_SMARTLOWBATTERYALERT, LOVs.RadWideAdvancedSmartLowBatteryAlert_A9165LovStrs);
      radWideAdvancedSmartLowBatteryAlert_A9165.DifferentiatedUserView = DifferentiatedUserViewType.View1;
      radWideAdvancedSmartLowBatteryAlert_A9165.DataTransferOrder = 37 ;
      // Sparse like the old mute tone field A8562, but it has its own three LOVs tables and is
      // constructed with a leading 0 instead of 1.
      radProfAlertTonesNewMuteTonesOperation_A42149 = new AcpSparseLOVField( 0, new SparseConverter(LOVs.indexRadProfAlertTonesNewMuteTonesOperation_A42149LovStrs, LOVs.idRadProfAlertTonesNewMuteTonesOperation_A42149LovStrs), this, "RadProfAlertTonesNewMuteTonesOperation_A42149" , ID_NEWMUTETONESOPERATION, LOVs.RadProfAlertTonesNewMuteTonesOperation_A42149LovStrs);
      radProfAlertTonesNewMuteTonesOperation_A42149.IgnoreOnCompare = true;
      radProfAlertTonesNewMuteTonesOperation_A42149.DifferentiatedUserView = DifferentiatedUserViewType.View1;
      radProfAlertTonesNewMuteTonesOperation_A42149.DataTransferOrder = 30 ;

      // Plain AcpListField rather than sparse, with a leading 1 and no IgnoreOnCompare. Its
      // transfer order of 170 places it well after the other two mute tone fields at 29 and 30.
      radProfAlertTonesEnhancedMuteTonesOperation_A42150 = new AcpListField( 1, this, "RadProfAlertTonesEnhancedMuteTonesOperation_A42150" , ID_ENHANCEDMUTETONESOPERATION, LOVs.RadProfAlertTonesEnhancedMuteTonesOperation_A42150LovStrs);
      radProfAlertTonesEnhancedMuteTonesOperation_A42150.DifferentiatedUserView = DifferentiatedUserViewType.View1;
      radProfAlertTonesEnhancedMuteTonesOperation_A42150.DataTransferOrder = 170 ;
      //TalkProhibitTone
      radWideTalkProhibitToneSelection_A42416 = new AcpListField( 0, this, "RadWideTalkProhibitToneSelection_A42416" , ID_TALKPROHIBITTONE, LOVs.RadWideTalkProhibitToneSelection_A42416LovStrs);
      // The five fields from here on are all View2 and are built with a leading 0 (list fields) or
      // false (the bool field).
      radWideTalkProhibitToneSelection_A42416.DifferentiatedUserView = DifferentiatedUserViewType.View2;
      radWideTalkProhibitToneSelection_A42416.DataTransferOrder = 235 ;
      //OutOfRangeTone
      radWideOutOfRangeToneSelection_A42450 = new AcpListField( 0, this, "RadWideOutOfRangeToneSelection_A42450" , ID_OUTOFRANGETONE, LOVs.RadWideOutOfRangeToneSelection_A42450LovStrs);
      // Transfer order 237 leaves 236 unused between this field and the talk prohibit tone at 235.
      radWideOutOfRangeToneSelection_A42450.DifferentiatedUserView = DifferentiatedUserViewType.View2;
      radWideOutOfRangeToneSelection_A42450.DataTransferOrder = 237 ;
      //Disable Volume Adjust tone
      radWideAlertTonesVolumeAdjustToneDisable = new AcpField<bool>( false, this, "RadWideAlertTonesVolumeAdjustToneDisable" , ID_DISABLEVOLADJTONE);
      // SetConstraints later sets this field's IsApplicable explicitly to null, while
      // SetupDependencies still lists it as a dependent of A7428.
      radWideAlertTonesVolumeAdjustToneDisable.DifferentiatedUserView = DifferentiatedUserViewType.View2;
      radWideAlertTonesVolumeAdjustToneDisable.DataTransferOrder = 238 ;
      //PTT warning tone
      radioWidePTTWarningTone = new AcpListField( 0, this, "RadioWidePTTWarningTone" , ID_PTT_WARNING_TONE, LOVs.RadioWidePTTWarningToneLovStrs);
      radioWidePTTWarningTone.DifferentiatedUserView = DifferentiatedUserViewType.View2;
      radioWidePTTWarningTone.DataTransferOrder = 239 ;
      // RSM Volume SW Tone
      radWideAlertTonesRSMVolumeSetTone = new AcpListField( 0, this, "RadWideAlertTonesRSMVolumeSetTone" , ID_RSMVOLUMESETTONE, LOVs.RadWideAlertTonesRSMVolumeSetToneLovStrs);
      // The last field built; its DataTransferOrder of 240 is the highest value set anywhere in
      // the section.
      radWideAlertTonesRSMVolumeSetTone.DifferentiatedUserView = DifferentiatedUserViewType.View2;
      radWideAlertTonesRSMVolumeSetTone.DataTransferOrder = 240 ;
			// Section metadata is assigned after the fields and repeated verbatim at the end of
			// Init(List<string>). Both init paths therefore leave the section with the name "Alert
			// Tones", Id 10098, UIName ID_ALERTTONES and transfer order 3.
			this.FeatureSectionName = "Alert Tones";
			this.Id = 10098;
			this.UIName = ID_ALERTTONES;
			this.DataTransferOrder = 3 ;

      #endregion EMBEDDED CODE FOR Init
    }

    /// <summary>
    /// Selective rebuild. When producerFields is non-null and AppInfoManager.DropOperation is true,
    /// each field whose exact name string appears in the list is replaced by a fresh instance
    /// configured as in Init(), and the fields not listed keep their current object and value. With
    /// a null list, or with DropOperation false, no field is touched, but the section metadata at
    /// the end is still reassigned. For example, a list holding only
    /// "RadWideAlertTonesTxChirp_A9523" replaces that one field and leaves the other eighteen
    /// alone.
    /// </summary>
    public override void Init( List<string> producerFields )
    {
      // The null test comes first, so Contains is never called on a null list.
      // List<string>.Contains uses the default string equality, which is case-sensitive, so a name
      // that differs only in letter case does not match.
      if (producerFields != null && AppInfoManager.DropOperation)
      {
        // Each block below repeats the constructor arguments and setter calls from Init(). A
        // change made to a field there has to be copied here too; otherwise a field rebuilt during
        // a drop operation will differ from one built at construction.
        if (producerFields.Contains("RadProfAlertTonesAlertTones_A7428"))
        { 
           // Rebuilt with the same converter and the same transfer order of 3 as in Init.
           radProfAlertTonesAlertTones_A7428 = new AcpFieldX<bool,bool>( false, new UnpackAndPackAndInvertBooleanField(), this, "RadProfAlertTonesAlertTones_A7428" , ID_ALERTTONES);
           radProfAlertTonesAlertTones_A7428.DifferentiatedUserView = DifferentiatedUserViewType.View1;
           radProfAlertTonesAlertTones_A7428.DataTransferOrder = 3 ;	
        }
        // Duplicates, one block per field, are safe: if a name appears twice in the list, the
        // field is still replaced once, because each block runs a single Contains test.
        if (producerFields.Contains("RadProfAlertTonesCallAlertToneAutoReset_A7596"))
        { 
           radProfAlertTonesCallAlertToneAutoReset_A7596 = new AcpField<bool>( false, this, "RadProfAlertTonesCallAlertToneAutoReset_A7596" , ID_CALLALERTTONEAUTORESET);
           radProfAlertTonesCallAlertToneAutoReset_A7596.DifferentiatedUserView = DifferentiatedUserViewType.View1;
           radProfAlertTonesCallAlertToneAutoReset_A7596.DataTransferOrder = 18 ;	
        }
        // Rebuilt with the same leading true as in Init, so a rebuilt LED field starts from the
        // same argument as a freshly constructed one.
        if (producerFields.Contains("RadProfAlertTonesLED_A8428"))
        { 
           radProfAlertTonesLED_A8428 = new AcpField<bool>( true, this, "RadProfAlertTonesLED_A8428" , ID_LOWBATTERYLED);
           radProfAlertTonesLED_A8428.DifferentiatedUserView = DifferentiatedUserViewType.View2;
           radProfAlertTonesLED_A8428.DataTransferOrder = 27 ;	
        }
        // The sparse field is rebuilt with a new SparseConverter over the same two LOVs tables and
        // gets IgnoreOnCompare again, because the fresh instance does not inherit settings from
        // the object it replaces.
        if (producerFields.Contains("RadProfAlertTonesMuteTonesOperation_A8562"))
        { 
           radProfAlertTonesMuteTonesOperation_A8562 = new AcpSparseLOVField( 1, new SparseConverter(LOVs.indexRadProfAlertTonesMuteTonesOperation_A8562LovStrs, LOVs.idRadProfAlertTonesMuteTonesOperation_A8562LovStrs), this, "RadProfAlertTonesMuteTonesOperation_A8562" , ID_MUTETONESOPERATION, LOVs.RadProfAlertTonesMuteTonesOperation_A8562LovStrs);
           radProfAlertTonesMuteTonesOperation_A8562.IgnoreOnCompare = true;
           radProfAlertTonesMuteTonesOperation_A8562.DifferentiatedUserView = DifferentiatedUserViewType.View1;
           radProfAlertTonesMuteTonesOperation_A8562.DataTransferOrder = 29 ;	
        }
        // Same View1 group and order 90 as in Init; the applicability rule from SetConstraints is
        // not reapplied by this method.
        if (producerFields.Contains("RadProfAlertTonesPowerUpSelfTestAlertTone_A8718"))
        { 
           radProfAlertTonesPowerUpSelfTestAlertTone_A8718 = new AcpField<bool>( false, this, "RadProfAlertTonesPowerUpSelfTestAlertTone_A8718" , ID_POWERUPSELFTESTALERTTONE);
           radProfAlertTonesPowerUpSelfTestAlertTone_A8718.DifferentiatedUserView = DifferentiatedUserViewType.View1;
           radProfAlertTonesPowerUpSelfTestAlertTone_A8718.DataTransferOrder = 90 ;	
        }
        // Rebuilds the rotary alert list field with the same leading 0 and string table.
        if (producerFields.Contains("RadProfAlertTonesRotaryAlert_A8983"))
        { 
           radProfAlertTonesRotaryAlert_A8983 = new AcpListField( 0, this, "RadProfAlertTonesRotaryAlert_A8983" , ID_ROTARYALERT, LOVs.RadProfAlertTonesRotaryAlert_A8983LovStrs);
           radProfAlertTonesRotaryAlert_A8983.DifferentiatedUserView = DifferentiatedUserViewType.View1;
           radProfAlertTonesRotaryAlert_A8983.DataTransferOrder = 35 ;	
        }
        // The range field block sets the same four things as Init; only the order of the
        // DataTransferOrder and ShowHexValue setters differs, and both end with the same values.
        if (producerFields.Contains("RadProfAlertTonesStandbyChirpsec_A9179"))
        { 
           radProfAlertTonesStandbyChirpsec_A9179 = new AcpSimpleRangeField( 2, this, "RadProfAlertTonesStandbyChirpsec_A9179" , ID_LOWBATTERYSTANDBYCHIRPSEC, 0, 31, ID_DISABLED           , null , 0, 30 );
           radProfAlertTonesStandbyChirpsec_A9179.DifferentiatedUserView = DifferentiatedUserViewType.View2;
           radProfAlertTonesStandbyChirpsec_A9179.DataTransferOrder = 93 ;	
           radProfAlertTonesStandbyChirpsec_A9179.ShowHexValue = false;
        }
        // Rebuilt with true as the leading argument, matching Init.
        if (producerFields.Contains("RadWideAlertTonesTxChirp_A9523"))
        { 
           radWideAlertTonesTxChirp_A9523 = new AcpField<bool>( true, this, "RadWideAlertTonesTxChirp_A9523" , ID_LOWBATTERYTXCHIRP);
           radWideAlertTonesTxChirp_A9523.DifferentiatedUserView = DifferentiatedUserViewType.View2;
           radWideAlertTonesTxChirp_A9523.DataTransferOrder = 41 ;	
        }
        // Another dependent of A7428; replacing it here creates a new object, distinct from the
        // one SetupDependencies registered earlier.
        if (producerFields.Contains("RadWideAlertTonesVolumeAdjustToneOffset_A9656"))
        { 
           radWideAlertTonesVolumeAdjustToneOffset_A9656 = new AcpField<bool>( false, this, "RadWideAlertTonesVolumeAdjustToneOffset_A9656" , ID_VOLUMEADJUSTTONEOFFSET);
           radWideAlertTonesVolumeAdjustToneOffset_A9656.DifferentiatedUserView = DifferentiatedUserViewType.View2;
           radWideAlertTonesVolumeAdjustToneOffset_A9656.DataTransferOrder = 97 ;	
        }
        // Keeps the View5 group on rebuild, matching Init.
        if (producerFields.Contains("RadWideAlertTonesZeroLevelAudioMute_A9689"))
        { 
           radWideAlertTonesZeroLevelAudioMute_A9689 = new AcpField<bool>( false, this, "RadWideAlertTonesZeroLevelAudioMute_A9689" , ID_ZEROLEVELAUDIOMUTE);
           radWideAlertTonesZeroLevelAudioMute_A9689.DifferentiatedUserView = DifferentiatedUserViewType.View5;
           radWideAlertTonesZeroLevelAudioMute_A9689.DataTransferOrder = 98 ;	
        }
        // Rebuilds the scan tone field with order 101.
        if (producerFields.Contains("RadWideAlertTonesScanAlertToneEnable_A19555"))
        { 
           radWideAlertTonesScanAlertToneEnable_A19555 = new AcpField<bool>( false, this, "RadWideAlertTonesScanAlertToneEnable_A19555" , ID_SCANALERTTONEENABLE);
           radWideAlertTonesScanAlertToneEnable_A19555.DifferentiatedUserView = DifferentiatedUserViewType.View1;
           radWideAlertTonesScanAlertToneEnable_A19555.DataTransferOrder = 101 ;	
        }
        // Rebuilds the smart low battery list field with its transfer order of 37.
        if (producerFields.Contains("RadWideAdvancedSmartLowBatteryAlert_A9165"))
        { 
           radWideAdvancedSmartLowBatteryAlert_A9165 = new AcpListField( 0, this, "RadWideAdvancedSmartLowBatteryAlert_A9165" , ID_SMARTLOWBATTERYALERT, LOVs.RadWideAdvancedSmartLowBatteryAlert_A9165LovStrs);
           radWideAdvancedSmartLowBatteryAlert_A9165.DifferentiatedUserView = DifferentiatedUserViewType.View1;
           radWideAdvancedSmartLowBatteryAlert_A9165.DataTransferOrder = 37 ;	
        }
        // This method calls neither SetConstraints nor SetupDependencies. Those are the methods in
        // this class that attach rules and dependency links to the field objects, and the mute
        // tone fields rebuilt here have links in both.
        if(producerFields.Contains("RadProfAlertTonesNewMuteTonesOperation_A42149"))
        { 
          // The rebuild uses the same leading 0, the same SparseConverter tables and the same
          // IgnoreOnCompare flag as the construction in Init.
          radProfAlertTonesNewMuteTonesOperation_A42149 = new AcpSparseLOVField( 0, new SparseConverter(LOVs.indexRadProfAlertTonesNewMuteTonesOperation_A42149LovStrs, LOVs.idRadProfAlertTonesNewMuteTonesOperation_A42149LovStrs), this, "RadProfAlertTonesNewMuteTonesOperation_A42149" , ID_NEWMUTETONESOPERATION, LOVs.RadProfAlertTonesNewMuteTonesOperation_A42149LovStrs);
          radProfAlertTonesNewMuteTonesOperation_A42149.IgnoreOnCompare = true;
          radProfAlertTonesNewMuteTonesOperation_A42149.DifferentiatedUserView = DifferentiatedUserViewType.View1;
          radProfAlertTonesNewMuteTonesOperation_A42149.DataTransferOrder = 30 ;	
        }
        // Rebuilt as a plain AcpListField with leading 1 and order 170, the same as in Init.
        if(producerFields.Contains("RadProfAlertTonesEnhancedMuteTonesOperation_A42150"))
        { 
          radProfAlertTonesEnhancedMuteTonesOperation_A42150 = new AcpListField( 1, this, "RadProfAlertTonesEnhancedMuteTonesOperation_A42150" , ID_ENHANCEDMUTETONESOPERATION, LOVs.RadProfAlertTonesEnhancedMuteTonesOperation_A42150LovStrs);
          radProfAlertTonesEnhancedMuteTonesOperation_A42150.DifferentiatedUserView = DifferentiatedUserViewType.View1;
          radProfAlertTonesEnhancedMuteTonesOperation_A42150.DataTransferOrder = 170 ;	
        }
        // Rebuilt with its name string spelled exactly as in Init, since that string is also the
        // key this method tests.
        if(producerFields.Contains("RadWideTalkProhibitToneSelection_A42416"))
        { 
          //TalkProhibitTone
          radWideTalkProhibitToneSelection_A42416 = new AcpListField( 0, this, "RadWideTalkProhibitToneSelection_A42416" , ID_TALKPROHIBITTONE, LOVs.RadWideTalkProhibitToneSelection_A42416LovStrs);
          radWideTalkProhibitToneSelection_A42416.DifferentiatedUserView = DifferentiatedUserViewType.View2;
          radWideTalkProhibitToneSelection_A42416.DataTransferOrder = 235 ;	
        }
        // Rebuilds the out-of-range tone with order 237, matching Init.
        if(producerFields.Contains("RadWideOutOfRangeToneSelection_A42450"))
        { 
          //OutOfRangeTone
          radWideOutOfRangeToneSelection_A42450 = new AcpListField( 0, this, "RadWideOutOfRangeToneSelection_A42450" , ID_OUTOFRANGETONE, LOVs.RadWideOutOfRangeToneSelection_A42450LovStrs);
          radWideOutOfRangeToneSelection_A42450.DifferentiatedUserView = DifferentiatedUserViewType.View2;
          radWideOutOfRangeToneSelection_A42450.DataTransferOrder = 237 ;	
        }
        // Rebuilt with false and order 238; its null IsApplicable comes only from SetConstraints,
        // not from this block.
        if(producerFields.Contains("RadWideAlertTonesVolumeAdjustToneDisable"))
        { 
          //Disable Volume Adjust tone
          radWideAlertTonesVolumeAdjustToneDisable = new AcpField<bool>( false, this, "RadWideAlertTonesVolumeAdjustToneDisable" , ID_DISABLEVOLADJTONE);
          radWideAlertTonesVolumeAdjustToneDisable.DifferentiatedUserView = DifferentiatedUserViewType.View2;
          radWideAlertTonesVolumeAdjustToneDisable.DataTransferOrder = 238 ;	
        }
        // The key tested here is the radioWide-prefixed name "RadioWidePTTWarningTone", matching
        // the string passed to its constructor.
        if(producerFields.Contains("RadioWidePTTWarningTone"))
        {
          //PTT warning tone
          radioWidePTTWarningTone = new AcpListField( 0, this, "RadioWidePTTWarningTone" , ID_PTT_WARNING_TONE, LOVs.RadioWidePTTWarningToneLovStrs);
          radioWidePTTWarningTone.DifferentiatedUserView = DifferentiatedUserViewType.View2;
          radioWidePTTWarningTone.DataTransferOrder = 239 ;	
        }
        // Last conditional rebuild; after it, control falls through to the metadata assignments
        // whether or not any block ran.
        if (producerFields.Contains("RadWideAlertTonesRSMVolumeSetTone"))
        {
          // RSM Volume SW Tone
          radWideAlertTonesRSMVolumeSetTone = new AcpListField( 0, this, "RadWideAlertTonesRSMVolumeSetTone" , ID_RSMVOLUMESETTONE, LOVs.RadWideAlertTonesRSMVolumeSetToneLovStrs);
          radWideAlertTonesRSMVolumeSetTone.DifferentiatedUserView = DifferentiatedUserViewType.View2;
          radWideAlertTonesRSMVolumeSetTone.DataTransferOrder = 240 ;
        }
      }
			// Runs on every call, including a null list or a false DropOperation, and sets the
			// same values that Init() sets.
			this.FeatureSectionName = "Alert Tones";
			this.Id = 10098;
			this.UIName = ID_ALERTTONES;
			this.DataTransferOrder = 3 ;
    }

    /// <summary>
    /// Contains only region markers and no statements, so calling it changes nothing in this
    /// section.
    /// </summary>
    public override void PopulateReferences() 
    {
      #region EMBEDDED CODE FOR PopulateReferences

      #endregion EMBEDDED CODE FOR PopulateReferences
    }

    /// <summary>
    /// Also has no statements inside its region, so calling it leaves the fields and their links as
    /// they are.
    /// </summary>
    public override void DropReferences()
    {
      #region EMBEDDED CODE FOR DropReferences

      #endregion EMBEDDED CODE FOR DropReferences
    }
    /// <summary>
    /// Attaches rule objects from RadioWideConstraints to the IsVisible, ValueSetter, IsApplicable
    /// and IsValid hooks of nine fields, none of which is null-checked, so Init() must have built
    /// them or a NullReferenceException results. After the lines shown here, it also gives the
    /// range field its IsValid rule, sets IsApplicable to null on the volume adjust tone disable
    /// field, and gives A7428 its NFPA applicability rule.
    /// </summary>
    public override void SetConstraints()
    {
      #region EMBEDDED CODE FOR SetConstraints

      // Both sparse mute tone fields share ConLabtoolVisibleOnly for visibility, while each of the
      // three mute tone fields gets its own ValueSetter, attached here and on the lines that
      // follow.
      radProfAlertTonesMuteTonesOperation_A8562.IsVisible = RadioWideConstraints.ConLabtoolVisibleOnly;
      radProfAlertTonesMuteTonesOperation_A8562.ValueSetter = RadioWideConstraints.ConValueSetterAttachedOldMuteTones;
      
      // Three of A7428's four dependents share ConAlertToneInhIsEnabled as their applicability
      // rule; the fourth, the volume adjust tone disable field, has its IsApplicable set to null
      // further down.
      radProfAlertTonesPowerUpSelfTestAlertTone_A8718.IsApplicable = RadioWideConstraints.ConAlertToneInhIsEnabled;
  			radWideAlertTonesVolumeAdjustToneOffset_A9656.IsApplicable = RadioWideConstraints.ConAlertToneInhIsEnabled;
  			radWideAlertTonesScanAlertToneEnable_A19555.IsApplicable = RadioWideConstraints.ConAlertToneInhIsEnabled;
      radProfAlertTonesNewMuteTonesOperation_A42149.IsVisible = RadioWideConstraints.ConLabtoolVisibleOnly;
  			radProfAlertTonesNewMuteTonesOperation_A42149.ValueSetter = RadioWideConstraints.ConValueSetterAttachedNewMuteTones;
  			// The enhanced field gets only a ValueSetter and no IsVisible rule, unlike the other
  			// two mute tone fields, which both receive ConLabtoolVisibleOnly.
  			radProfAlertTonesEnhancedMuteTonesOperation_A42150.ValueSetter = RadioWideConstraints.ConValueSetterAttachedEnhancedMuteTones;

      //Standy Chirp
      radProfAlertTonesStandbyChirpsec_A9179.IsValid = RadioWideConstraints.ConNfpaRadiosValues;

      //Volume Adjust tone disable
      radWideAlertTonesVolumeAdjustToneDisable.IsApplicable = null;

      //NFPA
      radProfAlertTonesAlertTones_A7428.IsApplicable = RadioWideConstraints.ConIsApplicableNfpaCompliant;
      #endregion EMBEDDED CODE FOR SetConstraints
    }
    
    /// <summary>
    /// Registers links with AddDependentObject, called on the field that owns each link. Two groups
    /// result: A7428 lists four bool fields, and the three mute tone fields list each other in
    /// every direction, six links in all. Eight distinct fields are dereferenced without null
    /// checks, so this method also relies on Init() having run.
    /// </summary>
    public override void SetupDependencies()
    {
      #region EMBEDDED CODE FOR SetupDependencies

  			// Each of the two newer mute tone fields lists the old field A8562, and A8562 lists
  			// both of them back a few lines down.
  			radProfAlertTonesNewMuteTonesOperation_A42149.AddDependentObject( radProfAlertTonesMuteTonesOperation_A8562 );
  			radProfAlertTonesEnhancedMuteTonesOperation_A42150.AddDependentObject( radProfAlertTonesMuteTonesOperation_A8562 );
  			// These four links line up with SetConstraints, where three of the four dependents
  			// take their IsApplicable rule from ConAlertToneInhIsEnabled.
  			radProfAlertTonesAlertTones_A7428.AddDependentObject( radProfAlertTonesPowerUpSelfTestAlertTone_A8718 );
  			radProfAlertTonesAlertTones_A7428.AddDependentObject( radWideAlertTonesVolumeAdjustToneOffset_A9656 );
  			radProfAlertTonesAlertTones_A7428.AddDependentObject( radWideAlertTonesScanAlertToneEnable_A19555 );
  			radProfAlertTonesAlertTones_A7428.AddDependentObject( radWideAlertTonesVolumeAdjustToneDisable );
  			// Completes the mutual set: together with the two calls above and the three below,
  			// each mute tone field ends up as a dependent of both of the others.
  			radProfAlertTonesMuteTonesOperation_A8562.AddDependentObject( radProfAlertTonesNewMuteTonesOperation_A42149 );
  			radProfAlertTonesEnhancedMuteTonesOperation_A42150.AddDependentObject( radProfAlertTonesNewMuteTonesOperation_A42149 );
  			radProfAlertTonesMuteTonesOperation_A8562.AddDependentObject( radProfAlertTonesEnhancedMuteTonesOperation_A42150 );
  			radProfAlertTonesNewMuteTonesOperation_A42149.AddDependentObject( radProfAlertTonesEnhancedMuteTonesOperation_A42150 );
      #endregion  EMBEDDED CODE FOR SetupDependencies
    }

    #endregion

  #region Properties

		/// <summary>
		/// Forwards the section-level _HasDiffs inherited from FeatureSection; each field also has
		/// its own _HasDiffs wrapper further down.
		/// </summary>
		public bool HasDiffs
		{
			get
			{
				return base._HasDiffs;
			}
		}

		/// <summary>
		/// From here on, each field gets the same set of accessors: a typed Value, the field object
		/// itself, UIValue, Applicable, Valid, Visible, Editable, and an internal UILabel,
		/// HiddenStatic and HiddenDynamic, plus HasDiffs. None of them null-checks the backing
		/// field, so each throws if that field was never built.
		/// </summary>
		public bool RadProfAlertTonesAlertTones_A7428Value
		{
			get
			{
				return radProfAlertTonesAlertTones_A7428.Value ;
			}
			set
			{
				radProfAlertTonesAlertTones_A7428.Value = value ;
			}
		}

		/// <summary>
		/// Returns the live field object, not a copy, so callers can set hooks or flags on it
		/// directly as well as through the wrappers.
		/// </summary>
		public AcpFieldX<bool, bool> RadProfAlertTonesAlertTones_A7428
		{
			get
			{
				return radProfAlertTonesAlertTones_A7428;
			}
		}

		/// <summary>
		/// This is the only bool _UIValue property that forwards to the field's own UIValue; for
		/// the AcpField&lt;bool&gt; fields, the _UIValue properties forward to Value instead.
		/// </summary>
		public bool RadProfAlertTonesAlertTones_A7428_UIValue
		{
			get
			{
				return radProfAlertTonesAlertTones_A7428.UIValue ;
			}
			set
			{
				radProfAlertTonesAlertTones_A7428.UIValue = value ;
			}
		}

		public bool RadProfAlertTonesAlertTones_A7428_Applicable
		{
			get
			{
				return radProfAlertTonesAlertTones_A7428.Applicable ;
			}
			set
			{
				radProfAlertTonesAlertTones_A7428.Applicable = value ;
			}
		}

		public bool RadProfAlertTonesAlertTones_A7428_Valid
		{
			get
			{
				return radProfAlertTonesAlertTones_A7428.Valid ;
			}
			set
			{
				radProfAlertTonesAlertTones_A7428.Valid = value ;
			}
		}

		public bool RadProfAlertTonesAlertTones_A7428_Visible
		{
			get
			{
				return radProfAlertTonesAlertTones_A7428.Visible ;
			}
			set
			{
				radProfAlertTonesAlertTones_A7428.Visible = value ;
			}
		}

		public bool RadProfAlertTonesAlertTones_A7428_Editable
		{
			get
			{
				return radProfAlertTonesAlertTones_A7428.Editable ;
			}
			set
			{
				radProfAlertTonesAlertTones_A7428.Editable = value ;
			}
		}

		/// <summary>
		/// UILabel returns the field's UIName and has no setter. Like the two Hidden flags, it is
		/// internal rather than public.
		/// </summary>
		internal string RadProfAlertTonesAlertTones_A7428_UILabel
		{
			get
			{
				return radProfAlertTonesAlertTones_A7428.UIName ;
			}
		}

		/// <summary>
		/// HiddenStatic and HiddenDynamic are forwarded as two independent flags; setting one
		/// through these wrappers does not change the other.
		/// </summary>
		internal bool RadProfAlertTonesAlertTones_A7428_HiddenStatic
		{
			get
			{
				return radProfAlertTonesAlertTones_A7428.HiddenStatic ;
			}
			set
			{
				radProfAlertTonesAlertTones_A7428.HiddenStatic = value ;
			}
		}

		internal bool RadProfAlertTonesAlertTones_A7428_HiddenDynamic
		{
			get
			{
				return radProfAlertTonesAlertTones_A7428.HiddenDynamic ;
			}
			set
			{
				radProfAlertTonesAlertTones_A7428.HiddenDynamic = value ;
			}
		}

		/// <summary>
		/// Read-only wrapper over the field's _HasDiffs member; there is no setter here to clear
		/// it.
		/// </summary>
		public bool RadProfAlertTonesAlertTones_A7428_HasDiffs
		{
			get
			{
				return radProfAlertTonesAlertTones_A7428._HasDiffs;
			}
		}

		public bool RadProfAlertTonesCallAlertToneAutoReset_A7596Value
		{
			get
			{
				return radProfAlertTonesCallAlertToneAutoReset_A7596.Value ;
			}
			set
			{
				radProfAlertTonesCallAlertToneAutoReset_A7596.Value = value ;
			}
		}

		public AcpField<bool> RadProfAlertTonesCallAlertToneAutoReset_A7596
		{
			get
			{
				return radProfAlertTonesCallAlertToneAutoReset_A7596;
			}
		}

		/// <summary>
		/// Reads and writes Value, not UIValue, so it returns exactly what the Value property above
		/// returns.
		/// </summary>
		public bool RadProfAlertTonesCallAlertToneAutoReset_A7596_UIValue
		{
			get
			{
				return radProfAlertTonesCallAlertToneAutoReset_A7596.Value ;
			}
			set
			{
				radProfAlertTonesCallAlertToneAutoReset_A7596.Value = value ;
			}
		}

		public bool RadProfAlertTonesCallAlertToneAutoReset_A7596_Applicable
		{
			get
			{
				return radProfAlertTonesCallAlertToneAutoReset_A7596.Applicable ;
			}
			set
			{
				radProfAlertTonesCallAlertToneAutoReset_A7596.Applicable = value ;
			}
		}

		public bool RadProfAlertTonesCallAlertToneAutoReset_A7596_Valid
		{
			get
			{
				return radProfAlertTonesCallAlertToneAutoReset_A7596.Valid ;
			}
			set
			{
				radProfAlertTonesCallAlertToneAutoReset_A7596.Valid = value ;
			}
		}

		public bool RadProfAlertTonesCallAlertToneAutoReset_A7596_Visible
		{
			get
			{
				return radProfAlertTonesCallAlertToneAutoReset_A7596.Visible ;
			}
			set
			{
				radProfAlertTonesCallAlertToneAutoReset_A7596.Visible = value ;
			}
		}

		public bool RadProfAlertTonesCallAlertToneAutoReset_A7596_Editable
		{
			get
			{
				return radProfAlertTonesCallAlertToneAutoReset_A7596.Editable ;
			}
			set
			{
				radProfAlertTonesCallAlertToneAutoReset_A7596.Editable = value ;
			}
		}

		internal string RadProfAlertTonesCallAlertToneAutoReset_A7596_UILabel
		{
			get
			{
				return radProfAlertTonesCallAlertToneAutoReset_A7596.UIName ;
			}
		}

		internal bool RadProfAlertTonesCallAlertToneAutoReset_A7596_HiddenStatic
		{
			get
			{
				return radProfAlertTonesCallAlertToneAutoReset_A7596.HiddenStatic ;
			}
			set
			{
				radProfAlertTonesCallAlertToneAutoReset_A7596.HiddenStatic = value ;
			}
		}

		internal bool RadProfAlertTonesCallAlertToneAutoReset_A7596_HiddenDynamic
		{
			get
			{
				return radProfAlertTonesCallAlertToneAutoReset_A7596.HiddenDynamic ;
			}
			set
			{
				radProfAlertTonesCallAlertToneAutoReset_A7596.HiddenDynamic = value ;
			}
		}

		public bool RadProfAlertTonesCallAlertToneAutoReset_A7596_HasDiffs
		{
			get
			{
				return radProfAlertTonesCallAlertToneAutoReset_A7596._HasDiffs;
			}
		}

		public bool RadProfAlertTonesLED_A8428Value
		{
			get
			{
				return radProfAlertTonesLED_A8428.Value ;
			}
			set
			{
				radProfAlertTonesLED_A8428.Value = value ;
			}
		}

		public AcpField<bool> RadProfAlertTonesLED_A8428
		{
			get
			{
				return radProfAlertTonesLED_A8428;
			}
		}

		/// <summary>
		/// Same pattern as the other AcpField&lt;bool&gt; fields: the _UIValue wrapper reads and
		/// writes Value.
		/// </summary>
		public bool RadProfAlertTonesLED_A8428_UIValue
		{
			get
			{
				return radProfAlertTonesLED_A8428.Value ;
			}
			set
			{
				radProfAlertTonesLED_A8428.Value = value ;
			}
		}

		public bool RadProfAlertTonesLED_A8428_Applicable
		{
			get
			{
				return radProfAlertTonesLED_A8428.Applicable ;
			}
			set
			{
				radProfAlertTonesLED_A8428.Applicable = value ;
			}
		}

		public bool RadProfAlertTonesLED_A8428_Valid
		{
			get
			{
				return radProfAlertTonesLED_A8428.Valid ;
			}
			set
			{
				radProfAlertTonesLED_A8428.Valid = value ;
			}
		}

		public bool RadProfAlertTonesLED_A8428_Visible
		{
			get
			{
				return radProfAlertTonesLED_A8428.Visible ;
			}
			set
			{
				radProfAlertTonesLED_A8428.Visible = value ;
			}
		}

		public bool RadProfAlertTonesLED_A8428_Editable
		{
			get
			{
				return radProfAlertTonesLED_A8428.Editable ;
			}
			set
			{
				radProfAlertTonesLED_A8428.Editable = value ;
			}
		}

		internal string RadProfAlertTonesLED_A8428_UILabel
		{
			get
			{
				return radProfAlertTonesLED_A8428.UIName ;
			}
		}

		internal bool RadProfAlertTonesLED_A8428_HiddenStatic
		{
			get
			{
				return radProfAlertTonesLED_A8428.HiddenStatic ;
			}
			set
			{
				radProfAlertTonesLED_A8428.HiddenStatic = value ;
			}
		}

		internal bool RadProfAlertTonesLED_A8428_HiddenDynamic
		{
			get
			{
				return radProfAlertTonesLED_A8428.HiddenDynamic ;
			}
			set
			{
				radProfAlertTonesLED_A8428.HiddenDynamic = value ;
			}
		}

		public bool RadProfAlertTonesLED_A8428_HasDiffs
		{
			get
			{
				return radProfAlertTonesLED_A8428._HasDiffs;
			}
		}

		/// <summary>
		/// List fields expose Value as an int and UIValue as a string, unlike the bool fields,
		/// where both are bool.
		/// </summary>
		public int RadProfAlertTonesMuteTonesOperation_A8562Value
		{
			get
			{
				return radProfAlertTonesMuteTonesOperation_A8562.Value ;
			}
			set
			{
				radProfAlertTonesMuteTonesOperation_A8562.Value = value ;
			}
		}

		public string RadProfAlertTonesMuteTonesOperation_A8562_UIValue
		{
			get
			{
				return radProfAlertTonesMuteTonesOperation_A8562.UIValue ;
			}
			set
			{
				radProfAlertTonesMuteTonesOperation_A8562.UIValue = value ;
			}
		}

		/// <summary>
		/// Typed as AcpListField even though Init stores an AcpSparseLOVField, so sparse-specific
		/// members are reachable only by casting.
		/// </summary>
		public AcpListField RadProfAlertTonesMuteTonesOperation_A8562
		{
			get
			{
				return radProfAlertTonesMuteTonesOperation_A8562;
			}
		}

		public bool RadProfAlertTonesMuteTonesOperation_A8562_Applicable
		{
			get
			{
				return radProfAlertTonesMuteTonesOperation_A8562.Applicable ;
			}
			set
			{
				radProfAlertTonesMuteTonesOperation_A8562.Applicable = value ;
			}
		}

		public bool RadProfAlertTonesMuteTonesOperation_A8562_Valid
		{
			get
			{
				return radProfAlertTonesMuteTonesOperation_A8562.Valid ;
			}
			set
			{
				radProfAlertTonesMuteTonesOperation_A8562.Valid = value ;
			}
		}

		public bool RadProfAlertTonesMuteTonesOperation_A8562_Visible
		{
			get
			{
				return radProfAlertTonesMuteTonesOperation_A8562.Visible ;
			}
			set
			{
				radProfAlertTonesMuteTonesOperation_A8562.Visible = value ;
			}
		}

		public bool RadProfAlertTonesMuteTonesOperation_A8562_Editable
		{
			get
			{
				return radProfAlertTonesMuteTonesOperation_A8562.Editable ;
			}
			set
			{
				radProfAlertTonesMuteTonesOperation_A8562.Editable = value ;
			}
		}

		internal string RadProfAlertTonesMuteTonesOperation_A8562_UILabel
		{
			get
			{
				return radProfAlertTonesMuteTonesOperation_A8562.UIName ;
			}
		}

		internal bool RadProfAlertTonesMuteTonesOperation_A8562_HiddenStatic
		{
			get
			{
				return radProfAlertTonesMuteTonesOperation_A8562.HiddenStatic ;
			}
			set
			{
				radProfAlertTonesMuteTonesOperation_A8562.HiddenStatic = value ;
			}
		}

		internal bool RadProfAlertTonesMuteTonesOperation_A8562_HiddenDynamic
		{
			get
			{
				return radProfAlertTonesMuteTonesOperation_A8562.HiddenDynamic ;
			}
			set
			{
				radProfAlertTonesMuteTonesOperation_A8562.HiddenDynamic = value ;
			}
		}

		public bool RadProfAlertTonesMuteTonesOperation_A8562_HasDiffs
		{
			get
			{
				return radProfAlertTonesMuteTonesOperation_A8562._HasDiffs;
			}
		}

		public bool RadProfAlertTonesPowerUpSelfTestAlertTone_A8718Value
		{
			get
			{
				return radProfAlertTonesPowerUpSelfTestAlertTone_A8718.Value ;
			}
			set
			{
				radProfAlertTonesPowerUpSelfTestAlertTone_A8718.Value = value ;
			}
		}

		public AcpField<bool> RadProfAlertTonesPowerUpSelfTestAlertTone_A8718
		{
			get
			{
				return radProfAlertTonesPowerUpSelfTestAlertTone_A8718;
			}
		}

		/// <summary>
		/// Forwards to Value like the other plain bool wrappers; only the master switch A7428 reads
		/// a separate UIValue.
		/// </summary>
		public bool RadProfAlertTonesPowerUpSelfTestAlertTone_A8718_UIValue
		{
			get
			{
				return radProfAlertTonesPowerUpSelfTestAlertTone_A8718.Value ;
			}
			set
			{
				radProfAlertTonesPowerUpSelfTestAlertTone_A8718.Value = value ;
			}
		}

		public bool RadProfAlertTonesPowerUpSelfTestAlertTone_A8718_Applicable
		{
			get
			{
				return radProfAlertTonesPowerUpSelfTestAlertTone_A8718.Applicable ;
			}
			set
			{
				radProfAlertTonesPowerUpSelfTestAlertTone_A8718.Applicable = value ;
			}
		}

		public bool RadProfAlertTonesPowerUpSelfTestAlertTone_A8718_Valid
		{
			get
			{
				return radProfAlertTonesPowerUpSelfTestAlertTone_A8718.Valid ;
			}
			set
			{
				radProfAlertTonesPowerUpSelfTestAlertTone_A8718.Valid = value ;
			}
		}

		public bool RadProfAlertTonesPowerUpSelfTestAlertTone_A8718_Visible
		{
			get
			{
				return radProfAlertTonesPowerUpSelfTestAlertTone_A8718.Visible ;
			}
			set
			{
				radProfAlertTonesPowerUpSelfTestAlertTone_A8718.Visible = value ;
			}
		}

		public bool RadProfAlertTonesPowerUpSelfTestAlertTone_A8718_Editable
		{
			get
			{
				return radProfAlertTonesPowerUpSelfTestAlertTone_A8718.Editable ;
			}
			set
			{
				radProfAlertTonesPowerUpSelfTestAlertTone_A8718.Editable = value ;
			}
		}

		internal string RadProfAlertTonesPowerUpSelfTestAlertTone_A8718_UILabel
		{
			get
			{
				return radProfAlertTonesPowerUpSelfTestAlertTone_A8718.UIName ;
			}
		}

		internal bool RadProfAlertTonesPowerUpSelfTestAlertTone_A8718_HiddenStatic
		{
			get
			{
				return radProfAlertTonesPowerUpSelfTestAlertTone_A8718.HiddenStatic ;
			}
			set
			{
				radProfAlertTonesPowerUpSelfTestAlertTone_A8718.HiddenStatic = value ;
			}
		}

		internal bool RadProfAlertTonesPowerUpSelfTestAlertTone_A8718_HiddenDynamic
		{
			get
			{
				return radProfAlertTonesPowerUpSelfTestAlertTone_A8718.HiddenDynamic ;
			}
			set
			{
				radProfAlertTonesPowerUpSelfTestAlertTone_A8718.HiddenDynamic = value ;
			}
		}

		public bool RadProfAlertTonesPowerUpSelfTestAlertTone_A8718_HasDiffs
		{
			get
			{
				return radProfAlertTonesPowerUpSelfTestAlertTone_A8718._HasDiffs;
			}
		}

		public int RadProfAlertTonesRotaryAlert_A8983Value
		{
			get
			{
				return radProfAlertTonesRotaryAlert_A8983.Value ;
			}
			set
			{
				radProfAlertTonesRotaryAlert_A8983.Value = value ;
			}
		}

		public string RadProfAlertTonesRotaryAlert_A8983_UIValue
		{
			get
			{
				return radProfAlertTonesRotaryAlert_A8983.UIValue ;
			}
			set
			{
				radProfAlertTonesRotaryAlert_A8983.UIValue = value ;
			}
		}

		/// <summary>
		/// Returns the plain AcpListField instance that Init built, with no converter attached.
		/// </summary>
		public AcpListField RadProfAlertTonesRotaryAlert_A8983
		{
			get
			{
				return radProfAlertTonesRotaryAlert_A8983;
			}
		}

		public bool RadProfAlertTonesRotaryAlert_A8983_Applicable
		{
			get
			{
				return radProfAlertTonesRotaryAlert_A8983.Applicable ;
			}
			set
			{
				radProfAlertTonesRotaryAlert_A8983.Applicable = value ;
			}
		}

		public bool RadProfAlertTonesRotaryAlert_A8983_Valid
		{
			get
			{
				return radProfAlertTonesRotaryAlert_A8983.Valid ;
			}
			set
			{
				radProfAlertTonesRotaryAlert_A8983.Valid = value ;
			}
		}

		public bool RadProfAlertTonesRotaryAlert_A8983_Visible
		{
			get
			{
				return radProfAlertTonesRotaryAlert_A8983.Visible ;
			}
			set
			{
				radProfAlertTonesRotaryAlert_A8983.Visible = value ;
			}
		}

		public bool RadProfAlertTonesRotaryAlert_A8983_Editable
		{
			get
			{
				return radProfAlertTonesRotaryAlert_A8983.Editable ;
			}
			set
			{
				radProfAlertTonesRotaryAlert_A8983.Editable = value ;
			}
		}

		internal string RadProfAlertTonesRotaryAlert_A8983_UILabel
		{
			get
			{
				return radProfAlertTonesRotaryAlert_A8983.UIName ;
			}
		}

		internal bool RadProfAlertTonesRotaryAlert_A8983_HiddenStatic
		{
			get
			{
				return radProfAlertTonesRotaryAlert_A8983.HiddenStatic ;
			}
			set
			{
				radProfAlertTonesRotaryAlert_A8983.HiddenStatic = value ;
			}
		}

		internal bool RadProfAlertTonesRotaryAlert_A8983_HiddenDynamic
		{
			get
			{
				return radProfAlertTonesRotaryAlert_A8983.HiddenDynamic ;
			}
			set
			{
				radProfAlertTonesRotaryAlert_A8983.HiddenDynamic = value ;
			}
		}

		public bool RadProfAlertTonesRotaryAlert_A8983_HasDiffs
		{
			get
			{
				return radProfAlertTonesRotaryAlert_A8983._HasDiffs;
			}
		}

		/// <summary>
		/// The range field's Value is an int while its UIValue is a string. The internal Min, Max
		/// and Step accessors below are settable, so code in this assembly can change the range
		/// after Init.
		/// </summary>
		public int RadProfAlertTonesStandbyChirpsec_A9179Value
		{
			get
			{
				return radProfAlertTonesStandbyChirpsec_A9179.Value ;
			}
			set
			{
				radProfAlertTonesStandbyChirpsec_A9179.Value = value ;
			}
		}

		public AcpSimpleRangeField RadProfAlertTonesStandbyChirpsec_A9179
		{
			get
			{
				return radProfAlertTonesStandbyChirpsec_A9179;
			}
		}

		public string RadProfAlertTonesStandbyChirpsec_A9179_UIValue
		{
			get
			{
				return radProfAlertTonesStandbyChirpsec_A9179.UIValue ;
			}
			set
			{
				radProfAlertTonesStandbyChirpsec_A9179.UIValue = value ;
			}
		}

		/// <summary>
		/// Min, Max and Step forward to the field's Min, Max and StepSize; note that the Step
		/// wrapper's name differs from the StepSize member it wraps.
		/// </summary>
		internal int RadProfAlertTonesStandbyChirpsec_A9179Min
		{
			get
			{
				return radProfAlertTonesStandbyChirpsec_A9179.Min;
			}
			set
			{
				radProfAlertTonesStandbyChirpsec_A9179.Min = value;
			}
		}

		internal int RadProfAlertTonesStandbyChirpsec_A9179Max
		{
			get
			{
				return radProfAlertTonesStandbyChirpsec_A9179.Max;
			}
			set
			{
				radProfAlertTonesStandbyChirpsec_A9179.Max = value;
			}
		}

		internal int RadProfAlertTonesStandbyChirpsec_A9179Step
		{
			get
			{
				return radProfAlertTonesStandbyChirpsec_A9179.StepSize;
			}
			set
			{
				radProfAlertTonesStandbyChirpsec_A9179.StepSize = value;
			}
		}

		public bool RadProfAlertTonesStandbyChirpsec_A9179_Applicable
		{
			get
			{
				return radProfAlertTonesStandbyChirpsec_A9179.Applicable ;
			}
			set
			{
				radProfAlertTonesStandbyChirpsec_A9179.Applicable = value ;
			}
		}

		/// <summary>
		/// This Valid flag sits alongside the IsValid rule that SetConstraints assigns; the wrapper
		/// itself only forwards the flag.
		/// </summary>
		public bool RadProfAlertTonesStandbyChirpsec_A9179_Valid
		{
			get
			{
				return radProfAlertTonesStandbyChirpsec_A9179.Valid ;
			}
			set
			{
				radProfAlertTonesStandbyChirpsec_A9179.Valid = value ;
			}
		}

		public bool RadProfAlertTonesStandbyChirpsec_A9179_Visible
		{
			get
			{
				return radProfAlertTonesStandbyChirpsec_A9179.Visible ;
			}
			set
			{
				radProfAlertTonesStandbyChirpsec_A9179.Visible = value ;
			}
		}

		public bool RadProfAlertTonesStandbyChirpsec_A9179_Editable
		{
			get
			{
				return radProfAlertTonesStandbyChirpsec_A9179.Editable ;
			}
			set
			{
				radProfAlertTonesStandbyChirpsec_A9179.Editable = value ;
			}
		}

		internal string RadProfAlertTonesStandbyChirpsec_A9179_UILabel
		{
			get
			{
				return radProfAlertTonesStandbyChirpsec_A9179.UIName ;
			}
		}

		internal bool RadProfAlertTonesStandbyChirpsec_A9179_HiddenStatic
		{
			get
			{
				return radProfAlertTonesStandbyChirpsec_A9179.HiddenStatic ;
			}
			set
			{
				radProfAlertTonesStandbyChirpsec_A9179.HiddenStatic = value ;
			}
		}

		internal bool RadProfAlertTonesStandbyChirpsec_A9179_HiddenDynamic
		{
			get
			{
				return radProfAlertTonesStandbyChirpsec_A9179.HiddenDynamic ;
			}
			set
			{
				radProfAlertTonesStandbyChirpsec_A9179.HiddenDynamic = value ;
			}
		}

		public bool RadProfAlertTonesStandbyChirpsec_A9179_HasDiffs
		{
			get
			{
				return radProfAlertTonesStandbyChirpsec_A9179._HasDiffs;
			}
		}

		public bool RadWideAlertTonesTxChirp_A9523Value
		{
			get
			{
				return radWideAlertTonesTxChirp_A9523.Value ;
			}
			set
			{
				radWideAlertTonesTxChirp_A9523.Value = value ;
			}
		}

		public AcpField<bool> RadWideAlertTonesTxChirp_A9523
		{
			get
			{
				return radWideAlertTonesTxChirp_A9523;
			}
		}

		/// <summary>
		/// As with the other AcpField&lt;bool&gt; settings, the _UIValue wrapper simply forwards to
		/// Value.
		/// </summary>
		public bool RadWideAlertTonesTxChirp_A9523_UIValue
		{
			get
			{
				return radWideAlertTonesTxChirp_A9523.Value ;
			}
			set
			{
				radWideAlertTonesTxChirp_A9523.Value = value ;
			}
		}

		public bool RadWideAlertTonesTxChirp_A9523_Applicable
		{
			get
			{
				return radWideAlertTonesTxChirp_A9523.Applicable ;
			}
			set
			{
				radWideAlertTonesTxChirp_A9523.Applicable = value ;
			}
		}

		public bool RadWideAlertTonesTxChirp_A9523_Valid
		{
			get
			{
				return radWideAlertTonesTxChirp_A9523.Valid ;
			}
			set
			{
				radWideAlertTonesTxChirp_A9523.Valid = value ;
			}
		}

		public bool RadWideAlertTonesTxChirp_A9523_Visible
		{
			get
			{
				return radWideAlertTonesTxChirp_A9523.Visible ;
			}
			set
			{
				radWideAlertTonesTxChirp_A9523.Visible = value ;
			}
		}

		public bool RadWideAlertTonesTxChirp_A9523_Editable
		{
			get
			{
				return radWideAlertTonesTxChirp_A9523.Editable ;
			}
			set
			{
				radWideAlertTonesTxChirp_A9523.Editable = value ;
			}
		}

		internal string RadWideAlertTonesTxChirp_A9523_UILabel
		{
			get
			{
				return radWideAlertTonesTxChirp_A9523.UIName ;
			}
		}

		internal bool RadWideAlertTonesTxChirp_A9523_HiddenStatic
		{
			get
			{
				return radWideAlertTonesTxChirp_A9523.HiddenStatic ;
			}
			set
			{
				radWideAlertTonesTxChirp_A9523.HiddenStatic = value ;
			}
		}

		internal bool RadWideAlertTonesTxChirp_A9523_HiddenDynamic
		{
			get
			{
				return radWideAlertTonesTxChirp_A9523.HiddenDynamic ;
			}
			set
			{
				radWideAlertTonesTxChirp_A9523.HiddenDynamic = value ;
			}
		}

		public bool RadWideAlertTonesTxChirp_A9523_HasDiffs
		{
			get
			{
				return radWideAlertTonesTxChirp_A9523._HasDiffs;
			}
		}

		public bool RadWideAlertTonesVolumeAdjustToneOffset_A9656Value
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneOffset_A9656.Value ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneOffset_A9656.Value = value ;
			}
		}

		public AcpField<bool> RadWideAlertTonesVolumeAdjustToneOffset_A9656
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneOffset_A9656;
			}
		}

		/// <summary>
		/// A dependent of A7428; its Applicable wrapper forwards the field's flag, while the rule
		/// that governs it comes from ConAlertToneInhIsEnabled in SetConstraints.
		/// </summary>
		public bool RadWideAlertTonesVolumeAdjustToneOffset_A9656_UIValue
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneOffset_A9656.Value ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneOffset_A9656.Value = value ;
			}
		}

		public bool RadWideAlertTonesVolumeAdjustToneOffset_A9656_Applicable
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneOffset_A9656.Applicable ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneOffset_A9656.Applicable = value ;
			}
		}

		public bool RadWideAlertTonesVolumeAdjustToneOffset_A9656_Valid
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneOffset_A9656.Valid ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneOffset_A9656.Valid = value ;
			}
		}

		public bool RadWideAlertTonesVolumeAdjustToneOffset_A9656_Visible
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneOffset_A9656.Visible ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneOffset_A9656.Visible = value ;
			}
		}

		public bool RadWideAlertTonesVolumeAdjustToneOffset_A9656_Editable
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneOffset_A9656.Editable ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneOffset_A9656.Editable = value ;
			}
		}

		internal string RadWideAlertTonesVolumeAdjustToneOffset_A9656_UILabel
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneOffset_A9656.UIName ;
			}
		}

		internal bool RadWideAlertTonesVolumeAdjustToneOffset_A9656_HiddenStatic
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneOffset_A9656.HiddenStatic ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneOffset_A9656.HiddenStatic = value ;
			}
		}

		internal bool RadWideAlertTonesVolumeAdjustToneOffset_A9656_HiddenDynamic
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneOffset_A9656.HiddenDynamic ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneOffset_A9656.HiddenDynamic = value ;
			}
		}

		public bool RadWideAlertTonesVolumeAdjustToneOffset_A9656_HasDiffs
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneOffset_A9656._HasDiffs;
			}
		}

		/// <summary>
		/// The only View5 field; its accessors have the same shape as those of the other bool
		/// fields.
		/// </summary>
		public bool RadWideAlertTonesZeroLevelAudioMute_A9689Value
		{
			get
			{
				return radWideAlertTonesZeroLevelAudioMute_A9689.Value ;
			}
			set
			{
				radWideAlertTonesZeroLevelAudioMute_A9689.Value = value ;
			}
		}

		public AcpField<bool> RadWideAlertTonesZeroLevelAudioMute_A9689
		{
			get
			{
				return radWideAlertTonesZeroLevelAudioMute_A9689;
			}
		}

		public bool RadWideAlertTonesZeroLevelAudioMute_A9689_UIValue
		{
			get
			{
				return radWideAlertTonesZeroLevelAudioMute_A9689.Value ;
			}
			set
			{
				radWideAlertTonesZeroLevelAudioMute_A9689.Value = value ;
			}
		}

		public bool RadWideAlertTonesZeroLevelAudioMute_A9689_Applicable
		{
			get
			{
				return radWideAlertTonesZeroLevelAudioMute_A9689.Applicable ;
			}
			set
			{
				radWideAlertTonesZeroLevelAudioMute_A9689.Applicable = value ;
			}
		}

		public bool RadWideAlertTonesZeroLevelAudioMute_A9689_Valid
		{
			get
			{
				return radWideAlertTonesZeroLevelAudioMute_A9689.Valid ;
			}
			set
			{
				radWideAlertTonesZeroLevelAudioMute_A9689.Valid = value ;
			}
		}

		public bool RadWideAlertTonesZeroLevelAudioMute_A9689_Visible
		{
			get
			{
				return radWideAlertTonesZeroLevelAudioMute_A9689.Visible ;
			}
			set
			{
				radWideAlertTonesZeroLevelAudioMute_A9689.Visible = value ;
			}
		}

		public bool RadWideAlertTonesZeroLevelAudioMute_A9689_Editable
		{
			get
			{
				return radWideAlertTonesZeroLevelAudioMute_A9689.Editable ;
			}
			set
			{
				radWideAlertTonesZeroLevelAudioMute_A9689.Editable = value ;
			}
		}

		internal string RadWideAlertTonesZeroLevelAudioMute_A9689_UILabel
		{
			get
			{
				return radWideAlertTonesZeroLevelAudioMute_A9689.UIName ;
			}
		}

		internal bool RadWideAlertTonesZeroLevelAudioMute_A9689_HiddenStatic
		{
			get
			{
				return radWideAlertTonesZeroLevelAudioMute_A9689.HiddenStatic ;
			}
			set
			{
				radWideAlertTonesZeroLevelAudioMute_A9689.HiddenStatic = value ;
			}
		}

		internal bool RadWideAlertTonesZeroLevelAudioMute_A9689_HiddenDynamic
		{
			get
			{
				return radWideAlertTonesZeroLevelAudioMute_A9689.HiddenDynamic ;
			}
			set
			{
				radWideAlertTonesZeroLevelAudioMute_A9689.HiddenDynamic = value ;
			}
		}

		public bool RadWideAlertTonesZeroLevelAudioMute_A9689_HasDiffs
		{
			get
			{
				return radWideAlertTonesZeroLevelAudioMute_A9689._HasDiffs;
			}
		}

		public bool RadWideAlertTonesScanAlertToneEnable_A19555Value
		{
			get
			{
				return radWideAlertTonesScanAlertToneEnable_A19555.Value ;
			}
			set
			{
				radWideAlertTonesScanAlertToneEnable_A19555.Value = value ;
			}
		}

		public AcpField<bool> RadWideAlertTonesScanAlertToneEnable_A19555
		{
			get
			{
				return radWideAlertTonesScanAlertToneEnable_A19555;
			}
		}

		/// <summary>
		/// The scan tone's _UIValue wrapper also reads and writes Value rather than UIValue.
		/// </summary>
		public bool RadWideAlertTonesScanAlertToneEnable_A19555_UIValue
		{
			get
			{
				return radWideAlertTonesScanAlertToneEnable_A19555.Value ;
			}
			set
			{
				radWideAlertTonesScanAlertToneEnable_A19555.Value = value ;
			}
		}

		public bool RadWideAlertTonesScanAlertToneEnable_A19555_Applicable
		{
			get
			{
				return radWideAlertTonesScanAlertToneEnable_A19555.Applicable ;
			}
			set
			{
				radWideAlertTonesScanAlertToneEnable_A19555.Applicable = value ;
			}
		}

		public bool RadWideAlertTonesScanAlertToneEnable_A19555_Valid
		{
			get
			{
				return radWideAlertTonesScanAlertToneEnable_A19555.Valid ;
			}
			set
			{
				radWideAlertTonesScanAlertToneEnable_A19555.Valid = value ;
			}
		}

		public bool RadWideAlertTonesScanAlertToneEnable_A19555_Visible
		{
			get
			{
				return radWideAlertTonesScanAlertToneEnable_A19555.Visible ;
			}
			set
			{
				radWideAlertTonesScanAlertToneEnable_A19555.Visible = value ;
			}
		}

		public bool RadWideAlertTonesScanAlertToneEnable_A19555_Editable
		{
			get
			{
				return radWideAlertTonesScanAlertToneEnable_A19555.Editable ;
			}
			set
			{
				radWideAlertTonesScanAlertToneEnable_A19555.Editable = value ;
			}
		}

		internal string RadWideAlertTonesScanAlertToneEnable_A19555_UILabel
		{
			get
			{
				return radWideAlertTonesScanAlertToneEnable_A19555.UIName ;
			}
		}

		internal bool RadWideAlertTonesScanAlertToneEnable_A19555_HiddenStatic
		{
			get
			{
				return radWideAlertTonesScanAlertToneEnable_A19555.HiddenStatic ;
			}
			set
			{
				radWideAlertTonesScanAlertToneEnable_A19555.HiddenStatic = value ;
			}
		}

		internal bool RadWideAlertTonesScanAlertToneEnable_A19555_HiddenDynamic
		{
			get
			{
				return radWideAlertTonesScanAlertToneEnable_A19555.HiddenDynamic ;
			}
			set
			{
				radWideAlertTonesScanAlertToneEnable_A19555.HiddenDynamic = value ;
			}
		}

		public bool RadWideAlertTonesScanAlertToneEnable_A19555_HasDiffs
		{
			get
			{
				return radWideAlertTonesScanAlertToneEnable_A19555._HasDiffs;
			}
		}

		/// <summary>
		/// Smart low battery list field, with an int Value and a string UIValue, like the other
		/// list fields.
		/// </summary>
		public int RadWideAdvancedSmartLowBatteryAlert_A9165Value
		{
			get
			{
				return radWideAdvancedSmartLowBatteryAlert_A9165.Value ;
			}
			set
			{
				radWideAdvancedSmartLowBatteryAlert_A9165.Value = value ;
			}
		}

		public string RadWideAdvancedSmartLowBatteryAlert_A9165_UIValue
		{
			get
			{
				return radWideAdvancedSmartLowBatteryAlert_A9165.UIValue ;
			}
			set
			{
				radWideAdvancedSmartLowBatteryAlert_A9165.UIValue = value ;
			}
		}

		public AcpListField RadWideAdvancedSmartLowBatteryAlert_A9165
		{
			get
			{
				return radWideAdvancedSmartLowBatteryAlert_A9165;
			}
		}

		public bool RadWideAdvancedSmartLowBatteryAlert_A9165_Applicable
		{
			get
			{
				return radWideAdvancedSmartLowBatteryAlert_A9165.Applicable ;
			}
			set
			{
				radWideAdvancedSmartLowBatteryAlert_A9165.Applicable = value ;
			}
		}

		public bool RadWideAdvancedSmartLowBatteryAlert_A9165_Valid
		{
			get
			{
				return radWideAdvancedSmartLowBatteryAlert_A9165.Valid ;
			}
			set
			{
				radWideAdvancedSmartLowBatteryAlert_A9165.Valid = value ;
			}
		}

		public bool RadWideAdvancedSmartLowBatteryAlert_A9165_Visible
		{
			get
			{
				return radWideAdvancedSmartLowBatteryAlert_A9165.Visible ;
			}
			set
			{
				radWideAdvancedSmartLowBatteryAlert_A9165.Visible = value ;
			}
		}

		public bool RadWideAdvancedSmartLowBatteryAlert_A9165_Editable
		{
			get
			{
				return radWideAdvancedSmartLowBatteryAlert_A9165.Editable ;
			}
			set
			{
				radWideAdvancedSmartLowBatteryAlert_A9165.Editable = value ;
			}
		}

		internal string RadWideAdvancedSmartLowBatteryAlert_A9165_UILabel
		{
			get
			{
				return radWideAdvancedSmartLowBatteryAlert_A9165.UIName ;
			}
		}

		internal bool RadWideAdvancedSmartLowBatteryAlert_A9165_HiddenStatic
		{
			get
			{
				return radWideAdvancedSmartLowBatteryAlert_A9165.HiddenStatic ;
			}
			set
			{
				radWideAdvancedSmartLowBatteryAlert_A9165.HiddenStatic = value ;
			}
		}

		internal bool RadWideAdvancedSmartLowBatteryAlert_A9165_HiddenDynamic
		{
			get
			{
				return radWideAdvancedSmartLowBatteryAlert_A9165.HiddenDynamic ;
			}
			set
			{
				radWideAdvancedSmartLowBatteryAlert_A9165.HiddenDynamic = value ;
			}
		}

		public bool RadWideAdvancedSmartLowBatteryAlert_A9165_HasDiffs
		{
			get
			{
				return radWideAdvancedSmartLowBatteryAlert_A9165._HasDiffs;
			}
		}

		/// <summary>
		/// Typed as AcpListField, like the old mute tone field, though it is built as an
		/// AcpSparseLOVField. The Value setter forwards straight to the field; this class adds no
		/// check before the write, so any reaction through the ValueSetter or dependency links
		/// happens inside the field classes.
		/// </summary>
		public int RadProfAlertTonesNewMuteTonesOperation_A42149Value
		{
			get
			{
				return radProfAlertTonesNewMuteTonesOperation_A42149.Value ;
			}
			set
			{
				radProfAlertTonesNewMuteTonesOperation_A42149.Value = value ;
			}
		}

		public string RadProfAlertTonesNewMuteTonesOperation_A42149_UIValue
		{
			get
			{
				return radProfAlertTonesNewMuteTonesOperation_A42149.UIValue ;
			}
			set
			{
				radProfAlertTonesNewMuteTonesOperation_A42149.UIValue = value ;
			}
		}

		public AcpListField RadProfAlertTonesNewMuteTonesOperation_A42149
		{
			get
			{
				return radProfAlertTonesNewMuteTonesOperation_A42149;
			}
		}

		public bool RadProfAlertTonesNewMuteTonesOperation_A42149_Applicable
		{
			get
			{
				return radProfAlertTonesNewMuteTonesOperation_A42149.Applicable ;
			}
			set
			{
				radProfAlertTonesNewMuteTonesOperation_A42149.Applicable = value ;
			}
		}

		public bool RadProfAlertTonesNewMuteTonesOperation_A42149_Valid
		{
			get
			{
				return radProfAlertTonesNewMuteTonesOperation_A42149.Valid ;
			}
			set
			{
				radProfAlertTonesNewMuteTonesOperation_A42149.Valid = value ;
			}
		}

		public bool RadProfAlertTonesNewMuteTonesOperation_A42149_Visible
		{
			get
			{
				return radProfAlertTonesNewMuteTonesOperation_A42149.Visible ;
			}
			set
			{
				radProfAlertTonesNewMuteTonesOperation_A42149.Visible = value ;
			}
		}

		public bool RadProfAlertTonesNewMuteTonesOperation_A42149_Editable
		{
			get
			{
				return radProfAlertTonesNewMuteTonesOperation_A42149.Editable ;
			}
			set
			{
				radProfAlertTonesNewMuteTonesOperation_A42149.Editable = value ;
			}
		}

		internal string RadProfAlertTonesNewMuteTonesOperation_A42149_UILabel
		{
			get
			{
				return radProfAlertTonesNewMuteTonesOperation_A42149.UIName ;
			}
		}

		internal bool RadProfAlertTonesNewMuteTonesOperation_A42149_HiddenStatic
		{
			get
			{
				return radProfAlertTonesNewMuteTonesOperation_A42149.HiddenStatic ;
			}
			set
			{
				radProfAlertTonesNewMuteTonesOperation_A42149.HiddenStatic = value ;
			}
		}

		internal bool RadProfAlertTonesNewMuteTonesOperation_A42149_HiddenDynamic
		{
			get
			{
				return radProfAlertTonesNewMuteTonesOperation_A42149.HiddenDynamic ;
			}
			set
			{
				radProfAlertTonesNewMuteTonesOperation_A42149.HiddenDynamic = value ;
			}
		}

		public bool RadProfAlertTonesNewMuteTonesOperation_A42149_HasDiffs
		{
			get
			{
				return radProfAlertTonesNewMuteTonesOperation_A42149._HasDiffs;
			}
		}

		/// <summary>
		/// Unlike the other two mute tone fields, this one is a plain AcpListField that never has
		/// IgnoreOnCompare set.
		/// </summary>
		public int RadProfAlertTonesEnhancedMuteTonesOperation_A42150Value
		{
			get
			{
				return radProfAlertTonesEnhancedMuteTonesOperation_A42150.Value ;
			}
			set
			{
				radProfAlertTonesEnhancedMuteTonesOperation_A42150.Value = value ;
			}
		}

		public string RadProfAlertTonesEnhancedMuteTonesOperation_A42150_UIValue
		{
			get
			{
				return radProfAlertTonesEnhancedMuteTonesOperation_A42150.UIValue ;
			}
			set
			{
				radProfAlertTonesEnhancedMuteTonesOperation_A42150.UIValue = value ;
			}
		}

		public AcpListField RadProfAlertTonesEnhancedMuteTonesOperation_A42150
		{
			get
			{
				return radProfAlertTonesEnhancedMuteTonesOperation_A42150;
			}
		}

		public bool RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Applicable
		{
			get
			{
				return radProfAlertTonesEnhancedMuteTonesOperation_A42150.Applicable ;
			}
			set
			{
				radProfAlertTonesEnhancedMuteTonesOperation_A42150.Applicable = value ;
			}
		}

		public bool RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Valid
		{
			get
			{
				return radProfAlertTonesEnhancedMuteTonesOperation_A42150.Valid ;
			}
			set
			{
				radProfAlertTonesEnhancedMuteTonesOperation_A42150.Valid = value ;
			}
		}

		public bool RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Visible
		{
			get
			{
				return radProfAlertTonesEnhancedMuteTonesOperation_A42150.Visible ;
			}
			set
			{
				radProfAlertTonesEnhancedMuteTonesOperation_A42150.Visible = value ;
			}
		}

		public bool RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Editable
		{
			get
			{
				return radProfAlertTonesEnhancedMuteTonesOperation_A42150.Editable ;
			}
			set
			{
				radProfAlertTonesEnhancedMuteTonesOperation_A42150.Editable = value ;
			}
		}

		internal string RadProfAlertTonesEnhancedMuteTonesOperation_A42150_UILabel
		{
			get
			{
				return radProfAlertTonesEnhancedMuteTonesOperation_A42150.UIName ;
			}
		}

		internal bool RadProfAlertTonesEnhancedMuteTonesOperation_A42150_HiddenStatic
		{
			get
			{
				return radProfAlertTonesEnhancedMuteTonesOperation_A42150.HiddenStatic ;
			}
			set
			{
				radProfAlertTonesEnhancedMuteTonesOperation_A42150.HiddenStatic = value ;
			}
		}

		internal bool RadProfAlertTonesEnhancedMuteTonesOperation_A42150_HiddenDynamic
		{
			get
			{
				return radProfAlertTonesEnhancedMuteTonesOperation_A42150.HiddenDynamic ;
			}
			set
			{
				radProfAlertTonesEnhancedMuteTonesOperation_A42150.HiddenDynamic = value ;
			}
		}

		public bool RadProfAlertTonesEnhancedMuteTonesOperation_A42150_HasDiffs
		{
			get
			{
				return radProfAlertTonesEnhancedMuteTonesOperation_A42150._HasDiffs;
			}
		}

		/// <summary>
		/// The accessors for the five View2 settings with transfer orders 235 to 240 follow the
		/// same pattern as the list fields above.
		/// </summary>
		public int RadWideTalkProhibitToneSelection_A42416Value
		{
			get
			{
				return radWideTalkProhibitToneSelection_A42416.Value ;
			}
			set
			{
				radWideTalkProhibitToneSelection_A42416.Value = value ;
			}
		}

		public string RadWideTalkProhibitToneSelection_A42416_UIValue
		{
			get
			{
				return radWideTalkProhibitToneSelection_A42416.UIValue ;
			}
			set
			{
				radWideTalkProhibitToneSelection_A42416.UIValue = value ;
			}
		}

		public AcpListField RadWideTalkProhibitToneSelection_A42416
		{
			get
			{
				return radWideTalkProhibitToneSelection_A42416;
			}
		}

		public bool RadWideTalkProhibitToneSelection_A42416_Applicable
		{
			get
			{
				return radWideTalkProhibitToneSelection_A42416.Applicable ;
			}
			set
			{
				radWideTalkProhibitToneSelection_A42416.Applicable = value ;
			}
		}

		public bool RadWideTalkProhibitToneSelection_A42416_Valid
		{
			get
			{
				return radWideTalkProhibitToneSelection_A42416.Valid ;
			}
			set
			{
				radWideTalkProhibitToneSelection_A42416.Valid = value ;
			}
		}

		public bool RadWideTalkProhibitToneSelection_A42416_Visible
		{
			get
			{
				return radWideTalkProhibitToneSelection_A42416.Visible ;
			}
			set
			{
				radWideTalkProhibitToneSelection_A42416.Visible = value ;
			}
		}

		public bool RadWideTalkProhibitToneSelection_A42416_Editable
		{
			get
			{
				return radWideTalkProhibitToneSelection_A42416.Editable ;
			}
			set
			{
				radWideTalkProhibitToneSelection_A42416.Editable = value ;
			}
		}

		internal string RadWideTalkProhibitToneSelection_A42416_UILabel
		{
			get
			{
				return radWideTalkProhibitToneSelection_A42416.UIName ;
			}
		}

		internal bool RadWideTalkProhibitToneSelection_A42416_HiddenStatic
		{
			get
			{
				return radWideTalkProhibitToneSelection_A42416.HiddenStatic ;
			}
			set
			{
				radWideTalkProhibitToneSelection_A42416.HiddenStatic = value ;
			}
		}

		internal bool RadWideTalkProhibitToneSelection_A42416_HiddenDynamic
		{
			get
			{
				return radWideTalkProhibitToneSelection_A42416.HiddenDynamic ;
			}
			set
			{
				radWideTalkProhibitToneSelection_A42416.HiddenDynamic = value ;
			}
		}

		public bool RadWideTalkProhibitToneSelection_A42416_HasDiffs
		{
			get
			{
				return radWideTalkProhibitToneSelection_A42416._HasDiffs;
			}
		}

		public int RadWideOutOfRangeToneSelection_A42450Value
		{
			get
			{
				return radWideOutOfRangeToneSelection_A42450.Value ;
			}
			set
			{
				radWideOutOfRangeToneSelection_A42450.Value = value ;
			}
		}

		public string RadWideOutOfRangeToneSelection_A42450_UIValue
		{
			get
			{
				return radWideOutOfRangeToneSelection_A42450.UIValue ;
			}
			set
			{
				radWideOutOfRangeToneSelection_A42450.UIValue = value ;
			}
		}

		public AcpListField RadWideOutOfRangeToneSelection_A42450
		{
			get
			{
				return radWideOutOfRangeToneSelection_A42450;
			}
		}

		public bool RadWideOutOfRangeToneSelection_A42450_Applicable
		{
			get
			{
				return radWideOutOfRangeToneSelection_A42450.Applicable ;
			}
			set
			{
				radWideOutOfRangeToneSelection_A42450.Applicable = value ;
			}
		}

		public bool RadWideOutOfRangeToneSelection_A42450_Valid
		{
			get
			{
				return radWideOutOfRangeToneSelection_A42450.Valid ;
			}
			set
			{
				radWideOutOfRangeToneSelection_A42450.Valid = value ;
			}
		}

		public bool RadWideOutOfRangeToneSelection_A42450_Visible
		{
			get
			{
				return radWideOutOfRangeToneSelection_A42450.Visible ;
			}
			set
			{
				radWideOutOfRangeToneSelection_A42450.Visible = value ;
			}
		}

		public bool RadWideOutOfRangeToneSelection_A42450_Editable
		{
			get
			{
				return radWideOutOfRangeToneSelection_A42450.Editable ;
			}
			set
			{
				radWideOutOfRangeToneSelection_A42450.Editable = value ;
			}
		}

		internal string RadWideOutOfRangeToneSelection_A42450_UILabel
		{
			get
			{
				return radWideOutOfRangeToneSelection_A42450.UIName ;
			}
		}

		internal bool RadWideOutOfRangeToneSelection_A42450_HiddenStatic
		{
			get
			{
				return radWideOutOfRangeToneSelection_A42450.HiddenStatic ;
			}
			set
			{
				radWideOutOfRangeToneSelection_A42450.HiddenStatic = value ;
			}
		}

		internal bool RadWideOutOfRangeToneSelection_A42450_HiddenDynamic
		{
			get
			{
				return radWideOutOfRangeToneSelection_A42450.HiddenDynamic ;
			}
			set
			{
				radWideOutOfRangeToneSelection_A42450.HiddenDynamic = value ;
			}
		}

		public bool RadWideOutOfRangeToneSelection_A42450_HasDiffs
		{
			get
			{
				return radWideOutOfRangeToneSelection_A42450._HasDiffs;
			}
		}

		/// <summary>
		/// SetConstraints sets this field's IsApplicable to null, while SetupDependencies still
		/// lists it as a dependent of A7428; the Applicable wrapper below forwards the field's flag
		/// either way.
		/// </summary>
		public bool RadWideAlertTonesVolumeAdjustToneDisableValue
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneDisable.Value ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneDisable.Value = value ;
			}
		}

		public AcpField<bool> RadWideAlertTonesVolumeAdjustToneDisable
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneDisable;
			}
		}

		public bool RadWideAlertTonesVolumeAdjustToneDisable_UIValue
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneDisable.Value ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneDisable.Value = value ;
			}
		}

		public bool RadWideAlertTonesVolumeAdjustToneDisable_Applicable
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneDisable.Applicable ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneDisable.Applicable = value ;
			}
		}

		public bool RadWideAlertTonesVolumeAdjustToneDisable_Valid
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneDisable.Valid ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneDisable.Valid = value ;
			}
		}

		public bool RadWideAlertTonesVolumeAdjustToneDisable_Visible
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneDisable.Visible ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneDisable.Visible = value ;
			}
		}

		public bool RadWideAlertTonesVolumeAdjustToneDisable_Editable
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneDisable.Editable ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneDisable.Editable = value ;
			}
		}

		internal string RadWideAlertTonesVolumeAdjustToneDisable_UILabel
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneDisable.UIName ;
			}
		}

		internal bool RadWideAlertTonesVolumeAdjustToneDisable_HiddenStatic
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneDisable.HiddenStatic ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneDisable.HiddenStatic = value ;
			}
		}

		internal bool RadWideAlertTonesVolumeAdjustToneDisable_HiddenDynamic
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneDisable.HiddenDynamic ;
			}
			set
			{
				radWideAlertTonesVolumeAdjustToneDisable.HiddenDynamic = value ;
			}
		}

		public bool RadWideAlertTonesVolumeAdjustToneDisable_HasDiffs
		{
			get
			{
				return radWideAlertTonesVolumeAdjustToneDisable._HasDiffs;
			}
		}

		/// <summary>
		/// The property names keep the radioWide field's RadioWide prefix, matching the
		/// "RadioWidePTTWarningTone" name string used in both Init methods.
		/// </summary>
		public int RadioWidePTTWarningToneValue
		{
			get
			{
				return radioWidePTTWarningTone.Value ;
			}
			set
			{
				radioWidePTTWarningTone.Value = value ;
			}
		}

		public string RadioWidePTTWarningTone_UIValue
		{
			get
			{
				return radioWidePTTWarningTone.UIValue ;
			}
			set
			{
				radioWidePTTWarningTone.UIValue = value ;
			}
		}

		public AcpListField RadioWidePTTWarningTone
		{
			get
			{
				return radioWidePTTWarningTone;
			}
		}

		public bool RadioWidePTTWarningTone_Applicable
		{
			get
			{
				return radioWidePTTWarningTone.Applicable ;
			}
			set
			{
				radioWidePTTWarningTone.Applicable = value ;
			}
		}

		public bool RadioWidePTTWarningTone_Valid
		{
			get
			{
				return radioWidePTTWarningTone.Valid ;
			}
			set
			{
				radioWidePTTWarningTone.Valid = value ;
			}
		}

		public bool RadioWidePTTWarningTone_Visible
		{
			get
			{
				return radioWidePTTWarningTone.Visible ;
			}
			set
			{
				radioWidePTTWarningTone.Visible = value ;
			}
		}

		public bool RadioWidePTTWarningTone_Editable
		{
			get
			{
				return radioWidePTTWarningTone.Editable ;
			}
			set
			{
				radioWidePTTWarningTone.Editable = value ;
			}
		}

		internal string RadioWidePTTWarningTone_UILabel
		{
			get
			{
				return radioWidePTTWarningTone.UIName ;
			}
		}

		internal bool RadioWidePTTWarningTone_HiddenStatic
		{
			get
			{
				return radioWidePTTWarningTone.HiddenStatic ;
			}
			set
			{
				radioWidePTTWarningTone.HiddenStatic = value ;
			}
		}

		internal bool RadioWidePTTWarningTone_HiddenDynamic
		{
			get
			{
				return radioWidePTTWarningTone.HiddenDynamic ;
			}
			set
			{
				radioWidePTTWarningTone.HiddenDynamic = value ;
			}
		}

		public bool RadioWidePTTWarningTone_HasDiffs
		{
			get
			{
				return radioWidePTTWarningTone._HasDiffs;
			}
		}

		/// <summary>
		/// Accessors for the last field in the section, whose transfer order of 240 is the highest
		/// set here.
		/// </summary>
		public int RadWideAlertTonesRSMVolumeSetToneValue
		{
			get
			{
				return radWideAlertTonesRSMVolumeSetTone.Value ;
			}
			set
			{
				radWideAlertTonesRSMVolumeSetTone.Value = value ;
			}
		}

		public string RadWideAlertTonesRSMVolumeSetTone_UIValue
		{
			get
			{
				return radWideAlertTonesRSMVolumeSetTone.UIValue ;
			}
			set
			{
				radWideAlertTonesRSMVolumeSetTone.UIValue = value ;
			}
		}

		public AcpListField RadWideAlertTonesRSMVolumeSetTone
		{
			get
			{
				return radWideAlertTonesRSMVolumeSetTone;
			}
		}

		public bool RadWideAlertTonesRSMVolumeSetTone_Applicable
		{
			get
			{
				return radWideAlertTonesRSMVolumeSetTone.Applicable ;
			}
			set
			{
				radWideAlertTonesRSMVolumeSetTone.Applicable = value ;
			}
		}

		public bool RadWideAlertTonesRSMVolumeSetTone_Valid
		{
			get
			{
				return radWideAlertTonesRSMVolumeSetTone.Valid ;
			}
			set
			{
				radWideAlertTonesRSMVolumeSetTone.Valid = value ;
			}
		}

		public bool RadWideAlertTonesRSMVolumeSetTone_Visible
		{
			get
			{
				return radWideAlertTonesRSMVolumeSetTone.Visible ;
			}
			set
			{
				radWideAlertTonesRSMVolumeSetTone.Visible = value ;
			}
		}

		public bool RadWideAlertTonesRSMVolumeSetTone_Editable
		{
			get
			{
				return radWideAlertTonesRSMVolumeSetTone.Editable ;
			}
			set
			{
				radWideAlertTonesRSMVolumeSetTone.Editable = value ;
			}
		}

		internal string RadWideAlertTonesRSMVolumeSetTone_UILabel
		{
			get
			{
				return radWideAlertTonesRSMVolumeSetTone.UIName ;
			}
		}

		internal bool RadWideAlertTonesRSMVolumeSetTone_HiddenStatic
		{
			get
			{
				return radWideAlertTonesRSMVolumeSetTone.HiddenStatic ;
			}
			set
			{
				radWideAlertTonesRSMVolumeSetTone.HiddenStatic = value ;
			}
		}

		internal bool RadWideAlertTonesRSMVolumeSetTone_HiddenDynamic
		{
			get
			{
				return radWideAlertTonesRSMVolumeSetTone.HiddenDynamic ;
			}
			set
			{
				radWideAlertTonesRSMVolumeSetTone.HiddenDynamic = value ;
			}
		}

		public bool RadWideAlertTonesRSMVolumeSetTone_HasDiffs
		{
			get
			{
				return radWideAlertTonesRSMVolumeSetTone._HasDiffs;
			}
		}

    #endregion Properties

    #region Private Methods
    /// <summary>
    /// Looks up another feature by id through the parent recordset's container document. Returns
    /// null when ParentRecset or its ContainerDoc is null, so callers must handle a null result;
    /// otherwise it returns whatever ContainerDoc.GetFeature gives for that id.
    /// </summary>
    private IAcpRecordset GetFeature(int id)
    {
      IAcpRecordset ret = null;

      // Both links are tested before the call, with && short-circuiting, so ContainerDoc is never
      // read from a null ParentRecset.
      if (ParentRecset != null && ParentRecset.ContainerDoc != null)
      {
        ret = ParentRecset.ContainerDoc.GetFeature(id);

      }
      return ret;
    }

    #endregion
  }

 #endregion AlertTones
}
