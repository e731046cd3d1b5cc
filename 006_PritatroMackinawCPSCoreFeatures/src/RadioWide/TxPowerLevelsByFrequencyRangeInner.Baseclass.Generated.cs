namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /*
    * Represents "Tx Power Levels by Frequency Range" inner.
    * 
    * Note: This is not a top-level feature.  This feature is part of the 
    * Tx Power Levels by Frequency Range feature.
    */
    [System.SerializableAttribute()]
    public class TxPowerLevelsByFrequencyRangeInner : AcpBusinessLayer.FeatureNode
    {
        #region [Sections instantiation]
        public TxPowerLevelsByFrequencyRangeInnerSection TxPowerLevelsByFrequencyRangeInnerSection
        {
            get
            {
                return ((TxPowerLevelsByFrequencyRangeInnerSection)(this[10104]));
            }
        }
        #endregion
        #region [Constructor(s)]
        /*
        * This is the default constructor. This constructor is called when all fields are created,
        * latter instantiated and inserted into the database.
        */
        public TxPowerLevelsByFrequencyRangeInner(AcpBusinessLayer.Recordset parent) : 
                base(parent)
        {
            #region Required constructor.  Do not edit.
            this.FeatureName = "Tx Power Levels by Frequency Range";
            this.UIName = CommonResources.AcgResources.ID_TXPOWERLEVELSBYFREQUENCYRANGE;
            
            TxPowerLevelsByFrequencyRangeInnerSection section1 = new TxPowerLevelsByFrequencyRangeInnerSection(this);
            this.AddFeatureSection(section1);
            #endregion
        }
        #region [Constructors]
        /*
        * This constructor is called at de-serialization time when the object is retrieved
        * from the database.
        */
        protected TxPowerLevelsByFrequencyRangeInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
            this.FeatureName = "Tx Power Levels by Frequency Range";
        }
        #endregion
        #endregion
    }
}
