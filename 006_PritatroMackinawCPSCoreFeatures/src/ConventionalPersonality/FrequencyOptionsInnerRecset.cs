/*
 * Holds the FrequencyOptionsInner records of a Frequency Options section, sets their count bounds
 * and creates new default records. After each add, remove or move it calls the base hook and then
 * a Post method. That method refreshes constraint state for scan list member channels and for all
 * sibling records when mixed vote scan is enabled. After a remove it also checks the ASTRO call's
 * remote monitor frequency option. A newly added default record gets its Tx deviation channel
 * spacing and direct talkaround set from the personality's Rx options, signaling and referenced
 * system. Each helper reaches the personality through ParentSection and returns without changes
 * when that link is null.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    [Serializable]
    public class FrequencyOptionsInnerRecset : Recordset
    {
	    /// <summary>
	    /// These static bounds are shared by every instance of this recordset.
	    /// </summary>
	    public static int _MaxPool = Int32.MaxValue;
	public static int _Max = 5000;
	    public static int _Min = 1;
		/// <summary>
		/// A value of -1 means use _Max; SetValues sets it to -1 in both constructors, so the
		/// initial 0 never shows through a constructed instance.
		/// </summary>
		public int _DynMax = 0;
		/// <summary>
		/// Because this is static, a value set through DefaultRecordCount on one recordset is seen
		/// by all of them.
		/// </summary>
		public static int _DefaultRecordCount;

		public FrequencyOptionsInnerRecset() : base(AcgResources.ID_FREQUENCYOPTIONS, AcgResources.ID_OPTION)
        {
            SetValues();
        }

		public FrequencyOptionsInnerRecset(SerializationInfo info, StreamingContext context)
			: base(info, context)
        {
            if (info == null)
            {
				throw new ArgumentNullException(AcgResources.ID_INFO);
            }
			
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
		/// Example: after construction _DynMax is -1, so Max returns 5000; setting Max to 10 makes
		/// it return 10, and setting it back to -1 restores 5000. Any other value, including 0, is
		/// returned as it is.
		/// </summary>
		public override int Max
		{
			get
			{
				if(_DynMax == -1)
				{
				return _Max;
				}
				else 
				{
						return _DynMax;
				}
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
			get { return _HasDiffs; }
		}
		
		/// <summary>
		/// Builds a FrequencyOptionsInner with this recordset as its parent, which also creates its
		/// inner section.
		/// </summary>
		public override FeatureNode CreateDefaultRecord()
		{
			return new FrequencyOptionsInner(this);
		}
		
		/// <summary>
		/// Both constructors call this, so a deserialized recordset also gets _DynMax of -1 and
		/// these settings.
		/// </summary>
		internal void SetValues()
		{
		this._DynMax = -1;
		this.SingleInstance = false;
		this.UIName = AcgResources.ID_FREQUENCYOPTIONS;
            this.KeySeed = AcgResources.ID_OPTION;
		this.DataTransferOrder = 44;
		
		
		}
		protected override void OnFinishedAddRecord(IAcpFeatureNode record)
		{
			base.OnFinishedAddRecord();

			PostOnFinishedAddRecord(record);
		}

		protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
		{
			base.OnFinishedRemoveRecord();

			PostOnFinishedRemoveRecord(record);
		}

protected  override void OnFinishedMoveRecord(IAcpFeatureNode record,IAcpFeatureNode targetRecord)
		{
			base.OnFinishedMoveRecord();

			PostOnFinishedMoveRecord(record, targetRecord);
		}
		
	/// <summary>
	/// Channel spacing and direct talkaround are set only on the added record, while the two
	/// validity calls refresh scan list members and every record in this recordset.
	/// </summary>
	private void PostOnFinishedAddRecord(IAcpFeatureNode record)
		   {
				
			this.SetChannelSpacing(record);
			this.CallScanListMemberChannelValidity(record);
			this.CallFrequencyOptionsValidity(record);
			this.CallDirectTalkgroundValueSetter(record);
		    }

		/// <summary>
		/// Besides refreshing validity, a removal also rechecks the ASTRO call section's remote
		/// monitor frequency option.
		/// </summary>
		private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
		   {
			this.CallScanListMemberChannelValidity(record);
			this.CallFrequencyOptionsValidity(record);
			this.SetRemoteMonitorFreqOptionIfNull();

		    }
			
		/// <summary>
		/// A move only refreshes validity; channel spacing and direct talkaround keep the values
		/// they already have.
		/// </summary>
		private void PostOnFinishedMoveRecord(IAcpFeatureNode record, IAcpFeatureNode targetRecord)
		   {
			this.CallScanListMemberChannelValidity(record);
			this.CallFrequencyOptionsValidity(record);
		    }

		/// <summary>
		/// Resets the ASTRO call's remote monitor frequency option to its default, through the undo
		/// path, only when that field is statically hidden and currently invalid; section 10141 of
		/// the personality must be an ASTROCall.
		/// </summary>
		private void SetRemoteMonitorFreqOptionIfNull()
		    {
			if (this.ParentSection == null)
			{
				return;
			}
			AcpRecRefField freqOption =  ((ParentSection.Parent[10141] as ASTROCall)).CnvPerASTROCallRemotemonitorfrequencyoption;
			if(freqOption.HiddenStatic)
			{
				if (!freqOption.Valid)
				{
					freqOption.ResetToDefaultWithUndo();
				}
			} 

        }

		/// <summary>
		/// Sets the Tx deviation channel spacing of a newly added default record
		/// from the Rx voice signal type and the digital modulator type.
		/// </summary>
		private void SetChannelSpacing(IAcpFeatureNode record)
		{
			// Runs only for a default record added outside undo or redo, and only while the
			// recordset is attached to a section.
			if (!AppInfoManager.UndoRedoInProgress && AppInfoManager.AddDefaultRecord && record.Parent.ParentSection != null)
			{
				FrequencyOptionsInnerSection freqOption = record[10149] as FrequencyOptionsInnerSection;
				ConventionalPersonality convPer = record.Parent.ParentSection.Parent as ConventionalPersonality;
				Signaling signaling = convPer[10144] as Signaling;
				RxOptions rxOptions = convPer[10136] as RxOptions;
				
				// Sets 12851 only when the Rx voice signal type is 2 and the digital modulator
				// type is 0; otherwise the record keeps its default.
				if ((rxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2) && (signaling.CnvPerSignalingDigitalModulatorType_A7857.Value == 0))
				{
					freqOption.CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.SetValue(12851);
				}
			}
		}

		/// <summary>
		/// Uses the record only to reach the personality. When mixed vote scan is enabled, it
		/// recalculates visibility, applicability and validity of the channel field on every member
		/// of every scan list from feature 2057, whichever channel each member refers to.
		/// </summary>
		private void CallScanListMemberChannelValidity(IAcpFeatureNode record)
		{
			FrequencyOptionsInnerRecset freqOption = record.Parent as FrequencyOptionsInnerRecset;
			if(freqOption.ParentSection == null)
			{
				return;
			}
			ConventionalPersonality conPer = freqOption.ParentSection.Parent as ConventionalPersonality;

			if (conPer.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value)
			{
				foreach (FeatureNode scanRec in SeldeTro.FeatureManager.GetFeature(2057) as CoreFeatures.ScanList.ScanListRecset)
				{
					foreach (FeatureNode scanMem in ((scanRec as CoreFeatures.ScanList.ScanList)[10132].EmbeddedRecset as CoreFeatures.ScanList.ScanListInnerRecset))
					{
						(scanMem as CoreFeatures.ScanList.ScanListInner).ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateVisibility();
						(scanMem as CoreFeatures.ScanList.ScanListInner).ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateApplicability();
						(scanMem as CoreFeatures.ScanList.ScanListInner).ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
					}
				}
			}

		}

		/// <summary>
		/// Recalculates visibility, applicability and validity of every record in this recordset,
		/// not just the given one. This happens only while constraints are not suspended, mixed
		/// vote scan is enabled and its Tx steering is off.
		/// </summary>
		private void CallFrequencyOptionsValidity(IAcpFeatureNode record)
		{
			FrequencyOptionsInnerRecset freqOption = record.Parent as FrequencyOptionsInnerRecset;
			if (freqOption.ParentSection == null)
			{
				return;
			}
			ConventionalPersonality conPer = freqOption.ParentSection.Parent as ConventionalPersonality;


			FrequencyOptionsInnerRecset freqRec = record.Parent as FrequencyOptionsInnerRecset;
			if (freqRec != null)
			{
				foreach (FrequencyOptionsInner irec in freqRec)
				{
					if (irec != null && (!ConstraintManager.Suspended) && conPer.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && !conPer.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878.Value)
					{
					    irec.CalculateVisibility();
						irec.CalculateApplicability();
						irec.CalculateValidity();
					}
				}
			}

		}

		/// <summary>
		/// Sets direct talkaround to false on the new record when the personality is receive-only
		/// or when isRxVoiceSignalingTypeAstro holds; otherwise the value is left alone.
		/// </summary>
		private void CallDirectTalkgroundValueSetter(IAcpFeatureNode record)
		{
			bool isRxVoiceSignalingTypeAstro = false;
			
			if (record.Parent.ParentSection != null)
			{
				ConventionalPersonality conPer = record.Parent.ParentSection.Parent as ConventionalPersonality;
				FrequencyOptionsInnerSection frequencyOptions = record[10149] as FrequencyOptionsInnerSection;
				
				if (conPer != null)
				{
					if (conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2)
					{
						ConventionalSystem.ConventionalSystem conSystem = conPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
						// This is true only when the signal type is 2, a system is referenced, its
						// system type is 0 and its RSI system flag is set; for example, a null
						// referenced system leaves it false.
						isRxVoiceSignalingTypeAstro = (conSystem != null) && conSystem.General.CnvSysGeneralSystemType_A13262.Value == 0 && conSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value;
					}
																																							
					if (conPer.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value | isRxVoiceSignalingTypeAstro)
					{
						frequencyOptions.CnvPerConventionalChannelOptionsDirectTalkaround_A9255.SetValue(false);
					}
				}
			}
		}
    }
}
