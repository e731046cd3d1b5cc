namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
	using System;
	using System.Runtime.Serialization;
	using AcpBusinessLayer;
	using CommonResources;
	using SeldeTro;

	[Serializable()]
	public class IDDisplayTableInnerRecset : Recordset
	{
        public int _DynMax;
        /// <summary>
        /// Static, so the setter changes the default count for every instance of this recordset.
        /// </summary>
        public static int _DefaultRecordCount = 0;

		#region Static Variables
		/// <summary>
		/// Pool size is int.MaxValue, so only Max (up to 5000) and Min (1) bound the record count
		/// in practice.
		/// </summary>
		public static int _MaxPool = 2147483647; // Pool size
		public static int _Max = 5000;
		public static int _Min = 1;
		#endregion

		#region Constructors
		public IDDisplayTableInnerRecset()
			: base(AcgResources.ID_IDDISPLAYTABLE)
		{
			SetValues();
		}

		/// <summary>
		/// Used by the Deserializer
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming Context</param>
		public IDDisplayTableInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Checked after the base constructor has already run with the same info.
			if (info == null)
			{
				throw new ArgumentNullException(AcgResources.ID_INFO);
			}

			SetValues();
		}
		#endregion

		#region Public-Properties
		public override int MaxPool
		{
			get { return _MaxPool; }
		}

		public override int Max
		{
			get
			{
				// -1 means no dynamic limit has been set, so the static limit of 5000 applies;
				// SetValues resets it to -1 on every construction.
				if (_DynMax == -1)
					return _Max;
				else
					return _DynMax;
			}
			// Setting -1 restores the static maximum.
			set { _DynMax = value; }
		}

		public override int Min
		{
			get { return _Min; }
		}

		public override int DefaultRecordCount
		{
			get {  return _DefaultRecordCount;  }
			set {  _DefaultRecordCount = value;  }
		}

		/// <summary>
		/// Whether the data in this table contains Diffs.
		/// </summary>
		public bool HasDiffs => _HasDiffs;

		#endregion

		#region Public-Methods

		/// <summary>
		/// Every new row is a fresh IDDisplayTableInner with its own section.
		/// </summary>
		public override FeatureNode CreateDefaultRecord()
		{
			return new IDDisplayTableInner(this);
		}
		#endregion

	    #region Private-Methods

		/// <summary>
		/// Sets the values used in constructors
		/// </summary>
		internal void SetValues()
		{
			_DynMax = -1;
			this.SingleInstance = false;
			this.UIName = AcgResources.ID_IDDISPLAYTABLE;
			// Position of this table in the data transfer sequence relative to other features.
			this.DataTransferOrder = 25;
		}
		#endregion

	} // END OF CLASS IDDisplayTableInnerRecset

} // END OF Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
