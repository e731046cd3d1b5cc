using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using System.Collections.Generic;
using System.Linq;
using CommonResources;
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// Feature section for sensor events: a disable timer in seconds and a notification switch.
    /// Both fields are shown only to trusted users.
    /// </summary>
    [Serializable]
    public class Sensor : FeatureSection
    {
    
            /// <summary>
            /// Declared without an initializer, so this stays null until Init runs.
            /// </summary>
            AcpSimpleRangeField sensorEventDisableTimer_43198;
            AcpField<bool> sensorEventNotificationEnable_43525;

            #region Constructors
            /// <summary>
            /// Init is called here so the fields exist right away. Objects built by deserialization
            /// skip Init.
            /// </summary>
            public Sensor(FeatureNode parent): base(parent)
			{
                Init();
			}
            /// <summary>
            ///  Constructor to Build FS from Serialized object
            /// </summary>
            /// <param name="info"></param>
            /// <param name="context"></param>
            protected Sensor(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
            #region Init
            /// <summary>
            /// Init this FeatureSection with default values
            /// </summary>
            public override void Init()
            {
            // Default 6, range 1 to 60 seconds. The two nulls, the 0x0 and the 5 are passed
            // through to AcpSimpleRangeField unchanged.
            sensorEventDisableTimer_43198 = new AcpSimpleRangeField(6, this, "SensorEventDisableTimer_43198", AcgResources.ID_SENSOREVENTDISABLETIMERSEC, 1, 60, null, null, 0x0, 5);
            this.sensorEventDisableTimer_43198.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OnlyForTrusted;
            // Transfer orders 300 and 301 put the timer before the notification switch within this
            // section, whose own order is 100.
            this.sensorEventDisableTimer_43198.DataTransferOrder = 300;
            // Shows the value in decimal only, which suits a count of seconds.
            this.sensorEventDisableTimer_43198.ShowHexValue = false;
            
            sensorEventNotificationEnable_43525 = new AcpField<bool>(false, this, "SensorEventNotificationEnable_43525", AcgResources.ID_SENSOREVENTNOTIFICATIONENABLE);
            this.sensorEventNotificationEnable_43525.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OnlyForTrusted;
            this.sensorEventNotificationEnable_43525.DataTransferOrder = 301;
            
            FeatureSectionName = "Sensor";
            this.Id = 10819;           
            this.UIName = AcgResources.ID_SENSOR;
            this.DataTransferOrder = 100;
            }
            /// <summary>
            /// Rebuilds only the sensor fields listed in producerFields, and only during a drop
            /// operation. A null list rebuilds nothing, but the section properties below are still
            /// reset.
            /// </summary>
            public override void Init(List<string> producerFields)
            {
            if (AppInfoManager.DropOperation && producerFields != null)
            {if (producerFields.Contains("SensorEventDisableTimer_43198"))
                {
                    // The 1 to 60 range, the default 6 and the trailing arguments are
                    // the same as in Init().
                    sensorEventDisableTimer_43198 = new AcpSimpleRangeField(6, this, "SensorEventDisableTimer_43198", AcgResources.ID_SENSOREVENTDISABLETIMERSEC, 1, 60, null, null, 0x0, 5);
                    this.sensorEventDisableTimer_43198.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OnlyForTrusted;
                    this.sensorEventDisableTimer_43198.DataTransferOrder = 300;
                    this.sensorEventDisableTimer_43198.ShowHexValue = false;
                }
            // The name string must match the one given to the constructor below, or this field is
            // never rebuilt.
            if (producerFields.Contains("SensorEventNotificationEnable_43525"))
                {
                    sensorEventNotificationEnable_43525 = new AcpField<bool>(false, this, "SensorEventNotificationEnable_43525", AcgResources.ID_SENSOREVENTNOTIFICATIONENABLE);
                    this.sensorEventNotificationEnable_43525.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OnlyForTrusted;
                    this.sensorEventNotificationEnable_43525.DataTransferOrder = 301;
                }}
            // Id 10819 and the section name are repeated from Init(), and the two overloads must
            // stay identical.
            FeatureSectionName = "Sensor";
            this.Id = 10819;           
            this.UIName = AcgResources.ID_SENSOR;
            this.DataTransferOrder = 100;
            }
            #endregion //Init
        #region PopulateReferences, DropReferences, SetConstraints and SetupDependencies
        public override void PopulateReferences()
        {
			
        }
        public override void DropReferences()
        {
			
        }

        /// <summary>
        /// No constraints are set, so editability comes only from each field's own defaults and the
        /// Editable properties.
        /// </summary>
        public override void SetConstraints()
        {
            
            
        }
        public override void SetupDependencies()
        {
				
		}
        #endregion //PopulateReferences, DropReferences, SetConstraints and SetupDependencies
		#region Fields
					/// <summary>
			/// This property defines if the FeatureSection has any diffs after the processing of the Delta XML
			/// </summary>
			public bool HasDiffs
			{
				get
				{ return _HasDiffs; }
			}
			/// <summary>
		/// Sensor Event Disable Timer (Sec)
		/// (Labtool user friendly name: SensorEventDisableTimer_43198)
        /// </summary>
		public int SensorEventDisableTimer_43198Value 
		{
            // Throws a NullReferenceException if Init has not created the field.
            get { return sensorEventDisableTimer_43198.Value; }
			set { sensorEventDisableTimer_43198.Value = value; }
		}

		/// <summary>
		/// Returns a reference to the concrete AcpField object.
		/// </summary>
		public AcpSimpleRangeField SensorEventDisableTimer_43198 { get { return sensorEventDisableTimer_43198; } }
		
		/// <summary>
        /// Sensor Event Disable Timer (Sec)
		/// (Labtool user friendly name: SensorEventDisableTimer_43198)
        /// </summary>
		public string SensorEventDisableTimer_43198_UIValue 
		{
            get { return sensorEventDisableTimer_43198.UIValue; }
			set { sensorEventDisableTimer_43198.UIValue = value; }
		}
		
        /// <summary>
        /// Gets or sets the Min value of the field SensorEventDisableTimer_43198
        /// </summary>
        internal int SensorEventDisableTimer_43198Min
        {
            get { return sensorEventDisableTimer_43198.Min; }
            // Overrides the lower bound of 1 set in Init().
            set { sensorEventDisableTimer_43198.Min = value; }
        }

        /// <summary>
        /// Gets or sets the Max value of the field SensorEventDisableTimer_43198
        /// </summary>
        internal int SensorEventDisableTimer_43198Max
        {
            get { return sensorEventDisableTimer_43198.Max; }
            // Overrides the upper bound of 60 set in Init().
            set { sensorEventDisableTimer_43198.Max = value; }
        }

        /// <summary>
        /// Gets or sets the Step value of the field SensorEventDisableTimer_43198
        /// </summary>
        internal int SensorEventDisableTimer_43198Step
        {
            get { return sensorEventDisableTimer_43198.StepSize; }
            set { sensorEventDisableTimer_43198.StepSize = value; }
        }        
		
		/// <summary>
		/// Gets or sets the Applicable property of the field SensorEventDisableTimer_43198
		/// </summary>
        public bool SensorEventDisableTimer_43198_Applicable
		{
            get { return sensorEventDisableTimer_43198.Applicable; }
            set { sensorEventDisableTimer_43198.Applicable = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Valid property of the field SensorEventDisableTimer_43198
		/// </summary>
        public bool SensorEventDisableTimer_43198_Valid
		{
            get { return sensorEventDisableTimer_43198.Valid; }
            set { sensorEventDisableTimer_43198.Valid = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Visible property of the field SensorEventDisableTimer_43198
		/// </summary>
        public bool SensorEventDisableTimer_43198_Visible
		{
            get { return sensorEventDisableTimer_43198.Visible; }
            set { sensorEventDisableTimer_43198.Visible = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Editable property of the field SensorEventDisableTimer_43198
		/// </summary>
        public bool SensorEventDisableTimer_43198_Editable
		{
            get { return sensorEventDisableTimer_43198.Editable; }
            set { sensorEventDisableTimer_43198.Editable = value; }
		}        
        
		/// <summary>
		/// Gets the UILabel of the field SensorEventDisableTimer_43198
		/// </summary>
		internal string SensorEventDisableTimer_43198_UILabel
		{
            get { return sensorEventDisableTimer_43198.UIName; }
		}        
        
		/// <summary>
		/// Gets or sets the HiddenStatic property of the field SensorEventDisableTimer_43198
		/// </summary>
        internal bool SensorEventDisableTimer_43198_HiddenStatic
		{
            get { return sensorEventDisableTimer_43198.HiddenStatic; }
            set { sensorEventDisableTimer_43198.HiddenStatic = value; }
		}        
        
		/// <summary>
		/// Gets or sets the HiddenDynamic property of the field SensorEventDisableTimer_43198
		/// </summary>
        internal bool SensorEventDisableTimer_43198_HiddenDynamic
		{
            get { return sensorEventDisableTimer_43198.HiddenDynamic; }
            set { sensorEventDisableTimer_43198.HiddenDynamic = value; }
		}        
		       
		/// <summary>
		/// This property defines if the field SensorEventDisableTimer_43198 has any diffs after the processing of the Delta XML
		/// </summary>
		public bool SensorEventDisableTimer_43198_HasDiffs
		{
            get { return sensorEventDisableTimer_43198._HasDiffs; }
		}	
		/// <summary>
		/// Sensor Event Notification Enable/Disable
		/// (Labtool user friendly name: SensorEventNotificationEnable_43525)
        /// </summary>
		public bool SensorEventNotificationEnable_43525Value 
		{
            get { return this.sensorEventNotificationEnable_43525.Value; }
			set { this.sensorEventNotificationEnable_43525.Value = value; }
		}
		
		/// <summary>
		/// Returns a reference to the concrete AcpField object.
		/// </summary>
		public AcpField<bool> SensorEventNotificationEnable_43525 { get { return sensorEventNotificationEnable_43525; } }
		
		/// <summary>
        /// Gets or sets the UI/string value of the field SensorEventNotificationEnable_43525
		/// </summary>
		public bool SensorEventNotificationEnable_43525_UIValue
		{
			// Boolean field with no separate UI string, so this reads and writes the same Value as
			// SensorEventNotificationEnable_43525Value.
			get { return this.sensorEventNotificationEnable_43525.Value; }
            set { this.sensorEventNotificationEnable_43525.Value = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Applicable property of the field SensorEventNotificationEnable_43525
		/// </summary>
        public bool SensorEventNotificationEnable_43525_Applicable
		{
            get { return sensorEventNotificationEnable_43525.Applicable; }
            set { sensorEventNotificationEnable_43525.Applicable = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Valid property of the field SensorEventNotificationEnable_43525
		/// </summary>
        public bool SensorEventNotificationEnable_43525_Valid
		{
            get { return sensorEventNotificationEnable_43525.Valid; }
            set { sensorEventNotificationEnable_43525.Valid = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Visible property of the field SensorEventNotificationEnable_43525
		/// </summary>
        public bool SensorEventNotificationEnable_43525_Visible
		{
            get { return sensorEventNotificationEnable_43525.Visible; }
            set { sensorEventNotificationEnable_43525.Visible = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Editable property of the field SensorEventNotificationEnable_43525
		/// </summary>
        public bool SensorEventNotificationEnable_43525_Editable
		{
            get { return sensorEventNotificationEnable_43525.Editable; }
            set { sensorEventNotificationEnable_43525.Editable = value; }
		}        
        
		/// <summary>
		/// Gets the UILabel of the field SensorEventNotificationEnable_43525
		/// </summary>
		internal string SensorEventNotificationEnable_43525_UILabel
		{
            get { return sensorEventNotificationEnable_43525.UIName; }
		}        
        
		/// <summary>
		/// Gets or sets the HiddenStatic property of the field SensorEventNotificationEnable_43525
		/// </summary>
        internal bool SensorEventNotificationEnable_43525_HiddenStatic
		{
            get { return sensorEventNotificationEnable_43525.HiddenStatic; }
            set { sensorEventNotificationEnable_43525.HiddenStatic = value; }
		}        
        
		/// <summary>
		/// Gets or sets the HiddenDynamic property of the field SensorEventNotificationEnable_43525
		/// </summary>
        internal bool SensorEventNotificationEnable_43525_HiddenDynamic
		{
            get { return sensorEventNotificationEnable_43525.HiddenDynamic; }
            set { sensorEventNotificationEnable_43525.HiddenDynamic = value; }
		}        
		       
		/// <summary>
		/// This property defines if the field SensorEventNotificationEnable_43525 has any diffs after the processing of the Delta XML
		/// </summary>
		public bool SensorEventNotificationEnable_43525_HasDiffs
		{
            get { return sensorEventNotificationEnable_43525._HasDiffs; }
		}	
		#endregion //Fields

        #region Helper Methods

        /// <summary>
        /// Returns the specified feature
        /// </summary>
        /// <param name="id">Feature Id</param>
        /// <returns>The specified feature</returns>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recset = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                recset = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return recset;
        }

        #endregion //Helper Methods
	}
}
