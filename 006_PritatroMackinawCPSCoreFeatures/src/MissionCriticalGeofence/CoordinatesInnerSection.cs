/*
 * Holds one point's longitude and latitude as integer range fields measured in ten-millionths of a
 * degree. ConvertCoorindates turns each value into its degree string for display and editing. Init
 * creates both fields with their limits, or Init(producerFields) recreates them during a drop.
 * SetConstraints then gives both fields the same applicability check and value setter. The setter
 * is MissionCriticalGeofenceConstraints.ConSetGeofenceRadius, so editing either coordinate queues
 * a new radius for the owning geofence. SetupDependencies registers both fields under the
 * radio-wide location-enable field, so their applicability is tied to that flag. The many
 * properties are thin pass-throughs to the two fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.MissionCriticalGeofence
{
    [Serializable]
    public class CoordinatesInnerSection : FeatureSection
    {
        #region Fields
        /// <summary>
        /// Stored range is -1,800,000,000 to 1,800,000,000, which is ±180 degrees once divided by
        /// ten million. The latitude field below uses ±900,000,000, which is ±90 degrees.
        /// </summary>
        private AcpRangeField<int,string> mcGeofenceLongitude_42893;
        private AcpRangeField<int,string> mcGeofenceLatitude_42894;
        
        #endregion

        #region Constructors
        public CoordinatesInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }



        /// <summary>
        /// Init is not called here, so neither field is created by this constructor.
        /// </summary>
        protected CoordinatesInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
        }
        #endregion

        #region Properties

        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        /// <summary>
        /// Raw scaled integer: 42.5 degrees is stored as 425000000.
        /// </summary>
        public int McGeofenceLongitude_42893Value
        {
            get
            {
                return mcGeofenceLongitude_42893.Value;
            }
            set
            {
                mcGeofenceLongitude_42893.Value = value;
            }
        }
        public AcpRangeField<int,string> McGeofenceLongitude_42893
        {
            get
            {
                return mcGeofenceLongitude_42893;
            }
        }
        /// <summary>
        /// String form produced by ConvertCoorindates, for example "-83.0000000" for -830000000.
        /// Assigning a string sets the value after the converter parses and scales it.
        /// </summary>
        public string McGeofenceLongitude_42893_UIValue
        {
            get
            {
                return mcGeofenceLongitude_42893.UIValue;
            }
            set
            {
                mcGeofenceLongitude_42893.UIValue = value;
            }
        }
        /// <summary>
        /// Min, Max and Step work in stored units; a step of 1 is one ten-millionth of a degree.
        /// </summary>
        internal int McGeofenceLongitude_42893Min
        {
            get
            {
                return mcGeofenceLongitude_42893.Min;
            }
            set
            {
                mcGeofenceLongitude_42893.Min = value;
            }
        }
        internal int McGeofenceLongitude_42893Max
        {
            get
            {
                return mcGeofenceLongitude_42893.Max;
            }
            set
            {
                mcGeofenceLongitude_42893.Max = value;
            }
        }
        internal int McGeofenceLongitude_42893Step
        {
            get
            {
                return mcGeofenceLongitude_42893.StepSize;
            }
            set
            {
                mcGeofenceLongitude_42893.StepSize = value;
            }
        }
        public bool McGeofenceLongitude_42893_Applicable
        {
            get
            {
                return mcGeofenceLongitude_42893.Applicable;
            }
            set
            {
                mcGeofenceLongitude_42893.Applicable = value;
            }
        }
        public bool McGeofenceLongitude_42893_Valid
        {
            get
            {
                return mcGeofenceLongitude_42893.Valid;
            }
            set
            {
                mcGeofenceLongitude_42893.Valid = value;
            }
        }
        public bool McGeofenceLongitude_42893_Visible
        {
            get
            {
                return mcGeofenceLongitude_42893.Visible;
            }
            set
            {
                mcGeofenceLongitude_42893.Visible = value;
            }
        }
        public bool McGeofenceLongitude_42893_Editable
        {
            get
            {
                return mcGeofenceLongitude_42893.Editable;
            }
            set
            {
                mcGeofenceLongitude_42893.Editable = value;
            }
        }
        /// <summary>
        /// Read-only label text taken from the field's UIName.
        /// </summary>
        internal string McGeofenceLongitude_42893_UILabel
        {
            get
            {
                return mcGeofenceLongitude_42893.UIName;
            }
        }
        internal bool McGeofenceLongitude_42893_HiddenStatic
        {
            get
            {
                return mcGeofenceLongitude_42893.HiddenStatic;
            }
            set
            {
                mcGeofenceLongitude_42893.HiddenStatic = value;
            }
        }
        internal bool McGeofenceLongitude_42893_HiddenDynamic
        {
            get
            {
                return mcGeofenceLongitude_42893.HiddenDynamic;
            }
            set
            {
                mcGeofenceLongitude_42893.HiddenDynamic = value;
            }
        }
        public bool McGeofenceLongitude_42893_HasDiffs
        {
            get
            {
                return mcGeofenceLongitude_42893._HasDiffs;
            }
        }
        /// <summary>
        /// Latitude mirror of McGeofenceLongitude_42893Value, in the same scaled units.
        /// </summary>
        public int McGeofenceLatitude_42894Value
        {
            get
            {
                return mcGeofenceLatitude_42894.Value;
            }
            set
            {
                mcGeofenceLatitude_42894.Value = value;
            }
        }
        public AcpRangeField<int,string> McGeofenceLatitude_42894
        {
            get
            {
                return mcGeofenceLatitude_42894;
            }
        }
        /// <summary>
        /// Display string of the latitude, as read by the radius calculation when it converts the
        /// point back to degrees.
        /// </summary>
        public string McGeofenceLatitude_42894_UIValue
        {
            get
            {
                return mcGeofenceLatitude_42894.UIValue;
            }
            set
            {
                mcGeofenceLatitude_42894.UIValue = value;
            }
        }
        internal int McGeofenceLatitude_42894Min
        {
            get
            {
                return mcGeofenceLatitude_42894.Min;
            }
            set
            {
                mcGeofenceLatitude_42894.Min = value;
            }
        }
        internal int McGeofenceLatitude_42894Max
        {
            get
            {
                return mcGeofenceLatitude_42894.Max;
            }
            set
            {
                mcGeofenceLatitude_42894.Max = value;
            }
        }
        internal int McGeofenceLatitude_42894Step
        {
            get
            {
                return mcGeofenceLatitude_42894.StepSize;
            }
            set
            {
                mcGeofenceLatitude_42894.StepSize = value;
            }
        }
        public bool McGeofenceLatitude_42894_Applicable
        {
            get
            {
                return mcGeofenceLatitude_42894.Applicable;
            }
            set
            {
                mcGeofenceLatitude_42894.Applicable = value;
            }
        }
        public bool McGeofenceLatitude_42894_Valid
        {
            get
            {
                return mcGeofenceLatitude_42894.Valid;
            }
            set
            {
                mcGeofenceLatitude_42894.Valid = value;
            }
        }
        public bool McGeofenceLatitude_42894_Visible
        {
            get
            {
                return mcGeofenceLatitude_42894.Visible;
            }
            set
            {
                mcGeofenceLatitude_42894.Visible = value;
            }
        }
        public bool McGeofenceLatitude_42894_Editable
        {
            get
            {
                return mcGeofenceLatitude_42894.Editable;
            }
            set
            {
                mcGeofenceLatitude_42894.Editable = value;
            }
        }
        internal string McGeofenceLatitude_42894_UILabel
        {
            get
            {
                return mcGeofenceLatitude_42894.UIName;
            }
        }
        internal bool McGeofenceLatitude_42894_HiddenStatic
        {
            get
            {
                return mcGeofenceLatitude_42894.HiddenStatic;
            }
            set
            {
                mcGeofenceLatitude_42894.HiddenStatic = value;
            }
        }
        internal bool McGeofenceLatitude_42894_HiddenDynamic
        {
            get
            {
                return mcGeofenceLatitude_42894.HiddenDynamic;
            }
            set
            {
                mcGeofenceLatitude_42894.HiddenDynamic = value;
            }
        }
        public bool McGeofenceLatitude_42894_HasDiffs
        {
            get
            {
                return mcGeofenceLatitude_42894._HasDiffs;
            }
        }

        /// <summary>
        /// Looks up feature 2045 on every read and takes its first record. The cast yields null if
        /// that record is not a RadioWide.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }

        /// <summary>
        /// Goes through the parent recset's container document rather than FeatureManager, and
        /// returns null when either of those is missing.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
        #endregion
        #region Methods


        /// <summary>
        /// Creates both fields with initial value 0, their own converter instance, their degree
        /// limits and a step of 1. It then stamps Id 10811, which CoordinatesInner uses to find
        /// this section. DataTransferOrder 96 puts the section before its fields at 97 and 98.
        /// </summary>
        public override void Init()
        {
            /* Field Constructors*/
            mcGeofenceLongitude_42893 = new AcpRangeField<int, string>(0, new ConvertCoorindates(), this, "McGeofenceLongitude_42893", AcgResources.ID_LONGITUDE, -1800000000, 1800000000, 1);
            mcGeofenceLongitude_42893.DifferentiatedUserView = DifferentiatedUserViewType.None;
            mcGeofenceLongitude_42893.DataTransferOrder = 97;
            mcGeofenceLongitude_42893.ShowHexValue = false;

            mcGeofenceLatitude_42894 = new AcpRangeField<int, string>(0, new ConvertCoorindates(), this, "McGeofenceLatitude_42894", AcgResources.ID_LATITUDE, -900000000, 900000000, 1);
            mcGeofenceLatitude_42894.DifferentiatedUserView = DifferentiatedUserViewType.None;
            mcGeofenceLatitude_42894.DataTransferOrder = 98;
            mcGeofenceLatitude_42894.ShowHexValue = false;

            /*Sets Properties*/
            FeatureSectionName = "Coordinates";
            Id = 10811;
            UIName = AcgResources.ID_COORDINATES;
            DataTransferOrder = 96;

        }

        /// <summary>
        /// Only during a drop with a non-null list does this recreate fields, and only those whose
        /// names are listed. Recreated fields get no explicit min or max. Fields not listed keep
        /// whatever they already held. The section name, Id, UI name and order are set in every
        /// case.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation == true && producerFields != null)
            {
                if (producerFields.Contains("McGeofenceLongitude_42893")) 
                {
                    mcGeofenceLongitude_42893 = new AcpRangeField<int, string>(0, new ConvertCoorindates(), this, "McGeofenceLongitude_42893", AcgResources.ID_LONGITUDE);
                    mcGeofenceLongitude_42893.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    mcGeofenceLongitude_42893.DataTransferOrder = 97;
                    mcGeofenceLongitude_42893.ShowHexValue = false;
                }
                if (producerFields.Contains("McGeofenceLatitude_42894")) 
                {
                    mcGeofenceLatitude_42894 = new AcpRangeField<int, string>(0, new ConvertCoorindates(), this, "McGeofenceLatitude_42894", AcgResources.ID_LATITUDE);
                    mcGeofenceLatitude_42894.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    mcGeofenceLatitude_42894.DataTransferOrder = 98;
                    mcGeofenceLatitude_42894.ShowHexValue = false;
                }
            }
            FeatureSectionName = "Coordinates";
            Id = 10811;
            UIName = AcgResources.ID_COORDINATES;
            DataTransferOrder = 96;

        }

        /// <summary>
        /// No cross-feature references to populate or drop for this section.
        /// </summary>
        public override void PopulateReferences()
        {
 
        }

        public override void DropReferences()
        {

        }

        #region Constraints
        

        #region By Field Constraint
        /// <summary>
        /// Both coordinates share the same pair of delegates. A change to either one re-runs the
        /// radius setter for the whole point list, and both become inapplicable when location is
        /// disabled.
        /// </summary>
        public override void SetConstraints()
        {
            #region Setting Constraints
            
            /*McGeofenceLongitude_42893(Longitude)*/
            mcGeofenceLongitude_42893.IsApplicable = MissionCriticalGeofenceConstraints.ConLocationEnableIsEnabled;
            mcGeofenceLongitude_42893.ValueSetter = MissionCriticalGeofenceConstraints.ConSetGeofenceRadius;
            /*McGeofenceLongitude_42893(Longitude)*/
            /*McGeofenceLatitude_42894(Latitude)*/
            mcGeofenceLatitude_42894.IsApplicable = MissionCriticalGeofenceConstraints.ConLocationEnableIsEnabled;
            mcGeofenceLatitude_42894.ValueSetter = MissionCriticalGeofenceConstraints.ConSetGeofenceRadius;
            /*McGeofenceLatitude_42894(Latitude)*/
            #endregion
        }
        #endregion
        #endregion
        #region Dependencies

        /// <summary>
        /// RefRadioWide must resolve here; a null RadioWide would make these calls fail. Once
        /// registered, changes to the location-enable field reach both coordinate fields.
        /// </summary>
        public override void SetupDependencies()
        {
            RefRadioWide.Location.RadWideLocationLocationEnable_A8448.AddDependentObject(mcGeofenceLongitude_42893);
            RefRadioWide.Location.RadWideLocationLocationEnable_A8448.AddDependentObject(mcGeofenceLatitude_42894);
        }

        #endregion

        #endregion

    }
}
