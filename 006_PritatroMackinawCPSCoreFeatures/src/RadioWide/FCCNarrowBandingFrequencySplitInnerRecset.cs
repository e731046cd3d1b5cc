/*
 * Recordset of frequency-split records, bounded by a minimum of 1 and a maximum of 5000 unless a
 * per-instance maximum overrides it. Each new record is an FCCNarrowBandingFrequencySplitInner
 * bound to this recordset. Both constructors finish with SetValues, which clears the override and
 * sets the UI label and transfer order 7.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.XPath;

using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	[Serializable]
    public class FCCNarrowBandingFrequencySplitInnerRecset : Recordset
	{
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
		/// <summary>
		/// Per-instance override for Max; the value -1 means the static _Max applies.
		/// </summary>
		public int _DynMax;
        /// <summary>
        /// Static, so setting DefaultRecordCount on one instance changes it for every instance of
        /// this recordset type.
        /// </summary>
        public static int _DefaultRecordCount;
			
		#region Constructors

		public FCCNarrowBandingFrequencySplitInnerRecset()
			: base(CommonResources.AcgResources.ID_FCCNARROWBANDINGFREQUENCYSPLIT)
		{
            this.SetValues();
		}

		/// <summary>
		/// Ctor added to enable serialization
		/// </summary>
		public FCCNarrowBandingFrequencySplitInnerRecset(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
            // This check runs only after the base deserialization constructor has already been
            // given info.
            if (info == null)
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
			this.SetValues();
		}

        #endregion
		
		#region Public Members
		public override int MaxPool
		{
			get { return _MaxPool; }
		}

		public override int Max
		{
			// With _DynMax at -1 this returns 5000; after Max = 200 it returns 200, and assigning
			// -1 brings back the 5000 limit.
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

        public new bool HasDiffs
        {
            get { return base._HasDiffs; }
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new FCCNarrowBandingFrequencySplitInner(this);
        }

		#endregion

		internal void SetValues()
		{
			// Because the deserialization constructor also calls this, a recordset that is read
			// back always starts with no Max override.
			this._DynMax = -1;
			this.SingleInstance = false;
			this.UIName = CommonResources.AcgResources.ID_FCCNARROWBANDINGFREQUENCYSPLIT;
			this.DataTransferOrder = 7;
		}
    }
}
