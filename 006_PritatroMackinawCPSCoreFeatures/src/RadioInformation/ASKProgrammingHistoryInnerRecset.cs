using System;
using System.Windows;
using System.Windows.Controls;
using SeldeTro;
using AcpBusinessLayer;
using System.Runtime.Serialization;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
		// Inner Recordset
		[Serializable]
		public class ASKProgrammingHistoryInnerRecset : Recordset
		{
				// Holds the Dynamic Max Record Count
				public int _DynMax;
				// Maximum Pool Value
				public static int _MaxPool = 2147483647;
				public override int MaxPool	{	get { return _MaxPool; } }
				// Maximum Total Records
				public static int _Max = 5000;
				/// <summary>
				/// A _DynMax of -1 means no dynamic limit is set, so the static cap of 5000
				/// applies; any other value overrides it.
				/// </summary>
				public override int Max
				{
					get
					{
						if (_DynMax == -1)
							return _Max;
						else
							return _DynMax;
					}
					// Writing -1 restores the static cap of 5000.
					set	{	_DynMax = value;	}
				}
				// Minimum Total Records
				public static int _Min = 1;
				/// <summary>
				/// The list always keeps at least one record.
				/// </summary>
				public override int Min	{	get { return _Min; } }
				// Default Record Count
				public static int _DefaultRecordCount;
				/// <summary>
				/// This is backed by a static field, so setting it changes the default for every
				/// instance of this recordset.
				/// </summary>
				public override int DefaultRecordCount
				{
					get { return _DefaultRecordCount; }
					set	{ _DefaultRecordCount = value; }
				}

				// Recordset Constructor for Normal
				public ASKProgrammingHistoryInnerRecset()
					: base(CommonResources.AcgResources.ID_PROGRAMMINGHISTORY)
				{
					SetValues();
				}

				// Recordset Constructor For Serialization
				public ASKProgrammingHistoryInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
				{
					//Validate Parameters  
					if (info == null) throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
					// SetValues runs on both construction paths, so a deserialized recordset also
					// starts with no dynamic limit.
					SetValues();
				}
				//Initialize Dynamic Constraints
				internal void SetValues()
				{
						// -1 marks the dynamic maximum as unset.
						_DynMax = -1;
						SingleInstance = false;
						UIName = CommonResources.AcgResources.ID_PROGRAMMINGHISTORY;
						DataTransferOrder = 1;
				}
				// Default Record Factory
				public override FeatureNode CreateDefaultRecord()
				{
						return new ASKProgrammingHistoryInner(this);
				}
				// Recordset Variables
				public bool HasDiffs { get { return _HasDiffs; } }
		};
}
