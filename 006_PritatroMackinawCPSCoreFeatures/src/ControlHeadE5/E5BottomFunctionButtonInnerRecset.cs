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
using Pritatro.MackinawCPS.AllFeatures;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using Pritatro.MackinawCPS.CoreFeatures.DeskSetControl;
using Pritatro.MackinawCPS.CoreFeatures.DeskSetControlWide;
using Pritatro.MackinawCPS.CoreFeatures.DetailedOptimization;
using Pritatro.MackinawCPS.CoreFeatures.DetailedOptimizationWide;
using Pritatro.MackinawCPS.CoreFeatures.DialedDigitsCAIReferenceInformation;
using Pritatro.MackinawCPS.CoreFeatures.DialedDigitsCAIReferenceInformationWide_7_16_Only_;
using Pritatro.MackinawCPS.CoreFeatures.DiscreteInputOutput;
using Pritatro.MackinawCPS.CoreFeatures.DiscreteInputOutputWide;
using Pritatro.MackinawCPS.CoreFeatures.DistortionOptimization;
using Pritatro.MackinawCPS.CoreFeatures.DistortionOptimizationWide;
using Pritatro.MackinawCPS.CoreFeatures.DualFilters;
using Pritatro.MackinawCPS.CoreFeatures.DualFilterWide;
using Pritatro.MackinawCPS.CoreFeatures.DualWatchDualStby;
using Pritatro.MackinawCPS.CoreFeatures.DualWatchDualStbyWide;
using Pritatro.MackinawCPS.CoreFeatures.ErgoErgonomics;
using Pritatro.MackinawCPS.CoreFeatures.ErgoErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.FM;
using Pritatro.MackinawCPS.CoreFeatures.FMWide;
using Pritatro.MackinawCPS.CoreFeatures.FSKOperationWide;
using Pritatro.MackinawCPS.CoreFeatures.FSKOperations;
using Pritatro.MackinawCPS.CoreFeatures.HomeChannelGroup;
using Pritatro.MackinawCPS.CoreFeatures.HomeChannelGroupWide;
using Pritatro.MackinawCPS.CoreFeatures.Keypunch;
using Pritatro.MackinawCPS.CoreFeatures.KeypunchWide;
using Pritatro.MackinawCPS.CoreFeatures.MDCEmergencyAlarmOperation;
using Pritatro.MackinawCPS.CoreFeatures.MDCEmergencyAlarmOperationWide_7_16;
using Pritatro.MackinawCPS.CoreFeatures.MDCMessageOperation;
using Pritatro.MackinawCPS.CoreFeatures.MDCMessageOperationWide_7_16;
using Pritatro.MackinawCPS.CoreFeatures.Optimization;
using Pritatro.MackinawCPS.CoreFeatures.OptimizationWide;
using Pritatro.MackinawCPS.CoreFeatures.Options;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.RelayPattern;
using Pritatro.MackinawCPS.CoreFeatures.RelayPatternWide;
using Pritatro.MackinawCPS.CoreFeatures.RepeaterTalkAround;
using Pritatro.MackinawCPS.CoreFeatures.RepeaterTalkAroundWide;
using Pritatro.MackinawCPS.CoreFeatures.RSSI;
using Pritatro.MackinawCPS.CoreFeatures.RSSIWide;
using Pritatro.MackinawCPS.CoreFeatures.ScanEnhanced;
using Pritatro.MackinawCPS.CoreFeatures.ScanEnhancedWide;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;
using Pritatro.MackinawCPS.CoreFeatures.ScanListWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureBasics;
using Pritatro.MackinawCPS.CoreFeatures.SecureBasicsWide;
using Pritatro.MackinawCPS.CoreFeatures.Signaling;
using Pritatro.MackinawCPS.CoreFeatures.SignalingWide;
using Pritatro.MackinawCPS.CoreFeatures.SpeakerEnableDisableControlWide;
using Pritatro.MackinawCPS.CoreFeatures.SpeakerEnableDisableWide;
using Pritatro.MackinawCPS.CoreFeatures.SquelchControlWide;
using Pritatro.MackinawCPS.CoreFeatures.SquelchTail;
using Pritatro.MackinawCPS.CoreFeatures.SquelchTailWide;
using Pritatro.MackinawCPS.CoreFeatures.Telephone;
using Pritatro.MackinawCPS.CoreFeatures.TryMeWide;
using System.Runtime.Caching;
using SeldeTro;
using AcpBusinessLayer;
using ConstraintHelper;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;

#endregion

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
	/// <summary>
	/// Recordset holding the bottom function programmable button records. Each new record is an
	/// E5BottomFunctionButtonInner bound to this recordset, and the count is kept between Min and
	/// Max.
	/// </summary>
	[Serializable]
	public class E5BottomFunctionButtonInnerRecset: Recordset
	{
#region Declarations
		
		/// <summary>
		/// The static limits are shared by every instance. Only _DynMax is per instance.
		/// </summary>
		public static int _MaxPool = int.MaxValue;
		public static int _Max = 5000;
		public static int _Min = 1;
		/// <summary>
		/// A value of -1 means no per-instance override, so Max falls back to the static _Max of
		/// 5000.
		/// </summary>
		public int _DynMax;
		/// <summary>
		/// This is static, so setting DefaultRecordCount on any instance changes it for all of
		/// them.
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
			// This check runs only after the base constructor has already been handed info.
			if(info == null)
			{
			   throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
			}
			// SetValues runs after the base constructor, so _DynMax is always -1 afterwards,
			// whatever was serialized.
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
			    // Assigning -1 through the setter brings back the static default. Any other value,
			    // including 0, is returned as it is.
			    if(_DynMax == -1) return _Max; else return _DynMax;
			}
			set
			{
				// Nothing here clamps the value against Min or MaxPool.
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
		/// <summary>
		/// This is shared by both constructors, so a new recordset and a deserialized one end up
		/// with the same settings.
		/// </summary>
		internal void  SetValues()
		{
			_DynMax = -1;
			// False allows several button records, limited by Min (1) and Max.
			SingleInstance = false;
			UIName = CommonResources.AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
			KeySeed = CommonResources.AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
			
			DataTransferOrder = 4;
		}
#endregion
	}
}
