/*
 * Defines the record set for Trunking Shepherd List records, gives its record-count limits and
 * produces new records through CreateDefaultRecord. Each constructor ends by calling SetValues,
 * which resets _DynMax to -1, so Max reports the static _Max until a caller assigns a new value.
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
	/// Recordset Trunking Shepherd List 
	/// </summary>
	[Serializable]
    public class TrunkingShepherdListInnerRecset : Recordset
	{
		#region Static Variables
		public static int _MaxPool = 2147483647;
		public static int _Max = 5000;
		public static int _Min = 1;
		#endregion //Static Variables

		#region Member Variables
		public int _DynMax;
		/// <summary>
		/// Static field: every TrunkingShepherdListInnerRecset reads and writes this same count
		/// through DefaultRecordCount.
		/// </summary>
		public static int _DefaultRecordCount;
		#endregion //Member Variables

		#region Constructors
		public TrunkingShepherdListInnerRecset()
			: base(AcgResources.ID_TRUNKINGSHEPHERDLIST, AcgResources.ID_TRKSHEPH)
		{
			SetValues();
		}

		public TrunkingShepherdListInnerRecset(SerializationInfo info, StreamingContext context)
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
				// A _DynMax of -1 means there is no override, so the getter falls back to _Max.
				// For example, after Max = 300 the getter returns 300, and after Max = -1 it
				// returns 5000 again.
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
			// The node built here gets this set as its parent and creates its own
			// TrunkingShepherdListInnerSection in its constructor.
			TrunkingShepherdListInner _node = new TrunkingShepherdListInner(this);
			//generate defaults

			return _node;
		}

		internal void SetValues()
		{
			// set all run-time properties here
			_DynMax = -1;
			SingleInstance = false;
			UIName = AcgResources.ID_TRUNKINGSHEPHERDLIST;
			KeySeed = AcgResources.ID_TRKSHEPH;
			DataTransferOrder = 22;
		}

		#endregion //Methods
	} // END class TrunkingShepherdListInnerRecset
} // END namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
