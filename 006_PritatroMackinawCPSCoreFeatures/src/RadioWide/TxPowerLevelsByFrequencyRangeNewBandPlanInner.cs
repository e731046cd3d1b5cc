namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    using System;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using SeldeTro;
    using AcpUILib;
    using AcpUITTS;

    /// <summary>
    /// TxPowerLevelsByFrequencyRangeNewBandPlanInner
    /// </summary>
    [Serializable]
    public class TxPowerLevelsByFrequencyRangeNewBandPlanInner : FeatureNode
    {
        /// <summary>
        /// TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection
        /// </summary>
        public TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection
        {
            get
            {
                // The cast assumes the section stored under key 10762 is of this type; it throws
                // InvalidCastException if another kind of section is stored under that key.
                return (TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection)this[10762];
            }
        }

        /// <summary>
        /// TxPowerLevelsByFrequencyRangeNewBandPlanInner
        /// </summary>
        /// <param name="parent">Recordset</param>
        public TxPowerLevelsByFrequencyRangeNewBandPlanInner(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Tx Power Levels";
            this.UIName = global::CommonResources.AcgResources.ID_TXPOWERLEVELS;
            // The constructor creates exactly one section, so the indexer in the property above
            // can find it.
            TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection d = new TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection(this);
            this.AddFeatureSection(d);
        }

        /// <summary>
        /// TxPowerLevelsByFrequencyRangeNewBandPlanInner with SerializationInfo
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected TxPowerLevelsByFrequencyRangeNewBandPlanInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only FeatureName is set on deserialization; the section and UIName are expected to
            // come from the serialized base state, and adding the section again here could give a
            // second section.
            this.FeatureName = "Tx Power Levels";
        }
    }

    /// <summary>
    /// overridden sprec class for TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset
    /// </summary>
    [Serializable]
    public class TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset : AcpBusinessLayer.Recordset
    {
        /// <summary>
        /// _MaxPool for TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset
        /// </summary>
        public static int _MaxPool = 2147483647;

        /// <summary>
        /// _Max for TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset
        /// </summary>
        public static int _Max = 5000;

        /// <summary>
        /// _DynMax
        /// </summary>
        public int _DynMax;

        /// <summary>
        /// _Min for TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset
        /// </summary>
        public static int _Min = 1;

        /// <summary>
        /// _DefaultRecordCount | 0 for this Recordset
        /// </summary>
        public static int _DefaultRecordCount = 0;

        /// <summary>
        /// TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset
        /// </summary>
        public TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset()
            : base(CommonResources.AcgResources.ID_TXPOWERLEVELS)
        {
            SetValues();
        }

        /// <summary>
        /// TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset with SerializationInfo
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already run with info by this point, so this check only
            // takes effect if the base constructor accepts a null info.
            if (null == info)
            {
                throw new System.ArgumentNullException(global::CommonResources.AcgResources.ID_INFO);
            }

            // SetValues runs after the base deserialization constructor, so _DynMax is reset to -1
            // and the override for Max is not kept across serialization.
            SetValues();
        }

        /// <summary>
        /// MaxPool | Overridden property
        /// </summary>
        public override int MaxPool
        {
            get
            {
                return TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset._MaxPool;
            }
        }

        /// <summary>
        /// Max | Overridden property
        /// </summary>
        public override int Max
        {
            get
            {
                // -1 is the "no override" sentinel that SetValues sets, so the static 5000 applies
                // until a caller assigns Max; any other stored value, including 0, replaces the
                // static limit for this instance only.
                if (this._DynMax == -1)
                {
                    return TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset._Max;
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

        /// <summary>
        /// Min | Overridden property
        /// </summary>
        public override int Min
        {
            get
            {
                return TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset._Min;
            }
        }

        /// <summary>
        /// DefaultRecordCount | Overridden property
        /// </summary>
        public override int DefaultRecordCount
        {
            get
            {
                return TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset._DefaultRecordCount;
            }

            set
            {
                // The setter writes a static field, so a new value changes DefaultRecordCount for
                // every instance of this recordset type, not only the one it is called on.
                TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset._DefaultRecordCount = value;
            }
        }

        /// <summary>
        /// HasDiffs - See description in Recordset.cs:
        ///   For each Recordset, this bool is set when any FeatureNode sets its HasDiffs bool.
        ///   If this bool is set, you can check to see if any FeatureNode has a diff
        ///   (diffs will be groupped by FeatureNode). See FeatureNode.cs and FeatureSection.cs for more info
        ///   </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }

        /// <summary>
        /// CreateDefaultRecord - this function is used to create a default record for load and clear scenarios
        /// </summary>
        /// <returns>FeatureNode</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            // Each default record is created with this recordset as its parent.
            return new TxPowerLevelsByFrequencyRangeNewBandPlanInner(this);
        }

        /// <summary>
        /// SetValues
        /// </summary>
        internal void SetValues()
        {
            this._DynMax = -1;
            // SingleInstance is false because the recordset holds from Min (1) up to Max (5000 by
            // default) records.
            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_TXPOWERLEVELS;
            // DataTransferOrder sets where this recordset's data falls in the transfer sequence
            // relative to other recordsets, so changing 7 changes that position.
            this.DataTransferOrder = 7;
        }
    }
}
