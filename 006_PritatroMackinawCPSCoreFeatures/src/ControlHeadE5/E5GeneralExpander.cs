using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using ConstraintHelper;



#region UsingStatements

using System;
using System.Collections.Generic;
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
using Pritatro.MackinawCPS.CoreFeatures.WideFeatures;
using System.Windows;
using SeldeTro;
using AcpBusinessLayer;
using ConstraintHelper;
using CommonResources;
using Pritatro.MackinawCPS.AllFeatures;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;

#endregion
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
	/// <summary>
	/// This section has no fields of its own. It only hosts an embedded E5InnerRecset, so the other
	/// overrides are empty.
	/// </summary>
	[Serializable]
    public class E5GeneralExpander: FeatureSection
    {
		#region Fields
		E5InnerRecset innerRecset;
		
		#endregion
        #region Constructors and Initialization
        public E5GeneralExpander(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
			// The inner recordset is created and linked both ways before Init: EmbeddedRecset
			// points down and ParentSection points back up. This lets records in the inner
			// recordset reach this section.
			innerRecset = new E5InnerRecset();
			this.EmbeddedRecset = innerRecset;
			innerRecset.ParentSection = this;
			
            Init();
        }
        /// <summary>
        /// The innerRecset field is assigned only in the other constructor, not on this path.
        /// </summary>
        protected E5GeneralExpander(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override void Init()
        {
			
			
			
			FeatureSectionName = "General";
			// This Id differs from 10901, which E5Inner uses to look up E5InnerSection.
			Id = 10902;
			UIName = CommonResources.AcgResources.ID_GENERAL;
			
			DataTransferOrder = 1;
			
        }
        /// <summary>
        /// producerFields is ignored because there are no fields to rebuild. Both Init overloads
        /// set the same identity.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
			
			
			FeatureSectionName = "General";
			Id = 10902;
			UIName = CommonResources.AcgResources.ID_GENERAL;
			
			DataTransferOrder = 1;
			
        }
 		public override void PopulateReferences()
		{
			
		}

		public override void DropReferences()
		{
			
		}
		
        public override void SetConstraints()
        {
			
			
        }
        public override void SetupDependencies()
        {
			
			
		}
		#endregion					

		#region ConditionalInit
		public bool HasDiffs{ get{return this._HasDiffs;}}

		#endregion
	}
}
