/*
 * Defines the recordset that holds bottom function programmable button records, where each new
 * default record is a BottomFunctionProgrammableButtonInner bound to this set. Both constructors
 * end by calling SetValues, so the per-instance limit and the display, multi-instance and
 * transfer-order settings are set the same way.
 */
using System;
using System.Runtime.Serialization;
using CommonResources;
using SeldeTro;
using AcpBusinessLayer;


namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
	/* class name declaration */
	[Serializable]
	public class BottomFunctionProgrammableButtonInnerRecset : Recordset
	{
		/* constructors*/
		public BottomFunctionProgrammableButtonInnerRecset()
			: base(AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON)
		{
			SetValues();
		}

		public BottomFunctionProgrammableButtonInnerRecset(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if (info == null)
				throw new ArgumentNullException(AcgResources.ID_INFO);

			// SetValues runs after base deserialization, so a restored recordset always starts
			// with _DynMax back at -1.
			SetValues();
		}

		/* derived property overrides */

		public static int _MaxPool = 2147483647;
		public static int _Max = 5000;
		public static int _Min = 1;

		public override int MaxPool
		{
			get
			{
				return _MaxPool;
			}
		}

		// dynamic Max property
		public int _DynMax;
		public override int Max
		{
			get
			{
				// A _DynMax of -1 means no per-instance limit is set, so the shared _Max of 5000
				// applies; any other value, even 0, replaces it.
				if (_DynMax == -1) {
					return _Max;
				}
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


		public static int _DefaultRecordCount;

		public override int DefaultRecordCount
		{
			get
            {
                return _DefaultRecordCount;
            }
			set
			{
				// The backing field is static, so assigning through any instance changes the
				// default record count for all instances.
				_DefaultRecordCount = value;
			}
		}

		public bool HasDiffs { get { return _HasDiffs; } }

		/* method overrides */
		public override FeatureNode CreateDefaultRecord()
		{
			return new BottomFunctionProgrammableButtonInner(this);
		}

		internal void SetValues()
		{
			_DynMax = -1;
			SingleInstance = false;
			UIName = AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
			DataTransferOrder = 50;
		}
	}
}
