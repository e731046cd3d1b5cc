/*
 * Holds the Mission Critical Geofence records as a recordset and sets their limits, feature id
 * 4174, UI page path and transfer order. Both constructors end in SetValues, which resets the
 * per-instance maximum to the -1 sentinel so Max falls back to the shared default of 5000 until a
 * caller assigns one. After a record is added or removed, the base handler runs first and then
 * every record in the set recalculates the validity of its McGeofencePriority_42879 field.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using ConstraintHelper;


namespace Pritatro.MackinawCPS.CoreFeatures.MissionCriticalGeofence
{
    /// <summary>
    /// MissionCriticalGeofenceRecset Class  derived from Recordset
    /// </summary>
    /// 
    [Serializable]
    public class MissionCriticalGeofenceRecset : Recordset
    {
        /// <summary>
        /// MaxPool returns this value, which equals int.MaxValue. Being static, it is shared by
        /// every instance of this recordset.
        /// </summary>
        public static int _MaxPool = 2147483647;
        /// <summary>
        /// Default record limit, returned by Max whenever _DynMax holds the -1 sentinel.
        /// </summary>
        public static int _Max = 5000; 
        /// <summary>
        /// Static, so assigning Min on any instance changes the minimum for all instances.
        /// </summary>
        public static int _Min = 1;
        /// <summary>
        /// Per-instance override of Max; -1 means "use _Max", and SetValues writes that value.
        /// </summary>
        public int _DynMax; 

        #region Constructors

        /// <summary>
        /// MissionCriticalGeofenceRecset constructor
        /// </summary>
        public MissionCriticalGeofenceRecset()
            : base(AcgResources.ID_MISSIONCRITICALGEOFENCE, AcgResources.ID_GFPROFILE)
        {
            // Standard
            SetValues();
        }


        /// <summary>
        /// MissionCriticalGeofenceRecset constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public MissionCriticalGeofenceRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Standard
            if (info == null)
                throw new ArgumentNullException(AcgResources.ID_INFO);
            
            SetValues();
        }

        #endregion Constructors

        /// <summary>
        /// Max
        /// </summary>
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }
       
        /// <summary>
        /// Max 
        /// </summary>
        public override int Max
        {
            get
            {
                // Example: after SetValues, Max returns 5000; after Max = 200 it returns 200;
                // assigning -1 again returns 5000.
                if (_DynMax == -1)
                {
                    return _Max;
                }
                return _DynMax;
            }
            set
            {
                // No range check is made, so any value other than -1 is returned unchanged by the
                // getter.
                _DynMax = value;
            }
        }

        /// <summary>
        /// HasDiffs
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                // _HasDiffs is inherited from Recordset; this class only exposes it read-only.
                return _HasDiffs;
            }
        }
        /// <summary>
        /// Min
        /// </summary>
        public override int Min
        {
            get
            {
                return _Min;
            }
            set
            {
                // Writes the static _Min, not a per-instance field.
                _Min = value;
            }
        }

        /// <summary>
        /// CreateDefaultRecord
        /// </summary>
        /// <returns></returns>
        public override FeatureNode CreateDefaultRecord()
        {
            // The new record receives this recordset as its constructor argument.
            return new MissionCriticalGeofence(this);
        }



        #region Protected/Internal Methods

        /// <summary>
        /// SetValues
        /// </summary>
        internal void SetValues()
        {
            _DynMax = -1;
            // The same id the page passes to GetFeature when it loads its data context.
            Id = 4174;
            SingleInstance = false;
            // The page's OnModeClick navigates to this UIPagePath when the record toolbar switches
            // mode.
            UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Mission Critical Geofence\MissionCriticalGeofenceTbl.xaml";
            UIName = AcgResources.ID_MISSIONCRITICALGEOFENCE;
            KeySeed = AcgResources.ID_GFPROFILE;
            DataTransferOrder = 325;
        }

        #endregion

        #region OnFinishedX

        /// <summary>
        /// OnFinishedAddRecord
        /// </summary>
        /// <param name="record"></param>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // Revalidation of the priority field runs only after the base add handler has
            // returned.
            base.OnFinishedAddRecord(record);
            PostOnFinishedAddRecord(record);

            TriggerAffectedConstraint(record);
        }

        /// <summary>
        /// OnFinishedRemoveRecord
        /// </summary>
        /// <param name="record"></param>
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            base.OnFinishedRemoveRecord(record);
            PostOnFinishedRemoveRecord(record);

            TriggerAffectedConstraint(record);
        }

        /// <summary>
        /// TriggerAffectedConstraint
        /// </summary>
        /// <param name="record">IAcpFeatureNode</param>
        private void TriggerAffectedConstraint(IAcpFeatureNode record)
        {
        }

        /// <summary>
        /// PostOnFinishedAddRecord
        /// </summary>
        /// <param name="record">IAcpFeatureNode</param>
        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            // The record argument is not read by TriggerConstraints, which revalidates the whole
            // set.
            TriggerConstraints(record);
        }

        /// <summary>
        /// PostOnFinishedRemoveRecord
        /// </summary>
        /// <param name="record">IAcpFeatureNode</param>
        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            // Same as after an add: the whole set is revalidated, not only the removed record.
            TriggerConstraints(record);
        }

        /// <summary>
        /// TriggerEvents
        /// </summary>
        /// <param name="record"></param>
        private void TriggerConstraints(IAcpFeatureNode record)
        {
            MissionCriticalGeofenceRecset recSetr = this;
            if (recSetr != null)
            {
                // The foreach casts each element to MissionCriticalGeofence. Null entries are
                // skipped.
                foreach (MissionCriticalGeofence recSet in recSetr)
                {
                    if (recSet != null)
                    {
                        // Example: with three records in the set, each add or remove leads to
                        // three CalculateValidity calls.
                        recSet.General.McGeofencePriority_42879.CalculateValidity();
                    }
                }
            }
        }

        #endregion OnFinishedX
    }
}
