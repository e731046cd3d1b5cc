namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
    using System;
    using AcpBusinessLayer;
    using CommonResources;


    /// <summary>
    /// List of colour entries: at least 1 and by default at most 5000, keyed from the colour label.
    /// </summary>
    [Serializable]
    public class BacklightColorsInnerRecset : Recordset
    {
        #region Variables

        /// <summary>
        /// Static limits are shared by every instance, so changing them affects every colour list
        /// at once.
        /// </summary>
        public static int _MaxPool = System.Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// Per-instance override of the maximum; -1 means the static 5000 applies.
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// Static and settable through DefaultRecordCount, so a set on one instance changes the
        /// default for all instances.
        /// </summary>
        public static int _DefaultRecordCount;

        #endregion

        #region Public Variables

        public bool HasDiffs { get { return _HasDiffs; } }
        #endregion

        #region Recordset Methods

        /// <summary>
        /// Instantiates an instance of the BacklightColorsInnerRecset class
        /// </summary>
        public BacklightColorsInnerRecset()
            : base(AcgResources.ID_BACKLIGHTCOLOR, AcgResources.ID_COLOR)
        {
            SetValues();
        }

        public BacklightColorsInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Guard before SetValues so a missing serialisation payload fails with a clear
            // argument error.
            if (info == null)
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            // Run again after deserialisation so the dynamic maximum and labels are back to their
            // defaults rather than their stored values.
            SetValues();
        }

        /// <summary>
        /// New records added to this list are always BacklightColorsInner entries.
        /// </summary>
        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            return new BacklightColorsInner(this);
        }

        /// <summary>
        /// Set the values for all the static properties of the recordset
        /// and the individual fields. These values will be used when a recordset needs to be added at runtime
        /// </summary>
        internal void SetValues()
        {
            // Restores the static maximum; any earlier Max override is dropped.
            this._DynMax = -1;
            // The list holds many records, not a single instance.
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_BACKLIGHTCOLOR;
            this.KeySeed = AcgResources.ID_COLOR;
            // The list transfers at order 25, separate from the owning section's order.
            this.DataTransferOrder = 25;
        }

        /// <summary>
        /// This property gets the maximum pool size of records in the recordset.
        /// This value can be queried by other modules or represented in the UI
        /// </summary>
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        /// <summary>
        /// This property get/set the maximum number of records in the recordset.
        /// This value can be queried by other modules or represented in the UI
        /// </summary>
        public override int Max
        {
            // Any value other than -1 becomes the maximum for this instance only; setting -1 goes
            // back to the static 5000.
            set
            {
                this._DynMax = value;
            }
            get
            {
                if (this._DynMax == -1)
                    return _Max;
                else
                    return this._DynMax;
            }
        }

        /// <summary>
        /// This property gets the minimum number of records in the recordset
        /// This value can be queried by other modules or represented in the UI
        /// </summary>
        public override int Min
        {
            get { return _Min; }
        }

        /// <summary>
        /// This property get/set the default number of records in the recordset
        /// This value can be queried by other modules or represented in the UI
        /// </summary>
        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }

        #endregion

    }
}
