using System;
using System.Collections.Generic;
using CommonResources;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3
{
    /// <summary>
    /// The O3 head's data buttons: a section that embeds the DataButtonInnerRecset.
    /// </summary>
    [Serializable]
    public class Data : FeatureSection
    {
        DataButtonInnerRecset innerRecset = null;
        public Data(FeatureNode parent)
            : base(parent)
        {
            innerRecset = new DataButtonInnerRecset();
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;

            Init();
        }
        protected Data(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {}
        public override void Init()
        {
            this.FeatureSectionName = "Data";
            this.Id = 10234;
            this.UIName = AcgResources.ID_DATA;
            this.DataTransferOrder = 2;
        }
        public override void Init(List<string> producerFields)
        {
            Init();
        }
        public override void PopulateReferences()
        {
        }
        public override void DropReferences()
        {
        }
        public override void SetConstraints()
        {
        }
        public override void SetupDependencies()
        {
        }

        /// <summary>
        ///  READ-ONLY Property to return the HasDiffs of the section
        /// </summary>
        public Boolean HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
    }

    [Serializable]
    public class DataButtonInner : FeatureNode
    {
        public DataButtonInnerSection DataButtonInnerSection { get { return (DataButtonInnerSection)this[10212]; } }
        public DataButtonInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "O3 Data Button";
            this.UIName = AcgResources.ID_O3DATABUTTON;
            this.AddFeatureSection(new DataButtonInnerSection(this));
        }
        protected DataButtonInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "O3 Data Button";
        }
    }

    [Serializable]
    public class DataButtonInnerRecset : Recordset
    {
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// -1 means no dynamic limit has been set, so Max falls back to the static _Max.
        /// </summary>
        public int _DynMax;
        public static int _DefaultRecordCount;
        public DataButtonInnerRecset()
            : base(AcgResources.ID_O3DATABUTTON)
        {
            this.SetValues();
        }
        public DataButtonInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            this.SetValues();
        }

        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public override int Max
        {
            get
            {
                if (this._DynMax == -1)
                    return _Max;
                else
                    return this._DynMax;
            }
            set
            {
                this._DynMax = value;
            }
        }

        public override int Min
        {
            get { return _Min; }
        }

        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }

        public Boolean HasDiffs
        {
            get { return _HasDiffs; }
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new DataButtonInner(this);
        }
        internal void SetValues()
        {
            this._DynMax = -1;
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_O3DATABUTTON;
            this.DataTransferOrder = 17;
        }
    }
}
