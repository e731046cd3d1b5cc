/*
 * Defines the record set that holds Trunking Product Independent Button List records. It sets the
 * record-count limits, makes each new record through CreateDefaultRecord and sets its run-time
 * properties in SetValues. Both constructors end by calling SetValues, so a newly built or
 * deserialized set always starts with no dynamic maximum.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;


namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
	/// <summary>
	/// Auto generated class  
	/// All changes made to this file maybe overwritten when file is regenerated.
	/// Recordset Trunking Product Independent Button List 
	/// </summary>
	[Serializable]
    public class TrunkingProductIndependentButtonListInnerRecset : Recordset
	{
		#region Static Variables
		public static int _MaxPool = 2147483647;
		public static int _Max = 5000;
		public static int _Min = 1;
		#endregion //Static Variables

		#region Member Variables
		public int _DynMax;
		/// <summary>
		/// Static, so every instance of this class shares one value, and setting DefaultRecordCount
		/// on one set changes it for all of them.
		/// </summary>
		public static int _DefaultRecordCount;
		#endregion //Member Variables

		#region Constructors
		public TrunkingProductIndependentButtonListInnerRecset()
			: base(AcgResources.ID_TRUNKINGPRODUCTINDEPENDENTBUTTONLIST, AcgResources.ID_TRKBUTTON)
		{
			SetValues();
		}

		public TrunkingProductIndependentButtonListInnerRecset(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if (info == null)
			{
				throw new System.ArgumentNullException(AcgResources.ID_INFO);
			}
			SetValues();
		}

		#endregion //Constructors

		#region Properties
		public override int MaxPool
		{
			get { return _MaxPool; }
		}

		public override int Max //Custom Property
		{
			get
			{
				// A value of -1 means no dynamic limit. After Max = 200 the getter returns 200,
				// and after Max = -1 it returns _Max, 5000, again.
				if (_DynMax == -1)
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
			get { return _Min; }
		}

		public override int DefaultRecordCount
		{
			get { return _DefaultRecordCount; }
			set { _DefaultRecordCount = value; }
		}

		public Boolean HasDiffs
		{
			get { return _HasDiffs; }
		}

		#endregion //Properties

		#region Methods

		public override FeatureNode CreateDefaultRecord()
		{
			// Passing this recordset as the parent lets the new node's constructor build and
			// attach its inner section.
			TrunkingProductIndependentButtonListInner _node = new TrunkingProductIndependentButtonListInner(this);
			//generate defaults

			return _node;
		}

		internal void SetValues()
		{
			// set all run-time properties here
			_DynMax = -1;
			SingleInstance = false;
			UIName = AcgResources.ID_TRUNKINGPRODUCTINDEPENDENTBUTTONLIST;
			KeySeed = AcgResources.ID_TRKBUTTON;
			DataTransferOrder = 22;
		}

		#endregion //Methods
	} // END class TrunkingProductIndependentButtonListInnerRecset
} // END namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
