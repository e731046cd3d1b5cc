/*
 * Describes a list of alert records: it fixes row bounds, naming and transfer order for that list
 * and builds new rows. Both constructors end in SetValues, which clears any per-instance maximum
 * and reapplies the name, key seed and transfer order. CreateDefaultRecord makes an AlertListInner
 * that is handed this recordset.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Security.Cryptography.X509Certificates;
using ZalraTia;
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using AcpUILib;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.VirtualPartnerAlert
{
	#region Class AlertListInnerRecset
	[Serializable()]
	public class AlertListInnerRecset : Recordset
	{
		#region Fields
		public static int _MaxPool = 2147483647 ;
		public static int _Max = 5000 ;
		public static int _Min = 1 ;
		/// <summary>
		/// Per-instance override for Max; -1 means none, so Max falls back to the shared limit of
		/// 5000, while Max = 200 makes it return 200 until set back to -1.
		/// </summary>
		public int _DynMax;
		/// <summary>
		/// Static, so setting DefaultRecordCount through any instance changes it for every
		/// instance.
		/// </summary>
		public static int _DefaultRecordCount;
		#endregion

		#region Constructors
		public AlertListInnerRecset() : base ( AcgResources.ID_ALERTLIST, AcgResources.ID_ALERT )
		{
			SetValues();
		}
		
		public AlertListInnerRecset(SerializationInfo info, StreamingContext context) : base ( info, context )
		{
			if (info == null)
			{
				throw new ArgumentNullException(AcgResources.ID_INFO);
			}
			// Runs after the base constructor has restored its data, so _DynMax is back to -1 and
			// the fixed settings are applied again.
			SetValues();
		}
		#endregion

		#region Properties
		public override int MaxPool
		{
			get { return AlertListInnerRecset._MaxPool; }
		}

		public override int Max
		{
			get 
			{
				if (_DynMax == -1)
					return AlertListInnerRecset._Max ;
				else
					return _DynMax;
			}
			set
			{
				_DynMax = value;
			}
		}
		
		public override int Min
		{
			get { return AlertListInnerRecset._Min ; }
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
		#endregion

		#region Methods

		#region Create record method
		public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
		{
			return new AlertListInner(this);
		}
		#endregion
		#region SetValues
		internal void SetValues()
		{
			_DynMax = -1;
			SingleInstance  = false;
			UIName  = AcgResources.ID_ALERTLIST;
			KeySeed  = AcgResources.ID_ALERT;
			DataTransferOrder = 400;
		}
		#endregion 

		#endregion //Methods
	} // AlertListInnerRecset : Recordset
	#endregion // Recordset

} // namespace
