/*
 * A record set of O2MFKAssignmentControlInner records. Its record-count limits come from static
 * fields, with an instance override for Max, and CreateDefaultRecord creates each new record with
 * this set as its parent.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{
	[Serializable()]
	public class O2MFKAssignmentControlInnerRecset : Recordset
	{
		/// <summary>
		/// These limits are static, so changing them affects every instance of this record set.
		/// </summary>
		public static int _MaxPool = Int32.MaxValue;
		public static int _Max = 5000;
		public static int _Min = 1;
		public int _DynMax;
		/// <summary>
		/// Static and never assigned here, so it stays at 0 until some instance's
		/// DefaultRecordCount setter changes it for all instances.
		/// </summary>
		public static int _DefaultRecordCount;

		public O2MFKAssignmentControlInnerRecset() : base(AcgResources.ID_MFKROTARYCONTROL, AcgResources.ID_MFKCONTROL)
		{
			SetValues();
		}

		public O2MFKAssignmentControlInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if( info == null )
				throw new ArgumentNullException(AcgResources.ID_INFO);
			SetValues();
		}

		public override int MaxPool
		{
			get
			{
				return _MaxPool;
			}
		}

		/// <summary>
		/// The value -1 in _DynMax means no override. With _DynMax at -1, Max returns 5000. After
		/// Max = 10 it returns 10, and setting Max = -1 returns it to 5000.
		/// </summary>
		public override int Max
		{
			get
			{
				if( _DynMax == -1 )
					return _Max;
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
			get
			{
				return _Min;
			}
		}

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

		public bool HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
		}

		public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
		{
			return new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2.O2MFKAssignmentControlInner(this);
		}

		/// <summary>
		/// Both constructors call this, so every instance, including a deserialized one, starts
		/// with _DynMax at -1 and therefore with Max at the static default.
		/// </summary>
		internal void SetValues()
		{
			_DynMax = -1;
			SingleInstance = false;
			UIName = AcgResources.ID_MFKROTARYCONTROL;
			KeySeed = AcgResources.ID_MFKCONTROL;
			DataTransferOrder = 60;
		}

	}
}
