/*
 * Recordset of reference divider list records: CreateDefaultRecord creates each new record as an
 * RxSynthesizerReferenceDividerListInner parented to this recordset. Both constructors end in
 * SetValues, which clears the dynamic maximum and sets the UI name and order. Record limits come
 * from static defaults, with a per-instance override for Max only.
 */
using CommonResources;
using System;
using Pritatro.MackinawCPS.CoreFeatures;
using AcpBusinessLayer;
using System.Runtime.Serialization;


namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
    /// <summary>
    /// RxSynthesizerReferenceDividerListInnerRecset Recordset
    /// </summary>
    [Serializable]
    public class RxSynthesizerReferenceDividerListInnerRecset : Recordset
    {
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
        public RxSynthesizerReferenceDividerListInnerRecset():base(AcgResources.ID_RXSYNTHESIZERREFERENCEDIVIDERLIST, true, false, true)
        {
            SetValues();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public RxSynthesizerReferenceDividerListInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // This check runs only after the base constructor has already been handed info.
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
		}

		#endregion
        /// <summary>
        /// MaxPool is int.MaxValue and Min is 1; both come from static fields shared by every
        /// instance.
        /// </summary>
        public static int _MaxPool = 2147483647; 
        public override int MaxPool { get { return _MaxPool; } }
        public static int _Max = 5000; 
        public int _DynMax;
        /// <summary>
        /// A _DynMax of -1 means no override, so Max returns the static 5000; setting Max = 10
        /// makes it return 10, and setting Max = -1 restores 5000.
        /// </summary>
        public override int Max { get { return (this._DynMax == -1 ? _Max : this._DynMax); } set { this._DynMax = value; } }
        public static int _Min = 1; 
        public override int Min { get { return _Min; } }
		        public static int _DefaultRecordCount;
        /// <summary>
        /// The setter writes a static field, so setting DefaultRecordCount on one instance changes
        /// it for all instances.
        /// </summary>
        public override int DefaultRecordCount { get { return _DefaultRecordCount; } set { _DefaultRecordCount = value; } }    
          public bool HasDiffs 
          {
		  get {return this._HasDiffs;}
	      }   
        /// <summary>
        /// Creates the default record type for this IAcpRecordset
        /// </summary>
        /// <returns>The newly created default record</returns>
        public override FeatureNode CreateDefaultRecord() 
        { 
            // Passes this recordset as the new record's parent.
            return new RxSynthesizerReferenceDividerListInner(this); 
        } 

        #region Helper Methods

        internal void SetValues() 
        {
            // SetValues runs after base construction in both constructors, so even a deserialized
            // instance starts with no Max override.
            this._DynMax = -1;

			this.SingleInstance = false;
			this.UIName = AcgResources.ID_RXSYNTHESIZERREFERENCEDIVIDERLIST;
			this.DataTransferOrder = 5;
        }

        #endregion
    }
}
