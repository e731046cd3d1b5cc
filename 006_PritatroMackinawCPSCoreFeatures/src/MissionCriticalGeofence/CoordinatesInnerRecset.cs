/*
 * Holds the list of coordinate points of a geofence and keeps the geofence's radius field in step
 * with it. Each record is a CoordinatesInner made by CreateDefaultRecord. After any add or remove,
 * TriggerConstraints looks up the owning MissionCriticalGeofence through the parent section. It
 * recomputes McGeofenceRadiusInMeters_42890 from the point count: with exactly two valid points
 * the radius is the distance between them, with more than two it is 0, and with none it is 10. It
 * then recalculates the radius field's applicability, validity and editability. The limits Max,
 * Min, MaxPool and DefaultRecordCount come from static fields shared by every instance; only
 * _DynMax belongs to one instance.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.Constraints;
using Common;
using CommonResources;
using System.Device.Location;


namespace Pritatro.MackinawCPS.CoreFeatures.MissionCriticalGeofence
{
    /// <summary>
    /// This a user developed recordset mirroring the XML Recordset
    /// </summary>
    [Serializable]
    public class CoordinatesInnerRecset : Recordset
    {
        #region Private/Protected Fields
                        

        #region Special Fields

        /// <summary>
        /// Per-instance override of Max; -1, set by SetValues, means "use the static _Max of 5000".
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// Static, so writing DefaultRecordCount through any instance changes it for all of them.
        /// </summary>
        public static int _DefaultRecordCount;
        /// <summary>
        /// Equals int.MaxValue.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;


        #endregion

        #endregion Private

        #region Constructor


        public CoordinatesInnerRecset()
            : base(AcgResources.ID_COORDINATES, true, false, true)
        {
            SetValues();
        }

        /// <summary>
        /// base(info, context) runs before this null check, so the check only guards SetValues.
        /// </summary>
        public CoordinatesInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }
        #endregion

        #region Properties
        
        public override int MaxPool
        {
            get
            {
                return (_MaxPool);
            }
        }

        /// <summary>
        /// Reads _DynMax unless it is -1. Assigning any value, including 0, replaces the 5000 limit
        /// for this instance only; assigning -1 restores it.
        /// </summary>
        public override int Max
        {
            get
            {
                if (_DynMax == -1)
                    return _Max;
                else
                    return _DynMax;
            }
            set 
            {
               _DynMax = value;
            }
        }

        public override int Min
        {
            get
            {
                return (_Min);
            }
        }

        public override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }
            set
            {
                _DefaultRecordCount = value;
            }
        }

        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }


        #endregion

        #region Methods

        /// <summary>
        /// The new record's constructor builds and attaches its CoordinatesInnerSection, so the
        /// returned node is ready for coordinate values.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            FeatureNode record = new CoordinatesInner(this);
            return record;
        }


        internal void SetValues()
        {
            #region Setting Values

            _DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_COORDINATES; 
            // Sets this recset's place in the data transfer sequence.
            DataTransferOrder = 325;
          
            #endregion
        }

        #region Virtual Events
        /// <summary>
        /// The base notification runs before the radius update, so the record count read in
        /// TriggerConstraints already includes the added record.
        /// </summary>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            base.OnFinishedAddRecord();
            PostOnFinishedAddRecord(record);
        }
        /// <summary>
        /// After removal the count has already dropped, so removing one of two points leaves one
        /// point and the radius keeps its last value.
        /// </summary>
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            base.OnFinishedRemoveRecord();
            PostOnFinishedRemoveRecord(record);
        }
        #endregion
        #region New Events
        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            TriggerConstraints(record);
        }
        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {

            TriggerConstraints(record);
        }

        /// <summary>
        /// Recomputes the owning geofence's radius from the current points and then refreshes that
        /// field's applicability, validity and editability flags.
        /// </summary>
        private void TriggerConstraints(IAcpFeatureNode record)
        {
            #region Constraint Triggering

            //Prevent it from firing at Unpack and Import
            if (AppInfoManager.UnpackOperation || ConstraintManager.Suspended || AppInfoManager.AppMode != ApplicationMode.None)
            {
                return;
            }
            // A recset with no parent section has no geofence to update, so nothing happens.
            if (this.ParentSection != null)
            {
                MissionCriticalGeofence madFeature = this.ParentSection.Parent as MissionCriticalGeofence;
                if (madFeature != null)
                {
                    // The points measured are read from the geofence's General section, not taken
                    // from this instance.
                    CoordinatesInnerRecset radiusRecset = madFeature.General.EmbeddedRecset as CoordinatesInnerRecset;
                    // During drag-and-drop or import the radius value is left alone, but the three
                    // recalculations below still run.
                    if ((radiusRecset != null)&&(!AppInfoManager.DndOrImportOperation))
                    {

                        #region Calculate the distance between the two geo coordinates

                        System.Device.Location.GeoCoordinate location1 = null;
                        System.Device.Location.GeoCoordinate location2 = null;

                        // Example: points (42.0, -83.0) and (42.001, -83.0) are about 111 m apart,
                        // so the radius becomes 111. With exactly one point no branch matches and
                        // the radius keeps its old value.
                        if (radiusRecset.Count == 2)
                        {

                            CoordinatesInner firstNode = radiusRecset[0] as CoordinatesInner;
                            // UIValue is the converter's seven-decimal string, for example
                            // "42.3456789", which is parsed back to degrees here.
                            double strLogitude1 = Convert.ToDouble(firstNode.CoordinatesInnerSection.McGeofenceLongitude_42893.UIValue);
                            double strLatitude1 = Convert.ToDouble(firstNode.CoordinatesInnerSection.McGeofenceLatitude_42894.UIValue);
                            // A point outside ±180 longitude or ±90 latitude leaves its location
                            // null, and the radius is not changed.
                            if (strLogitude1 >= -180 && strLogitude1 <= 180 && strLatitude1 >= -90 && strLatitude1 <= 90)
                            {
                                location1 = new System.Device.Location.GeoCoordinate(strLatitude1, strLogitude1);
                            }

                            CoordinatesInner secondNode = radiusRecset[1] as CoordinatesInner;
                            double strLogitude2 = Convert.ToDouble(secondNode.CoordinatesInnerSection.McGeofenceLongitude_42893.UIValue);
                            double strLatitude2 = Convert.ToDouble(secondNode.CoordinatesInnerSection.McGeofenceLatitude_42894.UIValue);
                            if (strLogitude2 >= -180 && strLogitude2 <= 180 && strLatitude2 >= -90 && strLatitude2 <= 90)
                            {
                                location2 = new System.Device.Location.GeoCoordinate(strLatitude2, strLogitude2);
                            }
                            if (location1 != null && location2 != null)
                            {
                                double meters = location1.GetDistanceTo(location2);
                                // GetDistanceTo returns metres as a double. Convert.ToInt32 rounds
                                // it to the nearest integer, with halves going to the even
                                // neighbour, so 110.6 becomes 111.
                                madFeature.General.McGeofenceRadiusInMeters_42890.Value = Convert.ToInt32(meters);
                            }

                            
                        }
                        //When the node is deleted, the radius value is not reset to 0 by default
                        //Also, if number of nodes is more than 2, the radius value is set to 0
                        else if (radiusRecset.Count > 2)
                            madFeature.General.McGeofenceRadiusInMeters_42890.Value = 0;
                        //when there is no node then, the radius value should be 10
                        else if (radiusRecset.Count == 0)
                            madFeature.General.McGeofenceRadiusInMeters_42890.Value = 10;

                        #endregion
                    }
                    // These run whenever the geofence is found, including after skipped or
                    // unchanged radius updates, so the flags track the new point count.
                    madFeature.General.McGeofenceRadiusInMeters_42890.CalculateApplicability();
                    madFeature.General.McGeofenceRadiusInMeters_42890.CalculateValidity();
                    madFeature.General.McGeofenceRadiusInMeters_42890.CalculateEditability();
                }
            }

            #endregion
}
        #endregion
        #endregion
    }
}
