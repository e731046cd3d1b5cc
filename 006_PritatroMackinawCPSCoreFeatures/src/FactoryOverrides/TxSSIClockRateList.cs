/*
 * Defines a factory-overrides list as three cooperating types: a section that owns an embedded
 * recordset, the recordset that holds the list records, and a record type that carries one inner
 * section. The section's constructor creates the recordset, hands it to the base as EmbeddedRecset
 * and links it back before Init runs. The recordset makes new records through CreateDefaultRecord,
 * and each record builds and adds a TxSSIClockRateListInnerSection. Record-count limits live in
 * static fields shared by every recordset instance.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
    using AcpBusinessLayer;
    using SeldeTro;
    using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    public class TxSSIClockRateList : FeatureSection
    {
        private TxSSIClockRateListInnerRecset innerRecset;
        public TxSSIClockRateList(FeatureNode parent) : base(parent)
        {
            // Order matters: the recordset is created and linked both ways before Init runs.
            this.innerRecset = new TxSSIClockRateListInnerRecset();
            base.EmbeddedRecset = this.innerRecset;
            this.innerRecset.ParentSection = this;
            this.Init();
        }

        protected TxSSIClockRateList(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override void DropReferences()
        {
        }

        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recordset = null;
            if ((base.ParentRecset != null) && (base.ParentRecset.ContainerDoc != null))
            {
                recordset = base.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recordset;
        }

        public override void Init()
        {
            base.FeatureSectionName = "Tx SSI Clock Rate List";
            base.Id = 0x2974;
            base.UIName = CommonResources.AcgResources.ID_TXSSICLOCKRATELIST;
            base.DataTransferOrder = 5;
        }

        /// <summary>
        /// Sets the same values as Init(); the producerFields list is not read.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            base.FeatureSectionName = "Tx SSI Clock Rate List";
            base.Id = 0x2974;
            base.UIName = CommonResources.AcgResources.ID_TXSSICLOCKRATELIST;
            base.DataTransferOrder = 5;
        }

        public override void PopulateReferences()
        {
        }

        public override void SetConstraints()
        {
        }

        public override void SetupDependencies()
        {
        }

        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }
    }

    [Serializable]
    public class TxSSIClockRateListInner : FeatureNode
    {
        public TxSSIClockRateListInnerSection TxSSIClockRateListInnerSection
        {
            get
            {
                // Looks the inner section up by id 0x2975 and casts it; the constructor below adds
                // that section.
                return (TxSSIClockRateListInnerSection) this[0x2975];
            }
        }

        public TxSSIClockRateListInner(Recordset parent) : base(parent)
        {
            base.FeatureName = "Tx SSI Clock Rate List";
            base.UIName = CommonResources.AcgResources.ID_TXSSICLOCKRATELIST;
            TxSSIClockRateListInnerSection featureSection = new TxSSIClockRateListInnerSection(this);
            base.AddFeatureSection(featureSection);
        }

        /// <summary>
        /// Deserialization only restores FeatureName; the inner section is not created here.
        /// </summary>
        protected TxSSIClockRateListInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            base.FeatureName = "Tx SSI Clock Rate List";
        }
    }

    [Serializable]
    public class TxSSIClockRateListInnerRecset : Recordset
    {
        /// <summary>
        /// These limits are static, so they are shared by every recordset instance; 0x7fffffff is
        /// int.MaxValue.
        /// </summary>
        public static int _MaxPool = 0x7fffffff;
        public static int _Max = 0x1388;
        public static int _Min = 1;
        /// <summary>
        /// Per-instance override of Max, where -1 means no override.
        /// </summary>
        public int _DynMax = -1;
        public static int _DefaultRecordCount = 0;

        public TxSSIClockRateListInnerRecset() : base(CommonResources.AcgResources.ID_TXSSICLOCKRATELIST, true, false, true)
        {
            this.SetValues();
        }

        /// <summary>
        /// SetValues runs after the base restores state, so _DynMax is reset to -1 and Max falls
        /// back to _Max.
        /// </summary>
        public TxSSIClockRateListInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            this.SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new TxSSIClockRateListInner(this);
        }

        internal void SetValues()
        {
            this._DynMax = -1;
            base.SingleInstance = false;
            base.UIName = CommonResources.AcgResources.ID_TXSSICLOCKRATELIST;
            base.DataTransferOrder = 5;
        }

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
                // Example: with _DynMax at -1, Max returns 0x1388 (5000); after Max = 20 it
                // returns 20 until SetValues runs again.
                if (this._DynMax == -1)
                {
                    return _Max;
                }
                return this._DynMax;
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
            // Writes the static field, so the new default count applies to all instances of this
            // recordset.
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
    }
}
