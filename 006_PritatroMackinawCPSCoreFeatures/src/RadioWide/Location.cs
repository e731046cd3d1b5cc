/*
 * Holds the radio-wide location settings as seventeen typed configuration fields on a
 * FeatureSection. Each field is built with a default value, a key string, a resource label, a
 * user-view class and a transfer order. The fields are created either by the public constructor's
 * Init() or, during a drop operation, by Init(producerFields). SetConstraints() then attaches the
 * predicates that decide applicability and validity, and SetupDependencies() links source fields
 * to the fields they affect. Both of those methods dereference every field, so one of the Init
 * overloads must run first. The rest of the members are pass-through properties over each field's
 * value and UI state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// Configuration section for radio-wide location options. It carries the Serializable attribute
    /// and a serialization constructor, so instances can go through .NET runtime serialization.
    /// Each field object it holds receives this section as a constructor argument when it is built.
    /// </summary>
    [Serializable()]
    public class Location : FeatureSection
    {
        #region Data Members

        /// <summary>
        /// Master location switch, default false. SetupDependencies makes it the source for
        /// fourteen of the other fields. Only the peer-location switch and the system-managed
        /// geofence flag are left out, so most of the section is registered under it.
        /// </summary>
        private AcpField<bool> radWideLocationLocationEnable_A8448;
        /// <summary>
        /// Integer range field with two int type parameters. Init() builds it with default 1 and
        /// the trailing arguments 0, 10 and 1. The internal Min, Max and Step properties further
        /// down can change its range later.
        /// </summary>
        private AcpRangeField<int, int> radWideLocationMaxStoredLocationRequests_A8473;
        private AcpField<bool> radWideLocationUserSelectableLocationEnable_A9605;
        private AcpListField radWideLocationDistanceUnit_A13080;
        /// <summary>
        /// The only boolean field in the section whose default is true. Both Init overloads
        /// construct it with true.
        /// </summary>
        private AcpField<bool> radWideLocationExitLocationMenuonPTT_A13081;
        private AcpListField radWideLocationGpsMode_A22627;
        /// <summary>
        /// Declared as AcpListField but assigned an AcpSparseLOVField in both Init overloads, so
        /// AcpSparseLOVField must derive from AcpListField. Callers going through the field type or
        /// the public accessor see only the list-field surface.
        /// </summary>
        private AcpListField radWideLocationDisplayFormat_A41561;
        /// <summary>
        /// Simple range field whose Value, Min, Max and Step are ints while its UIValue is a
        /// string. See the construction in Init() for its two separate pairs of bounds.
        /// </summary>
        private AcpSimpleRangeField gPSFailToneInterval_42329;
        private AcpField<bool> radWideLocP25LocationReporting_42412;
        /// <summary>
        /// Peer-location switch, default false. It gets no predicate in SetConstraints.
        /// SetupDependencies still registers the location display format and the six-figure UTM
        /// flag as its dependents.
        /// </summary>
        private AcpField<bool> radWideLocationDisplayPeerLocation_42433;
        private AcpListField radioErgoConfigACMissionCriticalGeofenceMode_42918;
        /// <summary>
        /// Its applicability and validity come from two RadioWideConstraints predicates set in
        /// SetConstraints. Besides the user-selectable flag, it is the only field here to receive
        /// an IsValid rule.
        /// </summary>
        private AcpField<bool> radWideLocationSystemManagedGeofence_43042;
        /// <summary>
        /// The last five fields carry no numeric suffix in their keys. The key strings passed in
        /// Init are exactly what Init(producerFields) looks for, so a key renamed in one overload
        /// and not the other stops that field from being rebuilt.
        /// </summary>
        private AcpListField radWideFeaturesMapping;
        private AcpField<bool> radWideSmartMappingServerAssistedLocation;
        private AcpListField radWideReverseGeocodedLocationDisplayFormat;
        /// <summary>
        /// One of three list fields whose allowed indexes are governed by a separate IsIndexValid
        /// predicate in SetConstraints; the mapping list and the reverse-geocoded format list are
        /// the other two.
        /// </summary>
        private AcpListField radCfgLocationReporting;
        private AcpField<bool> radWideDisplaySixFigureUTM;


        #endregion //Data Members

        #region Constructor

        /// <summary>
        /// Builds the section under the given parent node and then creates every field through
        /// Init(). A newly constructed instance therefore has all seventeen field objects before
        /// SetConstraints or SetupDependencies run.
        /// </summary>
        public Location(FeatureNode parent) : base(parent) {
            Init();
        }
        /// <summary>
        /// Deserialization constructor. It hands everything to base(info, context) and does not
        /// call Init(), so no defaults are applied here. Restoring the field objects rests on the
        /// base class.
        /// </summary>
        protected Location(SerializationInfo info, StreamingContext context) : base(info, context) { } 

        
        #endregion //Constructor

        #region Initialization
        /// <summary>
        /// Creates every field with its default value, key string and resource label. It then sets
        /// each field's DifferentiatedUserView and DataTransferOrder, and finally stamps the
        /// section's own name, Id, UI label and transfer order. Calling it again replaces every
        /// field with a new object. Predicates or dependency links set on the old objects do not
        /// reach the new ones until SetConstraints and SetupDependencies run again.
        /// </summary>
        public override void Init()
        {
            // Field constructors follow one pattern: default value, owning section, key string,
            // then the resource id for the label. List, sparse and range types add their own
            // trailing arguments after that.
            radWideLocationLocationEnable_A8448 = new AcpField<bool>(false, this,"RadWideLocationLocationEnable_A8448",AcgResources.ID_LOCATIONENABLE);
            radWideLocationLocationEnable_A8448.DifferentiatedUserView = 0;
            // DataTransferOrder numbers are neither contiguous nor in declaration order here: 7,
            // 109, 95, 99, 100 and so on. Both Init overloads give each field the same number, and
            // the section itself gets 5.
            radWideLocationLocationEnable_A8448.DataTransferOrder = 7;

            // Built with default 1 and the trailing range arguments 0, 10 and 1. ShowHexValue is
            // turned off for it, as it is for the simple range field further down.
            radWideLocationMaxStoredLocationRequests_A8473 = new AcpRangeField<int, int>(1, null, this,"RadWideLocationMaxStoredLocationRequests_A8473"
            , AcgResources.ID_MAXSTOREDLOCATIONREQUESTS  , 0, 10, 1);
            // An explicit cast is needed because C# converts only the literal 0 to an enum type
            // implicitly. Values such as 1, 2 and 5 must be cast to DifferentiatedUserViewType,
            // while 0 is assigned bare.
            radWideLocationMaxStoredLocationRequests_A8473.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            radWideLocationMaxStoredLocationRequests_A8473.DataTransferOrder = 109;
            radWideLocationMaxStoredLocationRequests_A8473.ShowHexValue = false;

            // Defaults to false with transfer order 95. That places it ahead of the distance unit
            // (99) and exit-on-PTT (100) fields created after it.
            radWideLocationUserSelectableLocationEnable_A9605 = new AcpField<bool>(false, this,"RadWideLocationUserSelectableLocationEnable_A9605",AcgResources.ID_USERSELECTABLELOCATIONENABLE);
            radWideLocationUserSelectableLocationEnable_A9605.DifferentiatedUserView = 0;
            radWideLocationUserSelectableLocationEnable_A9605.DataTransferOrder = 95;

            // The only list field here whose default is index 1 rather than 0. Its entries come
            // from LOVs.RadWideLocationDistanceUnit_A13080LovStrs.
            radWideLocationDistanceUnit_A13080 = new AcpListField(1, this,"RadWideLocationDistanceUnit_A13080",AcgResources.ID_DISTANCEUNIT, LOVs.RadWideLocationDistanceUnit_A13080LovStrs
            );
            radWideLocationDistanceUnit_A13080.DifferentiatedUserView = 0;
            radWideLocationDistanceUnit_A13080.DataTransferOrder = 99;

            radWideLocationExitLocationMenuonPTT_A13081 = new AcpField<bool>(true, this,"RadWideLocationExitLocationMenuonPTT_A13081",AcgResources.ID_EXITLOCATIONMENUONPTT);
            radWideLocationExitLocationMenuonPTT_A13081.DifferentiatedUserView = 0;
            radWideLocationExitLocationMenuonPTT_A13081.DataTransferOrder = 100;

            // GPS mode is the only field in the section assigned user view 5.
            radWideLocationGpsMode_A22627 = new AcpListField(0, this,"RadWideLocationGpsMode_A22627",AcgResources.ID_GPSMODE, LOVs.RadWideLocationGpsMode_A22627LovStrs
            );
            radWideLocationGpsMode_A22627.DifferentiatedUserView = (DifferentiatedUserViewType)5;
            radWideLocationGpsMode_A22627.DataTransferOrder = 9;

            // Sparse list field. Its SparseConverter is built from this field's index table and id
            // table in LOVs, and the display-string table is passed as the final argument.
            radWideLocationDisplayFormat_A41561 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadWideLocationDisplayFormat_A41561LovStrs, LOVs.idRadWideLocationDisplayFormat_A41561LovStrs), this,"RadWideLocationDisplayFormat_A41561",AcgResources.ID_LOCATIONDISPLAYFORMAT, LOVs.RadWideLocationDisplayFormat_A41561LovStrs
            );
            radWideLocationDisplayFormat_A41561.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            radWideLocationDisplayFormat_A41561.DataTransferOrder = 55;

            // After the label come 0 and 31, then the ID_DISABLED resource and null, then 0 and
            // 30. The inline comments mark the last pair as the bounds for data save. The two
            // pairs are separate arguments, so editing one leaves the other unchanged.
            gPSFailToneInterval_42329 = new AcpSimpleRangeField(0, this,"GPSFailToneInterval_42329", AcgResources.ID_GPSFAILTONEINTERVALSEC
                    , 0, 31, AcgResources.ID_DISABLED,null,
                    0, //min value for data save
                    30//max value for data save
            );
            // The only field in the section assigned user view 2.
            gPSFailToneInterval_42329.DifferentiatedUserView = (DifferentiatedUserViewType)2;
            gPSFailToneInterval_42329.DataTransferOrder = 10;
            gPSFailToneInterval_42329.ShowHexValue = false;

            radWideLocP25LocationReporting_42412 = new AcpField<bool>(false, this,"RadWideLocP25LocationReporting_42412",AcgResources.ID_P25LOCATIONREPORTING);
            radWideLocP25LocationReporting_42412.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            radWideLocP25LocationReporting_42412.DataTransferOrder = 175;

            // Peer-location switch, default false. Within this section it is one of only two
            // fields that SetupDependencies uses as a dependency source.
            radWideLocationDisplayPeerLocation_42433 = new AcpField<bool>(false, this,"RadWideLocationDisplayPeerLocation_42433",AcgResources.ID_DISPLAYPEERLOCATION);
            radWideLocationDisplayPeerLocation_42433.DifferentiatedUserView = 0;
            radWideLocationDisplayPeerLocation_42433.DataTransferOrder = 212;

            // Transfer orders 260 and 261 put the two geofence fields after every other field in
            // the section; the next highest is 212.
            radioErgoConfigACMissionCriticalGeofenceMode_42918 = new AcpListField(0, this,"RadioErgoConfigACMissionCriticalGeofenceMode_42918",AcgResources.ID_GEOFENCEACTIONOPERATION, LOVs.RadioErgoConfigACMissionCriticalGeofenceMode_42918LovStrs
            );
            radioErgoConfigACMissionCriticalGeofenceMode_42918.DifferentiatedUserView = 0;
            radioErgoConfigACMissionCriticalGeofenceMode_42918.DataTransferOrder = 260;

            // Assigned user view 1 and transfer order 261, the largest transfer number in the
            // section.
            radWideLocationSystemManagedGeofence_43042 = new AcpField<bool>(false, this,"RadWideLocationSystemManagedGeofence_43042",AcgResources.ID_SYSTEMMANAGEDGEOFENCE);
            radWideLocationSystemManagedGeofence_43042.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            radWideLocationSystemManagedGeofence_43042.DataTransferOrder = 261;

            // Mapping list with default index 0. SetConstraints later gives it an IsIndexValid
            // predicate in addition to its IsApplicable predicate.
            radWideFeaturesMapping = new AcpListField(0, this,"RadWideFeaturesMapping",AcgResources.ID_RADWIDEFEATURESMAPPING, LOVs.RadWideFeaturesMappingLovStrs
            );
            radWideFeaturesMapping.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            radWideFeaturesMapping.DataTransferOrder = 176;

            // Server-assisted location flag, default false. Its applicability predicate in
            // SetConstraints is separate from the one shared by the three neighbouring list
            // fields.
            radWideSmartMappingServerAssistedLocation = new AcpField<bool>(false, this,"RadWideSmartMappingServerAssistedLocation",AcgResources.ID_RADWIDESMARTMAPPINGSERVERASSISTEDLOCATION);
            radWideSmartMappingServerAssistedLocation.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            radWideSmartMappingServerAssistedLocation.DataTransferOrder = 177;

            // Reverse-geocoded format list, default index 0. It shares its applicability predicate
            // with the mapping list and the location reporting list.
            radWideReverseGeocodedLocationDisplayFormat = new AcpListField(0, this,"RadWideReverseGeocodedLocationDisplayFormat",AcgResources.ID_RADWIDEREVERSEGEOCODEDLOCATIONDISPLAYFORMAT, LOVs.RadWideReverseGeocodedLocationDisplayFormatLovStrs
            );
            radWideReverseGeocodedLocationDisplayFormat.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            radWideReverseGeocodedLocationDisplayFormat.DataTransferOrder = 178;

            // Transfer order 56 places this list right after the location display format (55),
            // even though it is created near the end of Init.
            radCfgLocationReporting = new AcpListField(0, this,"RadCfgLocationReporting",AcgResources.ID_LOCATION_REPORTING, LOVs.RadCfgLocationReportingLovStrs
            );
            radCfgLocationReporting.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            radCfgLocationReporting.DataTransferOrder = 56;

            // The label resource id follows a different naming scheme from the field's key. Trace
            // its UI text through ID_RAD_CFG_CDA_DISPLAY_SIX_FIGURE_UTM, not through the key.
            radWideDisplaySixFigureUTM = new AcpField<bool>(false, this,"RadWideDisplaySixFigureUTM",AcgResources.ID_RAD_CFG_CDA_DISPLAY_SIX_FIGURE_UTM);
            radWideDisplaySixFigureUTM.DifferentiatedUserView = 0;
            radWideDisplaySixFigureUTM.DataTransferOrder = 179;

            // Section metadata is set after the fields. Both Init overloads assign the same four
            // values in the same order.
            this.FeatureSectionName = "Location";
            this.Id = 10100;
            this.UIName = AcgResources.ID_LOCATION;
            this.DataTransferOrder = 5;
        }

        /// <summary>
        /// Rebuilds only the fields whose key strings appear in producerFields, and only while
        /// AppInfoManager.DropOperation is true. Fields that are not named keep their current
        /// objects, values and links. The section metadata at the end is reset in every case,
        /// including when the list is null or the flag is false.
        /// </summary>
        public override void Init(List<string> producerFields) {
            // A null list is treated like the flag being off, so no field is replaced. An empty
            // list passes this check but matches nothing, which has the same result.
            if (AppInfoManager.DropOperation && producerFields != null) {

                    // List<string>.Contains compares strings ordinally and case-sensitively, so
                    // each entry must match the key passed in Init exactly. For example,
                    // "GPSFailToneInterval_42329" starts with a capital G. Duplicate entries
                    // change nothing, and each of the seventeen checks scans the whole list again.
                    if (producerFields.Contains("RadWideLocationLocationEnable_A8448"))
                {
                    // Each rebuilt field is a fresh object with its default value. A constraint
                    // predicate or dependency attached to the previous object does not carry over
                    // to it.
                    radWideLocationLocationEnable_A8448 = new AcpField<bool>(false, this,"RadWideLocationLocationEnable_A8448",AcgResources.ID_LOCATIONENABLE);
                    radWideLocationLocationEnable_A8448.DifferentiatedUserView = 0;
                    radWideLocationLocationEnable_A8448.DataTransferOrder = 7;
                }

                if (producerFields.Contains("RadWideLocationMaxStoredLocationRequests_A8473"))
                {
                    radWideLocationMaxStoredLocationRequests_A8473 = new AcpRangeField<int, int>(1, null, this,"RadWideLocationMaxStoredLocationRequests_A8473"
                    , AcgResources.ID_MAXSTOREDLOCATIONREQUESTS);
                    radWideLocationMaxStoredLocationRequests_A8473.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    radWideLocationMaxStoredLocationRequests_A8473.DataTransferOrder = 109;
                    radWideLocationMaxStoredLocationRequests_A8473.ShowHexValue = false;
                }

                if (producerFields.Contains("RadWideLocationUserSelectableLocationEnable_A9605"))
                {
                    radWideLocationUserSelectableLocationEnable_A9605 = new AcpField<bool>(false, this,"RadWideLocationUserSelectableLocationEnable_A9605",AcgResources.ID_USERSELECTABLELOCATIONENABLE);
                    radWideLocationUserSelectableLocationEnable_A9605.DifferentiatedUserView = 0;
                    radWideLocationUserSelectableLocationEnable_A9605.DataTransferOrder = 95;
                }

                if (producerFields.Contains("RadWideLocationDistanceUnit_A13080"))
                {
                    // Default index 1 is repeated here, so a rebuilt distance unit starts from the
                    // same entry as in Init().
                    radWideLocationDistanceUnit_A13080 = new AcpListField(1, this,"RadWideLocationDistanceUnit_A13080",AcgResources.ID_DISTANCEUNIT, LOVs.RadWideLocationDistanceUnit_A13080LovStrs
                    );
                    radWideLocationDistanceUnit_A13080.DifferentiatedUserView = 0;
                    radWideLocationDistanceUnit_A13080.DataTransferOrder = 99;
                }

                if (producerFields.Contains("RadWideLocationExitLocationMenuonPTT_A13081"))
                {
                    // Rebuilt with default true, the same default Init() uses.
                    radWideLocationExitLocationMenuonPTT_A13081 = new AcpField<bool>(true, this,"RadWideLocationExitLocationMenuonPTT_A13081",AcgResources.ID_EXITLOCATIONMENUONPTT);
                    radWideLocationExitLocationMenuonPTT_A13081.DifferentiatedUserView = 0;
                    radWideLocationExitLocationMenuonPTT_A13081.DataTransferOrder = 100;
                }

                if (producerFields.Contains("RadWideLocationGpsMode_A22627"))
                {
                    radWideLocationGpsMode_A22627 = new AcpListField(0, this,"RadWideLocationGpsMode_A22627",AcgResources.ID_GPSMODE, LOVs.RadWideLocationGpsMode_A22627LovStrs
                    );
                    radWideLocationGpsMode_A22627.DifferentiatedUserView = (DifferentiatedUserViewType)5;
                    radWideLocationGpsMode_A22627.DataTransferOrder = 9;
                }

                if (producerFields.Contains("RadWideLocationDisplayFormat_A41561"))
                {
                    // Rebuilt with the same index and id converter tables as in Init(), so the
                    // sparse mapping is the same after a drop.
                    radWideLocationDisplayFormat_A41561 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadWideLocationDisplayFormat_A41561LovStrs, LOVs.idRadWideLocationDisplayFormat_A41561LovStrs), this,"RadWideLocationDisplayFormat_A41561",AcgResources.ID_LOCATIONDISPLAYFORMAT, LOVs.RadWideLocationDisplayFormat_A41561LovStrs
                    );
                    radWideLocationDisplayFormat_A41561.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    radWideLocationDisplayFormat_A41561.DataTransferOrder = 55;
                }

                if (producerFields.Contains("GPSFailToneInterval_42329"))
                {
                    gPSFailToneInterval_42329 = new AcpSimpleRangeField(0, this,"GPSFailToneInterval_42329", AcgResources.ID_GPSFAILTONEINTERVALSEC
                    ,AcgResources.ID_DISABLED,null,
                    0,
                    30
                    );
                    gPSFailToneInterval_42329.DifferentiatedUserView = (DifferentiatedUserViewType)2;
                    gPSFailToneInterval_42329.DataTransferOrder = 10;
                    gPSFailToneInterval_42329.ShowHexValue = false;
                }

                if (producerFields.Contains("RadWideLocP25LocationReporting_42412"))
                {
                    radWideLocP25LocationReporting_42412 = new AcpField<bool>(false, this,"RadWideLocP25LocationReporting_42412",AcgResources.ID_P25LOCATIONREPORTING);
                    radWideLocP25LocationReporting_42412.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    radWideLocP25LocationReporting_42412.DataTransferOrder = 175;
                }

                if (producerFields.Contains("RadWideLocationDisplayPeerLocation_42433"))
                {
                    radWideLocationDisplayPeerLocation_42433 = new AcpField<bool>(false, this,"RadWideLocationDisplayPeerLocation_42433",AcgResources.ID_DISPLAYPEERLOCATION);
                    radWideLocationDisplayPeerLocation_42433.DifferentiatedUserView = 0;
                    radWideLocationDisplayPeerLocation_42433.DataTransferOrder = 212;
                }

                if (producerFields.Contains("RadioErgoConfigACMissionCriticalGeofenceMode_42918"))
                {
                    radioErgoConfigACMissionCriticalGeofenceMode_42918 = new AcpListField(0, this,"RadioErgoConfigACMissionCriticalGeofenceMode_42918",AcgResources.ID_GEOFENCEACTIONOPERATION, LOVs.RadioErgoConfigACMissionCriticalGeofenceMode_42918LovStrs
                    );
                    radioErgoConfigACMissionCriticalGeofenceMode_42918.DifferentiatedUserView = 0;
                    radioErgoConfigACMissionCriticalGeofenceMode_42918.DataTransferOrder = 260;
                }

                if (producerFields.Contains("RadWideLocationSystemManagedGeofence_43042"))
                {
                    radWideLocationSystemManagedGeofence_43042 = new AcpField<bool>(false, this,"RadWideLocationSystemManagedGeofence_43042",AcgResources.ID_SYSTEMMANAGEDGEOFENCE);
                    radWideLocationSystemManagedGeofence_43042.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    radWideLocationSystemManagedGeofence_43042.DataTransferOrder = 261;
                }

                if (producerFields.Contains("RadWideFeaturesMapping"))
                {
                    radWideFeaturesMapping = new AcpListField(0, this,"RadWideFeaturesMapping",AcgResources.ID_RADWIDEFEATURESMAPPING, LOVs.RadWideFeaturesMappingLovStrs
                    );
                    radWideFeaturesMapping.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    radWideFeaturesMapping.DataTransferOrder = 176;
                }

                if (producerFields.Contains("RadWideSmartMappingServerAssistedLocation"))
                {
                    radWideSmartMappingServerAssistedLocation = new AcpField<bool>(false, this,"RadWideSmartMappingServerAssistedLocation",AcgResources.ID_RADWIDESMARTMAPPINGSERVERASSISTEDLOCATION);
                    radWideSmartMappingServerAssistedLocation.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    radWideSmartMappingServerAssistedLocation.DataTransferOrder = 177;
                }

                if (producerFields.Contains("RadWideReverseGeocodedLocationDisplayFormat"))
                {
                    radWideReverseGeocodedLocationDisplayFormat = new AcpListField(0, this,"RadWideReverseGeocodedLocationDisplayFormat",AcgResources.ID_RADWIDEREVERSEGEOCODEDLOCATIONDISPLAYFORMAT, LOVs.RadWideReverseGeocodedLocationDisplayFormatLovStrs
                    );
                    radWideReverseGeocodedLocationDisplayFormat.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    radWideReverseGeocodedLocationDisplayFormat.DataTransferOrder = 178;
                }

                if (producerFields.Contains("RadCfgLocationReporting"))
                {
                    radCfgLocationReporting = new AcpListField(0, this,"RadCfgLocationReporting",AcgResources.ID_LOCATION_REPORTING, LOVs.RadCfgLocationReportingLovStrs
                    );
                    radCfgLocationReporting.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    radCfgLocationReporting.DataTransferOrder = 56;
                }

                if (producerFields.Contains("RadWideDisplaySixFigureUTM"))
                {
                    radWideDisplaySixFigureUTM = new AcpField<bool>(false, this,"RadWideDisplaySixFigureUTM",AcgResources.ID_RAD_CFG_CDA_DISPLAY_SIX_FIGURE_UTM);
                    radWideDisplaySixFigureUTM.DifferentiatedUserView = 0;
                    radWideDisplaySixFigureUTM.DataTransferOrder = 179;
                }
            }
            // Runs whether or not any field was rebuilt. The section always ends with name
            // Location, Id 10100, its UI label and transfer order 5.
            this.FeatureSectionName = "Location";
            this.Id = 10100;
            this.UIName = AcgResources.ID_LOCATION;
            this.DataTransferOrder = 5;
           }

        /// <summary>
        /// Empty override, so this section resolves no references here. The menu items feature is
        /// instead looked up on demand through RefMenuItems.
        /// </summary>
        public override void PopulateReferences() {

        }

        /// <summary>
        /// Empty override, so nothing is released here when references are dropped.
        /// </summary>
        public override void DropReferences() {

        }
        #endregion //Initialization

        #region Methods

        /// <summary>
        /// Assigns predicates from RadioWideConstraints that fields use for applicability, for
        /// value validity and, on three list fields, for index validity. Fifteen fields get an
        /// IsApplicable predicate. The master location switch and the peer-location switch get
        /// none. Each line dereferences a field, so the fields must already exist.
        /// </summary>
        public override void SetConstraints() {
            // Uses ConLocEnIsEnabled, while most neighbours use ConLocationEnableIsEnabled. These
            // are distinct members of RadioWideConstraints, so changing one does not change the
            // other.
            radWideLocationMaxStoredLocationRequests_A8473.IsApplicable = 
                RadioWideConstraints.ConLocEnIsEnabled;

            // The user-selectable flag gets both an applicability and a validity predicate.
            // SetupDependencies ties it to two menu item lists of the menu items feature as well
            // as to the location switch.
            radWideLocationUserSelectableLocationEnable_A9605.IsApplicable = 
                RadioWideConstraints.ConLocationEnableIsEnabled;

            radWideLocationUserSelectableLocationEnable_A9605.IsValid = 
                RadioWideConstraints.ConUserSelectableLocationEnableIsValid;

            radWideLocationDistanceUnit_A13080.IsApplicable = 
                RadioWideConstraints.ConLocationEnableIsEnabled;

            radWideLocationExitLocationMenuonPTT_A13081.IsApplicable = 
                RadioWideConstraints.ConLocationEnableIsEnabled;

            radWideLocationGpsMode_A22627.IsApplicable = 
                RadioWideConstraints.ConLocationEnableIsEnabled;

            // Display format uses a combined predicate named for location enable or peer location.
            // SetupDependencies registers it under both of those fields. The six-figure UTM flag
            // at the end of this method shares this predicate and both registrations.
            radWideLocationDisplayFormat_A41561.IsApplicable = 
                RadioWideConstraints.ConLocEnOrDisplayPeerLocationIsEnabled;

            // The GPS tone interval, P25 reporting and geofence mode fields all reuse
            // ConLocationEnableIsEnabled, and each is registered under location enable in
            // SetupDependencies.
            gPSFailToneInterval_42329.IsApplicable = 
                RadioWideConstraints.ConLocationEnableIsEnabled;

            radWideLocP25LocationReporting_42412.IsApplicable = 
                RadioWideConstraints.ConLocationEnableIsEnabled;

            radioErgoConfigACMissionCriticalGeofenceMode_42918.IsApplicable = 
                RadioWideConstraints.ConLocationEnableIsEnabled;

            // The system-managed geofence gets its own pair of predicates rather than the
            // location-enable ones its neighbours share.
            radWideLocationSystemManagedGeofence_43042.IsApplicable = 
                RadioWideConstraints.ConSystemManagedGeofenceApplicable;

            radWideLocationSystemManagedGeofence_43042.IsValid = 
                RadioWideConstraints.ConSystemManagedGeofenceValid;

            // Mapping, reverse-geocoded format and location reporting share this one applicability
            // predicate. Server-assisted location, on the next line, has its own.
            radWideFeaturesMapping.IsApplicable = 
                RadioWideConstraints.ConLocationEnableIsEnabledAndNotCloudServicesDisabled;

            radWideSmartMappingServerAssistedLocation.IsApplicable = 
                RadioWideConstraints.ConLTEAndWifiEnableBitForServerAssistedLocationAndLocationEnableIsEnabledAndNotCloudServicesDisabled;

            radWideReverseGeocodedLocationDisplayFormat.IsApplicable = 
                RadioWideConstraints.ConLocationEnableIsEnabledAndNotCloudServicesDisabled;

            radCfgLocationReporting.IsApplicable = 
                RadioWideConstraints.ConLocationEnableIsEnabledAndNotCloudServicesDisabled;

            // Each of the three lists gets its own IsIndexValid predicate, separate from the
            // IsApplicable predicate set above. No other field in the section gets one.
            radWideFeaturesMapping.IsIndexValid = 
                RadioWideConstraints.ConBroadbandOptionValidBasedOnLTEAndWifiEnableBitForMappingMode;

            radWideReverseGeocodedLocationDisplayFormat.IsIndexValid = 
                RadioWideConstraints.ConBroadbandOptionValidBasedOnLTEAndWifiEnableBitForGeocodedLocationFormat;

            radCfgLocationReporting.IsIndexValid = 
                RadioWideConstraints.ConBroadbandOptionValidBasedOnLTEAndWifiEnableBitForSmartLocateReporting;

            radWideDisplaySixFigureUTM.IsApplicable =
                RadioWideConstraints.ConLocEnOrDisplayPeerLocationIsEnabled;}


        /// <summary>
        /// Links each source field to the fields it affects by calling AddDependentObject on the
        /// source. Location enable is the source for fourteen fields and peer location for two. Two
        /// menu item lists from another feature are sources for the user-selectable flag. This must
        /// run after the fields exist and while the menu items feature can be found, because
        /// RefMenuItems is dereferenced without a null check.
        /// </summary>
        public override void SetupDependencies () {
            radWideLocationLocationEnable_A8448.AddDependentObject (radWideLocationMaxStoredLocationRequests_A8473);
            radWideLocationLocationEnable_A8448.AddDependentObject (radWideLocationUserSelectableLocationEnable_A9605);
            // RefMenuItems is evaluated anew on each of these two lines, so
            // FeatureManager.GetFeature(2088) runs twice. If the element found is not a MenuItems,
            // the as-cast yields null and .General throws a NullReferenceException.
            RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject (radWideLocationUserSelectableLocationEnable_A9605);
            RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject (radWideLocationUserSelectableLocationEnable_A9605);
            radWideLocationLocationEnable_A8448.AddDependentObject (radWideLocationDistanceUnit_A13080);
            radWideLocationLocationEnable_A8448.AddDependentObject (radWideLocationExitLocationMenuonPTT_A13081);
            radWideLocationLocationEnable_A8448.AddDependentObject (radWideLocationGpsMode_A22627);
            radWideLocationLocationEnable_A8448.AddDependentObject (radWideLocationDisplayFormat_A41561);
            radWideLocationDisplayPeerLocation_42433.AddDependentObject (radWideLocationDisplayFormat_A41561);
            radWideLocationLocationEnable_A8448.AddDependentObject (gPSFailToneInterval_42329);
            radWideLocationLocationEnable_A8448.AddDependentObject (radWideLocP25LocationReporting_42412);
            radWideLocationLocationEnable_A8448.AddDependentObject (radioErgoConfigACMissionCriticalGeofenceMode_42918);
            radWideLocationLocationEnable_A8448.AddDependentObject (radWideFeaturesMapping);
            radWideLocationLocationEnable_A8448.AddDependentObject (radWideSmartMappingServerAssistedLocation);
            radWideLocationLocationEnable_A8448.AddDependentObject (radWideReverseGeocodedLocationDisplayFormat);
            radWideLocationLocationEnable_A8448.AddDependentObject (radCfgLocationReporting);
            radWideLocationLocationEnable_A8448.AddDependentObject (radWideDisplaySixFigureUTM);
            radWideLocationDisplayPeerLocation_42433.AddDependentObject (radWideDisplaySixFigureUTM);
        }

        #endregion //Methods

        #region Feature SubClasses

        #endregion //Feature SubClasses

        #region Public Properties

        /// <summary>
        /// Section-wide difference flag read from the inherited _HasDiffs member, with no setter
        /// here. Each field's own _HasDiffs is exposed separately by the per-field HasDiffs
        /// properties below.
        /// </summary>
        public bool HasDiffs {
            get { return this._HasDiffs; }
        }
        /// <summary>
        /// The properties below repeat one pattern for all seventeen fields: Value, the field
        /// object, UIValue, Applicable, Valid, Visible, Editable, an internal UILabel from UIName,
        /// internal HiddenStatic and HiddenDynamic, and HasDiffs. The two range fields also get
        /// internal Min, Max and Step. Every accessor forwards straight to the field with no
        /// checks, so a null field throws on access.
        /// </summary>
        public bool RadWideLocationLocationEnable_A8448Value {
            get{ return radWideLocationLocationEnable_A8448.Value;}
            set{ radWideLocationLocationEnable_A8448.Value = value;}
        }
        public AcpField<bool> RadWideLocationLocationEnable_A8448 {
            get {
                return radWideLocationLocationEnable_A8448;
                }
        }
        /// <summary>
        /// For boolean fields the _UIValue property reads and writes Value, not a separate UIValue
        /// member. It behaves exactly like RadWideLocationLocationEnable_A8448Value.
        /// </summary>
        public bool RadWideLocationLocationEnable_A8448_UIValue {
        	get { return radWideLocationLocationEnable_A8448.Value; }
        	set { radWideLocationLocationEnable_A8448.Value = value; }
        }
        
        public bool RadWideLocationLocationEnable_A8448_Applicable {
        	get { return radWideLocationLocationEnable_A8448.Applicable; }
        	set { radWideLocationLocationEnable_A8448.Applicable = value; }
        }
        
		public bool RadWideLocationLocationEnable_A8448_Valid {
			get { return radWideLocationLocationEnable_A8448.Valid; }
			set { radWideLocationLocationEnable_A8448.Valid = value; }
		}
		
        public bool RadWideLocationLocationEnable_A8448_Visible {
        	get { return radWideLocationLocationEnable_A8448.Visible; }
        	set { radWideLocationLocationEnable_A8448.Visible = value; }
        }

        public bool RadWideLocationLocationEnable_A8448_Editable {
            get { return radWideLocationLocationEnable_A8448.Editable; }
            set { radWideLocationLocationEnable_A8448.Editable = value; }
        }
        /// <summary>
        /// Read-only and internal, returning the field's UIName.
        /// </summary>
        internal string  RadWideLocationLocationEnable_A8448_UILabel {
            get { return radWideLocationLocationEnable_A8448.UIName; }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags on the field. Both are writable
        /// here and visible only inside this assembly.
        /// </summary>
        internal bool RadWideLocationLocationEnable_A8448_HiddenStatic {
            get { return radWideLocationLocationEnable_A8448.HiddenStatic; }
            set { radWideLocationLocationEnable_A8448.HiddenStatic = value; }
        }
        internal bool RadWideLocationLocationEnable_A8448_HiddenDynamic {
            get { return radWideLocationLocationEnable_A8448.HiddenDynamic; }
            set { radWideLocationLocationEnable_A8448.HiddenDynamic = value; }
        }

        /// <summary>
        /// Reads the field's own _HasDiffs, independent of the section-wide HasDiffs above.
        /// </summary>
        public bool RadWideLocationLocationEnable_A8448_HasDiffs {
            get { return this.radWideLocationLocationEnable_A8448._HasDiffs; }
        }public int RadWideLocationMaxStoredLocationRequests_A8473Value {
            get { return this.radWideLocationMaxStoredLocationRequests_A8473.Value; }
            set { this.radWideLocationMaxStoredLocationRequests_A8473.Value = value; }
        }
        /// <summary>
        /// Returns the range field object itself, typed with both generic arguments as int.
        /// </summary>
        public AcpRangeField<int, int> RadWideLocationMaxStoredLocationRequests_A8473 {
            get {
                return radWideLocationMaxStoredLocationRequests_A8473;
                }
        }
        /// <summary>
        /// For this range field both UIValue and Value are ints. They forward to two distinct
        /// members of the field, UIValue and Value respectively.
        /// </summary>
        public int RadWideLocationMaxStoredLocationRequests_A8473_UIValue {
        	get { return this.radWideLocationMaxStoredLocationRequests_A8473.UIValue; }
        	set { this.radWideLocationMaxStoredLocationRequests_A8473.UIValue = value; }
        }
        
        /// <summary>
        /// Min, Max and StepSize are writable through these internal properties, so code in this
        /// assembly can change the range set up in Init() after construction.
        /// </summary>
        internal int RadWideLocationMaxStoredLocationRequests_A8473Min {
            get { return this.radWideLocationMaxStoredLocationRequests_A8473.Min; }
            set { this.radWideLocationMaxStoredLocationRequests_A8473.Min = value; }
        }
        internal int RadWideLocationMaxStoredLocationRequests_A8473Max {
            get { return this.radWideLocationMaxStoredLocationRequests_A8473.Max; }
            set { this.radWideLocationMaxStoredLocationRequests_A8473.Max = value; }
        }
        /// <summary>
        /// Step reads and writes the field's StepSize member.
        /// </summary>
        internal int RadWideLocationMaxStoredLocationRequests_A8473Step {
            get { return this.radWideLocationMaxStoredLocationRequests_A8473.StepSize;  }
            set { this.radWideLocationMaxStoredLocationRequests_A8473.StepSize = value; }
        }
        public bool RadWideLocationMaxStoredLocationRequests_A8473_Applicable {
        	get { return radWideLocationMaxStoredLocationRequests_A8473.Applicable; }
        	set { radWideLocationMaxStoredLocationRequests_A8473.Applicable = value; }
        }
        
		public bool RadWideLocationMaxStoredLocationRequests_A8473_Valid {
			get { return radWideLocationMaxStoredLocationRequests_A8473.Valid; }
			set { radWideLocationMaxStoredLocationRequests_A8473.Valid = value; }
		}
		
        public bool RadWideLocationMaxStoredLocationRequests_A8473_Visible {
        	get { return radWideLocationMaxStoredLocationRequests_A8473.Visible; }
        	set { radWideLocationMaxStoredLocationRequests_A8473.Visible = value; }
        }

        public bool RadWideLocationMaxStoredLocationRequests_A8473_Editable {
            get { return radWideLocationMaxStoredLocationRequests_A8473.Editable; }
            set { radWideLocationMaxStoredLocationRequests_A8473.Editable = value; }
        }
        internal string  RadWideLocationMaxStoredLocationRequests_A8473_UILabel {
            get { return radWideLocationMaxStoredLocationRequests_A8473.UIName; }
        }
        internal bool RadWideLocationMaxStoredLocationRequests_A8473_HiddenStatic {
            get { return radWideLocationMaxStoredLocationRequests_A8473.HiddenStatic; }
            set { radWideLocationMaxStoredLocationRequests_A8473.HiddenStatic = value; }
        }
        internal bool RadWideLocationMaxStoredLocationRequests_A8473_HiddenDynamic {
            get { return radWideLocationMaxStoredLocationRequests_A8473.HiddenDynamic; }
            set { radWideLocationMaxStoredLocationRequests_A8473.HiddenDynamic = value; }
        }

        public bool RadWideLocationMaxStoredLocationRequests_A8473_HasDiffs {
            get { return this.radWideLocationMaxStoredLocationRequests_A8473._HasDiffs; }
        }public bool RadWideLocationUserSelectableLocationEnable_A9605Value {
            get{ return radWideLocationUserSelectableLocationEnable_A9605.Value;}
            set{ radWideLocationUserSelectableLocationEnable_A9605.Value = value;}
        }
        public AcpField<bool> RadWideLocationUserSelectableLocationEnable_A9605 {
            get {
                return radWideLocationUserSelectableLocationEnable_A9605;
                }
        }
        public bool RadWideLocationUserSelectableLocationEnable_A9605_UIValue {
        	get { return radWideLocationUserSelectableLocationEnable_A9605.Value; }
        	set { radWideLocationUserSelectableLocationEnable_A9605.Value = value; }
        }
        
        public bool RadWideLocationUserSelectableLocationEnable_A9605_Applicable {
        	get { return radWideLocationUserSelectableLocationEnable_A9605.Applicable; }
        	set { radWideLocationUserSelectableLocationEnable_A9605.Applicable = value; }
        }
        
		public bool RadWideLocationUserSelectableLocationEnable_A9605_Valid {
			get { return radWideLocationUserSelectableLocationEnable_A9605.Valid; }
			set { radWideLocationUserSelectableLocationEnable_A9605.Valid = value; }
		}
		
        public bool RadWideLocationUserSelectableLocationEnable_A9605_Visible {
        	get { return radWideLocationUserSelectableLocationEnable_A9605.Visible; }
        	set { radWideLocationUserSelectableLocationEnable_A9605.Visible = value; }
        }

        public bool RadWideLocationUserSelectableLocationEnable_A9605_Editable {
            get { return radWideLocationUserSelectableLocationEnable_A9605.Editable; }
            set { radWideLocationUserSelectableLocationEnable_A9605.Editable = value; }
        }
        internal string  RadWideLocationUserSelectableLocationEnable_A9605_UILabel {
            get { return radWideLocationUserSelectableLocationEnable_A9605.UIName; }
        }
        internal bool RadWideLocationUserSelectableLocationEnable_A9605_HiddenStatic {
            get { return radWideLocationUserSelectableLocationEnable_A9605.HiddenStatic; }
            set { radWideLocationUserSelectableLocationEnable_A9605.HiddenStatic = value; }
        }
        internal bool RadWideLocationUserSelectableLocationEnable_A9605_HiddenDynamic {
            get { return radWideLocationUserSelectableLocationEnable_A9605.HiddenDynamic; }
            set { radWideLocationUserSelectableLocationEnable_A9605.HiddenDynamic = value; }
        }

        public bool RadWideLocationUserSelectableLocationEnable_A9605_HasDiffs {
            get { return this.radWideLocationUserSelectableLocationEnable_A9605._HasDiffs; }
        }public int RadWideLocationDistanceUnit_A13080Value {
            get{ return radWideLocationDistanceUnit_A13080.Value;}
            set{ radWideLocationDistanceUnit_A13080.Value = value;}
        }
        /// <summary>
        /// List fields expose the int Value and a string UIValue side by side. The string form goes
        /// through the field's own UIValue member.
        /// </summary>
        public string RadWideLocationDistanceUnit_A13080_UIValue {
            get { return radWideLocationDistanceUnit_A13080.UIValue; }
            set { radWideLocationDistanceUnit_A13080.UIValue = value; }
        }
        /// <summary>
        /// Exposes the list field object itself, for callers that need more than the wrapped
        /// members.
        /// </summary>
        public AcpListField RadWideLocationDistanceUnit_A13080 {
            get {
                return radWideLocationDistanceUnit_A13080;
                }
        }
        public bool RadWideLocationDistanceUnit_A13080_Applicable {
        	get { return radWideLocationDistanceUnit_A13080.Applicable; }
        	set { radWideLocationDistanceUnit_A13080.Applicable = value; }
        }
        
		public bool RadWideLocationDistanceUnit_A13080_Valid {
			get { return radWideLocationDistanceUnit_A13080.Valid; }
			set { radWideLocationDistanceUnit_A13080.Valid = value; }
		}
		
        public bool RadWideLocationDistanceUnit_A13080_Visible {
        	get { return radWideLocationDistanceUnit_A13080.Visible; }
        	set { radWideLocationDistanceUnit_A13080.Visible = value; }
        }

        public bool RadWideLocationDistanceUnit_A13080_Editable {
            get { return radWideLocationDistanceUnit_A13080.Editable; }
            set { radWideLocationDistanceUnit_A13080.Editable = value; }
        }
        internal string  RadWideLocationDistanceUnit_A13080_UILabel {
            get { return radWideLocationDistanceUnit_A13080.UIName; }
        }
        internal bool RadWideLocationDistanceUnit_A13080_HiddenStatic {
            get { return radWideLocationDistanceUnit_A13080.HiddenStatic; }
            set { radWideLocationDistanceUnit_A13080.HiddenStatic = value; }
        }
        internal bool RadWideLocationDistanceUnit_A13080_HiddenDynamic {
            get { return radWideLocationDistanceUnit_A13080.HiddenDynamic; }
            set { radWideLocationDistanceUnit_A13080.HiddenDynamic = value; }
        }

        public bool RadWideLocationDistanceUnit_A13080_HasDiffs {
            get { return this.radWideLocationDistanceUnit_A13080._HasDiffs; }
        }public bool RadWideLocationExitLocationMenuonPTT_A13081Value {
            get{ return radWideLocationExitLocationMenuonPTT_A13081.Value;}
            set{ radWideLocationExitLocationMenuonPTT_A13081.Value = value;}
        }
        public AcpField<bool> RadWideLocationExitLocationMenuonPTT_A13081 {
            get {
                return radWideLocationExitLocationMenuonPTT_A13081;
                }
        }
        public bool RadWideLocationExitLocationMenuonPTT_A13081_UIValue {
        	get { return radWideLocationExitLocationMenuonPTT_A13081.Value; }
        	set { radWideLocationExitLocationMenuonPTT_A13081.Value = value; }
        }
        
        public bool RadWideLocationExitLocationMenuonPTT_A13081_Applicable {
        	get { return radWideLocationExitLocationMenuonPTT_A13081.Applicable; }
        	set { radWideLocationExitLocationMenuonPTT_A13081.Applicable = value; }
        }
        
		public bool RadWideLocationExitLocationMenuonPTT_A13081_Valid {
			get { return radWideLocationExitLocationMenuonPTT_A13081.Valid; }
			set { radWideLocationExitLocationMenuonPTT_A13081.Valid = value; }
		}
		
        public bool RadWideLocationExitLocationMenuonPTT_A13081_Visible {
        	get { return radWideLocationExitLocationMenuonPTT_A13081.Visible; }
        	set { radWideLocationExitLocationMenuonPTT_A13081.Visible = value; }
        }

        public bool RadWideLocationExitLocationMenuonPTT_A13081_Editable {
            get { return radWideLocationExitLocationMenuonPTT_A13081.Editable; }
            set { radWideLocationExitLocationMenuonPTT_A13081.Editable = value; }
        }
        internal string  RadWideLocationExitLocationMenuonPTT_A13081_UILabel {
            get { return radWideLocationExitLocationMenuonPTT_A13081.UIName; }
        }
        internal bool RadWideLocationExitLocationMenuonPTT_A13081_HiddenStatic {
            get { return radWideLocationExitLocationMenuonPTT_A13081.HiddenStatic; }
            set { radWideLocationExitLocationMenuonPTT_A13081.HiddenStatic = value; }
        }
        internal bool RadWideLocationExitLocationMenuonPTT_A13081_HiddenDynamic {
            get { return radWideLocationExitLocationMenuonPTT_A13081.HiddenDynamic; }
            set { radWideLocationExitLocationMenuonPTT_A13081.HiddenDynamic = value; }
        }

        public bool RadWideLocationExitLocationMenuonPTT_A13081_HasDiffs {
            get { return this.radWideLocationExitLocationMenuonPTT_A13081._HasDiffs; }
        }public int RadWideLocationGpsMode_A22627Value {
            get{ return radWideLocationGpsMode_A22627.Value;}
            set{ radWideLocationGpsMode_A22627.Value = value;}
        }
        public string RadWideLocationGpsMode_A22627_UIValue {
            get { return radWideLocationGpsMode_A22627.UIValue; }
            set { radWideLocationGpsMode_A22627.UIValue = value; }
        }
        public AcpListField RadWideLocationGpsMode_A22627 {
            get {
                return radWideLocationGpsMode_A22627;
                }
        }
        public bool RadWideLocationGpsMode_A22627_Applicable {
        	get { return radWideLocationGpsMode_A22627.Applicable; }
        	set { radWideLocationGpsMode_A22627.Applicable = value; }
        }
        
		public bool RadWideLocationGpsMode_A22627_Valid {
			get { return radWideLocationGpsMode_A22627.Valid; }
			set { radWideLocationGpsMode_A22627.Valid = value; }
		}
		
        public bool RadWideLocationGpsMode_A22627_Visible {
        	get { return radWideLocationGpsMode_A22627.Visible; }
        	set { radWideLocationGpsMode_A22627.Visible = value; }
        }

        public bool RadWideLocationGpsMode_A22627_Editable {
            get { return radWideLocationGpsMode_A22627.Editable; }
            set { radWideLocationGpsMode_A22627.Editable = value; }
        }
        internal string  RadWideLocationGpsMode_A22627_UILabel {
            get { return radWideLocationGpsMode_A22627.UIName; }
        }
        internal bool RadWideLocationGpsMode_A22627_HiddenStatic {
            get { return radWideLocationGpsMode_A22627.HiddenStatic; }
            set { radWideLocationGpsMode_A22627.HiddenStatic = value; }
        }
        internal bool RadWideLocationGpsMode_A22627_HiddenDynamic {
            get { return radWideLocationGpsMode_A22627.HiddenDynamic; }
            set { radWideLocationGpsMode_A22627.HiddenDynamic = value; }
        }

        public bool RadWideLocationGpsMode_A22627_HasDiffs {
            get { return this.radWideLocationGpsMode_A22627._HasDiffs; }
        }public int RadWideLocationDisplayFormat_A41561Value {
            get{ return radWideLocationDisplayFormat_A41561.Value;}
            set{ radWideLocationDisplayFormat_A41561.Value = value;}
        }
        public string RadWideLocationDisplayFormat_A41561_UIValue {
            get { return radWideLocationDisplayFormat_A41561.UIValue; }
            set { radWideLocationDisplayFormat_A41561.UIValue = value; }
        }
		/// <summary>
		/// Returned as AcpListField even though the object built by both Init overloads is an
		/// AcpSparseLOVField.
		/// </summary>
		public AcpListField RadWideLocationDisplayFormat_A41561 {
            get {
                return radWideLocationDisplayFormat_A41561;
                }
        }
        public bool RadWideLocationDisplayFormat_A41561_Applicable {
        	get { return radWideLocationDisplayFormat_A41561.Applicable; }
        	set { radWideLocationDisplayFormat_A41561.Applicable = value; }
        }
        
		public bool RadWideLocationDisplayFormat_A41561_Valid {
			get { return radWideLocationDisplayFormat_A41561.Valid; }
			set { radWideLocationDisplayFormat_A41561.Valid = value; }
		}
		
        public bool RadWideLocationDisplayFormat_A41561_Visible {
        	get { return radWideLocationDisplayFormat_A41561.Visible; }
        	set { radWideLocationDisplayFormat_A41561.Visible = value; }
        }

        public bool RadWideLocationDisplayFormat_A41561_Editable {
            get { return radWideLocationDisplayFormat_A41561.Editable; }
            set { radWideLocationDisplayFormat_A41561.Editable = value; }
        }
        internal string  RadWideLocationDisplayFormat_A41561_UILabel {
            get { return radWideLocationDisplayFormat_A41561.UIName; }
        }
        internal bool RadWideLocationDisplayFormat_A41561_HiddenStatic {
            get { return radWideLocationDisplayFormat_A41561.HiddenStatic; }
            set { radWideLocationDisplayFormat_A41561.HiddenStatic = value; }
        }
        internal bool RadWideLocationDisplayFormat_A41561_HiddenDynamic {
            get { return radWideLocationDisplayFormat_A41561.HiddenDynamic; }
            set { radWideLocationDisplayFormat_A41561.HiddenDynamic = value; }
        }

        public bool RadWideLocationDisplayFormat_A41561_HasDiffs {
            get { return this.radWideLocationDisplayFormat_A41561._HasDiffs; }
        }public int GPSFailToneInterval_42329Value {
            get { return this.gPSFailToneInterval_42329.Value; }
            set { this.gPSFailToneInterval_42329.Value = value; }
        }
        /// <summary>
        /// Returns the simple range field object. Unlike the stored-requests range field, its type
        /// takes no generic arguments.
        /// </summary>
        public AcpSimpleRangeField GPSFailToneInterval_42329 {
            get {
                return gPSFailToneInterval_42329;
                }
        }
        /// <summary>
        /// Unlike the int-typed range field above, this field's UIValue is a string, while Value,
        /// Min, Max and Step are ints.
        /// </summary>
        public string GPSFailToneInterval_42329_UIValue {
        	get { return this.gPSFailToneInterval_42329.UIValue; }
        	set { this.gPSFailToneInterval_42329.UIValue = value; }
        }
        
        /// <summary>
        /// Internal range controls for the tone interval. They are writable like those of the
        /// stored-requests field.
        /// </summary>
        internal int GPSFailToneInterval_42329Min {
            get { return this.gPSFailToneInterval_42329.Min; }
            set { this.gPSFailToneInterval_42329.Min = value; }
        }
        internal int GPSFailToneInterval_42329Max {
            get { return this.gPSFailToneInterval_42329.Max; }
            set { this.gPSFailToneInterval_42329.Max = value; }
        }
        internal int GPSFailToneInterval_42329Step {
            get { return this.gPSFailToneInterval_42329.StepSize;  }
            set { this.gPSFailToneInterval_42329.StepSize = value; }
        }
        public bool GPSFailToneInterval_42329_Applicable {
        	get { return gPSFailToneInterval_42329.Applicable; }
        	set { gPSFailToneInterval_42329.Applicable = value; }
        }
        
		public bool GPSFailToneInterval_42329_Valid {
			get { return gPSFailToneInterval_42329.Valid; }
			set { gPSFailToneInterval_42329.Valid = value; }
		}
		
        public bool GPSFailToneInterval_42329_Visible {
        	get { return gPSFailToneInterval_42329.Visible; }
        	set { gPSFailToneInterval_42329.Visible = value; }
        }

        public bool GPSFailToneInterval_42329_Editable {
            get { return gPSFailToneInterval_42329.Editable; }
            set { gPSFailToneInterval_42329.Editable = value; }
        }
        internal string  GPSFailToneInterval_42329_UILabel {
            get { return gPSFailToneInterval_42329.UIName; }
        }
        internal bool GPSFailToneInterval_42329_HiddenStatic {
            get { return gPSFailToneInterval_42329.HiddenStatic; }
            set { gPSFailToneInterval_42329.HiddenStatic = value; }
        }
        internal bool GPSFailToneInterval_42329_HiddenDynamic {
            get { return gPSFailToneInterval_42329.HiddenDynamic; }
            set { gPSFailToneInterval_42329.HiddenDynamic = value; }
        }

        public bool GPSFailToneInterval_42329_HasDiffs {
            get { return this.gPSFailToneInterval_42329._HasDiffs; }
        }public bool RadWideLocP25LocationReporting_42412Value {
            get{ return radWideLocP25LocationReporting_42412.Value;}
            set{ radWideLocP25LocationReporting_42412.Value = value;}
        }
        public AcpField<bool> RadWideLocP25LocationReporting_42412 {
            get {
                return radWideLocP25LocationReporting_42412;
                }
        }
        public bool RadWideLocP25LocationReporting_42412_UIValue {
        	get { return radWideLocP25LocationReporting_42412.Value; }
        	set { radWideLocP25LocationReporting_42412.Value = value; }
        }
        
        public bool RadWideLocP25LocationReporting_42412_Applicable {
        	get { return radWideLocP25LocationReporting_42412.Applicable; }
        	set { radWideLocP25LocationReporting_42412.Applicable = value; }
        }
        
		public bool RadWideLocP25LocationReporting_42412_Valid {
			get { return radWideLocP25LocationReporting_42412.Valid; }
			set { radWideLocP25LocationReporting_42412.Valid = value; }
		}
		
        public bool RadWideLocP25LocationReporting_42412_Visible {
        	get { return radWideLocP25LocationReporting_42412.Visible; }
        	set { radWideLocP25LocationReporting_42412.Visible = value; }
        }

        public bool RadWideLocP25LocationReporting_42412_Editable {
            get { return radWideLocP25LocationReporting_42412.Editable; }
            set { radWideLocP25LocationReporting_42412.Editable = value; }
        }
        internal string  RadWideLocP25LocationReporting_42412_UILabel {
            get { return radWideLocP25LocationReporting_42412.UIName; }
        }
        internal bool RadWideLocP25LocationReporting_42412_HiddenStatic {
            get { return radWideLocP25LocationReporting_42412.HiddenStatic; }
            set { radWideLocP25LocationReporting_42412.HiddenStatic = value; }
        }
        internal bool RadWideLocP25LocationReporting_42412_HiddenDynamic {
            get { return radWideLocP25LocationReporting_42412.HiddenDynamic; }
            set { radWideLocP25LocationReporting_42412.HiddenDynamic = value; }
        }

        public bool RadWideLocP25LocationReporting_42412_HasDiffs {
            get { return this.radWideLocP25LocationReporting_42412._HasDiffs; }
        }public bool RadWideLocationDisplayPeerLocation_42433Value {
            get{ return radWideLocationDisplayPeerLocation_42433.Value;}
            set{ radWideLocationDisplayPeerLocation_42433.Value = value;}
        }
        public AcpField<bool> RadWideLocationDisplayPeerLocation_42433 {
            get {
                return radWideLocationDisplayPeerLocation_42433;
                }
        }
        public bool RadWideLocationDisplayPeerLocation_42433_UIValue {
        	get { return radWideLocationDisplayPeerLocation_42433.Value; }
        	set { radWideLocationDisplayPeerLocation_42433.Value = value; }
        }
        
        public bool RadWideLocationDisplayPeerLocation_42433_Applicable {
        	get { return radWideLocationDisplayPeerLocation_42433.Applicable; }
        	set { radWideLocationDisplayPeerLocation_42433.Applicable = value; }
        }
        
		public bool RadWideLocationDisplayPeerLocation_42433_Valid {
			get { return radWideLocationDisplayPeerLocation_42433.Valid; }
			set { radWideLocationDisplayPeerLocation_42433.Valid = value; }
		}
		
        public bool RadWideLocationDisplayPeerLocation_42433_Visible {
        	get { return radWideLocationDisplayPeerLocation_42433.Visible; }
        	set { radWideLocationDisplayPeerLocation_42433.Visible = value; }
        }

        public bool RadWideLocationDisplayPeerLocation_42433_Editable {
            get { return radWideLocationDisplayPeerLocation_42433.Editable; }
            set { radWideLocationDisplayPeerLocation_42433.Editable = value; }
        }
        internal string  RadWideLocationDisplayPeerLocation_42433_UILabel {
            get { return radWideLocationDisplayPeerLocation_42433.UIName; }
        }
        internal bool RadWideLocationDisplayPeerLocation_42433_HiddenStatic {
            get { return radWideLocationDisplayPeerLocation_42433.HiddenStatic; }
            set { radWideLocationDisplayPeerLocation_42433.HiddenStatic = value; }
        }
        internal bool RadWideLocationDisplayPeerLocation_42433_HiddenDynamic {
            get { return radWideLocationDisplayPeerLocation_42433.HiddenDynamic; }
            set { radWideLocationDisplayPeerLocation_42433.HiddenDynamic = value; }
        }

        public bool RadWideLocationDisplayPeerLocation_42433_HasDiffs {
            get { return this.radWideLocationDisplayPeerLocation_42433._HasDiffs; }
        }public int RadioErgoConfigACMissionCriticalGeofenceMode_42918Value {
            get{ return radioErgoConfigACMissionCriticalGeofenceMode_42918.Value;}
            set{ radioErgoConfigACMissionCriticalGeofenceMode_42918.Value = value;}
        }
        public string RadioErgoConfigACMissionCriticalGeofenceMode_42918_UIValue {
            get { return radioErgoConfigACMissionCriticalGeofenceMode_42918.UIValue; }
            set { radioErgoConfigACMissionCriticalGeofenceMode_42918.UIValue = value; }
        }
        public AcpListField RadioErgoConfigACMissionCriticalGeofenceMode_42918 {
            get {
                return radioErgoConfigACMissionCriticalGeofenceMode_42918;
                }
        }
        public bool RadioErgoConfigACMissionCriticalGeofenceMode_42918_Applicable {
        	get { return radioErgoConfigACMissionCriticalGeofenceMode_42918.Applicable; }
        	set { radioErgoConfigACMissionCriticalGeofenceMode_42918.Applicable = value; }
        }
        
		public bool RadioErgoConfigACMissionCriticalGeofenceMode_42918_Valid {
			get { return radioErgoConfigACMissionCriticalGeofenceMode_42918.Valid; }
			set { radioErgoConfigACMissionCriticalGeofenceMode_42918.Valid = value; }
		}
		
        public bool RadioErgoConfigACMissionCriticalGeofenceMode_42918_Visible {
        	get { return radioErgoConfigACMissionCriticalGeofenceMode_42918.Visible; }
        	set { radioErgoConfigACMissionCriticalGeofenceMode_42918.Visible = value; }
        }

        public bool RadioErgoConfigACMissionCriticalGeofenceMode_42918_Editable {
            get { return radioErgoConfigACMissionCriticalGeofenceMode_42918.Editable; }
            set { radioErgoConfigACMissionCriticalGeofenceMode_42918.Editable = value; }
        }
        internal string  RadioErgoConfigACMissionCriticalGeofenceMode_42918_UILabel {
            get { return radioErgoConfigACMissionCriticalGeofenceMode_42918.UIName; }
        }
        internal bool RadioErgoConfigACMissionCriticalGeofenceMode_42918_HiddenStatic {
            get { return radioErgoConfigACMissionCriticalGeofenceMode_42918.HiddenStatic; }
            set { radioErgoConfigACMissionCriticalGeofenceMode_42918.HiddenStatic = value; }
        }
        internal bool RadioErgoConfigACMissionCriticalGeofenceMode_42918_HiddenDynamic {
            get { return radioErgoConfigACMissionCriticalGeofenceMode_42918.HiddenDynamic; }
            set { radioErgoConfigACMissionCriticalGeofenceMode_42918.HiddenDynamic = value; }
        }

        public bool RadioErgoConfigACMissionCriticalGeofenceMode_42918_HasDiffs {
            get { return this.radioErgoConfigACMissionCriticalGeofenceMode_42918._HasDiffs; }
        }public bool RadWideLocationSystemManagedGeofence_43042Value {
            get{ return radWideLocationSystemManagedGeofence_43042.Value;}
            set{ radWideLocationSystemManagedGeofence_43042.Value = value;}
        }
        public AcpField<bool> RadWideLocationSystemManagedGeofence_43042 {
            get {
                return radWideLocationSystemManagedGeofence_43042;
                }
        }
        public bool RadWideLocationSystemManagedGeofence_43042_UIValue {
        	get { return radWideLocationSystemManagedGeofence_43042.Value; }
        	set { radWideLocationSystemManagedGeofence_43042.Value = value; }
        }
        
        public bool RadWideLocationSystemManagedGeofence_43042_Applicable {
        	get { return radWideLocationSystemManagedGeofence_43042.Applicable; }
        	set { radWideLocationSystemManagedGeofence_43042.Applicable = value; }
        }
        
		public bool RadWideLocationSystemManagedGeofence_43042_Valid {
			get { return radWideLocationSystemManagedGeofence_43042.Valid; }
			set { radWideLocationSystemManagedGeofence_43042.Valid = value; }
		}
		
        public bool RadWideLocationSystemManagedGeofence_43042_Visible {
        	get { return radWideLocationSystemManagedGeofence_43042.Visible; }
        	set { radWideLocationSystemManagedGeofence_43042.Visible = value; }
        }

        public bool RadWideLocationSystemManagedGeofence_43042_Editable {
            get { return radWideLocationSystemManagedGeofence_43042.Editable; }
            set { radWideLocationSystemManagedGeofence_43042.Editable = value; }
        }
        internal string  RadWideLocationSystemManagedGeofence_43042_UILabel {
            get { return radWideLocationSystemManagedGeofence_43042.UIName; }
        }
        internal bool RadWideLocationSystemManagedGeofence_43042_HiddenStatic {
            get { return radWideLocationSystemManagedGeofence_43042.HiddenStatic; }
            set { radWideLocationSystemManagedGeofence_43042.HiddenStatic = value; }
        }
        internal bool RadWideLocationSystemManagedGeofence_43042_HiddenDynamic {
            get { return radWideLocationSystemManagedGeofence_43042.HiddenDynamic; }
            set { radWideLocationSystemManagedGeofence_43042.HiddenDynamic = value; }
        }

        public bool RadWideLocationSystemManagedGeofence_43042_HasDiffs {
            get { return this.radWideLocationSystemManagedGeofence_43042._HasDiffs; }
        }public int RadWideFeaturesMappingValue {
            get{ return radWideFeaturesMapping.Value;}
            set{ radWideFeaturesMapping.Value = value;}
        }
        public string RadWideFeaturesMapping_UIValue {
            get { return radWideFeaturesMapping.UIValue; }
            set { radWideFeaturesMapping.UIValue = value; }
        }
        public AcpListField RadWideFeaturesMapping {
            get {
                return radWideFeaturesMapping;
                }
        }
        public bool RadWideFeaturesMapping_Applicable {
        	get { return radWideFeaturesMapping.Applicable; }
        	set { radWideFeaturesMapping.Applicable = value; }
        }
        
		public bool RadWideFeaturesMapping_Valid {
			get { return radWideFeaturesMapping.Valid; }
			set { radWideFeaturesMapping.Valid = value; }
		}
		
        public bool RadWideFeaturesMapping_Visible {
        	get { return radWideFeaturesMapping.Visible; }
        	set { radWideFeaturesMapping.Visible = value; }
        }

        public bool RadWideFeaturesMapping_Editable {
            get { return radWideFeaturesMapping.Editable; }
            set { radWideFeaturesMapping.Editable = value; }
        }
        internal string  RadWideFeaturesMapping_UILabel {
            get { return radWideFeaturesMapping.UIName; }
        }
        internal bool RadWideFeaturesMapping_HiddenStatic {
            get { return radWideFeaturesMapping.HiddenStatic; }
            set { radWideFeaturesMapping.HiddenStatic = value; }
        }
        internal bool RadWideFeaturesMapping_HiddenDynamic {
            get { return radWideFeaturesMapping.HiddenDynamic; }
            set { radWideFeaturesMapping.HiddenDynamic = value; }
        }

        public bool RadWideFeaturesMapping_HasDiffs {
            get { return this.radWideFeaturesMapping._HasDiffs; }
        }public bool RadWideSmartMappingServerAssistedLocationValue {
            get{ return radWideSmartMappingServerAssistedLocation.Value;}
            set{ radWideSmartMappingServerAssistedLocation.Value = value;}
        }
        public AcpField<bool> RadWideSmartMappingServerAssistedLocation {
            get {
                return radWideSmartMappingServerAssistedLocation;
                }
        }
        public bool RadWideSmartMappingServerAssistedLocation_UIValue {
        	get { return radWideSmartMappingServerAssistedLocation.Value; }
        	set { radWideSmartMappingServerAssistedLocation.Value = value; }
        }
        
        public bool RadWideSmartMappingServerAssistedLocation_Applicable {
        	get { return radWideSmartMappingServerAssistedLocation.Applicable; }
        	set { radWideSmartMappingServerAssistedLocation.Applicable = value; }
        }
        
		public bool RadWideSmartMappingServerAssistedLocation_Valid {
			get { return radWideSmartMappingServerAssistedLocation.Valid; }
			set { radWideSmartMappingServerAssistedLocation.Valid = value; }
		}
		
        public bool RadWideSmartMappingServerAssistedLocation_Visible {
        	get { return radWideSmartMappingServerAssistedLocation.Visible; }
        	set { radWideSmartMappingServerAssistedLocation.Visible = value; }
        }

        public bool RadWideSmartMappingServerAssistedLocation_Editable {
            get { return radWideSmartMappingServerAssistedLocation.Editable; }
            set { radWideSmartMappingServerAssistedLocation.Editable = value; }
        }
        internal string  RadWideSmartMappingServerAssistedLocation_UILabel {
            get { return radWideSmartMappingServerAssistedLocation.UIName; }
        }
        internal bool RadWideSmartMappingServerAssistedLocation_HiddenStatic {
            get { return radWideSmartMappingServerAssistedLocation.HiddenStatic; }
            set { radWideSmartMappingServerAssistedLocation.HiddenStatic = value; }
        }
        internal bool RadWideSmartMappingServerAssistedLocation_HiddenDynamic {
            get { return radWideSmartMappingServerAssistedLocation.HiddenDynamic; }
            set { radWideSmartMappingServerAssistedLocation.HiddenDynamic = value; }
        }

        public bool RadWideSmartMappingServerAssistedLocation_HasDiffs {
            get { return this.radWideSmartMappingServerAssistedLocation._HasDiffs; }
        }public int RadWideReverseGeocodedLocationDisplayFormatValue {
            get{ return radWideReverseGeocodedLocationDisplayFormat.Value;}
            set{ radWideReverseGeocodedLocationDisplayFormat.Value = value;}
        }
        public string RadWideReverseGeocodedLocationDisplayFormat_UIValue {
            get { return radWideReverseGeocodedLocationDisplayFormat.UIValue; }
            set { radWideReverseGeocodedLocationDisplayFormat.UIValue = value; }
        }
        public AcpListField RadWideReverseGeocodedLocationDisplayFormat {
            get {
                return radWideReverseGeocodedLocationDisplayFormat;
                }
        }
        public bool RadWideReverseGeocodedLocationDisplayFormat_Applicable {
        	get { return radWideReverseGeocodedLocationDisplayFormat.Applicable; }
        	set { radWideReverseGeocodedLocationDisplayFormat.Applicable = value; }
        }
        
		public bool RadWideReverseGeocodedLocationDisplayFormat_Valid {
			get { return radWideReverseGeocodedLocationDisplayFormat.Valid; }
			set { radWideReverseGeocodedLocationDisplayFormat.Valid = value; }
		}
		
        public bool RadWideReverseGeocodedLocationDisplayFormat_Visible {
        	get { return radWideReverseGeocodedLocationDisplayFormat.Visible; }
        	set { radWideReverseGeocodedLocationDisplayFormat.Visible = value; }
        }

        public bool RadWideReverseGeocodedLocationDisplayFormat_Editable {
            get { return radWideReverseGeocodedLocationDisplayFormat.Editable; }
            set { radWideReverseGeocodedLocationDisplayFormat.Editable = value; }
        }
        internal string  RadWideReverseGeocodedLocationDisplayFormat_UILabel {
            get { return radWideReverseGeocodedLocationDisplayFormat.UIName; }
        }
        internal bool RadWideReverseGeocodedLocationDisplayFormat_HiddenStatic {
            get { return radWideReverseGeocodedLocationDisplayFormat.HiddenStatic; }
            set { radWideReverseGeocodedLocationDisplayFormat.HiddenStatic = value; }
        }
        internal bool RadWideReverseGeocodedLocationDisplayFormat_HiddenDynamic {
            get { return radWideReverseGeocodedLocationDisplayFormat.HiddenDynamic; }
            set { radWideReverseGeocodedLocationDisplayFormat.HiddenDynamic = value; }
        }

        public bool RadWideReverseGeocodedLocationDisplayFormat_HasDiffs {
            get { return this.radWideReverseGeocodedLocationDisplayFormat._HasDiffs; }
        }public int RadCfgLocationReportingValue {
            get{ return radCfgLocationReporting.Value;}
            set{ radCfgLocationReporting.Value = value;}
        }
        public string RadCfgLocationReporting_UIValue {
            get { return radCfgLocationReporting.UIValue; }
            set { radCfgLocationReporting.UIValue = value; }
        }
        public AcpListField RadCfgLocationReporting {
            get {
                return radCfgLocationReporting;
                }
        }
        public bool RadCfgLocationReporting_Applicable {
        	get { return radCfgLocationReporting.Applicable; }
        	set { radCfgLocationReporting.Applicable = value; }
        }
        
		public bool RadCfgLocationReporting_Valid {
			get { return radCfgLocationReporting.Valid; }
			set { radCfgLocationReporting.Valid = value; }
		}
		
        public bool RadCfgLocationReporting_Visible {
        	get { return radCfgLocationReporting.Visible; }
        	set { radCfgLocationReporting.Visible = value; }
        }

        public bool RadCfgLocationReporting_Editable {
            get { return radCfgLocationReporting.Editable; }
            set { radCfgLocationReporting.Editable = value; }
        }
        internal string  RadCfgLocationReporting_UILabel {
            get { return radCfgLocationReporting.UIName; }
        }
        internal bool RadCfgLocationReporting_HiddenStatic {
            get { return radCfgLocationReporting.HiddenStatic; }
            set { radCfgLocationReporting.HiddenStatic = value; }
        }
        internal bool RadCfgLocationReporting_HiddenDynamic {
            get { return radCfgLocationReporting.HiddenDynamic; }
            set { radCfgLocationReporting.HiddenDynamic = value; }
        }

        public bool RadCfgLocationReporting_HasDiffs {
            get { return this.radCfgLocationReporting._HasDiffs; }
        }public bool RadWideDisplaySixFigureUTMValue {
            get{ return radWideDisplaySixFigureUTM.Value;}
            set{ radWideDisplaySixFigureUTM.Value = value;}
        }
        /// <summary>
        /// Last field in the section. SetConstraints gives it the same applicability predicate as
        /// the location display format.
        /// </summary>
        public AcpField<bool> RadWideDisplaySixFigureUTM {
            get {
                return radWideDisplaySixFigureUTM;
                }
        }
        public bool RadWideDisplaySixFigureUTM_UIValue {
        	get { return radWideDisplaySixFigureUTM.Value; }
        	set { radWideDisplaySixFigureUTM.Value = value; }
        }
        
        public bool RadWideDisplaySixFigureUTM_Applicable {
        	get { return radWideDisplaySixFigureUTM.Applicable; }
        	set { radWideDisplaySixFigureUTM.Applicable = value; }
        }
        
		public bool RadWideDisplaySixFigureUTM_Valid {
			get { return radWideDisplaySixFigureUTM.Valid; }
			set { radWideDisplaySixFigureUTM.Valid = value; }
		}
		
        public bool RadWideDisplaySixFigureUTM_Visible {
        	get { return radWideDisplaySixFigureUTM.Visible; }
        	set { radWideDisplaySixFigureUTM.Visible = value; }
        }

        public bool RadWideDisplaySixFigureUTM_Editable {
            get { return radWideDisplaySixFigureUTM.Editable; }
            set { radWideDisplaySixFigureUTM.Editable = value; }
        }
        internal string  RadWideDisplaySixFigureUTM_UILabel {
            get { return radWideDisplaySixFigureUTM.UIName; }
        }
        internal bool RadWideDisplaySixFigureUTM_HiddenStatic {
            get { return radWideDisplaySixFigureUTM.HiddenStatic; }
            set { radWideDisplaySixFigureUTM.HiddenStatic = value; }
        }
        internal bool RadWideDisplaySixFigureUTM_HiddenDynamic {
            get { return radWideDisplaySixFigureUTM.HiddenDynamic; }
            set { radWideDisplaySixFigureUTM.HiddenDynamic = value; }
        }

        public bool RadWideDisplaySixFigureUTM_HasDiffs {
            get { return this.radWideDisplaySixFigureUTM._HasDiffs; }
        }
        /// <summary>
        /// Looks up the menu items feature each time it is read. The result of
        /// FeatureManager.GetFeature(2088) is indexed at [0] and cast with as, which gives null
        /// when that element is not a MenuItems. SetupDependencies dereferences the result twice.
        /// </summary>
        public MenuItems.MenuItems RefMenuItems {
            get {
                return FeatureManager.GetFeature(2088)[0] as Pritatro.MackinawCPS.CoreFeatures.MenuItems.MenuItems;
	        }
        }

        /// <summary>
        /// Asks the parent recordset's container document for the feature with the given id. It
        /// returns null rather than throwing when either the parent recordset or its container
        /// document is missing.
        /// </summary>
        private IAcpRecordset GetFeature(int id )
        {
            IAcpRecordset featureRecset = null;

            // The && short-circuits, so ContainerDoc is read only after ParentRecset is known to
            // be non-null.
            if (null != ParentRecset && null != this.ParentRecset.ContainerDoc)
            {
                featureRecset = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            // featureRecset stays null unless both checks passed, so a caller must handle a null
            // result.
            return featureRecset;
        }

        #endregion //Public Properties
    }
}
