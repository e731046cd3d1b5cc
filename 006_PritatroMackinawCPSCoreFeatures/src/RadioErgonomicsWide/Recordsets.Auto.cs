/*
 * Defines a serializable recordset of AuxControlTableInner records, with shared pool, minimum and
 * default-count limits and a per-instance maximum that can be overridden. Both constructors pass
 * the same resource identifiers to the base class and then call SetValues to initialise the
 * instance.
 */
using System;
using System.Runtime.Serialization;

using AcpBusinessLayer;
using System.Runtime.Serialization.Formatters.Binary;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
	[System.Serializable]
	public class AuxControlTableInnerRecset : AcpBusinessLayer.Recordset
	{
		public static int _MaxPool = int.MaxValue;
		public static int _Max = 5000;
		/// <summary>
		/// A value of -1 means no override, so Max falls back to the shared _Max.
		/// </summary>
		public int _DynMax;
		public static int _Min = 1;
		public static int _DefaultRecordCount = 0;

	public AuxControlTableInnerRecset()
	:
		base(CommonResources.AcgResources.ID_AUXCONTROLTABLE,
				CommonResources.AcgResources.ID_AUXCONTROL)
	{
		SetValues();
	}

	public AuxControlTableInnerRecset(
		SerializationInfo info,
		StreamingContext context)
	:
		base(info, context)
	{
		if (info == null)
		{
			throw new ArgumentNullException(
				CommonResources.AcgResources.ID_INFO);
		}

		// This runs after base(info, context), so _DynMax is -1 after deserialization.
		SetValues();
	}

		public override int MaxPool
		{
			get
			{return _MaxPool;}
		}

		public override int Max
		{
			get
			{
				// Example: after SetValues, Max returns 5000; after setting Max to 200, it returns
				// 200.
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

		public override int Min
		{
			get
			{return _Min;}
		}

		public override int DefaultRecordCount
		{
			get
			{return _DefaultRecordCount;}
			// This writes the static field, so it changes the default for every instance.
			set
			{_DefaultRecordCount = value;}
		}

		public bool HasDiffs
		{
			get
			{return _HasDiffs;}
		}

		public override FeatureNode CreateDefaultRecord()
		{
			return new AuxControlTableInner(this);
		}


		internal void SetValues()
		{
			this._DynMax = -1;
			this.SingleInstance = false;
			this.UIName = CommonResources.AcgResources.ID_AUXCONTROLTABLE;
			this.KeySeed = CommonResources.AcgResources.ID_AUXCONTROL;
			this.DataTransferOrder = 3;
		}
	}
}
