using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic
{
    /// <summary>
    /// Defines the Recordset(Model Data) of REmote Speaker Mic
    /// </summary>
    [Serializable]
    public class RemoteSpeakerMicRecset : Recordset
    {
        /// <summary>
        /// The default constructor to create a recordset. This constructor will be used while Creating fresh Recordset
        /// </summary>
        public RemoteSpeakerMicRecset()
            : base("Accessory Buttons")
        {
            // Identity and layout data are set in code rather than serialized, so both
            // constructors must call SetValues.
            SetValues();
        }

        /// <summary>
        /// Initializes a new instance of the RemoteSpeakerMicRecset class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public RemoteSpeakerMicRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                // Only a null SerializationInfo is rejected; the base constructor has already run
                // by this point.
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }

            // Applies the same fixed values as a fresh recordset after deserialization.
            this.SetValues();
        }

        /// <summary>
        /// Creates an Default record for the Recsetet
        /// </summary>
        /// <returns>Default Record Instance</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            // The single record of this feature; the button table hangs under it.
            return new RemoteSpeakerMic(this);
        }

        /// <summary>
        /// Initializes the instance data member
        /// </summary>
        internal void SetValues()
        {
            // 2036 is the feature id that PageRemoteSpeakerMic passes to GetFeature; both must
            // stay equal.
            this.Id = 2036;
            // One record per document; the page only reads index [0].
            SingleInstance = true;
            // Page path for this feature; it must match where the XAML resource sits in the
            // assembly.
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Remote Speaker Mic\\RemoteSpeakerMic.xaml";
            UIName = AcgResources.ID_ACCESSORYBUTTONS;
            // Transferred after the inner table, which uses order 21.
            DataTransferOrder = 22;
        }
    }

    #region Inner Recordset
    /// <summary>
    /// Defines a record of the Accessory Buttons table
    /// </summary>
    [SerializableAttribute]
    public class RSMButtonInner : FeatureNode
    {
        /// <summary>
        /// Gets section element of the Accessory Buttons table record.
        /// </summary>
        public RSMButtonInnerSection RSMButtonInnerSection { get { return (RSMButtonInnerSection)this[10080]; } }

        #region Constructors
        public RSMButtonInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "Accessory Buttons Table";
            this.UIName = AcgResources.ID_ACCESSORYBUTTONSTABLE;

            // Each row gets one section, which RSMButtonInnerSection reads back as element 10080.
            RSMButtonInnerSection _RSMButtonInnerSection = new RSMButtonInnerSection(this);
            AddFeatureSection(_RSMButtonInnerSection);
        }

        protected RSMButtonInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The serialized path does not add a section, so element 10080 must come from the
            // serialized data.
            FeatureName = "Accessory Buttons Table";
        }
        #endregion Constructors
    }

    /// <summary>
    /// Defines the Recordset(Model Data) of the Accessory Buttons table
    /// </summary>
    [Serializable]
    public class RSMButtonInnerRecset : Recordset
    {
        /// <summary>
        /// The default constructor to create a recordset. This constructor will be used while Creating fresh Recordset
        /// </summary>
        public RSMButtonInnerRecset()
            : base(AcgResources.ID_ACCESSORYBUTTONSTABLE, AcgResources.ID_ACCESSORY)
        {
            // As in the parent recordset, limits and names come from SetValues, not from
            // serialized state.
            SetValues();
        }

        /// <summary>
        /// Initializes a new instance of the RSMButtonInnerRecset class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public RSMButtonInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }

            this.SetValues();
        }

        /// <summary>
        /// to Denote the Pool size of the records
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;

        /// <summary>
        /// to Denote the Maximum Count of the records
        /// </summary>
        public static int _Max = 5000;

        /// <summary>
        /// to Denote the Minimum Count of the records
        /// </summary>
        public static int _Min = 1;
        
        /// <summary>
        /// This field is used to change Max Record for the table
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// Returns the Poolsize
        /// </summary>
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        /// <summary>
        /// Returns the Maximum limit of the records
        /// </summary>
        public override int Max
        {
            get
            {
                // -1 means no per-table override, so Max falls back to the shared 5000; any other
                // value, 0 included, is used as is.
                return _DynMax == -1 ? _Max : _DynMax;
            }
            set
            {
                // Setting Max only changes this instance; the static _Max is left alone.
                _DynMax = value;
            }
        }

        /// <summary>
        /// Returns the Minimum limit of the records
        /// </summary>
        public override int Min
        {
            get
            {
                return _Min;
            }
        }

        /// <summary>
        /// To hold the Default Count of the Records that needs 
        /// to be created
        /// </summary>
        public static int _DefaultRecordCount = 0;

        /// <summary>
        /// Returns the Default Count of the records which will be added
        /// </summary>
        public override int DefaultRecordCount
        {
            get
            {
                // Static, so setting it on one table changes the default count for every
                // RSMButtonInnerRecset.
                return RSMButtonInnerRecset._DefaultRecordCount;
            }

            set
            {
                RSMButtonInnerRecset._DefaultRecordCount = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Changes done for the Parameter
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        #region Methods
        /// <summary>
        /// Creates an Default record for the Recsetet
        /// </summary>
        /// <returns>Default Record Instance</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            return new RSMButtonInner(this);
        }

        #endregion

        /// <summary>
        /// Initializes the instance data member
        /// </summary>
        internal void SetValues()
        {
            // Resets the override on load, so a Max set before serialization does not carry over.
            this._DynMax = -1;
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_ACCESSORYBUTTONSTABLE;
            this.KeySeed = AcgResources.ID_ACCESSORY;
            // Lower order than the parent's 22, so the rows are transferred before the feature
            // that holds them.
            this.DataTransferOrder = 21;
        }
    }
    #endregion
}
