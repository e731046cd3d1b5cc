namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /*
    * TxPowerLevelsByFrequencyRangeInnerRecset allows the data application to query for a
    * record in the database, manipulate it and update the record back into the database.
    * The information stored in this object represents the data of a record.
    * 
    * Note: This is not a top-level feature.  This feature is part of the Tx Power Levels by Frequency Range feature.
    */
    [System.SerializableAttribute()]
    public class TxPowerLevelsByFrequencyRangeInnerRecset : AcpBusinessLayer.Recordset
    {
        #region [Private Variables]
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
        public int _DynMax;
        public static int _DefaultRecordCount;
        #endregion
        #region [Constructors]
        /// <summary>
        /// This is the default constructor.
        /// </summary>
        public TxPowerLevelsByFrequencyRangeInnerRecset() : 
                base(CommonResources.AcgResources.ID_TXPOWERLEVELSBYFREQUENCYRANGE)
        {
            #region Feature constructor.  Do not edit.
            this.SetValues();
            #endregion
        }
        /// <summary>
        /// This constructor is used when the object is being de-serialized from the database.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public TxPowerLevelsByFrequencyRangeInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
            if ((info == null))
            {
                throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            #region Feature set generated constructor. Don't edit.
            this.SetValues();
            #endregion
        }
        #endregion
        #region [Public Properties]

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
                if ((this._DynMax == -1))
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
                return base._HasDiffs;
            }
        }
        #endregion
        #region [Public Methods]

        /*
        * This method creates a default record for the recordset.
        */
        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            AcpBusinessLayer.FeatureNode record = new TxPowerLevelsByFrequencyRangeInner(this);
            return record;
        }
        #endregion
        #region [Private Methods]
        /// <summary>
        /// This method sets the recordset's default values 
        /// </summary>
        internal void SetValues()
        {
            #region Recordsets generated variables initialization. Don't edit.
            this._DynMax = -1;
            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_TXPOWERLEVELSBYFREQUENCYRANGE;
            this.DataTransferOrder = 7;
            #endregion
        }
        #endregion
    }
}
