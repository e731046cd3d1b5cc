using System;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    /// <summary>
    /// A record of the KM button table, embedded in the General section (10231).
    /// </summary>
    [Serializable()]
    public class KMButtonInner : FeatureNode
    {
        public KMButtonInnerSection KMButtonInnerSection
        {
            get
            {
                return (KMButtonInnerSection)base[10239];
            }
        }

        #region Constructor, Destructor, Dispose Methods
        public KMButtonInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "KM Button";
            UIName = CommonResources.AcgResources.ID_KMBUTTON;

            // Each button node creates and adds its own section at construction time.
            KMButtonInnerSection section = new KMButtonInnerSection(this);

            this.AddFeatureSection(section);
        }

        /// <summary>
        /// Constructor needed for [serializable] tag
        /// </summary>
        protected KMButtonInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "KM Button";
        }

        #endregion
    }

    [Serializable]
    public class KMButtonInnerRecset : Recordset
    {
        public static int _MaxPool = int.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// A value of -1 means no per-instance limit, and Max falls back to the static default.
        /// </summary>
        public int _DynMax;
        public static int _DefaultRecordCount;

        public KMButtonInnerRecset()
            : base(AcgResources.ID_KMBUTTON, AcgResources.ID_KMBUTTON)
        {
            SetValues();
        }

        /// <summary>
        /// Needed for serializing a class
        /// </summary>
        public KMButtonInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw (new System.ArgumentNullException(AcgResources.ID_INFO));
            SetValues();
        }

        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public override int Max
        {
            get { return _DynMax == -1 ? _Max : _DynMax; }
            set { _DynMax = value; }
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

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// CreateDefaultRecord creates a default record, which can act as a template to create new records
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new KMButtonInner(this);
        }

        internal void SetValues()
        {
            _DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_KMBUTTON;
            KeySeed = AcgResources.ID_KMBUTTON;
            // Before the data button table (18), as the General section comes before Data.
            DataTransferOrder = 17;
        }
    }
}
