using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList
{
    /// <summary>
    /// Feature Base Framework. This class defines the recordset for the feature
    /// - Name: Tone Signaling Table
    /// - Max Limit: 5000
    /// - Min Limit: 1
    /// </summary>
	[System.SerializableAttribute()]
    public class AstroAlertingToneTableInnerRecset : AcpBusinessLayer.Recordset
    {

		/// <summary>
		/// Dyanmic Constraints OverRides
		/// </summary>
		public int _DynMax;

		// Static max Limit
        public static int _MaxPool = 2147483647;

		// Static max Limit
		public static int _Max = 5000;

		/// <summary>
		/// Number of canned default Records
		/// </summary>
		public static int _DefaultRecordCount = 0;

		// Static min limits
        public static int _Min = 1;

        /// <summary>
        /// Default constructor. It initializes the members to their default values.
        /// </summary>
        public AstroAlertingToneTableInnerRecset():
            base(CommonResources.AcgResources.ID_TONESIGNALINGTABLE, CommonResources.AcgResources.ID_TONEALIAS)
        {
            // SetValues must run on both construction paths. Otherwise _DynMax stays 0 instead of
            // -1, and Max would return 0 rather than 5000.
            SetValues();
        }

        public AstroAlertingToneTableInnerRecset(SerializationInfo info, StreamingContext context):
            base (info, context)
        {
            // Rejects a null info. The base constructor has already run with it by this point.
            if (info == null)
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);

            SetValues();
        }

        #region Constraint Framework

        /// <summary>
        /// This pool value is int.MaxValue, so in practice Max (5000) is the limit that applies.
        /// </summary>
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        public override int Max
        {
            get
            {
                //Return dynamic if its not -1
                if (this._DynMax == -1)
                {
                    return _Max;
                }
                else
                {
                    return this._DynMax;
                }
            }
            set
            {
                this._DynMax = value;
            }
        }

        public override int Min
        {
            get
            {
                return _Min;
            }
        }

        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            // This writes the static field, so the change affects every instance of this
            // recordset, not just this one.
            set { _DefaultRecordCount = value; }
        }
        #endregion

		/// <summary>
        /// Returns true if and only if this Feature has an MSP Diff.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }

        #region IAcpRecordset Members

        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            return new AstroAlertingToneTableInner(this);
        }

    	#endregion

        internal void SetValues()
        {
          	// Resets any dynamic override, so Max falls back to the static 5000.
          	this._DynMax = -1;

            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_TONESIGNALINGTABLE;
            this.KeySeed = CommonResources.AcgResources.ID_TONEALIAS;
            this.DataTransferOrder = 1000;
        }

        #region Finished Operations

        /// <summary>
        /// Is called when a record is successfully added.
        /// </summary>
        /// <param name="record">the record</param>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // The base handler runs first, so the recordset state is updated before applicability
            // is recomputed.
            base.OnFinishedAddRecord();
            this.PostOnFinishedAddRecord(record);
        }

        /// <summary>
        /// Is called when a record is successfully removed.
        /// </summary>
        /// <param name="record">the record being removed</param>
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            base.OnFinishedRemoveRecord();
            this.PostOnFinishedRemoveRecord(record);
        }

        /// <summary>
        /// Is called when a record is successfully moved.
        /// </summary>
        /// <param name="record">record being moved</param>
        /// <param name="targetRecord">
        /// record before which record is being moved
        /// </param>
        protected override void OnFinishedMoveRecord(
                                     IAcpFeatureNode record,
                                     IAcpFeatureNode targetRecord)
        {
            base.OnFinishedMoveRecord();
            this.PostOnFinishedMoveRecord(record, targetRecord);
        }

        #endregion Finished Operations

        #region Post-Event Handlers

        /// <summary>
        /// Invoked immediately after record has been added successfully
        /// </summary>
        /// <param name="record">instance pertaining to the record feature node</param>
        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            RefreshToneListWhenRecordChanged(record);
        }

        /// <summary>
        /// Invoked immediately after record has been removed successfully
        /// </summary>
        /// <param name="record">instance pertaining to the record feature node</param>
        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            RefreshToneListWhenRecordChanged(record);
        }

        /// <summary>
        /// Invoked immediately after record has been moved successfully.
        /// </summary>
        /// <param name="record">
        /// Instance pertaining to the record feature node that got moved.
        /// </param>
        /// <param name="targetRecord">
        /// instance pertaining to record before which record node got moved.
        /// </param>
        private void PostOnFinishedMoveRecord(IAcpFeatureNode record,
                                              IAcpFeatureNode targetRecord)
        {
            // Only the moved record is passed. Its target is not needed because every record is
            // recomputed anyway.
            RefreshToneListWhenRecordChanged(record);
        }

        #endregion Post-Event Handlers

        #region Helper Functions

        /// <summary>
        /// Recomputes applicability for every record, because a change in membership or order can
        /// affect fields in records that were not touched.
        /// </summary>
        private void RefreshToneListWhenRecordChanged(IAcpFeatureNode record)
        {
            // Added/Removed a record in unpack, no need to refresh our constraints because
            // schema already takes care of the restrictions
            if (AppInfoManager.UnpackOperation || ConstraintManager.Suspended || AppInfoManager.AppMode != ApplicationMode.CPS)
            {
                return;
            }

            // We changed a record table, need to propagate the changes down to the record scope
            foreach (FeatureNode tn in ((AstroAlertingToneTableInnerRecset)record.Parent))
            {
                AstroAlertingToneTableInner recordNode = tn as AstroAlertingToneTableInner;
                // Nodes of any other type are skipped, not treated as errors.
                if (Object.ReferenceEquals(recordNode, null) == false)
                {
                    recordNode.AstroAlertingToneTableInnerSection.CalculateApplicability();
                }
            }
        }

        #endregion
    }
}
