using System;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    #region Comments...
    /// <summary>
    /// This is a recordset class.
    /// </summary>
    #endregion Comments...
    [Serializable] 
    public class TxFrequencySplitFPPInnerRecset : AcpBusinessLayer.Recordset
    {
        /// <summary>
        /// The limits are static and shared by every instance, while _DynMax is per instance.
        /// </summary>
        public static int _MaxPool = int.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// A value of -1 means no per-instance maximum is set, so Max falls back to the static
        /// 5000.
        /// </summary>
        public int _DynMax = -1;
        /// <summary>
        /// Default record count is static, so setting it on one recordset changes it for all of
        /// them.
        /// </summary>
        public static int _DefaultRecordCount;
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public TxFrequencySplitFPPInnerRecset()
            : base(CommonResources.AcgResources.ID_TXFREQUENCYSPLITFPP)
        {
            SetValues();
        }

        public TxFrequencySplitFPPInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // A null info is rejected before SetValues so a broken stream does not give a
            // half-built recordset.
            if (info == null)
            {
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            // SetValues resets _DynMax to -1, so any per-instance maximum is lost after
            // deserialization.
            SetValues();
        }
        #endregion

        #region Properties

        /// <summary>
        /// This property gets the recordset maximum pool value, which is the upper bound for
        /// the maximum records allowed for the particular recordset.
        /// </summary>
        public override int MaxPool { get { return _MaxPool; } }

        /// <summary>
        /// This property gets the maximum allowable records and returns.
        /// If the maximum allowable records value is not set in the UIManifest 
        /// it returns the default value else it returns DynMax.
        /// </summary>
        public override int Max
        {
            get
            {
                // For example, with _DynMax at -1 Max returns 5000, and after Max is set to 200 it
                // returns 200.
                if (_DynMax == -1) {
                    return _Max;
                }
                return _DynMax;
            }
            // Setting Max writes only the per-instance override; no check against MaxPool or Min
            // is made here.
            set { _DynMax = value; }
        }

        /// <summary>
        /// These properties get the min and default record count if the min and default count has been specified in the UIManifest.
        /// </summary>
        public override int Min { get { return _Min; } }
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

        public bool HasDiffs { get { return _HasDiffs; } }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Create a TxFrequencySplitFPPInner
        /// </summary>
        /// <returns></returns>
        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            return new TxFrequencySplitFPPInner(this);
        }
        #endregion Methods

        #region Private Methods
        /// <summary>
        /// Sets initial values while instantiation.
        /// </summary>
        internal void SetValues()
        {
            _DynMax = -1;
            // This recordset holds many records, with at least one allowed by Min.
            SingleInstance = false;
            UIName = CommonResources.AcgResources.ID_TXFREQUENCYSPLITFPP;
            // Order 7 is the recordset's own transfer order, separate from the owning section's
            // order of 10.
            DataTransferOrder = 7;
        }
        #endregion
    }
}
