using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    /// <summary>
    /// Recordset for the radio information feature. SetValues gives it its fixed identity, and both
    /// constructors call it.
    /// </summary>
    [Serializable()]
    public class RadioInformationRecset : Recordset
    {
        /// <summary>
        /// Every new recordset gets the same feature id, single-instance flag and page path through
        /// SetValues.
        /// </summary>
        public RadioInformationRecset() : base("Radio Information")
        {
            SetValues();
        }
        /// <summary>
        /// Deserialization constructor. The default constructor does not run on this path, so
        /// SetValues is called again here. Without it, a restored recordset would lack its id, page
        /// path and transfer order.
        /// </summary>
        public RadioInformationRecset(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Rejects a null SerializationInfo before the base constructor's result is used any
            // further.
            if (info == null)
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            SetValues();
        }

        /// <summary>
        /// Each default record is a RadioInformation node owned by this recordset.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new RadioInformation(this);
        }

        /// <summary>
        /// These values are constants, not data. Running this more than once leaves the same state.
        /// </summary>
        internal void SetValues()
        {
            Id = 2049;
            // Only one record of this feature is expected per document.
            SingleInstance = true;
            UIPagePath = "AllFeatures;Component\\Radio Information\\RadioInformation.xaml";
            UIName = CommonResources.AcgResources.ID_RADIOINFORMATION;
            // This recordset's position in the data transfer sequence relative to other features.
            DataTransferOrder = 1;
        }
    }

    /// <summary>
    /// Read-only tracking data: born-on and last-programmed date values, the codeplug version, and
    /// two programming source codes. SetConstraints makes every field non-editable.
    /// </summary>
    [Serializable()]
    public class Tracking : FeatureSection
    {
        #region Variable Declaration
        /// <summary>
        /// The date fields hold a raw long and show a string through DateTimeFormatConverter. Both
        /// default to 0L.
        /// </summary>
        private AcpFieldX<long, string> radInfoLabtoolBornOnDateDBValue_A7568;
        private AcpField<string> radInfoTrackingCodeplugVersion_A7688;
        private AcpFieldX<long, string> radInfoLabtoolLastProgrammedDateDBValue_A8411;
        /// <summary>
        /// The source fields hold an int code and show a string through UnpackAndpackExtProgmgSrc.
        /// Both default to 3.
        /// </summary>
        private AcpFieldX<int, string> radInfoTrackingSource2_A8625;
        private AcpFieldX<int, string> radInfoTrackingSource1_A9171;

        #endregion
        #region Constructors

        /// <summary>
        /// Builds all five fields at once through the parameterless Init.
        /// </summary>
        public Tracking(FeatureNode parent) : base(parent)
        {
            
            Init();
        }
        
        /// <summary>
        /// Does not call Init, so nothing in this constructor recreates the five fields.
        /// </summary>
        protected Tracking(SerializationInfo info, StreamingContext context): base(info, context)
        {
            
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates every field with its default value, converter, binding name and label, then sets
        /// the section identity. The name strings must match the property names used for binding
        /// and the names checked in Init(List&lt;string&gt;).
        /// </summary>
        public override void Init()
        {
            
            radInfoLabtoolBornOnDateDBValue_A7568 = new AcpFieldX<long, string>(0L, new DateTimeFormatConverter(), this, "RadInfoLabtoolBornOnDateDBValue_A7568",CommonResources.AcgResources.ID_ORIGINALPROGRAMMEDINFORMATIONBORNONTIMEANDDATE);
            radInfoLabtoolBornOnDateDBValue_A7568.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
            // Every tracking field gets DataTransferOrder -1. The section itself uses 6.
            radInfoLabtoolBornOnDateDBValue_A7568.DataTransferOrder = -1;
            // The codeplug version is a plain string field. It is built with a resource default
            // and the length argument 12.
            radInfoTrackingCodeplugVersion_A7688 = new AcpStringField(CommonResources.AcgResources.ID_XPPPPPPPP, this, "RadInfoTrackingCodeplugVersion_A7688",CommonResources.AcgResources.ID_ORIGINALPROGRAMMEDINFORMATIONCODEPLUGVERSION, 12 );
            radInfoTrackingCodeplugVersion_A7688.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
            radInfoTrackingCodeplugVersion_A7688.DataTransferOrder = -1;
            radInfoLabtoolLastProgrammedDateDBValue_A8411 = new AcpFieldX<long, string>(0L, new DateTimeFormatConverter(), this, "RadInfoLabtoolLastProgrammedDateDBValue_A8411",CommonResources.AcgResources.ID_LASTPROGRAMMEDINFORMATIONLASTPROGRAMMEDTIMEANDDATE);
            radInfoLabtoolLastProgrammedDateDBValue_A8411.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
            radInfoLabtoolLastProgrammedDateDBValue_A8411.DataTransferOrder = -1;
            // The Source2 field carries the original-programmed label, while Source1 carries the
            // last-programmed label. The numbers in the names do not follow that order.
            radInfoTrackingSource2_A8625 = new AcpFieldX<int, string>(3, new UnpackAndpackExtProgmgSrc(), this, "RadInfoTrackingSource2_A8625",CommonResources.AcgResources.ID_ORIGINALPROGRAMMEDINFORMATIONSOURCE);
            radInfoTrackingSource2_A8625.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
            radInfoTrackingSource2_A8625.DataTransferOrder = -1;
            radInfoTrackingSource1_A9171 = new AcpFieldX<int, string>(3, new UnpackAndpackExtProgmgSrc(), this, "RadInfoTrackingSource1_A9171",CommonResources.AcgResources.ID_LASTPROGRAMMEDINFORMATIONSOURCE);
            radInfoTrackingSource1_A9171.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
            radInfoTrackingSource1_A9171.DataTransferOrder = -1;
            // The section name, id 10109, label and order 6 are the same here and in
            // Init(List<string>).
            FeatureSectionName = "Tracking";
            Id = 10109;
            UIName = CommonResources.AcgResources.ID_TRACKING;
            DataTransferOrder = 6;
        }
        /// <summary>
        /// Rebuilds only the fields whose names appear in producerFields, and only during a drop
        /// operation. Fields not listed keep their current objects and values.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            // If producerFields is null or no drop operation is in progress, no field is touched
            // and only the section identity below is set. Fields that were never created stay
            // null, and SetConstraints then fails on them.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // List.Contains compares names exactly and case-sensitively. A name that differs
                // from the binding string in Init is silently skipped. Duplicate entries rebuild
                // the same field once, since each name is tested only once.
                if (producerFields.Contains("RadInfoLabtoolBornOnDateDBValue_A7568"))
                {
                    radInfoLabtoolBornOnDateDBValue_A7568 = new AcpFieldX<long, string>(0L, new DateTimeFormatConverter(), this, "RadInfoLabtoolBornOnDateDBValue_A7568",CommonResources.AcgResources.ID_ORIGINALPROGRAMMEDINFORMATIONBORNONTIMEANDDATE);
                    radInfoLabtoolBornOnDateDBValue_A7568.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
                    radInfoLabtoolBornOnDateDBValue_A7568.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadInfoTrackingCodeplugVersion_A7688"))
                {
                    radInfoTrackingCodeplugVersion_A7688 = new AcpStringField(CommonResources.AcgResources.ID_XPPPPPPPP, this, "RadInfoTrackingCodeplugVersion_A7688",CommonResources.AcgResources.ID_ORIGINALPROGRAMMEDINFORMATIONCODEPLUGVERSION, 12);
                    radInfoTrackingCodeplugVersion_A7688.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
                    radInfoTrackingCodeplugVersion_A7688.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadInfoLabtoolLastProgrammedDateDBValue_A8411"))
                {
                    radInfoLabtoolLastProgrammedDateDBValue_A8411 = new AcpFieldX<long, string>(0L, new DateTimeFormatConverter(), this, "RadInfoLabtoolLastProgrammedDateDBValue_A8411",CommonResources.AcgResources.ID_LASTPROGRAMMEDINFORMATIONLASTPROGRAMMEDTIMEANDDATE);
                    radInfoLabtoolLastProgrammedDateDBValue_A8411.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
                    radInfoLabtoolLastProgrammedDateDBValue_A8411.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadInfoTrackingSource2_A8625"))
                {
                    radInfoTrackingSource2_A8625 = new AcpFieldX<int, string>(3, new UnpackAndpackExtProgmgSrc(), this, "RadInfoTrackingSource2_A8625",CommonResources.AcgResources.ID_ORIGINALPROGRAMMEDINFORMATIONSOURCE);
                    radInfoTrackingSource2_A8625.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
                    radInfoTrackingSource2_A8625.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadInfoTrackingSource1_A9171"))
                {
                    radInfoTrackingSource1_A9171 = new AcpFieldX<int, string>(3, new UnpackAndpackExtProgmgSrc(), this, "RadInfoTrackingSource1_A9171",CommonResources.AcgResources.ID_LASTPROGRAMMEDINFORMATIONSOURCE);
                    radInfoTrackingSource1_A9171.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
                    radInfoTrackingSource1_A9171.DataTransferOrder = -1;
                }
            }
            // The section identity is reset on every path, whether or not any field was rebuilt.
            FeatureSectionName = "Tracking";
            Id = 10109;
            UIName = CommonResources.AcgResources.ID_TRACKING;
            DataTransferOrder = 6;
        }

        /// <summary>
        /// This section references no other feature, so there is nothing to link or release.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        /// <summary>
        /// Locks all five fields against editing. Every field must already exist, or this throws a
        /// NullReferenceException.
        /// </summary>
        public override void SetConstraints()
        {
            radInfoLabtoolBornOnDateDBValue_A7568.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            radInfoTrackingCodeplugVersion_A7688.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            radInfoLabtoolLastProgrammedDateDBValue_A8411.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            radInfoTrackingSource2_A8625.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            radInfoTrackingSource1_A9171.IsEditable = AcpConstraints.AcpAlwaysNonEditable;

        }

        /// <summary>
        /// No field here depends on another, so no dependencies are registered.
        /// </summary>
        public override void SetupDependencies()
        {

        }

        #endregion

        #region Properties
        /// <summary>
        /// Returns the section-level diff flag. Each field has its own _HasDiffs wrapper below.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }
        
		/// <summary>
		/// Raw stored value of the born-on date. The string shown to the user comes from the
		/// _UIValue wrapper through DateTimeFormatConverter.
		/// </summary>
		public long RadInfoLabtoolBornOnDateDBValue_A7568Value
        {
            get
            {
                return this.radInfoLabtoolBornOnDateDBValue_A7568.Value;
            }
            set
            {
                this.radInfoLabtoolBornOnDateDBValue_A7568.Value = value;
            }
        }
        
		public AcpFieldX<long, String> RadInfoLabtoolBornOnDateDBValue_A7568
        {
            get
            {
                return this.radInfoLabtoolBornOnDateDBValue_A7568;
            }
        }
		
		/// <summary>
		/// Reads and writes through the field's converter, so a string assigned here must be
		/// something DateTimeFormatConverter can turn back into the long.
		/// </summary>
		public string RadInfoLabtoolBornOnDateDBValue_A7568_UIValue
        {
            get
            {
                return this.radInfoLabtoolBornOnDateDBValue_A7568.UIValue;
            }
            set
            {
                this.radInfoLabtoolBornOnDateDBValue_A7568.UIValue = value;
            }
        }
        
        public bool RadInfoLabtoolBornOnDateDBValue_A7568_Applicable
        {
            get
            {
                return this.radInfoLabtoolBornOnDateDBValue_A7568.Applicable;
            }
            set
            {
                this.radInfoLabtoolBornOnDateDBValue_A7568.Applicable = value;
            }
        }
		
		public bool RadInfoLabtoolBornOnDateDBValue_A7568_Valid
        {
            get
            {
                return this.radInfoLabtoolBornOnDateDBValue_A7568.Valid;
            }
            set
            {
                this.radInfoLabtoolBornOnDateDBValue_A7568.Valid = value;
            }
        }
		
		public bool RadInfoLabtoolBornOnDateDBValue_A7568_Visible
        {
            get
            {
                return this.radInfoLabtoolBornOnDateDBValue_A7568.Visible;
            }
            set
            {
                this.radInfoLabtoolBornOnDateDBValue_A7568.Visible = value;
            }
        }

		public bool RadInfoLabtoolBornOnDateDBValue_A7568_Editable
        {
            get
            {
                return this.radInfoLabtoolBornOnDateDBValue_A7568.Editable;
            }
            set
            {
                this.radInfoLabtoolBornOnDateDBValue_A7568.Editable = value;
            }
        }
        /// <summary>
        /// Internal only, and read-only. It exposes the label set in Init.
        /// </summary>
        internal string RadInfoLabtoolBornOnDateDBValue_A7568_UILabel
        {
            get
            {
                return this.radInfoLabtoolBornOnDateDBValue_A7568.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are separate flags on the field. Neither wrapper changes
        /// the other.
        /// </summary>
        internal bool RadInfoLabtoolBornOnDateDBValue_A7568_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolBornOnDateDBValue_A7568.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolBornOnDateDBValue_A7568.HiddenStatic = value;
            }
        }

        internal bool RadInfoLabtoolBornOnDateDBValue_A7568_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolBornOnDateDBValue_A7568.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolBornOnDateDBValue_A7568.HiddenDynamic = value;
            }
        }

		public bool RadInfoLabtoolBornOnDateDBValue_A7568_HasDiffs
        {
            get
            {
                return this.radInfoLabtoolBornOnDateDBValue_A7568._HasDiffs;
            }
        }
		
		
		public string RadInfoTrackingCodeplugVersion_A7688Value
        {
            get
            {
                return this.radInfoTrackingCodeplugVersion_A7688.Value;
            }
            set
            {
                this.radInfoTrackingCodeplugVersion_A7688.Value = value;
            }
        }
        
		public AcpField<String> RadInfoTrackingCodeplugVersion_A7688
        {
            get
            {
                return this.radInfoTrackingCodeplugVersion_A7688;
            }
        }
		
		/// <summary>
		/// Unlike the other _UIValue wrappers, this one reads and writes Value directly. The
		/// codeplug version field is a plain string with no converter between the two.
		/// </summary>
		public string RadInfoTrackingCodeplugVersion_A7688_UIValue
        {
            get
            {
                return this.radInfoTrackingCodeplugVersion_A7688.Value;
            }
            set
            {
                 this.radInfoTrackingCodeplugVersion_A7688.Value = value;
            }
        }
        
        public bool RadInfoTrackingCodeplugVersion_A7688_Applicable
        {
            get
            {
                return this.radInfoTrackingCodeplugVersion_A7688.Applicable;
            }
            set
            {
                this.radInfoTrackingCodeplugVersion_A7688.Applicable = value;
            }
        }
		
		public bool RadInfoTrackingCodeplugVersion_A7688_Valid
        {
            get
            {
                return this.radInfoTrackingCodeplugVersion_A7688.Valid;
            }
            set
            {
                this.radInfoTrackingCodeplugVersion_A7688.Valid = value;
            }
        }
		
		public bool RadInfoTrackingCodeplugVersion_A7688_Visible
        {
            get
            {
                return this.radInfoTrackingCodeplugVersion_A7688.Visible;
            }
            set
            {
                this.radInfoTrackingCodeplugVersion_A7688.Visible = value;
            }
        }

		public bool RadInfoTrackingCodeplugVersion_A7688_Editable
        {
            get
            {
                return this.radInfoTrackingCodeplugVersion_A7688.Editable;
            }
            set
            {
                this.radInfoTrackingCodeplugVersion_A7688.Editable = value;
            }
        }
        internal string RadInfoTrackingCodeplugVersion_A7688_UILabel
        {
            get
            {
                return this.radInfoTrackingCodeplugVersion_A7688.UIName;
            }
        }

        internal bool RadInfoTrackingCodeplugVersion_A7688_HiddenStatic
        {
            get
            {
                return this.radInfoTrackingCodeplugVersion_A7688.HiddenStatic;
            }
            set
            {
                this.radInfoTrackingCodeplugVersion_A7688.HiddenStatic = value;
            }
        }

        internal bool RadInfoTrackingCodeplugVersion_A7688_HiddenDynamic
        {
            get
            {
                return this.radInfoTrackingCodeplugVersion_A7688.HiddenDynamic;
            }
            set
            {
                this.radInfoTrackingCodeplugVersion_A7688.HiddenDynamic = value;
            }
        }

		public bool RadInfoTrackingCodeplugVersion_A7688_HasDiffs
        {
            get
            {
                return this.radInfoTrackingCodeplugVersion_A7688._HasDiffs;
            }
        }
		
		
		/// <summary>
		/// Raw stored value of the last-programmed date. It uses the same converter and default 0L
		/// as the born-on date.
		/// </summary>
		public long RadInfoLabtoolLastProgrammedDateDBValue_A8411Value
        {
            get
            {
                return this.radInfoLabtoolLastProgrammedDateDBValue_A8411.Value;
            }
            set
            {
                this.radInfoLabtoolLastProgrammedDateDBValue_A8411.Value = value;
            }
        }
        
		public AcpFieldX<long, String> RadInfoLabtoolLastProgrammedDateDBValue_A8411
        {
            get
            {
                return this.radInfoLabtoolLastProgrammedDateDBValue_A8411;
            }
        }
		
		/// <summary>
		/// Strings assigned here go through DateTimeFormatConverter into the long value.
		/// </summary>
		public string RadInfoLabtoolLastProgrammedDateDBValue_A8411_UIValue
        {
            get
            {
                return this.radInfoLabtoolLastProgrammedDateDBValue_A8411.UIValue;
            }
            set
            {
                this.radInfoLabtoolLastProgrammedDateDBValue_A8411.UIValue = value;
            }
        }
        
        public bool RadInfoLabtoolLastProgrammedDateDBValue_A8411_Applicable
        {
            get
            {
                return this.radInfoLabtoolLastProgrammedDateDBValue_A8411.Applicable;
            }
            set
            {
                this.radInfoLabtoolLastProgrammedDateDBValue_A8411.Applicable = value;
            }
        }
		
		public bool RadInfoLabtoolLastProgrammedDateDBValue_A8411_Valid
        {
            get
            {
                return this.radInfoLabtoolLastProgrammedDateDBValue_A8411.Valid;
            }
            set
            {
                this.radInfoLabtoolLastProgrammedDateDBValue_A8411.Valid = value;
            }
        }
		
		public bool RadInfoLabtoolLastProgrammedDateDBValue_A8411_Visible
        {
            get
            {
                return this.radInfoLabtoolLastProgrammedDateDBValue_A8411.Visible;
            }
            set
            {
                this.radInfoLabtoolLastProgrammedDateDBValue_A8411.Visible = value;
            }
        }

		public bool RadInfoLabtoolLastProgrammedDateDBValue_A8411_Editable
        {
            get
            {
                return this.radInfoLabtoolLastProgrammedDateDBValue_A8411.Editable;
            }
            set
            {
                this.radInfoLabtoolLastProgrammedDateDBValue_A8411.Editable = value;
            }
        }
        internal string RadInfoLabtoolLastProgrammedDateDBValue_A8411_UILabel
        {
            get
            {
                return this.radInfoLabtoolLastProgrammedDateDBValue_A8411.UIName;
            }
        }

        internal bool RadInfoLabtoolLastProgrammedDateDBValue_A8411_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolLastProgrammedDateDBValue_A8411.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolLastProgrammedDateDBValue_A8411.HiddenStatic = value;
            }
        }

        internal bool RadInfoLabtoolLastProgrammedDateDBValue_A8411_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolLastProgrammedDateDBValue_A8411.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolLastProgrammedDateDBValue_A8411.HiddenDynamic = value;
            }
        }

		public bool RadInfoLabtoolLastProgrammedDateDBValue_A8411_HasDiffs
        {
            get
            {
                return this.radInfoLabtoolLastProgrammedDateDBValue_A8411._HasDiffs;
            }
        }
		
		
		/// <summary>
		/// Int code for the original-programmed source. Its default is 3.
		/// </summary>
		public int RadInfoTrackingSource2_A8625Value
        {
            get
            {
                return this.radInfoTrackingSource2_A8625.Value;
            }
            set
            {
                this.radInfoTrackingSource2_A8625.Value = value;
            }
        }
        
		public AcpFieldX<int, String> RadInfoTrackingSource2_A8625
        {
            get
            {
                return this.radInfoTrackingSource2_A8625;
            }
        }
		
		/// <summary>
		/// Goes through UnpackAndpackExtProgmgSrc, so the string must be one that converter maps
		/// back to an int code.
		/// </summary>
		public string RadInfoTrackingSource2_A8625_UIValue
        {
            get
            {
                return this.radInfoTrackingSource2_A8625.UIValue;
            }
            set
            {
                this.radInfoTrackingSource2_A8625.UIValue = value;
            }
        }
        
        public bool RadInfoTrackingSource2_A8625_Applicable
        {
            get
            {
                return this.radInfoTrackingSource2_A8625.Applicable;
            }
            set
            {
                this.radInfoTrackingSource2_A8625.Applicable = value;
            }
        }
		
		public bool RadInfoTrackingSource2_A8625_Valid
        {
            get
            {
                return this.radInfoTrackingSource2_A8625.Valid;
            }
            set
            {
                this.radInfoTrackingSource2_A8625.Valid = value;
            }
        }
		
		public bool RadInfoTrackingSource2_A8625_Visible
        {
            get
            {
                return this.radInfoTrackingSource2_A8625.Visible;
            }
            set
            {
                this.radInfoTrackingSource2_A8625.Visible = value;
            }
        }

		public bool RadInfoTrackingSource2_A8625_Editable
        {
            get
            {
                return this.radInfoTrackingSource2_A8625.Editable;
            }
            set
            {
                this.radInfoTrackingSource2_A8625.Editable = value;
            }
        }
        internal string RadInfoTrackingSource2_A8625_UILabel
        {
            get
            {
                return this.radInfoTrackingSource2_A8625.UIName;
            }
        }

        internal bool RadInfoTrackingSource2_A8625_HiddenStatic
        {
            get
            {
                return this.radInfoTrackingSource2_A8625.HiddenStatic;
            }
            set
            {
                this.radInfoTrackingSource2_A8625.HiddenStatic = value;
            }
        }

        internal bool RadInfoTrackingSource2_A8625_HiddenDynamic
        {
            get
            {
                return this.radInfoTrackingSource2_A8625.HiddenDynamic;
            }
            set
            {
                this.radInfoTrackingSource2_A8625.HiddenDynamic = value;
            }
        }

		public bool RadInfoTrackingSource2_A8625_HasDiffs
        {
            get
            {
                return this.radInfoTrackingSource2_A8625._HasDiffs;
            }
        }
		
		
		/// <summary>
		/// Int code for the last-programmed source. Its default is 3.
		/// </summary>
		public int RadInfoTrackingSource1_A9171Value
        {
            get
            {
                return this.radInfoTrackingSource1_A9171.Value;
            }
            set
            {
                this.radInfoTrackingSource1_A9171.Value = value;
            }
        }
        
		public AcpFieldX<int, String> RadInfoTrackingSource1_A9171
        {
            get
            {
                return this.radInfoTrackingSource1_A9171;
            }
        }
		
		/// <summary>
		/// Goes through UnpackAndpackExtProgmgSrc in both directions, like the Source2 wrapper.
		/// </summary>
		public string RadInfoTrackingSource1_A9171_UIValue
        {
            get
            {
                return this.radInfoTrackingSource1_A9171.UIValue;
            }
            set
            {
                this.radInfoTrackingSource1_A9171.UIValue = value;
            }
        }
        
        public bool RadInfoTrackingSource1_A9171_Applicable
        {
            get
            {
                return this.radInfoTrackingSource1_A9171.Applicable;
            }
            set
            {
                this.radInfoTrackingSource1_A9171.Applicable = value;
            }
        }
		
		public bool RadInfoTrackingSource1_A9171_Valid
        {
            get
            {
                return this.radInfoTrackingSource1_A9171.Valid;
            }
            set
            {
                this.radInfoTrackingSource1_A9171.Valid = value;
            }
        }
		
		public bool RadInfoTrackingSource1_A9171_Visible
        {
            get
            {
                return this.radInfoTrackingSource1_A9171.Visible;
            }
            set
            {
                this.radInfoTrackingSource1_A9171.Visible = value;
            }
        }

		public bool RadInfoTrackingSource1_A9171_Editable
        {
            get
            {
                return this.radInfoTrackingSource1_A9171.Editable;
            }
            set
            {
                this.radInfoTrackingSource1_A9171.Editable = value;
            }
        }
        internal string RadInfoTrackingSource1_A9171_UILabel
        {
            get
            {
                return this.radInfoTrackingSource1_A9171.UIName;
            }
        }

        internal bool RadInfoTrackingSource1_A9171_HiddenStatic
        {
            get
            {
                return this.radInfoTrackingSource1_A9171.HiddenStatic;
            }
            set
            {
                this.radInfoTrackingSource1_A9171.HiddenStatic = value;
            }
        }

        internal bool RadInfoTrackingSource1_A9171_HiddenDynamic
        {
            get
            {
                return this.radInfoTrackingSource1_A9171.HiddenDynamic;
            }
            set
            {
                this.radInfoTrackingSource1_A9171.HiddenDynamic = value;
            }
        }

		public bool RadInfoTrackingSource1_A9171_HasDiffs
        {
            get
            {
                return this.radInfoTrackingSource1_A9171._HasDiffs;
            }
        }
		
		#region ExtendedFeatureReferencing
        /// <summary>
        /// Looks up another feature by id through the parent recordset's container document.
        /// Returns null when there is no parent recordset or no container document, so callers must
        /// check for null.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset featureNode = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                featureNode = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return featureNode;
        }
        #endregion

        #endregion

    }
}
