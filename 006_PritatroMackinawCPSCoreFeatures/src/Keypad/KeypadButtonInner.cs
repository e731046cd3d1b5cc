namespace Pritatro.MackinawCPS.CoreFeatures.Keypad
{
    using System;

    using AcpBusinessLayer;
    using SeldeTro;    

    /// <summary>
    /// One keypad button record, holding a single section reached through key 10709.
    /// </summary>
    [Serializable]
    public class KeypadButtonInner : FeatureNode
    {
        /// <summary>
        /// Public accessor of a collection of contained data items
        /// </summary>
        public KeypadButtonInnerSection KeypadButtonInnerSection { get { return ((KeypadButtonInnerSection)this[10709]); } }

        #region Constructors/DeSerialization
        /// <summary>
        /// This function is the constructor for this class.
        /// </summary> 
        public KeypadButtonInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Keypad Button";
            this.UIName = CommonResources.AcgResources.ID_KEYPADBUTTON;
            KeypadButtonInnerSection keypadButtonInnerSection = new KeypadButtonInnerSection(this);
            this.AddFeatureSection(keypadButtonInnerSection);
        }

        /// <summary>
        /// Initializes a new instance of the KeypadButtonInner class that is serializable.
        /// </summary>
        /// <param name="info">The SerializationInfo to populate with data. </param>
        /// <param name="context">The destination (see StreamingContext) for this serialization.</param>
        protected KeypadButtonInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // The UI name and section are not recreated here; they are expected to come back
            // through the base deserialization.
            this.FeatureName = "Keypad Button";
        }
        #endregion
    }

    /// <summary>
    /// Record set of keypad buttons. The limits are static, so changing them affects every
    /// instance, while _DynMax is per instance.
    /// </summary>
    [Serializable]
    public class KeypadButtonInnerRecset : Recordset
    {
        #region Data members
        /// <summary>
        /// -1 means no override: Max then returns _Max. For example, setting Max to 12 makes Max
        /// return 12, and SetValues puts it back to -1 so it returns 5000 again.
        /// </summary>
        public int _DynMax = -1;
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// Static, so setting DefaultRecordCount on one record set changes it for all of them.
        /// </summary>
        public static int _DefaultRecordCount = 0;

        #endregion

        #region Constructors/Initialization/DeSerialization

        /// <summary>
        /// This function is the constructor for this class.
        /// </summary> 
        public KeypadButtonInnerRecset()
            : base(CommonResources.AcgResources.ID_KEYPADBUTTON)
        {
            // Both constructors end in SetValues so a new and a deserialized record set start from
            // the same settings.
            SetValues();
        }

        /// <summary>
        /// Initializes a new instance of the KeypadButtonInnerRecset class that is serializable.
        /// </summary>
        /// <param name="info">The SerializationInfo to populate with data. </param>
        /// <param name="context">The destination (see StreamingContext) for this serialization.</param>
        public KeypadButtonInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // This check runs only after the base constructor has already been given info.
            if (info == null)
            {
                throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            SetValues();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the maximum size the <see cref="Recordset"/> data can grow to.
        /// </summary>
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        /// <summary>
        /// Gets the maximum number of records that are allowed to be in the <see cref="Recordset"/>.
        /// </summary>
        public override int Max
        {
            get
            {
                if (_DynMax == -1)
                {
                    return _Max;
                }
                return _DynMax;
            }

            set
            {
                _DynMax = value;
            }
        }

        /// <summary>
        /// Gets the minimum number of records that are allowed to be in the <see cref="Recordset"/>.
        /// </summary>
        public override int Min
        {
            get
            {
                return _Min;
            }
        }

        /// <summary>
        /// Gets or sets the default number of records that are allowed to be in the <see cref="Recordset"/>.
        /// </summary>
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

        /// <summary>
        /// Gets a value indicating whether the <see cref="Recordset"/> has any items that have been modified.
        /// </summary>
        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates a default record meeting the criteria specified by the given <see cref="Recordset"/>.
        /// </summary>
        /// <returns>A newly created <see cref="FeatureNode"/>.</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            return new KeypadButtonInner(this);
        }
        #endregion //Public Methods

        #region Private Methods

        internal void SetValues()
        {
            _DynMax = -1;
            // More than one record is allowed in this set.
            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_KEYPADBUTTON;
            // Position of this record set in the data transfer sequence; other record sets use
            // their own values.
            this.DataTransferOrder = 56;
        }
        #endregion //Private Methods        

    }
}
