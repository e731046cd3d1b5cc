namespace SpecialFeatures.Ucl.HotList
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using CommonUtility;
    using AcpBusinessLayer;
    /// <summary>
    /// Recordset holding up to 5000 MDC conventional hot list records.
    /// </summary>
    [Serializable]
    public class UclMDCCallHotListRecset : Recordset
    {
        /// <summary>
        /// The pool limit is effectively unbounded; the per-list cap comes from _Max. Both are
        /// public static and writable, so changing them affects every instance.
        /// </summary>
        public static Int32 _MaxPool = Int32.MaxValue;

        public static Int32 _Max = 5000;

        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public UclMDCCallHotListRecset()
            /* call the base class constructor */
            : base(global::CommonResources.AppResources.MDC_Conventional_Hot_List,
            global::CommonResources.AppResources.List)
        {
            this.SetValues();
        }

        #region ISerializable interface implementation
        /// <summary>
        /// MDC Conventional Hot List ISerializable Constructor used during deserialization
        /// </summary>
        protected UclMDCCallHotListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            // Ids and UI paths are reassigned after deserialization rather than read back from the
            // stream.
            this.SetValues();
        }
        #endregion
        /// <summary>
        /// This member function creates a default instance of the MDC Conventional Hot List feature which becomes a record in the list
        /// </summary>
        /// <returns></returns>
        public override FeatureNode CreateDefaultRecord()
        {
            // Each new record is parented to this recordset.
            return new UclMDCCallHotList(this);
        }

        /// <summary>
        /// Set some private values
        /// </summary>
        /// <remarks>Unique Id, User Interface pages,  Transfer order </remarks>
        private void SetValues()
        {
            this.Id = 0x8A4;
            this.UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclMDCCallHotListTblView.xaml";
            this.UIName = global::CommonResources.AppResources.MDC_Conventional_Hot_List;
            // Transfer order 104 fixes where this recordset sits in the data transfer sequence
            // relative to other recordsets.
            this.DataTransferOrder = 104;
            this.KeySeed = global::CommonResources.AppResources.List;
        }

        #region Recordset properties
        /// <summary>
        /// MaxPool property overriden
        /// </summary>
        public override Int32 MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }
        /// <summary>
        /// Max property overriden
        /// </summary>
        public override Int32 Max
        {
            get
            {
                return _Max;
            }
        }
        #endregion
    }
}
