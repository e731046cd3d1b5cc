/*
 * Holds the list of bottom function programmable button records and sets its record count limits.
 * It creates each new record as an E5BottomFunctionButtonInner bound to this set. Both
 * constructors end in SetValues, so a new set and a deserialized set get the same flags, names and
 * transfer order, and in both cases the dynamic maximum is reset to -1.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using ConstraintHelper;



#region UsingStatements

using System;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using ZalraTia;
using CommonResources;
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;
using System.Runtime.Caching;
using SeldeTro;
using AcpBusinessLayer;
using ConstraintHelper;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;

#endregion

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
	[Serializable]
	public class E5BottomFunctionButtonInnerRecset: Recordset
	{
#region Declarations
		
		public static int _MaxPool = int.MaxValue;
		public static int _Max = 5000;
		public static int _Min = 1;
		/// <summary>
		/// Per-instance override of the record maximum; -1 means no override, and Max then falls
		/// back to the shared _Max.
		/// </summary>
		public int _DynMax;
		/// <summary>
		/// Static, so it is shared by every instance; setting DefaultRecordCount through any one
		/// set changes it for all of them.
		/// </summary>
		public static int _DefaultRecordCount;
#endregion
#region constructors
		public E5BottomFunctionButtonInnerRecset(): base(CommonResources.AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON, CommonResources.AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON)
		{
			SetValues();
		}
		public E5BottomFunctionButtonInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			if(info == null)
			{
			   throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
			}
			SetValues();
		}
#endregion
#region Recordset Overrides
		public override int MaxPool
		{
			get
			{
   			    return _MaxPool;
			}
		}
		public override int Max
		{
			get
			{
			    // With _DynMax at -1 this returns 5000; after Max = 8 it returns 8 until SetValues
			    // runs again.
			    if(_DynMax == -1) return _Max; else return _DynMax;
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
#endregion
					#region ConditionalInit

		public bool HasDiffs{ get{return this._HasDiffs;}}

		#endregion

#region Methods
		public override FeatureNode CreateDefaultRecord()
		{
		   return new E5BottomFunctionButtonInner(this);
		}
		internal void  SetValues()
		{
			_DynMax = -1;
			// SingleInstance false allows more than one record, within the Min to Max range above.
			SingleInstance = false;
			UIName = CommonResources.AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
			KeySeed = CommonResources.AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
			
			// The set's transfer order is 4, while the section inside each record uses 1.
			DataTransferOrder = 4;
		}
#endregion
	}
}
