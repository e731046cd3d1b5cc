using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Runtime.Serialization;


namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    /// <summary>
    /// Recordset of data users. It allows at least 1 and by default at most 5000 records.
    /// </summary>
    [Serializable]
    public class DataUserListInnerRecset : Recordset
    {
        #region Members
        /// <summary>
        /// These limits are static, so every instance shares them. _DynMax is per instance.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// -1 means no runtime limit, so Max falls back to _Max (5000).
        /// </summary>
        public int _DynMax = -1;
        /// <summary>
        /// Static: a value set through DefaultRecordCount changes every instance. It starts at 0
        /// unless set.
        /// </summary>
        public static int _DefaultRecordCount;

        #endregion

        #region Constructors and Initializers
        public DataUserListInnerRecset() : base(CommonResources.AcgResources.ID_DATAUSERLIST)
        {
            SetValues(); 
        }

        public DataUserListInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            // _DynMax is reset after deserialization, so a runtime Max override is not kept across
            // save and load.
            SetValues(); 
        }   
        #endregion

        #region Public Properties

        public override Int32 MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        public override Int32 Max
        {
            get
            {
                if (_DynMax == -1)
                    return _Max;

                return _DynMax;
            }
            // Setting -1 goes back to the static 5000 limit; any other value replaces it as it
            // stands.
            set
            {
                _DynMax = value;
            }

        }

        public override Int32 Min
        {
            get
            {
                return _Min;
            }
        }

        public override Int32 DefaultRecordCount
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

        public Boolean HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        #endregion    

        #region Public Methods
        public override FeatureNode CreateDefaultRecord()
        {
            return new DataUserListInner(this);
        }
        #endregion

        #region Internal Methods
        internal void SetValues() 
        {
            _DynMax = -1;
            SingleInstance = false;
            UIName = CommonResources.AcgResources.ID_DATAUSERLIST;
            // This transfer order (13) is for the recordset; the owning section uses 5.
            DataTransferOrder = 13;
        }
        #endregion
    }
}
