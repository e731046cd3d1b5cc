using System;
using System.Runtime.Serialization;
using SeldeTro;
using CommonResources;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList;

namespace Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList
{
    /// <summary>
    /// A recordset holds feature records for the feature with Id 4148
    /// </summary>
    [Serializable()]
    public class EnhancedDataPortListRecset : AcpBusinessLayer.Recordset
    {
        // Pool ints
        public static int _MaxPool = Int32.MaxValue;

        // It is not allowed to access the constants/enums from other plug-in. The values are defined as static members.
        public static int _Max = 5000;
        /// <summary>
        /// _Min is static, so setting Min on any instance changes the minimum for all instances of
        /// this recordset.
        /// </summary>
        public static int _Min = 1;

        // Cached ints
        public int _DynMax = -1;  // cache for dynamic recordset max value

        /// <summary>
        /// Constructor for <see cref="EnhancedDataPortListRecset"/>
        /// </summary>
        public EnhancedDataPortListRecset()
            : base(AcgResources.ID_ENHANCEDDATAPORTLIST, AcgResources.ID_PORTLIST)
        {
            this.SetValues();
        }

        /// <summary>
        /// Constructor used in deserialization. Normally never used.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        public EnhancedDataPortListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw (new ArgumentNullException(AcgResources.ID_INFO));
            }
            
            this.SetValues();
        }
		
        /// <summary>
        /// Gets the maximum number of records this Recordset can ever hold.
        /// </summary>
        public override int MaxPool 
		{ 
			get 	
			{ 	
				return EnhancedDataPortListRecset._MaxPool; 	
			} 
		}

        /// <summary>
        /// Gets the maximum number of records this Recordset can currently
        /// hold.
        /// </summary>
        public override int Max
        {
            get
            {
                // A value of -1 means no dynamic maximum has been set, so the static limit of 5000
                // applies.
                if (this._DynMax == -1)
                {
                    return EnhancedDataPortListRecset._Max;
                }
                else
                {
                    return this._DynMax;
                }
            }
            set { this._DynMax = value; }
        }

        /// <summary>
        /// Gets/Sets whether the recordset has diffs.
        /// </summary>
        public bool HasDiffs { get { return this._HasDiffs; } }

		/// <summary> Gets the minimum number of records this Recordset should hold. </summary>
        public override int Min
        {
            get { return EnhancedDataPortListRecset._Min; }
            // This writes to the shared static field and not to per-instance state.
            set { EnhancedDataPortListRecset._Min = value; }
        }
		
        /// <summary>
        /// Creates a default record for the recordset.
        /// </summary>
        /// <returns>The default record.</returns>
        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            return new EnhancedDataPortList(this);
        }

        /// <summary>
        /// Used internally to set the record's static values
        /// </summary>
        internal void SetValues()
        {
            // Resetting the cache here means a recordset that has just been built or deserialized
            // always starts at the static maximum.
            this._DynMax = -1;

            this.Id = 4148;
            this.SingleInstance = false;
            this.UIPagePath = @"AllFeatures;Component\Data Configuration\Enhanced Data Port List\EnhancedDataPortListTbl.xaml";
            this.UIName = CommonResources.AcgResources.ID_ENHANCEDDATAPORTLIST;
            this.KeySeed = CommonResources.AcgResources.ID_PORTLIST;
            this.DataTransferOrder = 69;
        }

        /// <inheritdoc />
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // The base bookkeeping runs first, so the later re-checks see the record as already
            // added.
            base.OnFinishedAddRecord(record);
            this.PostOnFinishedAddRecord(record);
            this.TriggerAffectedConstraint(record);
        }

        /// <inheritdoc />
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            // The base bookkeeping runs first, so the later re-checks no longer see the removed
            // record.
            base.OnFinishedRemoveRecord(record);
            this.PostOnFinishedRemoveRecord(record);
            this.TriggerAffectedConstraint(record);
        }

        /// <summary>
        /// Called after a record has been added or removed.
        /// </summary>
        /// <param name="record">The record being added/removed.</param>
        private void TriggerAffectedConstraint(IAcpFeatureNode record)
        {
        }


        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            this.TriggerConstraints();
        }


        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            this.TriggerConstraints();
        }


        /// <summary>
        /// Adding or removing a port list can change whether the shared data-wide ports clash with
        /// list entries. These fields are therefore re-evaluated here.
        /// </summary>
        private void TriggerConstraints()
        {
            DataWideRecset dataWide = FeatureManager.GetFeature(2028) as DataWideRecset;
            if (dataWide != null && dataWide.Count > 0)
            {
                // This cast is not null-checked. Record 0 must contain section 10632 as a
                // PortConfiguration, or the next line throws.
                var portConfig = dataWide[0][10632] as PortConfiguration;
                portConfig.DataWideP25LocationReportingUDPPort_42413.CalculateValidity();
                portConfig.DataWideWIFIOTAPTCPPort_42627.CalculateValidity();

                // Applicability is computed before validity because validity may depend on whether
                // the field applies.
                portConfig.SensorMeasurementReportingUDPPort_A43022.CalculateApplicability();
                portConfig.SensorMeasurementReportingUDPPort_A43022.CalculateValidity();
                portConfig.DataWideKVLKeyloadingUDPPort_43205.CalculateApplicability();
                portConfig.DataWideKVLKeyloadingUDPPort_43205.CalculateValidity();
            }

        }

    }
}
