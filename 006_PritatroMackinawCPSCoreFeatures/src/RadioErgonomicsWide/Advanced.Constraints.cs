#pragma warning disable 1591
//'<' Domain Name='Radio Ergonomics Wide' Id='8865DC0A' Master='False' Revision='%PackageVersion%' Version='4'>
//'<' Feature Name='Advanced' Id='A301965E'>
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    using System;
    using SeldeTro;
    using AcpBusinessLayer;

    public partial class Advanced : FeatureSection
    {
		/// <summary>
        /// Populates all references for each field if applicable.
        /// </summary>
        public override void PopulateReferences()
        {
        }

		/// <summary>
        /// Sets field references to null releasing memory.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Assigns constraints for parameters.
        /// </summary>
        public override void SetConstraints()
        {
            //Reference Added -  Logical Switch 2 reference to the Controlhead Position A
            radErgoWideAdvancedLogicalSwitch2_A7756.ValueSetter = RadioErgonomicsWideConstraints.ConToSyncLogicalSwitch2ToPosAInTrkAndCnv;

            //Constraints Added
            radErgoWideMOSCADDataEnable_A8545.IsApplicable = RadioErgonomicsWideConstraints.conMOSCADDataApp;
            // Validity is kept apart from applicability. MOSCAD Data Enable can be applicable and
            // still be flagged invalid, and both rules are re-run when RF Modem or the DEK box
            // count changes, through the dependencies registered below.
            radErgoWideMOSCADDataEnable_A8545.IsValid = RadioErgonomicsWideConstraints.conMOSCADDataValid; // RFSS Telemetry changes

            //Constraints Added
            radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.IsEditable = RadioErgonomicsWideConstraints.ConRadWideLastSelChanIsEnabled;
            // Power Up On Last Selected Zone and Channel gets an editability rule and a validity
            // rule, but no applicability rule, so it stays applicable in every configuration.
            radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.IsValid = RadioErgonomicsWideConstraints.ConRadWidePowerUpOnLastZoneChanIsValid;

            //Constraints Added
            radioErgoCfgExternalAccessoryEnable_A36198.IsApplicable = RadioErgonomicsWideConstraints.ConDualRadioSystemIsNOTSecondaryApp;

            //Constraints Added
            radErgoWideAdvancedFixedVolumeLevel_A37219.IsApplicable = RadioErgonomicsWideConstraints.conFixedVolumeIsEn;

            // Consolette Enable reads the DVRS hardware enable and the dual radio selection. Both
            // are registered as its sources in SetupDependencies, so changing either one re-runs
            // this rule and the validity rule below.
            radErgoWideAdvancedConsoletteEnable_A37231.IsApplicable = RadioErgonomicsWideConstraints.ConDVRSIsEnAndConsoletteApp;
            // This validity rule is separate from the applicability rule above. A consolette
            // setting can still apply and be reported as invalid.
            radErgoWideAdvancedConsoletteEnable_A37231.IsValid = RadioErgonomicsWideConstraints.ConDVRSIsEnAndConsoletteValid;

            //Constraints Added
            radErgoWideAdvancedNumberofZoneBanks_A37256.IsApplicable = RadioErgonomicsWideConstraints.conZoneBankOperationIsEnhanced;

            //Radwide - RFSS Commands and Status Messages to manually specify locked/unlocked system
            //This constraints gets an handle to Keep_Alive parameter and sets the UIEditble for Emergency key press Long 
            radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.IsEditable = RadioErgonomicsWideConstraints.ConRadEmerKeyPressEditability;
            // Long keypress duration for emergency is re-checked when the short emergency duration
            // changes, because the short field lists it as a dependent. Keep that registration if
            // this rule compares the two durations.
            radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.IsValid = RadioErgonomicsWideConstraints.conIsLongKeypressDurEmergencyValid;
            // Short and long emergency keypress durations share one editability delegate, so they
            // become editable or read-only together. Only the long one has a validity rule.
            radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.IsEditable = RadioErgonomicsWideConstraints.ConRadEmerKeyPressEditability;

            // The general long keypress duration gets a validity rule but no editability or
            // applicability rule. It is re-evaluated whenever the short keypress duration changes.
            radErgoWideAdvancedLongKeypressDurationms_A8450.IsValid = RadioErgonomicsWideConstraints.ConRadWideLongPressDurIsValid;

            //Constraints Added
            radErgoWideAdvancedShortKeypressDurationforMFK_A38505.IsApplicable = RadioErgonomicsWideConstraints.ConMKFPressBehaviorIsNOTEmergencyANDSecondaryRadio;

            // Long MFK keypress duration uses the narrower rule, which depends on the press
            // behavior alone. The short duration and the inactivity timeout also exclude the
            // secondary radio, so this field can apply when those two do not.
            radErgoWideAdvancedLongKeypressDurationforMFK_A38506.IsApplicable = RadioErgonomicsWideConstraints.ConMKFPressBehaviorIsNOTEmergency;
            // This validity rule is re-evaluated when the short MFK duration or the MFK button
            // press behavior changes. Both are registered as its sources below.
            radErgoWideAdvancedLongKeypressDurationforMFK_A38506.IsValid = RadioErgonomicsWideConstraints.conIsLongKeypressDurForMFKValid;

            

            //Constraints Added
            radErgoWideAdvancedMFKInactivityTimeout_A38507.IsApplicable = RadioErgonomicsWideConstraints.ConMKFPressBehaviorIsNOTEmergencyANDSecondaryRadio;

            //DVRS Multi Key Management
            radErgoWideAdvancedLastSelectedChannelPerZone_A41073.ValueSetter = RadioErgonomicsWideConstraints.ConSetPowerUpOnLastZoneChan;

            // The Bluetooth PTT microphone selection and the Bluetooth receive audio selection
            // both apply only through the Bluetooth Enable rule. Both are registered as dependents
            // of Bluetooth Enable, so toggling it re-runs their applicability.
            radErgoWideAdvancedActiveMicForBTPTT_43051.IsApplicable=RadioErgonomicsWideConstraints.ConBluetoothEnableIsEnabled;
            // The value setter syncs this field to the active RSM internal mic when there is no
            // Bluetooth mic. It is driven by Bluetooth Enable and by the lab tool capability flag,
            // both registered below as sources.
            radErgoWideAdvancedActiveMicForBTPTT_43051.ValueSetter= RadioErgonomicsWideConstraints.ConSyncNewToActiveRSMInternalMicIfNoBTMic;
            // Receive audio has no value setter, unlike the PTT mic selection. Only its
            // applicability follows Bluetooth Enable.
            radErgoWideAdvancedBTReceiveAudio_43052.IsApplicable = RadioErgonomicsWideConstraints.ConBluetoothEnableIsEnabled;
        }

		/// <summary>
		/// Sets the dependencies affected by this field's value.
		/// </summary>
        public override void SetupDependencies()
        {
            //Added to the dependent list of MOSCAD Data Enable
            RefRadioWide.Features.RadWideAdvancedRFModem_A8972.AddDependentObject(radErgoWideMOSCADDataEnable_A8545);
            // MOSCAD Data Enable has two sources: the RF modem feature and the number of DEK
            // boxes. A constraint that reads another field must have that field registered here,
            // or edits to it will not refresh this one.
            RefDEK.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(radErgoWideMOSCADDataEnable_A8545);

            //Added to the dependent list of Power Up on Last Zone and Chan
            radErgoWideAdvancedLastSelectedChannelPerZone_A41073.AddDependentObject(radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787);

            //Added to the dependent list of Secondary Radio System audio accessory selection
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radioErgoCfgExternalAccessoryEnable_A36198);

            //Added to the dependent list of Fixed Volume Enable
            radErgoWideAdvancedFixedVolumeEnable_A37218.AddDependentObject(radErgoWideAdvancedFixedVolumeLevel_A37219);

            //Added to the dependent list of DVRS Consolette Enable
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(radErgoWideAdvancedConsoletteEnable_A37231);
            // The dual radio selection also feeds the external accessory setting, the short MFK
            // duration and the MFK inactivity timeout. One change to it re-evaluates all four
            // dependents.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoWideAdvancedConsoletteEnable_A37231);
            //Added to the dependent list of Zone Bank Operation
            radErgoWideAdvancedZoneBankOperation_A37543.AddDependentObject(radErgoWideAdvancedNumberofZoneBanks_A37256);

            //Added to the dependent list of Short keypress duration emergency  
            radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.AddDependentObject(radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451);
            //Added to the dependent list of Emergency Keep_Alive
            RefEmergencyWide.General.EmerWideGeneralKeepAlive_A8360.AddDependentObject(radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451);

            //Added to the dependent list of Short key press duration ms  
            radErgoWideAdvancedShortKeypressDurationms_A9125.AddDependentObject(radErgoWideAdvancedLongKeypressDurationms_A8450);

            //Added to the dependent list of Short keypress duration for MFK
            RefControlHeadO2.O2MultiFunctionKnob.RadErgoControlO2MFKButtonPress_A42217.AddDependentObject(radErgoWideAdvancedShortKeypressDurationforMFK_A38505);
            // Short MFK duration depends on both the MFK button press behavior and the dual radio
            // selection. This matches the two conditions in its applicability rule.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoWideAdvancedShortKeypressDurationforMFK_A38505);



            //Added to the dependent list of Long keypress duration for MFK
            radErgoWideAdvancedShortKeypressDurationforMFK_A38505.AddDependentObject(radErgoWideAdvancedLongKeypressDurationforMFK_A38506);
            // Long MFK duration is tied to the button press behavior but not to the dual radio
            // selection, because its applicability rule does not look at the secondary radio.
            RefControlHeadO2.O2MultiFunctionKnob.RadErgoControlO2MFKButtonPress_A42217.AddDependentObject(radErgoWideAdvancedLongKeypressDurationforMFK_A38506);


            //Added to the dependent list of MFK Inactivity Timeout
            RefControlHeadO2.O2MultiFunctionKnob.RadErgoControlO2MFKButtonPress_A42217.AddDependentObject(radErgoWideAdvancedMFKInactivityTimeout_A38507);
            // The MFK inactivity timeout shares the short MFK duration's applicability rule, so it
            // needs the same two sources.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoWideAdvancedMFKInactivityTimeout_A38507);

            //Ref Added to RadErgoWideAdvancedLastSelectedChannelPerZone_A41073
            radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.AddDependentObject(radErgoWideAdvancedLastSelectedChannelPerZone_A41073);            

            //Bluetooth Configuration: Added to the dependent list of Bluetooth Enable
            RefRadioWide.Bluetooth.RadWideBluetoothBluetoothEnable_A37028.AddDependentObject(radErgoWideAdvancedActiveMicForBTPTT_43051);
            // The lab tool capability flag is a second source for the Bluetooth PTT mic selection.
            // Changing it re-runs the value setter even when Bluetooth Enable stays the same.
            RefRadioWide.Labtool.RadWideLabtoolActiveMicForBTPTTCapable_43053.AddDependentObject(radErgoWideAdvancedActiveMicForBTPTT_43051);
            // Receive audio listens only to Bluetooth Enable, which matches its single
            // applicability rule.
            RefRadioWide.Bluetooth.RadWideBluetoothBluetoothEnable_A37028.AddDependentObject(radErgoWideAdvancedBTReceiveAudio_43052);
            


        }

        /// <summary>
        /// Indicates whether any of the Advanced fields are different than their original values.
        /// Does not apply to specialized fields such as lists and tables.
        /// </summary>
        public bool HasDiffs { get { return _HasDiffs; } }

        //---ListField---
        /// <summary>
        /// Gets or sets the value of Logical Switch 2; corresponds to Binary UID:
        /// Throws an exception if the value to be set is invalid.
        /// </summary>
        public int RadErgoWideAdvancedLogicalSwitch2_A7756Value
        {
            // The list field's Value works in stored integer form. Per the summary, setting an
            // invalid value throws, while the UI value setter below ignores invalid input without
            // throwing.
            get { return radErgoWideAdvancedLogicalSwitch2_A7756.Value; }
            set { radErgoWideAdvancedLogicalSwitch2_A7756.Value = value; }
        }
        /// <summary>
        /// Gets or sets the UI value of Logical Switch 2.
        /// If setting a value and it is not in the list of valid UI values, the UI value is not set and no exception is thrown.
        /// If you are unsure, verify the value being set is in the Logical Switch 2.UIValidValues list before setting the value.
        /// </summary>
        public string RadErgoWideAdvancedLogicalSwitch2_A7756_UIValue
        {
            // The UI value is the display string for the list field. Before assigning, check the
            // value against UIValidValues, because an invalid string is dropped silently.
            get { return radErgoWideAdvancedLogicalSwitch2_A7756.UIValue; }
            set { radErgoWideAdvancedLogicalSwitch2_A7756.UIValue = value; }
        }

        /// <summary>
        /// Gets the Logical Switch 2 object.
        /// Use this object to set and retrieve other properties including UIValidValues, Valid, Editable, Visible, Applicable, Minimum, Maximum, etc.
        /// </summary>
        public AcpListField RadErgoWideAdvancedLogicalSwitch2_A7756 { get { return radErgoWideAdvancedLogicalSwitch2_A7756; } }
        /// <summary>
        /// Gets or sets whether Logical Switch 2 is Applicable.
        /// </summary>
        public bool RadErgoWideAdvancedLogicalSwitch2_A7756_Applicable
        {
            // Applicable, Valid and Editable are normally computed by the delegates assigned in
            // SetConstraints. A value written through these setters can be replaced when a
            // dependency change re-runs those delegates.
            get { return radErgoWideAdvancedLogicalSwitch2_A7756.Applicable; }
            set { radErgoWideAdvancedLogicalSwitch2_A7756.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets whether Logical Switch 2 is Valid.
        /// </summary>
        public bool RadErgoWideAdvancedLogicalSwitch2_A7756_Valid
        {
            // Valid reports the result of the field's validity rule when one is assigned. Logical
            // Switch 2 has only a value setter, so no validity delegate is set for it here.
            get { return radErgoWideAdvancedLogicalSwitch2_A7756.Valid; }
            set { radErgoWideAdvancedLogicalSwitch2_A7756.Valid = value; }
        }
        /// <summary>
        /// Gets or sets whether Logical Switch 2 is Visible.
        /// </summary>
        public bool RadErgoWideAdvancedLogicalSwitch2_A7756_Visible
        {
            // Visible is exposed separately from the internal HiddenStatic and HiddenDynamic flags
            // below.
            get { return radErgoWideAdvancedLogicalSwitch2_A7756.Visible; }
            set { radErgoWideAdvancedLogicalSwitch2_A7756.Visible = value; }
        }
        /// <summary>
        /// Gets or sets whether Logical Switch 2 is Editable.
        /// </summary>
        public bool RadErgoWideAdvancedLogicalSwitch2_A7756_Editable
        {
            // Editable passes straight through to the field object, with no extra checks in this
            // class.
            get { return radErgoWideAdvancedLogicalSwitch2_A7756.Editable; }
            set { radErgoWideAdvancedLogicalSwitch2_A7756.Editable = value; }
        }
        /// <summary>
        /// The internal UI label returns the field's UIName, which is the display name rather than
        /// the property name.
        /// </summary>
        internal string RadErgoWideAdvancedLogicalSwitch2_A7756_UILabel{get { return radErgoWideAdvancedLogicalSwitch2_A7756.UIName;}}
        /// <summary>
        /// HiddenStatic is internal, so code outside the assembly can change visibility only
        /// through Visible.
        /// </summary>
        internal bool RadErgoWideAdvancedLogicalSwitch2_A7756_HiddenStatic
        {
            get { return radErgoWideAdvancedLogicalSwitch2_A7756.HiddenStatic; }
            set { radErgoWideAdvancedLogicalSwitch2_A7756.HiddenStatic = value;}
        }
        /// <summary>
        /// HiddenDynamic is a separate internal flag from HiddenStatic, and each has its own setter
        /// on the field.
        /// </summary>
        internal bool RadErgoWideAdvancedLogicalSwitch2_A7756_HiddenDynamic
        {
            get { return radErgoWideAdvancedLogicalSwitch2_A7756.HiddenDynamic; }
            set { radErgoWideAdvancedLogicalSwitch2_A7756.HiddenDynamic = value;}
        }

        /// <summary>
        /// Gets whether Logical Switch 2 is different than its Original Value.
        /// Does not apply to specialized fields such as lists and tables.
        /// </summary>
        public bool RadErgoWideAdvancedLogicalSwitch2_A7756_HasDiffs { get { return radErgoWideAdvancedLogicalSwitch2_A7756._HasDiffs; } }

		//---BoolField---
        /// <summary>
        /// Gets or sets the value of MOSCAD Data Enable; corresponds to Binary UID: 3,47,B4,54,A4,B8,
        /// </summary>
        public bool RadErgoWideMOSCADDataEnable_A8545Value
        {
        	 // For bool fields there is no separate display form. Value is the stored setting.
        	 get {return radErgoWideMOSCADDataEnable_A8545.Value;}
             set {radErgoWideMOSCADDataEnable_A8545.Value = value;}
        }

        /// <summary>
        /// Gets the MOSCAD Data Enable object.
        /// Use this object to set and retrieve other properties including Valid, Editable, Visible, Applicable, etc.
        /// </summary>
        public AcpField<bool> RadErgoWideMOSCADDataEnable_A8545{ get{ return radErgoWideMOSCADDataEnable_A8545;}}
        /// <summary>
        /// Gets or sets the UI value of MOSCAD Data Enable.
        /// </summary>
        public bool RadErgoWideMOSCADDataEnable_A8545_UIValue
        {
        	// On bool fields the UI value reads and writes Value itself, so both properties always
        	// agree and there is no valid-values list to check.
        	get {return radErgoWideMOSCADDataEnable_A8545.Value;}
            set {radErgoWideMOSCADDataEnable_A8545.Value = value;}
        }
        /// <summary>
        /// Gets or sets whether MOSCAD Data Enable is Applicable.
        /// </summary>
        public bool RadErgoWideMOSCADDataEnable_A8545_Applicable
        {
            // Applicability comes from the MOSCAD applicability rule set in SetConstraints.
            // Writing it here can be undone on the next dependency refresh.
            get {return radErgoWideMOSCADDataEnable_A8545.Applicable;}
            set {radErgoWideMOSCADDataEnable_A8545.Applicable = value;}
        }
        /// <summary>
        /// Gets or sets whether MOSCAD Data Enable is Valid.
        /// </summary>
        public bool RadErgoWideMOSCADDataEnable_A8545_Valid
        {
            // Validity comes from the MOSCAD validity rule set in SetConstraints.
            get {return radErgoWideMOSCADDataEnable_A8545.Valid;}
            set {radErgoWideMOSCADDataEnable_A8545.Valid = value;}
        }
        /// <summary>
        /// Gets or sets whether MOSCAD Data Enable is Visible.
        /// </summary>
        public bool RadErgoWideMOSCADDataEnable_A8545_Visible
        {
            get {return radErgoWideMOSCADDataEnable_A8545.Visible;}
            set {radErgoWideMOSCADDataEnable_A8545.Visible = value;}
        }
        /// <summary>
        /// Gets or sets whether MOSCAD Data Enable is Editable.
        /// </summary>
        public bool RadErgoWideMOSCADDataEnable_A8545_Editable
        {
            get {return radErgoWideMOSCADDataEnable_A8545.Editable;}
            set {radErgoWideMOSCADDataEnable_A8545.Editable = value;}
        }
        /// <summary>
        /// The label comes from the field's UIName.
        /// </summary>
        internal string RadErgoWideMOSCADDataEnable_A8545_UILabel{get { return radErgoWideMOSCADDataEnable_A8545.UIName;}}
        internal bool RadErgoWideMOSCADDataEnable_A8545_HiddenStatic
        {
            get { return radErgoWideMOSCADDataEnable_A8545.HiddenStatic; }
            set { radErgoWideMOSCADDataEnable_A8545.HiddenStatic = value;}
        }
        internal bool RadErgoWideMOSCADDataEnable_A8545_HiddenDynamic
        {
            get { return radErgoWideMOSCADDataEnable_A8545.HiddenDynamic; }
            set { radErgoWideMOSCADDataEnable_A8545.HiddenDynamic = value;}
        }

        /// <summary>
        /// Gets whether MOSCAD Data Enable is different than its Original Value.
        /// </summary>
        public bool RadErgoWideMOSCADDataEnable_A8545_HasDiffs { get { return radErgoWideMOSCADDataEnable_A8545._HasDiffs; } }

        //---BoolField---
        /// <summary>
        /// Gets or sets the value of Power Up On Last Selected Zone and Channel; corresponds to Binary UID: 3,47,B4,54,A7,1E
        /// </summary>
        public bool RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787Value
        {
        	 // This field and Last Selected Channel Per Zone are registered as dependents of each
        	 // other, and the latter has a value setter. A change on either side re-evaluates the
        	 // other.
        	 get {return radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.Value;}
             set {radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.Value = value;}
        }

        /// <summary>
        /// Gets the Power Up On Last Selected Zone and Channel object.
        /// Use this object to set and retrieve other properties including Valid, Editable, Visible, Applicable, etc.
        /// </summary>
        public AcpField<bool> RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787 { get { return radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787; } }
        /// <summary>
        /// Gets or sets the UI value of Power Up On Last Selected Zone and Channel.
        /// </summary>
        public bool RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787_UIValue
        {
        	// The UI value is the same as Value for this bool field.
        	get {return radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.Value;}
            set {radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.Value = value;}
        }
        /// <summary>
        /// Gets or sets whether Power Up On Last Selected Zone and Channel is Applicable.
        /// </summary>
        public bool RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787_Applicable
        {
            // No applicability rule is assigned to this field in SetConstraints. Applicable
            // changes only through this setter or the field object.
            get {return radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.Applicable;}
            set {radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.Applicable = value;}
        }
        /// <summary>
        /// Gets or sets whether Power Up On Last Selected Zone and Channel is Valid.
        /// </summary>
        public bool RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787_Valid
        {
            // Validity comes from the power-up validity rule, which is re-run when Last Selected
            // Channel Per Zone changes.
            get {return radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.Valid;}
            set {radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.Valid = value;}
        }
        /// <summary>
        /// Gets or sets whether Power Up On Last Selected Zone and Channel is Visible.
        /// </summary>
        public bool RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787_Visible
        {
            get {return radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.Visible;}
            set {radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.Visible = value;}
        }
        /// <summary>
        /// Gets or sets whether Power Up On Last Selected Zone and Channel is Editable.
        /// </summary>
        public bool RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787_Editable
        {
            // Editability comes from the last selected channel enable rule set in SetConstraints.
            get {return radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.Editable;}
            set {radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.Editable = value;}
        }
        internal string RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787_UILabel{get { return radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.UIName;}}
        internal bool RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787_HiddenStatic
        {
            get { return radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.HiddenStatic; }
            set { radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.HiddenStatic = value;}
        }
        internal bool RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787_HiddenDynamic
        {
            get { return radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.HiddenDynamic; }
            set { radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.HiddenDynamic = value;}
        }

        /// <summary>
        /// Gets whether Power Up On Last Selected Zone and Channel is different than its Original Value.
        /// </summary>
        public bool RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787_HasDiffs { get { return radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787._HasDiffs; } }

        //---BoolField---
        /// <summary>
        /// Gets or sets the value of Power Up in Hazard Zone Mode; corresponds to Binary UID: 3,47,B4,54,A7,37
        /// </summary>
        public bool RadErgoWideAdvancedPowerUpInHazardZoneModeValue
        {
        	 // Power Up in Hazard Zone Mode has no constraint or dependency registered in this
        	 // section, so its flags change only through these accessors.
        	 get {return radErgoWideAdvancedPowerUpInHazardZoneMode.Value;}
             set {radErgoWideAdvancedPowerUpInHazardZoneMode.Value = value;}
        }

        /// <summary>
        /// Gets the Power Up in Hazard Zone Mode object.
        /// Use this object to set and retrieve other properties including Valid, Editable, Visible, Applicable, etc.
        /// </summary>
        public AcpField<bool> RadErgoWideAdvancedPowerUpInHazardZoneMode { get { return radErgoWideAdvancedPowerUpInHazardZoneMode; } }
        /// <summary>
        /// Gets or sets the UI value of Power Up in Hazard Zone Mode.
        /// </summary>
        public bool RadErgoWideAdvancedPowerUpInHazardZoneMode_UIValue
        {
        	// The UI value mirrors Value for this bool field.
        	get {return radErgoWideAdvancedPowerUpInHazardZoneMode.Value;}
            set {radErgoWideAdvancedPowerUpInHazardZoneMode.Value = value;}
        }
        /// <summary>
        /// Gets or sets whether Power Up in Hazard Zone Mode is Applicable.
        /// </summary>
        public bool RadErgoWideAdvancedPowerUpInHazardZoneMode_Applicable
        {
            get {return radErgoWideAdvancedPowerUpInHazardZoneMode.Applicable;}
            set {radErgoWideAdvancedPowerUpInHazardZoneMode.Applicable = value;}
        }
        /// <summary>
        /// Gets or sets whether Power Up in Hazard Zone Mode is Valid.
        /// </summary>
        public bool RadErgoWideAdvancedPowerUpInHazardZoneMode_Valid
        {
            get {return radErgoWideAdvancedPowerUpInHazardZoneMode.Valid;}
            set {radErgoWideAdvancedPowerUpInHazardZoneMode.Valid = value;}
        }
        /// <summary>
        /// Gets or sets whether Power Up in Hazard Zone Mode is Visible.
        /// </summary>
        public bool RadErgoWideAdvancedPowerUpInHazardZoneMode_Visible
        {
            get {return radErgoWideAdvancedPowerUpInHazardZoneMode.Visible;}
            set {radErgoWideAdvancedPowerUpInHazardZoneMode.Visible = value;}
        }
        /// <summary>
        /// Gets or sets whether Power Up in Hazard Zone Mode is Editable.
        /// </summary>
        public bool RadErgoWideAdvancedPowerUpInHazardZoneMode_Editable
        {
            get {return radErgoWideAdvancedPowerUpInHazardZoneMode.Editable;}
            set {radErgoWideAdvancedPowerUpInHazardZoneMode.Editable = value;}
        }
        internal string RadErgoWideAdvancedPowerUpInHazardZoneMode_UILabel{get { return radErgoWideAdvancedPowerUpInHazardZoneMode.UIName;}}
        internal bool RadErgoWideAdvancedPowerUpInHazardZoneMode_HiddenStatic
        {
            get { return radErgoWideAdvancedPowerUpInHazardZoneMode.HiddenStatic; }
            set { radErgoWideAdvancedPowerUpInHazardZoneMode.HiddenStatic = value;}
        }
        internal bool RadErgoWideAdvancedPowerUpInHazardZoneMode_HiddenDynamic
        {
            get { return radErgoWideAdvancedPowerUpInHazardZoneMode.HiddenDynamic; }
            set { radErgoWideAdvancedPowerUpInHazardZoneMode.HiddenDynamic = value;}
        }

        /// <summary>
        /// Gets whether Power Up in Hazard Zone Mode is different than its Original Value.
        /// </summary>
        public bool RadErgoWideAdvancedPowerUpInHazardZoneMode_HasDiffs { get { return radErgoWideAdvancedPowerUpInHazardZoneMode._HasDiffs; } }

        //---BoolField---
        /// <summary>
        /// Gets or sets the value of Rotary Switch Lock Enable; corresponds to Binary UID: 3,47,B4,54,A8,06
        /// </summary>
        public bool RadErgoWideAdvancedRotarySwitchLockEnable_A8987Value
        {
        	 // Rotary Switch Lock Enable has no constraint or dependency in this section, so its
        	 // flags change only through these accessors.
        	 get {return radErgoWideAdvancedRotarySwitchLockEnable_A8987.Value;}
             set {radErgoWideAdvancedRotarySwitchLockEnable_A8987.Value = value;}
        }

        /// <summary>
        /// Gets the Rotary Switch Lock Enable object.
        /// Use this object to set and retrieve other properties including Valid, Editable, Visible, Applicable, etc.
        /// </summary>
        public AcpField<bool> RadErgoWideAdvancedRotarySwitchLockEnable_A8987 { get { return radErgoWideAdvancedRotarySwitchLockEnable_A8987; } }
        /// <summary>
        /// Gets or sets the UI value of Rotary Switch Lock Enable.
        /// </summary>
        public bool RadErgoWideAdvancedRotarySwitchLockEnable_A8987_UIValue
        {
        	// The UI value mirrors Value for this bool field.
        	get {return radErgoWideAdvancedRotarySwitchLockEnable_A8987.Value;}
            set {radErgoWideAdvancedRotarySwitchLockEnable_A8987.Value = value;}
        }
        /// <summary>
        /// Gets or sets whether Rotary Switch Lock Enable is Applicable.
        /// </summary>
        public bool RadErgoWideAdvancedRotarySwitchLockEnable_A8987_Applicable
        {
            get {return radErgoWideAdvancedRotarySwitchLockEnable_A8987.Applicable;}
            set {radErgoWideAdvancedRotarySwitchLockEnable_A8987.Applicable = value;}
        }
        /// <summary>
        /// Gets or sets whether Rotary Switch Lock Enable is Valid.
        /// </summary>
        public bool RadErgoWideAdvancedRotarySwitchLockEnable_A8987_Valid
        {
            get {return radErgoWideAdvancedRotarySwitchLockEnable_A8987.Valid;}
            set {radErgoWideAdvancedRotarySwitchLockEnable_A8987.Valid = value;}
        }
        /// <summary>
        /// Gets or sets whether Rotary Switch Lock Enable is Visible.
        /// </summary>
        public bool RadErgoWideAdvancedRotarySwitchLockEnable_A8987_Visible
        {
            get {return radErgoWideAdvancedRotarySwitchLockEnable_A8987.Visible;}
            set {radErgoWideAdvancedRotarySwitchLockEnable_A8987.Visible = value;}
        }
        /// <summary>
        /// Gets or sets whether Rotary Switch Lock Enable is Editable.
        /// </summary>
        public bool RadErgoWideAdvancedRotarySwitchLockEnable_A8987_Editable
        {
            get {return radErgoWideAdvancedRotarySwitchLockEnable_A8987.Editable;}
            set {radErgoWideAdvancedRotarySwitchLockEnable_A8987.Editable = value;}
        }
        internal string RadErgoWideAdvancedRotarySwitchLockEnable_A8987_UILabel{get { return radErgoWideAdvancedRotarySwitchLockEnable_A8987.UIName;}}
        internal bool RadErgoWideAdvancedRotarySwitchLockEnable_A8987_HiddenStatic
        {
            get { return radErgoWideAdvancedRotarySwitchLockEnable_A8987.HiddenStatic; }
            set { radErgoWideAdvancedRotarySwitchLockEnable_A8987.HiddenStatic = value;}
        }
        internal bool RadErgoWideAdvancedRotarySwitchLockEnable_A8987_HiddenDynamic
        {
            get { return radErgoWideAdvancedRotarySwitchLockEnable_A8987.HiddenDynamic; }
            set { radErgoWideAdvancedRotarySwitchLockEnable_A8987.HiddenDynamic = value;}
        }

        /// <summary>
        /// Gets whether Rotary Switch Lock Enable is different than its Original Value.
        /// </summary>
        public bool RadErgoWideAdvancedRotarySwitchLockEnable_A8987_HasDiffs { get { return radErgoWideAdvancedRotarySwitchLockEnable_A8987._HasDiffs; } }

        //---IntField---
        /// <summary>
        /// Gets or sets the value of Software Power Off; corresponds to Binary UID: 3,47,B4,54,A9,22
        /// Throws an exception if the value to be set is invalid.
        /// </summary>
        public int RadErgoWideAdvancedSoftPowerOff_A9170Value
        {
        	 // Software Power Off is an integer field. Per the summary, setting an invalid Value
        	 // throws instead of being ignored.
        	 get {return radErgoWideAdvancedSoftPowerOff_A9170.Value;}
             set {radErgoWideAdvancedSoftPowerOff_A9170.Value = value;}
        }
        /// <summary>
        /// Gets or sets the UI value of Software Power Off.
        /// If setting a value and it is not in the list of valid UI values, the UI value is not set and no exception is thrown.
        /// If you are unsure, verify the value being set is in the Software Power Off.UIValidValues list before setting the value.
        /// </summary>
        public string RadErgoWideAdvancedSoftPowerOff_A9170_UIValue
        {
        	// The UI value is a string that is checked against UIValidValues. An unmatched string
        	// is ignored without raising an error.
        	get {return radErgoWideAdvancedSoftPowerOff_A9170.UIValue;}
            set {radErgoWideAdvancedSoftPowerOff_A9170.UIValue = value;}
        }

    }
}
//'>'
#pragma warning restore 1591
