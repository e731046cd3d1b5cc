using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    ///<summary> Fireground feature </summary>
    [Serializable()]
    public class Fireground : FeatureSection
    {
        #region Private fields for the Fireground
        /// <summary>
        /// Field backing the Emergency PTT Transmission
        /// </summary>
        private AcpListField radWideTPSFiregroundEmergencyPTTTransmission_A33203;
        /// <summary>
        /// Field backing the Evacuation Acknowledgment
        /// </summary>
        private AcpListField radWideTPSFiregroundEvacuationAcknowledgement_A33216;
        /// <summary>
        /// Field backing the Periodic Update Timer FG
        /// </summary>
        private AcpSimpleRangeField radWideTPSFiregroundPeriodicUpdateTimer_A33467;
        /// <summary>
        /// Field backing the PTT Transmission FG
        /// </summary>
        private AcpListField radWideFiregroundPTTTransmission_A33515;
        /// <summary>
        /// Field backing the Respond to Polls
        /// </summary>
        private AcpField<Boolean> radWideTPSFiregroundRespondToPolls_A33573;
        /// <summary>
        /// Field backing the Acknowledge Alerts on PTT
        /// </summary>
        private AcpField<Boolean> radWidePAACKAlertsonPTT_A43099;
        #endregion
        #region Constructor for the Fireground
        /// <summary> Fireground constructor. </summary>
        /// <param name="parent"> is the parent for the Fireground feature section</param>
        public Fireground(FeatureNode parent):base(parent)
        {
            // Builds every field of the section, so a newly constructed section never holds a null
            // field.
            Init();
        }

        /// <summary> 
        /// Deserialization constructor for the Fireground class.
        /// </summary>
        /// <param name="info"> Serialization information to be used for deserialization. </param>
        /// <param name="context"> Streaming context to be used for deserialization. </param>
        protected Fireground(System.Runtime.Serialization.SerializationInfo info, 
                            System.Runtime.Serialization.StreamingContext context) 
            : base(info, context) { }
        #endregion
        #region Init method for the Fireground
        /// <summary> init the Fireground feature section</summary>
        public override void Init()
        {
            // Emergency PTT Transmission is a sparse list. The converter is given the index table
            // and the id table for the same list, so both must describe the same entries. Defaults
            // to 0 and is shown in the OEM view.
            radWideTPSFiregroundEmergencyPTTTransmission_A33203 = new AcpSparseLOVField(0,new ConstraintHelper.SparseConverter(LOVs.indexRadWideTPSFiregroundEmergencyPTTTransmission_A33203LovStrs, LOVs.idRadWideTPSFiregroundEmergencyPTTTransmission_A33203LovStrs),this, "RadWideTPSFiregroundEmergencyPTTTransmission_A33203",AcgResources.ID_CONVENTIONALCONFIGURATIONPERSONNELACCOUNTABILITYEMERGENCYPTTTRANSMISSION,LOVs.RadWideTPSFiregroundEmergencyPTTTransmission_A33203LovStrs,LegacyTitles.RadWideTPSFiregroundEmergencyPTTTransmission_A33203LegacyTitles);
            radWideTPSFiregroundEmergencyPTTTransmission_A33203.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
            // DataTransferOrder values are copied in Init(List<string>). Change them in both
            // places, or a dropped field will carry a different order from a freshly built one.
            radWideTPSFiregroundEmergencyPTTTransmission_A33203.DataTransferOrder = 24;
            // Evacuation Acknowledgement is a plain list field with no converter, so its Value is
            // used as the list position.
            radWideTPSFiregroundEvacuationAcknowledgement_A33216 = new AcpListField(0,this, "RadWideTPSFiregroundEvacuationAcknowledgement_A33216",AcgResources.ID_CONVENTIONALCONFIGURATIONEVACUATIONACKNOWLEDGEMENT,LOVs.RadWideTPSFiregroundEvacuationAcknowledgement_A33216LovStrs,LegacyTitles.RadWideTPSFiregroundEvacuationAcknowledgement_A33216LegacyTitles);
            radWideTPSFiregroundEvacuationAcknowledgement_A33216.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
            radWideTPSFiregroundEvacuationAcknowledgement_A33216.DataTransferOrder = 25;
            // The periodic update timer is a range field defaulting to 0. Here 0 and 20 are passed
            // after the label, followed by the ID_DISABLED text, null, 0 and 1. The field exposes
            // its bounds and step through the Min, Max and Step accessors below.
            radWideTPSFiregroundPeriodicUpdateTimer_A33467 = new AcpSimpleRangeField(0,this, "RadWideTPSFiregroundPeriodicUpdateTimer_A33467",AcgResources.ID_CONVENTIONALCONFIGURATIONPERIODICUPDATETIMERMIN, 0, 20, AcgResources.ID_DISABLED, null, 0, 1,LegacyTitles.RadWideTPSFiregroundPeriodicUpdateTimer_A33467LegacyTitles);
            radWideTPSFiregroundPeriodicUpdateTimer_A33467.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
            // Order 88 is the highest in this section, so the timer comes after the other fields
            // in any step that sorts by DataTransferOrder.
            radWideTPSFiregroundPeriodicUpdateTimer_A33467.DataTransferOrder = 88;
            // Turns off the hex display, so the timer is shown as a decimal value.
            radWideTPSFiregroundPeriodicUpdateTimer_A33467.ShowHexValue = false;
            // Built the same way as the emergency list, from its own index and id tables.
            radWideFiregroundPTTTransmission_A33515 = new AcpSparseLOVField(0,new ConstraintHelper.SparseConverter(LOVs.indexRadWideFiregroundPTTTransmission_A33515LovStrs, LOVs.idRadWideFiregroundPTTTransmission_A33515LovStrs),this, "RadWideFiregroundPTTTransmission_A33515",AcgResources.ID_CONVENTIONALCONFIGURATIONPERSONNELACCOUNTABILITYPTTTRANSMISSION,LOVs.RadWideFiregroundPTTTransmission_A33515LovStrs,LegacyTitles.RadWideFiregroundPTTTransmission_A33515LegacyTitles);
            radWideFiregroundPTTTransmission_A33515.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
            radWideFiregroundPTTTransmission_A33515.DataTransferOrder = 32;
            // Respond to Polls defaults to false.
            radWideTPSFiregroundRespondToPolls_A33573 = new AcpField<Boolean>(false,this, "RadWideTPSFiregroundRespondToPolls_A33573",AcgResources.ID_CONVENTIONALCONFIGURATIONRESPONDTOPOLLS,LegacyTitles.RadWideTPSFiregroundRespondToPolls_A33573LegacyTitles);
            radWideTPSFiregroundRespondToPolls_A33573.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
            radWideTPSFiregroundRespondToPolls_A33573.DataTransferOrder = 34;
            // Unlike the other fields, this one defaults to true, gets no legacy titles, and
            // belongs to the ICAD view rather than OEM.
            radWidePAACKAlertsonPTT_A43099 = new AcpField<Boolean>(true, this, "RadWidePAACKAlertsonPTT_A43099",AcgResources.ID_ACKNOWLEDGEALERTSONPTT);
            radWidePAACKAlertsonPTT_A43099.DifferentiatedUserView = DifferentiatedUserViewType.ICAD;
            radWidePAACKAlertsonPTT_A43099.DataTransferOrder = 60;
            // Section-level attributes are set last in both Init overloads, so they are always
            // present whichever path built the fields.
            this.FeatureSectionName = "Personnel Accountability";
            // The section Id is fixed at 10750. GetFeature-style lookups in a container document
            // work by numeric id, so changing this value changes how the section is found.
            this.Id = 10750;
            this.UIName = AcgResources.ID_PERSONNELACCOUNTABILITY;
            this.DataTransferOrder = 18;
            
        }
        
        /// <summary>
        /// 	<para>init method to initialize features with limitation. 
        /// This method is typically used for initializing features after a Drop operation.
        /// </para>
        /// <para>Note: After a Drop() is performed, the entire feature will be reset with all
        /// its child objects. Hence the references need to be populated from the parent
        /// again.</para>
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // This is only done during a drop, and only when a list is supplied. Otherwise no
            // field is rebuilt and only the section attributes below are set. Fields not named in
            // the list keep their current object.
            if (AppInfoManager.DropOperation == true && producerFields != null)
            {
                // Names are matched exactly, so they must match the names passed to the field
                // constructors, including case. A duplicate name in the list is harmless, because
                // each check runs once.
                if(producerFields.Contains("RadWideTPSFiregroundEmergencyPTTTransmission_A33203"))
                {
                    // This must stay identical to the construction in Init(), so that a dropped
                    // field returns to the same defaults, view and order.
                    this.radWideTPSFiregroundEmergencyPTTTransmission_A33203 = new AcpSparseLOVField(0,new ConstraintHelper.SparseConverter(LOVs.indexRadWideTPSFiregroundEmergencyPTTTransmission_A33203LovStrs, LOVs.idRadWideTPSFiregroundEmergencyPTTTransmission_A33203LovStrs),this, "RadWideTPSFiregroundEmergencyPTTTransmission_A33203",AcgResources.ID_CONVENTIONALCONFIGURATIONPERSONNELACCOUNTABILITYEMERGENCYPTTTRANSMISSION,LOVs.RadWideTPSFiregroundEmergencyPTTTransmission_A33203LovStrs,LegacyTitles.RadWideTPSFiregroundEmergencyPTTTransmission_A33203LegacyTitles);
                    this.radWideTPSFiregroundEmergencyPTTTransmission_A33203.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
                    this.radWideTPSFiregroundEmergencyPTTTransmission_A33203.DataTransferOrder = 24;
                }
                if(producerFields.Contains("RadWideTPSFiregroundEvacuationAcknowledgement_A33216"))
                {
                    this.radWideTPSFiregroundEvacuationAcknowledgement_A33216 = new AcpListField(0,this, "RadWideTPSFiregroundEvacuationAcknowledgement_A33216",AcgResources.ID_CONVENTIONALCONFIGURATIONEVACUATIONACKNOWLEDGEMENT,LOVs.RadWideTPSFiregroundEvacuationAcknowledgement_A33216LovStrs,LegacyTitles.RadWideTPSFiregroundEvacuationAcknowledgement_A33216LegacyTitles);
                    this.radWideTPSFiregroundEvacuationAcknowledgement_A33216.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
                    this.radWideTPSFiregroundEvacuationAcknowledgement_A33216.DataTransferOrder = 25;
                }
                if(producerFields.Contains("RadWideTPSFiregroundPeriodicUpdateTimer_A33467"))
                {
                    // This rebuild passes the same argument list as the one in Init(). Check
                    // both whenever the timer's construction is edited.
                    this.radWideTPSFiregroundPeriodicUpdateTimer_A33467 = new AcpSimpleRangeField(0,this, "RadWideTPSFiregroundPeriodicUpdateTimer_A33467",AcgResources.ID_CONVENTIONALCONFIGURATIONPERIODICUPDATETIMERMIN, 0, 20, AcgResources.ID_DISABLED, null, 0, 1,LegacyTitles.RadWideTPSFiregroundPeriodicUpdateTimer_A33467LegacyTitles);
                    this.radWideTPSFiregroundPeriodicUpdateTimer_A33467.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
                    this.radWideTPSFiregroundPeriodicUpdateTimer_A33467.DataTransferOrder = 88;
                    this.radWideTPSFiregroundPeriodicUpdateTimer_A33467.ShowHexValue = false;
                }
                if(producerFields.Contains("RadWideFiregroundPTTTransmission_A33515"))
                {
                    this.radWideFiregroundPTTTransmission_A33515 = new AcpSparseLOVField(0,new ConstraintHelper.SparseConverter(LOVs.indexRadWideFiregroundPTTTransmission_A33515LovStrs, LOVs.idRadWideFiregroundPTTTransmission_A33515LovStrs),this, "RadWideFiregroundPTTTransmission_A33515",AcgResources.ID_CONVENTIONALCONFIGURATIONPERSONNELACCOUNTABILITYPTTTRANSMISSION,LOVs.RadWideFiregroundPTTTransmission_A33515LovStrs,LegacyTitles.RadWideFiregroundPTTTransmission_A33515LegacyTitles);
                    this.radWideFiregroundPTTTransmission_A33515.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
                    this.radWideFiregroundPTTTransmission_A33515.DataTransferOrder = 32;
                }
                if(producerFields.Contains("RadWideTPSFiregroundRespondToPolls_A33573"))
                {
                    this.radWideTPSFiregroundRespondToPolls_A33573 = new AcpField<Boolean>(false,this, "RadWideTPSFiregroundRespondToPolls_A33573",AcgResources.ID_CONVENTIONALCONFIGURATIONRESPONDTOPOLLS,LegacyTitles.RadWideTPSFiregroundRespondToPolls_A33573LegacyTitles);
                    this.radWideTPSFiregroundRespondToPolls_A33573.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
                    this.radWideTPSFiregroundRespondToPolls_A33573.DataTransferOrder = 34;
                }
                if(producerFields.Contains("RadWidePAACKAlertsonPTT_A43099"))
                {
                    // This must keep the true default and the ICAD view, to match Init().
                    this.radWidePAACKAlertsonPTT_A43099 = new AcpField<Boolean>(true, this, "RadWidePAACKAlertsonPTT_A43099",AcgResources.ID_ACKNOWLEDGEALERTSONPTT);
                    this.radWidePAACKAlertsonPTT_A43099.DifferentiatedUserView = DifferentiatedUserViewType.ICAD;
                    this.radWidePAACKAlertsonPTT_A43099.DataTransferOrder = 60;
                }
            }
            // Invariant attributes will be initialized here. 
            this.FeatureSectionName = "Personnel Accountability";
            // These are repeated from Init() so the section keeps its identity after a drop, even
            // when no fields were rebuilt.
            this.Id = 10750;
            this.UIName = AcgResources.ID_PERSONNELACCOUNTABILITY;
            this.DataTransferOrder = 18;
        }
        #endregion
        #region PopulateReferences and DropReferences for the Fireground
        /// <summary>
        /// This method populates the references to the parent fields (objects inherited from other features)
        /// </summary>
        public override void PopulateReferences()
        {
        }
        /// <summary>
        /// This method drops the references to the parent objects
        /// </summary>
        public override void DropReferences()
        {
        }
        #endregion
        
        #region Constraint for the Fireground
        /// <summary>
        /// Deliberately empty. No applicability constraint links this section to another section.
        /// </summary>
        public override void SetConstraints()
        {
            // Since there is no Applicablity Dependency for this feature section with any other feature section, this method simply returns without doing anything.
        }
        #endregion Constraint for the Fireground methods

        #region Dependencies for the Fireground
        /// <summary> Sets up the dependencies of the Fireground feature section; it has none. </summary>
        public override void SetupDependencies()
        {
        }
        #endregion
        
        // Common methods of the class
        #region Explicitly implemented methods of the class 'Fireground'
        #region Public accessor properties HasDiffs
        
        /// <summary> HasDiffs property </summary>
        public bool HasDiffs { get { return base._HasDiffs; } }
        #endregion 
        #endregion // Explicitly implemented methods of the class 'Fireground'
        #region Methods for field 'Emergency PTT Transmission' of the Fireground feature section
        #region Public accessor properties for field 'Emergency PTT Transmission' RadWideTPSFiregroundEmergencyPTTTransmission_A33203 
        /// <summary> 
        /// Value for field 'Emergency PTT Transmission'
        /// RadWideTPSFiregroundEmergencyPTTTransmission_A33203
        /// </summary>
        public Int32 RadWideTPSFiregroundEmergencyPTTTransmission_A33203Value
        {
            // Every accessor below forwards to its backing field, so it throws if Init() has not
            // built that field.
            get { return radWideTPSFiregroundEmergencyPTTTransmission_A33203.Value; }
            set { radWideTPSFiregroundEmergencyPTTTransmission_A33203.Value = value; }
        }
        /// <summary>
        /// UIValue of the field 'Emergency PTT Transmission'
        /// RadWideTPSFiregroundEmergencyPTTTransmission_A33203
        /// </summary>
        public String RadWideTPSFiregroundEmergencyPTTTransmission_A33203_UIValue
        {
            // For list fields, UIValue is the display text, while Value is the stored integer.
            get { return radWideTPSFiregroundEmergencyPTTTransmission_A33203.UIValue; }
            set { radWideTPSFiregroundEmergencyPTTTransmission_A33203.UIValue = value; }
        }
        /// <summary>
        /// Field 'radWideTPSFiregroundEmergencyPTTTransmission_A33203' (LOV_A33203 / ) of the class
        /// 'RadWide'
        /// </summary>
        public AcpListField RadWideTPSFiregroundEmergencyPTTTransmission_A33203
        {
            get { return radWideTPSFiregroundEmergencyPTTTransmission_A33203; }
        }
        /// <summary>
        /// Applicable status for the field 'radWideTPSFiregroundEmergencyPTTTransmission_A33203' (LOV_A33203 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundEmergencyPTTTransmission_A33203_Applicable
        {
            get { return radWideTPSFiregroundEmergencyPTTTransmission_A33203.Applicable; }
            set { radWideTPSFiregroundEmergencyPTTTransmission_A33203.Applicable = value; }
        }
        /// <summary>
        /// Validity status for the field 'radWideTPSFiregroundEmergencyPTTTransmission_A33203' (LOV_A33203 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundEmergencyPTTTransmission_A33203_Valid
        {
            get { return radWideTPSFiregroundEmergencyPTTTransmission_A33203.Valid; }
            set { radWideTPSFiregroundEmergencyPTTTransmission_A33203.Valid = value; }
        }
        /// <summary>
        /// Visibility status for the field 'radWideTPSFiregroundEmergencyPTTTransmission_A33203' (LOV_A33203 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundEmergencyPTTTransmission_A33203_Visible
        {
            get { return radWideTPSFiregroundEmergencyPTTTransmission_A33203.Visible; }
            set { radWideTPSFiregroundEmergencyPTTTransmission_A33203.Visible = value; }
        }
        /// <summary>
        /// Editable status for the field 'radWideTPSFiregroundEmergencyPTTTransmission_A33203' (LOV_A33203 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundEmergencyPTTTransmission_A33203_Editable
        {
            get { return radWideTPSFiregroundEmergencyPTTTransmission_A33203.Editable; }
            set { radWideTPSFiregroundEmergencyPTTTransmission_A33203.Editable = value; }
        }
        #endregion Public accessor properties for field 'Emergency PTT Transmission' radWideTPSFiregroundEmergencyPTTTransmission_A33203
        #region Helper properties for field 'radWideTPSFiregroundEmergencyPTTTransmission_A33203'
        /// <summary>
        /// These are internal helpers that give other code in this assembly direct access to the
        /// label and the hidden flags.
        /// </summary>
        internal string RadWideTPSFiregroundEmergencyPTTTransmission_A33203_UILabel { get { return radWideTPSFiregroundEmergencyPTTTransmission_A33203.UIName; } }
        internal bool RadWideTPSFiregroundEmergencyPTTTransmission_A33203_HiddenStatic { get { return radWideTPSFiregroundEmergencyPTTTransmission_A33203.HiddenStatic;} set { radWideTPSFiregroundEmergencyPTTTransmission_A33203.HiddenStatic = value; } }
        internal bool RadWideTPSFiregroundEmergencyPTTTransmission_A33203_HiddenDynamic { get { return radWideTPSFiregroundEmergencyPTTTransmission_A33203.HiddenDynamic;} set { radWideTPSFiregroundEmergencyPTTTransmission_A33203.HiddenDynamic = value; } }
        /// <summary> HasDiffs property </summary>
        public bool RadWideTPSFiregroundEmergencyPTTTransmission_A33203_HasDiffs { get { return radWideTPSFiregroundEmergencyPTTTransmission_A33203._HasDiffs; } }
        #endregion Helper properties radWideTPSFiregroundEmergencyPTTTransmission_A33203
        #region Preapplytoselection methods
        #endregion Preapplytoselection methods
        #endregion Methods for field 'radWideTPSFiregroundEmergencyPTTTransmission_A33203'
        #region Methods for field 'Evacuation Acknowledgment' of the Fireground feature section
        #region Public accessor properties for field 'Evacuation Acknowledgment' RadWideTPSFiregroundEvacuationAcknowledgement_A33216 
        /// <summary> 
        /// Value for field 'Evacuation Acknowledgment'
        /// RadWideTPSFiregroundEvacuationAcknowledgement_A33216
        /// </summary>
        public Int32 RadWideTPSFiregroundEvacuationAcknowledgement_A33216Value
        {
            get { return radWideTPSFiregroundEvacuationAcknowledgement_A33216.Value; }
            set { radWideTPSFiregroundEvacuationAcknowledgement_A33216.Value = value; }
        }
        /// <summary>
        /// UIValue of the field 'Evacuation Acknowledgment'
        /// RadWideTPSFiregroundEvacuationAcknowledgement_A33216
        /// </summary>
        public String RadWideTPSFiregroundEvacuationAcknowledgement_A33216_UIValue
        {
            get { return radWideTPSFiregroundEvacuationAcknowledgement_A33216.UIValue; }
            set { radWideTPSFiregroundEvacuationAcknowledgement_A33216.UIValue = value; }
        }
        /// <summary>
        /// Field 'radWideTPSFiregroundEvacuationAcknowledgement_A33216' (LOV_A33216 / ) of the class
        /// 'RadWide'
        /// </summary>
        public AcpListField RadWideTPSFiregroundEvacuationAcknowledgement_A33216
        {
            get { return radWideTPSFiregroundEvacuationAcknowledgement_A33216; }
        }
        /// <summary>
        /// Applicable status for the field 'radWideTPSFiregroundEvacuationAcknowledgement_A33216' (LOV_A33216 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundEvacuationAcknowledgement_A33216_Applicable
        {
            get { return radWideTPSFiregroundEvacuationAcknowledgement_A33216.Applicable; }
            set { radWideTPSFiregroundEvacuationAcknowledgement_A33216.Applicable = value; }
        }
        /// <summary>
        /// Validity status for the field 'radWideTPSFiregroundEvacuationAcknowledgement_A33216' (LOV_A33216 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundEvacuationAcknowledgement_A33216_Valid
        {
            get { return radWideTPSFiregroundEvacuationAcknowledgement_A33216.Valid; }
            set { radWideTPSFiregroundEvacuationAcknowledgement_A33216.Valid = value; }
        }
        /// <summary>
        /// Visibility status for the field 'radWideTPSFiregroundEvacuationAcknowledgement_A33216' (LOV_A33216 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundEvacuationAcknowledgement_A33216_Visible
        {
            get { return radWideTPSFiregroundEvacuationAcknowledgement_A33216.Visible; }
            set { radWideTPSFiregroundEvacuationAcknowledgement_A33216.Visible = value; }
        }
        /// <summary>
        /// Editable status for the field 'radWideTPSFiregroundEvacuationAcknowledgement_A33216' (LOV_A33216 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundEvacuationAcknowledgement_A33216_Editable
        {
            get { return radWideTPSFiregroundEvacuationAcknowledgement_A33216.Editable; }
            set { radWideTPSFiregroundEvacuationAcknowledgement_A33216.Editable = value; }
        }
        #endregion Public accessor properties for field 'Evacuation Acknowledgment' radWideTPSFiregroundEvacuationAcknowledgement_A33216
        #region Helper properties for field 'radWideTPSFiregroundEvacuationAcknowledgement_A33216'
        internal string RadWideTPSFiregroundEvacuationAcknowledgement_A33216_UILabel { get { return radWideTPSFiregroundEvacuationAcknowledgement_A33216.UIName; } }
        internal bool RadWideTPSFiregroundEvacuationAcknowledgement_A33216_HiddenStatic { get { return radWideTPSFiregroundEvacuationAcknowledgement_A33216.HiddenStatic;} set { radWideTPSFiregroundEvacuationAcknowledgement_A33216.HiddenStatic = value; } }
        internal bool RadWideTPSFiregroundEvacuationAcknowledgement_A33216_HiddenDynamic { get { return radWideTPSFiregroundEvacuationAcknowledgement_A33216.HiddenDynamic;} set { radWideTPSFiregroundEvacuationAcknowledgement_A33216.HiddenDynamic = value; } }
        /// <summary> HasDiffs property </summary>
        public bool RadWideTPSFiregroundEvacuationAcknowledgement_A33216_HasDiffs { get { return radWideTPSFiregroundEvacuationAcknowledgement_A33216._HasDiffs; } }
        #endregion Helper properties radWideTPSFiregroundEvacuationAcknowledgement_A33216
        #region Preapplytoselection methods
        #endregion Preapplytoselection methods
        #endregion Methods for field 'radWideTPSFiregroundEvacuationAcknowledgement_A33216'
        #region Methods for field 'Periodic Update Timer FG' of the Fireground feature section
        #region Public accessor properties for field 'Periodic Update Timer FG' RadWideTPSFiregroundPeriodicUpdateTimer_A33467 
        /// <summary> 
        /// Value for field 'Periodic Update Timer FG'
        /// RadWideTPSFiregroundPeriodicUpdateTimer_A33467
        /// </summary>
        public Int32 RadWideTPSFiregroundPeriodicUpdateTimer_A33467Value
        {
            // For the timer, the UI text and the integer share the same range rules held by the
            // field.
            get { return radWideTPSFiregroundPeriodicUpdateTimer_A33467.Value; }
            set { radWideTPSFiregroundPeriodicUpdateTimer_A33467.Value = value; }
        }
        /// <summary>
        /// Field 'radWideTPSFiregroundPeriodicUpdateTimer_A33467' (AcpSimpleRangeField_A33467 / ) of the class
        /// 'RadWide'
        /// </summary>
        public AcpSimpleRangeField RadWideTPSFiregroundPeriodicUpdateTimer_A33467
        {
            get { return radWideTPSFiregroundPeriodicUpdateTimer_A33467; }
        }
        /// <summary>
        /// UIValue of the field 'Periodic Update Timer FG'
        /// RadWideTPSFiregroundPeriodicUpdateTimer_A33467
        /// </summary>
        public String RadWideTPSFiregroundPeriodicUpdateTimer_A33467_UIValue
        {
            get { return radWideTPSFiregroundPeriodicUpdateTimer_A33467.UIValue; }
            set { radWideTPSFiregroundPeriodicUpdateTimer_A33467.UIValue = value; }
        }

        /// <summary>
        /// The Min, Max and Step setters change the field's range at run time. A value outside a
        /// narrowed range is not adjusted here.
        /// </summary>
        internal Int32 RadWideTPSFiregroundPeriodicUpdateTimer_A33467Min
        {
            get { return radWideTPSFiregroundPeriodicUpdateTimer_A33467.Min; }
            set { radWideTPSFiregroundPeriodicUpdateTimer_A33467.Min = value; }
        }
        internal Int32 RadWideTPSFiregroundPeriodicUpdateTimer_A33467Max
        {
            get { return radWideTPSFiregroundPeriodicUpdateTimer_A33467.Max; }
            set { radWideTPSFiregroundPeriodicUpdateTimer_A33467.Max = value; }
        }
        internal Int32 RadWideTPSFiregroundPeriodicUpdateTimer_A33467Step
        {
            get { return radWideTPSFiregroundPeriodicUpdateTimer_A33467.StepSize; }
            set { radWideTPSFiregroundPeriodicUpdateTimer_A33467.StepSize = value; }
        }
        /// <summary>
        /// Applicable status for the field 'radWideTPSFiregroundPeriodicUpdateTimer_A33467' (AcpSimpleRangeField_A33467 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundPeriodicUpdateTimer_A33467_Applicable
        {
            get { return radWideTPSFiregroundPeriodicUpdateTimer_A33467.Applicable; }
            set { radWideTPSFiregroundPeriodicUpdateTimer_A33467.Applicable = value; }
        }
        /// <summary>
        /// Validity status for the field 'radWideTPSFiregroundPeriodicUpdateTimer_A33467' (AcpSimpleRangeField_A33467 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundPeriodicUpdateTimer_A33467_Valid
        {
            get { return radWideTPSFiregroundPeriodicUpdateTimer_A33467.Valid; }
            set { radWideTPSFiregroundPeriodicUpdateTimer_A33467.Valid = value; }
        }
        /// <summary>
        /// Visibility status for the field 'radWideTPSFiregroundPeriodicUpdateTimer_A33467' (AcpSimpleRangeField_A33467 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundPeriodicUpdateTimer_A33467_Visible
        {
            get { return radWideTPSFiregroundPeriodicUpdateTimer_A33467.Visible; }
            set { radWideTPSFiregroundPeriodicUpdateTimer_A33467.Visible = value; }
        }
        /// <summary>
        /// Editable status for the field 'radWideTPSFiregroundPeriodicUpdateTimer_A33467' (AcpSimpleRangeField_A33467 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundPeriodicUpdateTimer_A33467_Editable
        {
            get { return radWideTPSFiregroundPeriodicUpdateTimer_A33467.Editable; }
            set { radWideTPSFiregroundPeriodicUpdateTimer_A33467.Editable = value; }
        }
        #endregion Public accessor properties for field 'Periodic Update Timer FG' radWideTPSFiregroundPeriodicUpdateTimer_A33467
        #region Helper properties for field 'radWideTPSFiregroundPeriodicUpdateTimer_A33467'
        internal string RadWideTPSFiregroundPeriodicUpdateTimer_A33467_UILabel { get { return radWideTPSFiregroundPeriodicUpdateTimer_A33467.UIName; } }
        internal bool RadWideTPSFiregroundPeriodicUpdateTimer_A33467_HiddenStatic { get { return radWideTPSFiregroundPeriodicUpdateTimer_A33467.HiddenStatic;} set { radWideTPSFiregroundPeriodicUpdateTimer_A33467.HiddenStatic = value; } }
        internal bool RadWideTPSFiregroundPeriodicUpdateTimer_A33467_HiddenDynamic { get { return radWideTPSFiregroundPeriodicUpdateTimer_A33467.HiddenDynamic;} set { radWideTPSFiregroundPeriodicUpdateTimer_A33467.HiddenDynamic = value; } }
        /// <summary> HasDiffs property </summary>
        public bool RadWideTPSFiregroundPeriodicUpdateTimer_A33467_HasDiffs { get { return radWideTPSFiregroundPeriodicUpdateTimer_A33467._HasDiffs; } }
        #endregion Helper properties radWideTPSFiregroundPeriodicUpdateTimer_A33467
        #region Preapplytoselection methods
        #endregion Preapplytoselection methods
        #endregion Methods for field 'radWideTPSFiregroundPeriodicUpdateTimer_A33467'
        #region Methods for field 'PTT Transmission FG' of the Fireground feature section
        #region Public accessor properties for field 'PTT Transmission FG' RadWideFiregroundPTTTransmission_A33515 
        /// <summary> 
        /// Value for field 'PTT Transmission FG'
        /// RadWideFiregroundPTTTransmission_A33515
        /// </summary>
        public Int32 RadWideFiregroundPTTTransmission_A33515Value
        {
            get { return radWideFiregroundPTTTransmission_A33515.Value; }
            set { radWideFiregroundPTTTransmission_A33515.Value = value; }
        }
        /// <summary>
        /// UIValue of the field 'PTT Transmission FG'
        /// RadWideFiregroundPTTTransmission_A33515
        /// </summary>
        public String RadWideFiregroundPTTTransmission_A33515_UIValue
        {
            get { return radWideFiregroundPTTTransmission_A33515.UIValue; }
            set { radWideFiregroundPTTTransmission_A33515.UIValue = value; }
        }
        /// <summary>
        /// Field 'radWideFiregroundPTTTransmission_A33515' (LOV_A33515 / ) of the class
        /// 'RadWide'
        /// </summary>
        public AcpListField RadWideFiregroundPTTTransmission_A33515
        {
            get { return radWideFiregroundPTTTransmission_A33515; }
        }
        /// <summary>
        /// Applicable status for the field 'radWideFiregroundPTTTransmission_A33515' (LOV_A33515 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideFiregroundPTTTransmission_A33515_Applicable
        {
            get { return radWideFiregroundPTTTransmission_A33515.Applicable; }
            set { radWideFiregroundPTTTransmission_A33515.Applicable = value; }
        }
        /// <summary>
        /// Validity status for the field 'radWideFiregroundPTTTransmission_A33515' (LOV_A33515 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideFiregroundPTTTransmission_A33515_Valid
        {
            get { return radWideFiregroundPTTTransmission_A33515.Valid; }
            set { radWideFiregroundPTTTransmission_A33515.Valid = value; }
        }
        /// <summary>
        /// Visibility status for the field 'radWideFiregroundPTTTransmission_A33515' (LOV_A33515 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideFiregroundPTTTransmission_A33515_Visible
        {
            get { return radWideFiregroundPTTTransmission_A33515.Visible; }
            set { radWideFiregroundPTTTransmission_A33515.Visible = value; }
        }
        /// <summary>
        /// Editable status for the field 'radWideFiregroundPTTTransmission_A33515' (LOV_A33515 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideFiregroundPTTTransmission_A33515_Editable
        {
            get { return radWideFiregroundPTTTransmission_A33515.Editable; }
            set { radWideFiregroundPTTTransmission_A33515.Editable = value; }
        }
        #endregion Public accessor properties for field 'PTT Transmission FG' radWideFiregroundPTTTransmission_A33515
        #region Helper properties for field 'radWideFiregroundPTTTransmission_A33515'
        internal string RadWideFiregroundPTTTransmission_A33515_UILabel { get { return radWideFiregroundPTTTransmission_A33515.UIName; } }
        internal bool RadWideFiregroundPTTTransmission_A33515_HiddenStatic { get { return radWideFiregroundPTTTransmission_A33515.HiddenStatic;} set { radWideFiregroundPTTTransmission_A33515.HiddenStatic = value; } }
        internal bool RadWideFiregroundPTTTransmission_A33515_HiddenDynamic { get { return radWideFiregroundPTTTransmission_A33515.HiddenDynamic;} set { radWideFiregroundPTTTransmission_A33515.HiddenDynamic = value; } }
        /// <summary> HasDiffs property </summary>
        public bool RadWideFiregroundPTTTransmission_A33515_HasDiffs { get { return radWideFiregroundPTTTransmission_A33515._HasDiffs; } }
        #endregion Helper properties radWideFiregroundPTTTransmission_A33515
        #region Preapplytoselection methods
        #endregion Preapplytoselection methods
        #endregion Methods for field 'radWideFiregroundPTTTransmission_A33515'
        #region Methods for field 'Respond to Polls' of the Fireground feature section
        #region Public accessor properties for field 'Respond to Polls' RadWideTPSFiregroundRespondToPolls_A33573 
        /// <summary>
        /// Value for field 'Respond to Polls'
        /// RadWideTPSFiregroundRespondToPolls_A33573
        /// </summary>
        public Boolean RadWideTPSFiregroundRespondToPolls_A33573Value
        {
            get { return radWideTPSFiregroundRespondToPolls_A33573.Value; }
            set { radWideTPSFiregroundRespondToPolls_A33573.Value = value; }
        }
        /// <summary>
        /// Field 'radWideTPSFiregroundRespondToPolls_A33573' (AcpBoolField_A33573 / ) of the class
        /// 'RadWide'
        /// </summary>
        public AcpField<Boolean> RadWideTPSFiregroundRespondToPolls_A33573
        {
            get { return radWideTPSFiregroundRespondToPolls_A33573; }
        }
        /// <summary>
        /// UIValue of the field 'Respond to Polls'
        /// RadWideTPSFiregroundRespondToPolls_A33573
        /// </summary>
        public Boolean RadWideTPSFiregroundRespondToPolls_A33573_UIValue
        {
            // For Boolean fields, UIValue is the same bool as Value, with no text conversion,
            // unlike the list fields.
            get { return radWideTPSFiregroundRespondToPolls_A33573.Value; }
            set { radWideTPSFiregroundRespondToPolls_A33573.Value = value; }
        }
        /// <summary>
        /// Applicable status for the field 'radWideTPSFiregroundRespondToPolls_A33573' (AcpBoolField_A33573 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundRespondToPolls_A33573_Applicable
        {
            get { return radWideTPSFiregroundRespondToPolls_A33573.Applicable; }
            set { radWideTPSFiregroundRespondToPolls_A33573.Applicable = value; }
        }
        /// <summary>
        /// Validity status for the field 'radWideTPSFiregroundRespondToPolls_A33573' (AcpBoolField_A33573 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundRespondToPolls_A33573_Valid
        {
            get { return radWideTPSFiregroundRespondToPolls_A33573.Valid; }
            set { radWideTPSFiregroundRespondToPolls_A33573.Valid = value; }
        }
        /// <summary>
        /// Visibility status for the field 'radWideTPSFiregroundRespondToPolls_A33573' (AcpBoolField_A33573 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundRespondToPolls_A33573_Visible
        {
            get { return radWideTPSFiregroundRespondToPolls_A33573.Visible; }
            set { radWideTPSFiregroundRespondToPolls_A33573.Visible = value; }
        }
        /// <summary>
        /// Editable status for the field 'radWideTPSFiregroundRespondToPolls_A33573' (AcpBoolField_A33573 / ) of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWideTPSFiregroundRespondToPolls_A33573_Editable
        {
            get { return radWideTPSFiregroundRespondToPolls_A33573.Editable; }
            set { radWideTPSFiregroundRespondToPolls_A33573.Editable = value; }
        }
        #endregion Public accessor properties for field 'Respond to Polls' radWideTPSFiregroundRespondToPolls_A33573
        #region Helper properties for field 'radWideTPSFiregroundRespondToPolls_A33573'
        internal string RadWideTPSFiregroundRespondToPolls_A33573_UILabel { get { return radWideTPSFiregroundRespondToPolls_A33573.UIName; } }
        internal bool RadWideTPSFiregroundRespondToPolls_A33573_HiddenStatic { get { return radWideTPSFiregroundRespondToPolls_A33573.HiddenStatic;} set { radWideTPSFiregroundRespondToPolls_A33573.HiddenStatic = value; } }
        internal bool RadWideTPSFiregroundRespondToPolls_A33573_HiddenDynamic { get { return radWideTPSFiregroundRespondToPolls_A33573.HiddenDynamic;} set { radWideTPSFiregroundRespondToPolls_A33573.HiddenDynamic = value; } }
        /// <summary> HasDiffs property </summary>
        public bool RadWideTPSFiregroundRespondToPolls_A33573_HasDiffs { get { return radWideTPSFiregroundRespondToPolls_A33573._HasDiffs; } }
        #endregion Helper properties radWideTPSFiregroundRespondToPolls_A33573
        #region Preapplytoselection methods
        #endregion Preapplytoselection methods
        #endregion Methods for field 'radWideTPSFiregroundRespondToPolls_A33573'
        #region Methods for field 'radWidePAACKAlertsonPTT_A43099' of the Fireground feature section
        #region Public accessor properties for field 'radWidePAACKAlertsonPTT_A43099' RadWidePAACKAlertsonPTT_A43099 
        /// <summary>
        /// Value for field 'radWidePAACKAlertsonPTT_A43099' RadWidePAACKAlertsonPTT_A43099
        /// </summary>
        public Boolean RadWidePAACKAlertsonPTT_A43099Value
        {
            get { return radWidePAACKAlertsonPTT_A43099.Value; }
            set { radWidePAACKAlertsonPTT_A43099.Value = value; }
        }
        /// <summary>Field 'RadWidePAACKAlertsonPTT_A43099' of the class 'RadWide'</summary>
        public AcpField<Boolean> RadWidePAACKAlertsonPTT_A43099
        {
            get { return radWidePAACKAlertsonPTT_A43099; }
        }
        /// <summary> UIValue of the field 'RadWidePAACKAlertsonPTT_A43099' </summary>
        public Boolean RadWidePAACKAlertsonPTT_A43099_UIValue
        {
            get { return radWidePAACKAlertsonPTT_A43099.Value; }
            set { radWidePAACKAlertsonPTT_A43099.Value = value; }
        }
        /// <summary>
        /// Applicable status for the field 'RadWidePAACKAlertsonPTT_A43099' of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWidePAACKAlertsonPTT_A43099_Applicable
        {
            get { return radWidePAACKAlertsonPTT_A43099.Applicable; }
            set { radWidePAACKAlertsonPTT_A43099.Applicable = value; }
        }
        /// <summary>
        /// Validity status for the field 'RadWidePAACKAlertsonPTT_A43099' of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWidePAACKAlertsonPTT_A43099_Valid
        {
            get { return radWidePAACKAlertsonPTT_A43099.Valid; }
            set { radWidePAACKAlertsonPTT_A43099.Valid = value; }
        }
        /// <summary>
        /// Visibility status for the field 'RadWidePAACKAlertsonPTT_A43099' of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWidePAACKAlertsonPTT_A43099_Visible
        {
            get { return radWidePAACKAlertsonPTT_A43099.Visible; }
            set { radWidePAACKAlertsonPTT_A43099.Visible = value; }
        }
        /// <summary>
        /// Editable status for the field 'RadWidePAACKAlertsonPTT_A43099' of the class
        /// 'RadWide'
        /// </summary>
        public bool RadWidePAACKAlertsonPTT_A43099_Editable
        {
            get { return radWidePAACKAlertsonPTT_A43099.Editable; }
            set { radWidePAACKAlertsonPTT_A43099.Editable = value; }
        }
        #endregion Public accessor properties for field 'radWidePAACKAlertsonPTT_A43099' RadWidePAACKAlertsonPTT_A43099
        #region Helper properties for field 'RadWidePAACKAlertsonPTT_A43099'
        internal string RadWidePAACKAlertsonPTT_A43099_UILabel { get { return radWidePAACKAlertsonPTT_A43099.UIName; } }
        internal bool RadWidePAACKAlertsonPTT_A43099_HiddenStatic { get { return radWidePAACKAlertsonPTT_A43099.HiddenStatic;} set { radWidePAACKAlertsonPTT_A43099.HiddenStatic = value; } }
        internal bool RadWidePAACKAlertsonPTT_A43099_HiddenDynamic { get { return radWidePAACKAlertsonPTT_A43099.HiddenDynamic;} set { radWidePAACKAlertsonPTT_A43099.HiddenDynamic = value; } }
        /// <summary> HasDiffs property </summary>
        public bool RadWidePAACKAlertsonPTT_A43099_HasDiffs { get { return radWidePAACKAlertsonPTT_A43099._HasDiffs; } }
        #endregion Helper properties RadWidePAACKAlertsonPTT_A43099
        #region Preapplytoselection methods
        #endregion Preapplytoselection methods
        #endregion Methods for field 'radWidePAACKAlertsonPTT_A43099'
        #region Implementation specific code
        /// <summary>
        /// Looks up another feature of the containing document by id. It returns null when there is
        /// no parent recordset or container document. Because of the "as" cast, it also returns
        /// null when the found object is not an IAcpRecordset.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset referenceFeature = null;
            if(ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                referenceFeature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return referenceFeature;
        }

        #endregion
        
    }
}
