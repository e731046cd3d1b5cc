using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Pritatro.MackinawCPS;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ScanWide
{
    /// <summary>
    /// Settings section holding the scan-wide hold times and scan suspend and alert switches, with
    /// their UI state accessors.
    /// </summary>
    [Serializable]
    public class General : FeatureSection
    {
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                // Feature 2045 is looked up on each get, and its first entry is cast with "as", so
                // this yields null when that entry is not a RadioWide.
                return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }

        /// <summary>
        /// Returns the feature recordset for the given id from the container document, or null when
        /// there is no document to ask.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recordset = null;
            // Both the parent recordset and its container document must be present; if either is
            // missing the lookup is skipped and null is returned.
            if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
            {
                recordset = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return recordset;
        }

        /// <summary>
        /// Constructor called when non-drop
        /// </summary>
        /// <param name="parent"></param>
        public General(FeatureNode parent)
            : base(parent)
        {
            // Fields are built at construction only for the non-drop path; a drop operation runs
            // Init later instead.
            Init();
        }

        /// <summary>
        /// Constructor used during serialization: DO NOT REMOVE
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected General(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Setting of individual Feature properties. Expects : FeatureSectionName,Id,UIName, and FieldList. 
        /// For non-drop, ths method is called from the constructor. 
        /// For drop, this method is called from BaseSet::Init.
        /// </summary>
        public override void Init()
        {
            // Setup fields
            scanWideRadioWideDataRxTxHoldTimesec_A7797 = new AcpSimpleRangeField(3, // Integer
            this, "ScanWideRadioWideDataRxTxHoldTimesec_A7797", AcgResources.ID_DATARXTXHOLDTIMESEC, 0, 255, null, null, 0, 1);
            // The two hold times are shown in the TestLite view, while the three switches are
            // shown only to basic users.
            scanWideRadioWideDataRxTxHoldTimesec_A7797.DifferentiatedUserView = DifferentiatedUserViewType.TestLite;
            // DataTransferOrder places each field in the transfer sequence: HUB suspends scan is
            // 1, data hold time 5, voice hold time 9, priority alert 11, suspend all scan 13.
            scanWideRadioWideDataRxTxHoldTimesec_A7797.DataTransferOrder = 5;
            // The hold time is shown as a decimal number rather than hex.
            scanWideRadioWideDataRxTxHoldTimesec_A7797.ShowHexValue = false;
            // The three switches start as false.
            scanWideRadioWideHUBSuspendsScan_A8216 = new AcpField<bool>(false, // Valid
            this, "ScanWideRadioWideHUBSuspendsScan_A8216", AcgResources.ID_HUBSUSPENDSSCAN);
            scanWideRadioWideHUBSuspendsScan_A8216.DifferentiatedUserView = DifferentiatedUserViewType.BasicUserOnly;
            scanWideRadioWideHUBSuspendsScan_A8216.DataTransferOrder = 1;
            scanWideRadioWidePriorityScanAlert_A8752 = new AcpField<bool>(false, // Valid
            this, "ScanWideRadioWidePriorityScanAlert_A8752", AcgResources.ID_PRIORITYSCANALERT);
            scanWideRadioWidePriorityScanAlert_A8752.DifferentiatedUserView = DifferentiatedUserViewType.BasicUserOnly;
            scanWideRadioWidePriorityScanAlert_A8752.DataTransferOrder = 11;
            scanWideRadioWideSuspendAllScan_A9232 = new AcpField<bool>(false, // Valid
            this, "ScanWideRadioWideSuspendAllScan_A9232", AcgResources.ID_SUSPENDALLSCAN);
            scanWideRadioWideSuspendAllScan_A9232.DifferentiatedUserView = DifferentiatedUserViewType.BasicUserOnly;
            scanWideRadioWideSuspendAllScan_A9232.DataTransferOrder = 13;
            // Same shape as the data hold time: an integer range of 0 to 255 seconds with step 1
            // and initial value 0.
            scanWideRadioWideVoiceRxTxHoldTimeSec_A9653 = new AcpSimpleRangeField(3, // Integer
            this, "ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653", AcgResources.ID_VOICERXTXHOLDTIMESEC, 0, 255, null, null, 0, 1);
            scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.DifferentiatedUserView = DifferentiatedUserViewType.TestLite;
            scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.DataTransferOrder = 9;
            scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.ShowHexValue = false;
            // Section properties
            FeatureSectionName = "General";
            // Id, name and order must match the values set in the other Init so both paths
            // describe the same section.
            Id = 10049;
            UIName = AcgResources.ID_GENERAL;
            DataTransferOrder = 1;
        }

        private AcpSimpleRangeField scanWideRadioWideDataRxTxHoldTimesec_A7797;
        private AcpField<bool> scanWideRadioWideHUBSuspendsScan_A8216;
        private AcpField<bool> scanWideRadioWidePriorityScanAlert_A8752;
        private AcpField<bool> scanWideRadioWideSuspendAllScan_A9232;
        private AcpSimpleRangeField scanWideRadioWideVoiceRxTxHoldTimeSec_A9653;

        /// <summary>
        /// Setting of individual Feature properties for WPP AppMode. For non-drop, ths method is called from 
        /// the constructor. For drop, this method is called from BaseSet::Init. Expects : FeatureSectionName,Id,UIName, and FieldList
        /// </summary>
        /// <param name="producerFields">producer fields for WpfView</param>
        public override void Init(List<string> producerFields)
        {
            // Setup fields
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // In a drop operation only the fields named in producerFields are created here;
                // any field left out stays unset, so its accessors, SetConstraints and
                // SetupDependencies depend on that field having been created.
                if (producerFields.Contains("ScanWideRadioWideDataRxTxHoldTimesec_A7797"))
                {
                    // This constructor call passes no 0 and 255 bounds, unlike the one in the
                    // other Init, so the drop path takes whatever range the overload gives.
                    scanWideRadioWideDataRxTxHoldTimesec_A7797 = new AcpSimpleRangeField(3, // Integer
                    this, "ScanWideRadioWideDataRxTxHoldTimesec_A7797", AcgResources.ID_DATARXTXHOLDTIMESEC, null, null, 0, 1);
                    scanWideRadioWideDataRxTxHoldTimesec_A7797.DifferentiatedUserView = DifferentiatedUserViewType.TestLite;
                    scanWideRadioWideDataRxTxHoldTimesec_A7797.DataTransferOrder = 5;
                    scanWideRadioWideDataRxTxHoldTimesec_A7797.ShowHexValue = false;
                }
                if (producerFields.Contains("ScanWideRadioWideHUBSuspendsScan_A8216"))
                {
                    scanWideRadioWideHUBSuspendsScan_A8216 = new AcpField<bool>(false, // Valid
                    this, "ScanWideRadioWideHUBSuspendsScan_A8216", AcgResources.ID_HUBSUSPENDSSCAN);
                    scanWideRadioWideHUBSuspendsScan_A8216.DifferentiatedUserView = DifferentiatedUserViewType.BasicUserOnly;
                    scanWideRadioWideHUBSuspendsScan_A8216.DataTransferOrder = 1;
                }
                if (producerFields.Contains("ScanWideRadioWidePriorityScanAlert_A8752"))
                {
                    scanWideRadioWidePriorityScanAlert_A8752 = new AcpField<bool>(false, // Valid
                    this, "ScanWideRadioWidePriorityScanAlert_A8752", AcgResources.ID_PRIORITYSCANALERT);
                    scanWideRadioWidePriorityScanAlert_A8752.DifferentiatedUserView = DifferentiatedUserViewType.BasicUserOnly;
                    scanWideRadioWidePriorityScanAlert_A8752.DataTransferOrder = 11;
                }
                if (producerFields.Contains("ScanWideRadioWideSuspendAllScan_A9232"))
                {
                    scanWideRadioWideSuspendAllScan_A9232 = new AcpField<bool>(false, // Valid
                    this, "ScanWideRadioWideSuspendAllScan_A9232", AcgResources.ID_SUSPENDALLSCAN);
                    scanWideRadioWideSuspendAllScan_A9232.DifferentiatedUserView = DifferentiatedUserViewType.BasicUserOnly;
                    scanWideRadioWideSuspendAllScan_A9232.DataTransferOrder = 13;
                }
                if (producerFields.Contains("ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653"))
                {
                    scanWideRadioWideVoiceRxTxHoldTimeSec_A9653 = new AcpSimpleRangeField(3, // Integer
                    this, "ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653", AcgResources.ID_VOICERXTXHOLDTIMESEC, null, null, 0, 1);
                    scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.DifferentiatedUserView = DifferentiatedUserViewType.TestLite;
                    scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.DataTransferOrder = 9;
                    scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.ShowHexValue = false;
                }
            }

            // Section properties
            FeatureSectionName = "General";
            // These section properties are set whether or not any field was created above.
            Id = 10049;
            UIName = AcgResources.ID_GENERAL;
            DataTransferOrder = 1;
        }
        /// <summary>
        /// To Populate Reference members 
        /// </summary>
        public override void PopulateReferences()
        {
        }
        /// <summary>
        /// TO Destroy the Reference member
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Constraints for the field variables in this table
        /// </summary>
        public override void SetConstraints()
        {
            // The priority scan alert applies only while the alert-tone-inhibit constraint holds.
            scanWideRadioWidePriorityScanAlert_A8752.IsApplicable = ScanWideConstraints.ConAlertToneInhIsEnabled;
            // Suspend all scan applies only while the off-hook suspend scan constraint holds.
            scanWideRadioWideSuspendAllScan_A9232.IsApplicable = ScanWideConstraints.ConOffHookSuspScanEnIsEnabled;
        }

        /// <summary>
        /// Method to setup the inter table dependencies
        /// </summary>
        public override void SetupDependencies()
        {
            // The alert tones field of the radio-wide feature lists the priority scan alert as a
            // dependent, so a change there reaches this field.
            RefRadioWide.AlertTones.RadProfAlertTonesAlertTones_A7428.AddDependentObject(scanWideRadioWidePriorityScanAlert_A8752);
            // The suspend-all-scan switch is registered as a dependent of the HUB-suspends-scan
            // switch, so the two are linked when either side is evaluated.
            scanWideRadioWideHUBSuspendsScan_A8216.AddDependentObject(scanWideRadioWideSuspendAllScan_A9232);
        }
        #region Convenient Methods

        /// <summary>
        /// Reports the section-level difference flag kept by the base class.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        #endregion Convenient Methods

        #region Data Members


        /// <summary>
        /// Value of ScanWideRadioWideDataRxTxHoldTimesec_A7797 - User. Time hold holds RX/TX transmitter keyed after each TX. Range 0-255, Step Size 1, Default/initial 0, Units Sec.
        /// </summary>
        public int ScanWideRadioWideDataRxTxHoldTimesec_A7797Value
        {
            get
            {
                // The range field is read through its integer field view, so the value is the
                // stored number of seconds.
                return scanWideRadioWideDataRxTxHoldTimesec_A7797.Value;
            }
            set
            {
                scanWideRadioWideDataRxTxHoldTimesec_A7797.Value = value;
            }
        }        
        /// <summary>
        /// Data member for ScanWideRadioWideDataRxTxHoldTimesec_A7797 - User. Time hold holds RX/TX transmitter keyed after each TX. Range 0-255, Step Size 1, Default/initial 0, Units Sec.
        /// </summary>
        public AcpSimpleRangeField ScanWideRadioWideDataRxTxHoldTimesec_A7797
        {
            get
            {
                return scanWideRadioWideDataRxTxHoldTimesec_A7797;
            }
        }
        /// <summary>
        /// Value of ScanWideRadioWideDataRxTxHoldTimesec_A7797 - User. Time hold holds RX/TX transmitter keyed after each TX. Range 0-255, Step Size 1, Default/initial 0, Units Sec.
        /// </summary>
        public string ScanWideRadioWideDataRxTxHoldTimesec_A7797_UIValue
        {
            get
            {
                // UIValue is the text form of the hold time, read and written through the
                // string-typed view of the same field.
                return scanWideRadioWideDataRxTxHoldTimesec_A7797.UIValue;
            }
            set
            {
                scanWideRadioWideDataRxTxHoldTimesec_A7797.UIValue = value;
            }
        }
        /// <summary>
        /// Property to denote Min value for ScanWideRadioWideDataRxTxHoldTimesec_A7797
        /// </summary>
        internal int ScanWideRadioWideDataRxTxHoldTimesec_A7797Min
        {
            get
            {
                // Min, Max and StepSize are read through the range view of the field; with the
                // values from Init they are 0, 255 and 1.
                return scanWideRadioWideDataRxTxHoldTimesec_A7797.Min;
            }
            set
            {
                scanWideRadioWideDataRxTxHoldTimesec_A7797.Min = value;
            }
        }
        /// <summary>
        /// Property to denote Max value for ScanWideRadioWideDataRxTxHoldTimesec_A7797
        /// </summary>
        internal int ScanWideRadioWideDataRxTxHoldTimesec_A7797Max
        {
            get
            {
                return scanWideRadioWideDataRxTxHoldTimesec_A7797.Max;
            }
            set
            {
                scanWideRadioWideDataRxTxHoldTimesec_A7797.Max = value;
            }
        }
        /// <summary>
        /// Property to denote Step value for ScanWideRadioWideDataRxTxHoldTimesec_A7797
        /// </summary>
        internal int ScanWideRadioWideDataRxTxHoldTimesec_A7797Step
        {
            get
            {
                return scanWideRadioWideDataRxTxHoldTimesec_A7797.StepSize;
            }
            set
            {
                scanWideRadioWideDataRxTxHoldTimesec_A7797.StepSize = value;
            }
        }
        /// <summary>
        /// Property to denote the Applicable state for ScanWideRadioWideDataRxTxHoldTimesec_A7797
        /// </summary>
        public bool ScanWideRadioWideDataRxTxHoldTimesec_A7797_Applicable
        {
            get
            {
                return scanWideRadioWideDataRxTxHoldTimesec_A7797.Applicable;
            }
            set
            {
                scanWideRadioWideDataRxTxHoldTimesec_A7797.Applicable = value;
            }
        }
        /// <summary>
        /// Property to denote the Valid state for ScanWideRadioWideDataRxTxHoldTimesec_A7797
        /// </summary>
        public bool ScanWideRadioWideDataRxTxHoldTimesec_A7797_Valid
        {
            get
            {
                return scanWideRadioWideDataRxTxHoldTimesec_A7797.Valid;
            }
            set
            {
                scanWideRadioWideDataRxTxHoldTimesec_A7797.Valid = value;
            }
        }
        /// <summary>
        /// Property to denote the Visible state for ScanWideRadioWideDataRxTxHoldTimesec_A7797
        /// </summary>
        public bool ScanWideRadioWideDataRxTxHoldTimesec_A7797_Visible
        {
            get
            {
                return scanWideRadioWideDataRxTxHoldTimesec_A7797.Visible;
            }
            set
            {
                scanWideRadioWideDataRxTxHoldTimesec_A7797.Visible = value;
            }
        }
        /// <summary>
        /// Property to denote the Editable state for ScanWideRadioWideDataRxTxHoldTimesec_A7797
        /// </summary>
        public bool ScanWideRadioWideDataRxTxHoldTimesec_A7797_Editable
        {
            get
            {
                return scanWideRadioWideDataRxTxHoldTimesec_A7797.Editable;
            }
            set
            {
                scanWideRadioWideDataRxTxHoldTimesec_A7797.Editable = value;
            }
        }
        /// <summary>
        /// Property to denote the UIName for ScanWideRadioWideDataRxTxHoldTimesec_A7797
        /// </summary>
        internal string ScanWideRadioWideDataRxTxHoldTimesec_A7797_UILabel
        {
            get
            {
                return scanWideRadioWideDataRxTxHoldTimesec_A7797.UIName;
            }
        }
        /// <summary>
        /// Property to denote the HiddenStatic state for ScanWideRadioWideDataRxTxHoldTimesec_A7797
        /// </summary>
        internal bool ScanWideRadioWideDataRxTxHoldTimesec_A7797_HiddenStatic
        {
            get
            {
                return scanWideRadioWideDataRxTxHoldTimesec_A7797.HiddenStatic;
            }
            set
            {
                scanWideRadioWideDataRxTxHoldTimesec_A7797.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Property to denote the HiddenDynamic state for ScanWideRadioWideDataRxTxHoldTimesec_A7797
        /// </summary>
        internal bool ScanWideRadioWideDataRxTxHoldTimesec_A7797_HiddenDynamic
        {
            get
            {
                return scanWideRadioWideDataRxTxHoldTimesec_A7797.HiddenDynamic;
            }
            set
            {
                scanWideRadioWideDataRxTxHoldTimesec_A7797.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// True when this field holds a difference, as tracked by the field itself.
        /// </summary>
        public bool ScanWideRadioWideDataRxTxHoldTimesec_A7797_HasDiffs
        {
            get
            {
                return scanWideRadioWideDataRxTxHoldTimesec_A7797._HasDiffs;
            }
        }

        /// <summary>
        /// Value of ScanWideRadioWideHUBSuspendsScan_A8216 - User. Controls whether or not scan is suspended when the HUB frequency is active
        /// [Off - Scan not suspended: If priority channels are supported by the Scan List, RX of the HUB will not suspend scanning], 
        /// [On - Scan suspended: RX on the HUB will suspend scanning]. Default/initial Off.
        /// </summary>
        public bool ScanWideRadioWideHUBSuspendsScan_A8216Value
        {
            get
            {
                return scanWideRadioWideHUBSuspendsScan_A8216.Value;
            }
            set
            {
                scanWideRadioWideHUBSuspendsScan_A8216.Value = value;
            }
        }        
        /// <summary>
        /// Data member for ScanWideRadioWideHUBSuspendsScan_A8216 - User. Controls whether or not scan is suspended when the HUB frequency is active
        /// [Off - Scan not suspended: If priority channels are supported by the Scan List, RX of the HUB will not suspend scanning], 
        /// [On - Scan suspended: RX on the HUB will suspend scanning]. Default/initial Off.
        /// </summary>
        public AcpField<bool> ScanWideRadioWideHUBSuspendsScan_A8216
        {
            get
            {
                return scanWideRadioWideHUBSuspendsScan_A8216;
            }
        }
        /// <summary>
        /// Value of ScanWideRadioWideHUBSuspendsScan_A8216 - User. Controls whether or not scan is suspended when the HUB frequency is active
        /// [Off - Scan not suspended: If priority channels are supported by the Scan List, RX of the HUB will not suspend scanning], 
        /// [On - Scan suspended: RX on the HUB will suspend scanning]. Default/initial Off.
        /// </summary>
        public bool ScanWideRadioWideHUBSuspendsScan_A8216_UIValue
        {
            get
            {
                // The UI value of a switch is the same bool as its stored value; there is no
                // separate text form.
                return scanWideRadioWideHUBSuspendsScan_A8216.Value;
            }
            set
            {
                scanWideRadioWideHUBSuspendsScan_A8216.Value = value;
            }
        }
        /// <summary>
        /// Property to denote the Applicable state for ScanWideRadioWideHUBSuspendsScan_A8216
        /// </summary>
        public bool ScanWideRadioWideHUBSuspendsScan_A8216_Applicable
        {
            get
            {
                return scanWideRadioWideHUBSuspendsScan_A8216.Applicable;
            }
            set
            {
                scanWideRadioWideHUBSuspendsScan_A8216.Applicable = value;
            }
        }
        /// <summary>
        /// Property to denote the Valid state for ScanWideRadioWideHUBSuspendsScan_A8216
        /// </summary>
        public bool ScanWideRadioWideHUBSuspendsScan_A8216_Valid
        {
            get
            {
                return scanWideRadioWideHUBSuspendsScan_A8216.Valid;
            }
            set
            {
                scanWideRadioWideHUBSuspendsScan_A8216.Valid = value;
            }
        }
        /// <summary>
        /// Property to denote the Visible state for ScanWideRadioWideHUBSuspendsScan_A8216
        /// </summary>
        public bool ScanWideRadioWideHUBSuspendsScan_A8216_Visible
        {
            get
            {
                return scanWideRadioWideHUBSuspendsScan_A8216.Visible;
            }
            set
            {
                scanWideRadioWideHUBSuspendsScan_A8216.Visible = value;
            }
        }
        /// <summary>
        /// Property to denote the Editable state for ScanWideRadioWideHUBSuspendsScan_A8216
        /// </summary>
        public bool ScanWideRadioWideHUBSuspendsScan_A8216_Editable
        {
            get
            {
                return scanWideRadioWideHUBSuspendsScan_A8216.Editable;
            }
            set
            {
                scanWideRadioWideHUBSuspendsScan_A8216.Editable = value;
            }
        }
        /// <summary>
        /// Property to denote the UIName for ScanWideRadioWideHUBSuspendsScan_A8216
        /// </summary>
        internal string ScanWideRadioWideHUBSuspendsScan_A8216_UILabel
        {
            get
            {
                return scanWideRadioWideHUBSuspendsScan_A8216.UIName;
            }
        }
        /// <summary>
        /// Property to denote the HiddenStatic state for ScanWideRadioWideHUBSuspendsScan_A8216
        /// </summary>
        internal bool ScanWideRadioWideHUBSuspendsScan_A8216_HiddenStatic
        {
            get
            {
                return scanWideRadioWideHUBSuspendsScan_A8216.HiddenStatic;
            }
            set
            {
                scanWideRadioWideHUBSuspendsScan_A8216.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Property to denote the HiddenDynamic state for ScanWideRadioWideHUBSuspendsScan_A8216
        /// </summary>
        internal bool ScanWideRadioWideHUBSuspendsScan_A8216_HiddenDynamic
        {
            get
            {
                return scanWideRadioWideHUBSuspendsScan_A8216.HiddenDynamic;
            }
            set
            {
                scanWideRadioWideHUBSuspendsScan_A8216.HiddenDynamic = value;
            }
        }
        public bool ScanWideRadioWideHUBSuspendsScan_A8216_HasDiffs
        {
            get
            {
                return scanWideRadioWideHUBSuspendsScan_A8216._HasDiffs;
            }
        }

        /// <summary>
        /// Value of ScanWideRadioWidePriorityScanAlert_A8752 - User. An audible tone and/or visual notification that a priority RX has preempted scan. 
        /// Values: Not Inhibited = An audible tone notification will be provided when a Priority RX has preempted scan. 
        /// If no selection is made, any standard audible tone notifications that correspond to LOW, MED, or HIGH CH BUSY or NEW CALL will be used. 
        /// Inhibited = This notification will not be provided.
        /// </summary>
        public bool ScanWideRadioWidePriorityScanAlert_A8752Value
        {
            get
            {
                return scanWideRadioWidePriorityScanAlert_A8752.Value;
            }
            set
            {
                scanWideRadioWidePriorityScanAlert_A8752.Value = value;
            }
        }        
        /// <summary>
        /// Data member for ScanWideRadioWidePriorityScanAlert_A8752 - User. An audible tone and/or visual notification that a priority RX has preempted scan. 
        /// Values: Not Inhibited = An audible tone notification will be provided when a Priority RX has preempted scan. 
        /// If no selection is made, any standard audible tone notifications that correspond to LOW, MED, or HIGH CH BUSY or NEW CALL will be used. 
        /// Inhibited = This notification will not be provided.
        /// </summary>
        public AcpField<bool> ScanWideRadioWidePriorityScanAlert_A8752
        {
            get
            {
                return scanWideRadioWidePriorityScanAlert_A8752;
            }
        }
        /// <summary>
        /// Value of ScanWideRadioWidePriorityScanAlert_A8752 - User. An audible tone and/or visual notification that a priority RX has preempted scan. 
        /// Values: Not Inhibited = An audible tone notification will be provided when a Priority RX has preempted scan. 
        /// If no selection is made, any standard audible tone notifications that correspond to LOW, MED, or HIGH CH BUSY or NEW CALL will be used. 
        /// Inhibited = This notification will not be provided.
        /// </summary>
        public bool ScanWideRadioWidePriorityScanAlert_A8752_UIValue
        {
            get
            {
                // Same bool as the stored value of the priority scan alert.
                return scanWideRadioWidePriorityScanAlert_A8752.Value;
            }
            set
            {
                scanWideRadioWidePriorityScanAlert_A8752.Value = value;
            }
        }
        /// <summary>
        /// Property to denote the Applicable state for ScanWideRadioWidePriorityScanAlert_A8752
        /// </summary>
        public bool ScanWideRadioWidePriorityScanAlert_A8752_Applicable
        {
            get
            {
                return scanWideRadioWidePriorityScanAlert_A8752.Applicable;
            }
            set
            {
                scanWideRadioWidePriorityScanAlert_A8752.Applicable = value;
            }
        }
        /// <summary>
        /// Property to denote the Valid state for ScanWideRadioWidePriorityScanAlert_A8752
        /// </summary>
        public bool ScanWideRadioWidePriorityScanAlert_A8752_Valid
        {
            get
            {
                return scanWideRadioWidePriorityScanAlert_A8752.Valid;
            }
            set
            {
                scanWideRadioWidePriorityScanAlert_A8752.Valid = value;
            }
        }
        /// <summary>
        /// Property to denote the Visible state for ScanWideRadioWidePriorityScanAlert_A8752
        /// </summary>
        public bool ScanWideRadioWidePriorityScanAlert_A8752_Visible
        {
            get
            {
                return scanWideRadioWidePriorityScanAlert_A8752.Visible;
            }
            set
            {
                scanWideRadioWidePriorityScanAlert_A8752.Visible = value;
            }
        }
        /// <summary>
        /// Property to denote the Editable state for ScanWideRadioWidePriorityScanAlert_A8752
        /// </summary>
        public bool ScanWideRadioWidePriorityScanAlert_A8752_Editable
        {
            get
            {
                return scanWideRadioWidePriorityScanAlert_A8752.Editable;
            }
            set
            {
                scanWideRadioWidePriorityScanAlert_A8752.Editable = value;
            }
        }
        /// <summary>
        /// Property to denote the UIName for ScanWideRadioWidePriorityScanAlert_A8752
        /// </summary>
        internal string ScanWideRadioWidePriorityScanAlert_A8752_UILabel
        {
            get
            {
                return scanWideRadioWidePriorityScanAlert_A8752.UIName;
            }
        }
        /// <summary>
        /// Property to denote the HiddenStatic state for ScanWideRadioWidePriorityScanAlert_A8752
        /// </summary>
        internal bool ScanWideRadioWidePriorityScanAlert_A8752_HiddenStatic
        {
            get
            {
                return scanWideRadioWidePriorityScanAlert_A8752.HiddenStatic;
            }
            set
            {
                scanWideRadioWidePriorityScanAlert_A8752.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Property to denote the HiddenDynamic state for ScanWideRadioWidePriorityScanAlert_A8752
        /// </summary>
        internal bool ScanWideRadioWidePriorityScanAlert_A8752_HiddenDynamic
        {
            get
            {
                return scanWideRadioWidePriorityScanAlert_A8752.HiddenDynamic;
            }
            set
            {
                scanWideRadioWidePriorityScanAlert_A8752.HiddenDynamic = value;
            }
        }
        public bool ScanWideRadioWidePriorityScanAlert_A8752_HasDiffs
        {
            get
            {
                return scanWideRadioWidePriorityScanAlert_A8752._HasDiffs;
            }
        }

        /// <summary>
        /// Value of ScanWideRadioWideSuspendAllScan_A9232 - User. Controls whether or not scanning is suspended while a non-scan feature is in use. When enabled, a Status Bus message  
        /// Single Watch is broadcast if scanning on the first frequency of the RX Queue. All other RX Queue frequencies are broadcast with a status BUSY.
        /// </summary>
        public bool ScanWideRadioWideSuspendAllScan_A9232Value
        {
            get
            {
                return scanWideRadioWideSuspendAllScan_A9232.Value;
            }
            set
            {
                scanWideRadioWideSuspendAllScan_A9232.Value = value;
            }
        }        
        /// <summary>
        /// Data member for ScanWideRadioWideSuspendAllScan_A9232 - User. Controls whether or not scanning is suspended while a non-scan feature is in use. When enabled, a Status Bus message  
        /// Single Watch is broadcast if scanning on the first frequency of the RX Queue. All other RX Queue frequencies are broadcast with a status BUSY.
        /// </summary>
        public AcpField<bool> ScanWideRadioWideSuspendAllScan_A9232
        {
            get
            {
                return scanWideRadioWideSuspendAllScan_A9232;
            }
        }
        /// <summary>
        /// Value of ScanWideRadioWideSuspendAllScan_A9232 - User. Controls whether or not scanning is suspended while a non-scan feature is in use. When enabled, a Status Bus message  
        /// Single Watch is broadcast if scanning on the first frequency of the RX Queue. All other RX Queue frequencies are broadcast with a status BUSY.
        /// </summary>
        public bool ScanWideRadioWideSuspendAllScan_A9232_UIValue
        {
            get
            {
                // Same bool as the stored value of the suspend-all-scan switch.
                return scanWideRadioWideSuspendAllScan_A9232.Value;
            }
            set
            {
                scanWideRadioWideSuspendAllScan_A9232.Value = value;
            }
        }
        /// <summary>
        /// Property to denote the Applicable state for ScanWideRadioWideSuspendAllScan_A9232
        /// </summary>
        public bool ScanWideRadioWideSuspendAllScan_A9232_Applicable
        {
            get
            {
                return scanWideRadioWideSuspendAllScan_A9232.Applicable;
            }
            set
            {
                scanWideRadioWideSuspendAllScan_A9232.Applicable = value;
            }
        }
        /// <summary>
        /// Property to denote the Valid state for ScanWideRadioWideSuspendAllScan_A9232
        /// </summary>
        public bool ScanWideRadioWideSuspendAllScan_A9232_Valid
        {
            get
            {
                return scanWideRadioWideSuspendAllScan_A9232.Valid;
            }
            set
            {
                scanWideRadioWideSuspendAllScan_A9232.Valid = value;
            }
        }
        /// <summary>
        /// Property to denote the Visible state for ScanWideRadioWideSuspendAllScan_A9232
        /// </summary>
        public bool ScanWideRadioWideSuspendAllScan_A9232_Visible
        {
            get
            {
                return scanWideRadioWideSuspendAllScan_A9232.Visible;
            }
            set
            {
                scanWideRadioWideSuspendAllScan_A9232.Visible = value;
            }
        }
        /// <summary>
        /// Property to denote the Editable state for ScanWideRadioWideSuspendAllScan_A9232
        /// </summary>
        public bool ScanWideRadioWideSuspendAllScan_A9232_Editable
        {
            get
            {
                return scanWideRadioWideSuspendAllScan_A9232.Editable;
            }
            set
            {
                scanWideRadioWideSuspendAllScan_A9232.Editable = value;
            }
        }
        /// <summary>
        /// Property to denote the UIName for ScanWideRadioWideSuspendAllScan_A9232
        /// </summary>
        internal string ScanWideRadioWideSuspendAllScan_A9232_UILabel
        {
            get
            {
                return scanWideRadioWideSuspendAllScan_A9232.UIName;
            }
        }
        /// <summary>
        /// Property to denote the HiddenStatic state for ScanWideRadioWideSuspendAllScan_A9232
        /// </summary>
        internal bool ScanWideRadioWideSuspendAllScan_A9232_HiddenStatic
        {
            get
            {
                return scanWideRadioWideSuspendAllScan_A9232.HiddenStatic;
            }
            set
            {
                scanWideRadioWideSuspendAllScan_A9232.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Property to denote the HiddenDynamic state for ScanWideRadioWideSuspendAllScan_A9232
        /// </summary>
        internal bool ScanWideRadioWideSuspendAllScan_A9232_HiddenDynamic
        {
            get
            {
                return scanWideRadioWideSuspendAllScan_A9232.HiddenDynamic;
            }
            set
            {
                scanWideRadioWideSuspendAllScan_A9232.HiddenDynamic = value;
            }
        }
        public bool ScanWideRadioWideSuspendAllScan_A9232_HasDiffs
        {
            get
            {
                return scanWideRadioWideSuspendAllScan_A9232._HasDiffs;
            }
        }

        /// <summary>
        /// Value of ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653 - User. Time hold holds RX/TX transmitter keyed after each TX. Range 0-255, Step Size 1, Default/initial 0, Units Sec.
        /// </summary>
        public int ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653Value
        {
            get
            {
                // The range field is read through its integer field view, so the value is the
                // stored number of seconds.
                return scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.Value;
            }
            set
            {
                scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.Value = value;
            }
        }        
        /// <summary>
        /// Data member for ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653 - User. Time hold holds RX/TX transmitter keyed after each TX. Range 0-255, Step Size 1, Default/initial 0, Units Sec.
        /// </summary>
        public AcpSimpleRangeField ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653
        {
            get
            {
                return scanWideRadioWideVoiceRxTxHoldTimeSec_A9653;
            }
        }
        /// <summary>
        /// Value of ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653 - User. Time hold holds RX/TX transmitter keyed after each TX. Range 0-255, Step Size 1, Default/initial 0, Units Sec.
        /// </summary>
        public string ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653_UIValue
        {
            get
            {
                // UIValue is the text form of the voice hold time, read and written through the
                // string-typed view of the same field.
                return scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.UIValue;
            }
            set
            {
                scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.UIValue = value;
            }
        }
        /// <summary>
        /// Property to denote Min value for ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653
        /// </summary>
        internal int ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653Min
        {
            get
            {
                // Min, Max and StepSize come from the range view; with the values from Init they
                // are 0, 255 and 1.
                return scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.Min;
            }
            set
            {
                scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.Min = value;
            }
        }
        /// <summary>
        /// Property to denote Max value for ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653
        /// </summary>
        internal int ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653Max
        {
            get
            {
                return scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.Max;
            }
            set
            {
                scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.Max = value;
            }
        }
        /// <summary>
        /// Property to denote Step value for ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653
        /// </summary>
        internal int ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653Step
        {
            get
            {
                return scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.StepSize;
            }
            set
            {
                scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.StepSize = value;
            }
        }
        /// <summary>
        /// Property to denote the Applicable state for ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653
        /// </summary>
        public bool ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653_Applicable
        {
            get
            {
                return scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.Applicable;
            }
            set
            {
                scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.Applicable = value;
            }
        }
        /// <summary>
        /// Property to denote the Valid state for ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653
        /// </summary>
        public bool ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653_Valid
        {
            get
            {
                return scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.Valid;
            }
            set
            {
                scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.Valid = value;
            }
        }
        /// <summary>
        /// Property to denote the Visible state for ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653
        /// </summary>
        public bool ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653_Visible
        {
            get
            {
                return scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.Visible;
            }
            set
            {
                scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.Visible = value;
            }
        }
        /// <summary>
        /// Property to denote the Editable state for ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653
        /// </summary>
        public bool ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653_Editable
        {
            get
            {
                return scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.Editable;
            }
            set
            {
                scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.Editable = value;
            }
        }
        /// <summary>
        /// Property to denote the UIName for ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653
        /// </summary>
        internal string ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653_UILabel
        {
            get
            {
                return scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.UIName;
            }
        }
        /// <summary>
        /// Property to denote the HiddenStatic state for ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653
        /// </summary>
        internal bool ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653_HiddenStatic
        {
            get
            {
                return scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.HiddenStatic;
            }
            set
            {
                scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Property to denote the HiddenDynamic state for ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653
        /// </summary>
        internal bool ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653_HiddenDynamic
        {
            get
            {
                return scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.HiddenDynamic;
            }
            set
            {
                scanWideRadioWideVoiceRxTxHoldTimeSec_A9653.HiddenDynamic = value;
            }
        }
        public bool ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653_HasDiffs
        {
            get
            {
                return scanWideRadioWideVoiceRxTxHoldTimeSec_A9653._HasDiffs;
            }
        }
        #endregion Data Members
    }
}
