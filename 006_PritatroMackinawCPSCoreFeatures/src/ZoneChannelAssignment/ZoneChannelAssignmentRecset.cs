/*
 * Defines the zone channel assignment feature recordset. It fixes the feature's identity and
 * limits, creates default records, and after each add, remove or move runs follow-up steps that
 * keep related values in step. Adding a zone revalidates its dynamic-zone flag, recomputes the
 * radio-wide dynamic-zone value, fills in a default channel announcement, and rewrites fireground
 * sector IDs so that no zone repeats another zone's IDs. Removing a zone clears invalid
 * preset-zone choices, repeats the dynamic-zone steps, revalidates sector IDs in every zone and
 * reruns the cloning constraint. Moving reevaluates the cloning flag of the zones that follow the
 * cloning-enabled ones. Other features are reached through the feature manager by numeric ID.
 */
#pragma warning disable 1591

namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
	[global::System.Serializable()]
	public class ZoneChannelAssignmentRecset : global::AcpBusinessLayer.Recordset
	{
		public static int _MaxPool = global::System.Int32.MaxValue; // (max for the ptf)
		public static int _Max = 5000; // (defined mack max)
		public static int _Min = 1; // (defined mack min)
		/// <summary>
		/// -1 means no per-instance override, so Max returns the shared _Max of 5000; any other
		/// value set through Max is returned instead until SetValues resets it.
		/// ChannelAnnouncementDefaults also does nothing while an override is set.
		/// </summary>
		public int _DynMax = -1;

		public ZoneChannelAssignmentRecset() : 
			base(
				global::CommonResources.AcgResources.ID_ZONECHANNELASSIGNMENT, 
				global::CommonResources.AcgResources.ID_ZONE)
		{
			// Both constructors end in SetValues, so a new recordset and a deserialized one carry
			// the same feature ID, page path, key seed and transfer order.
			SetValues();
		}

		public ZoneChannelAssignmentRecset(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if (info == null)
				throw new global::System.ArgumentNullException(global::CommonResources.AcgResources.ID_INFO);
			SetValues();
		}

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
				// Example: after Max = 100 this returns 100; after SetValues runs again it returns
				// 5000.
				if (_DynMax == -1)
				{
					return _Max ;
				}
				return _DynMax;
			}
			set
			{
				_DynMax = value;
			}
		}

		public bool HasDiffs
		{
			get
			{
				return this._HasDiffs;
			}
		}

		public override int Min
		{
			get
			{
				return _Min;
			}
			// _Min is static, so a value set here applies to every instance of this recordset, not
			// just this one.
			set
			{
				_Min = value;
			}
		}


		// ************************ CODE FOLDING BEGINS (ZoneChannelAssignmentRecset.cs - Feature Definition) ************************
		public override global::AcpBusinessLayer.FeatureNode CreateDefaultRecord()
		{
			// Each new default record is given this recordset as its constructor argument.
			return new ZoneChannelAssignment(this);
		}

		internal void SetValues()
		{
			_DynMax = -1;
			// 2051 is the ID that the methods below and the table page pass to GetFeature to find
			// this recordset.
			base.Id = 2051;
			base.SingleInstance = false;
			base.UIPagePath = "AllFeatures;Component\\Zone Channel Assignment\\ZoneChannelAssignmentTbl.xaml";
			base.UIName = global::CommonResources.AcgResources.ID_ZONECHANNELASSIGNMENT;
			base.KeySeed = global::CommonResources.AcgResources.ID_ZONE;
			base.DataTransferOrder = 46;
		}


		// ************************ CODE FOLDING BEGINS (ZoneChannelAssignmentRecset.cs - DataAdd/DataRemove Events) ************************

		/// <summary>
		/// Once add is complete, this method will be called and it calls the associated events for the constraints to be triggered
		/// </summary>
		/// <param name="record"></param>
		protected override void OnFinishedAddRecord(global::SeldeTro.IAcpFeatureNode record)
		{
			base.OnFinishedAddRecord(record);
			PostOnFinishedAddRecord(record);
			TriggerAffectedConstraint(record);
		}

		/// <summary>
		/// Once remove is complete, this method will be called and it calls the associated events for the constraints to be triggered
		/// </summary>
		/// <param name="record"></param>
		protected override void OnFinishedRemoveRecord(global::SeldeTro.IAcpFeatureNode record)
		{
			base.OnFinishedRemoveRecord(record);
			PostOnFinishedRemoveRecord(record);
			TriggerAffectedConstraint(record);
		}

		protected override void OnFinishedMoveRecord(global::SeldeTro.IAcpFeatureNode record, global::SeldeTro.IAcpFeatureNode targetRecord)
		{
			base.OnFinishedMoveRecord();
			PostOnFinishedMoveRecord(record, targetRecord);
		}

		private void TriggerAffectedConstraint(global::SeldeTro.IAcpFeatureNode record)
		{
		}

		/// <summary>
		/// Two seperate functions per constraint granularity is more feasible here.
		/// Hence, for all these constraints, we can have a seperate function respectively.
		/// </summary>
		/// <param name="record"></param>
		private void PostOnFinishedAddRecord(global::SeldeTro.IAcpFeatureNode record)
		{
			// The dynamic-zone validity call runs before the radio-wide value is recomputed.
			// KeepFiregroundSectorIdUniqueForZone runs last and may change the sector IDs of the
			// new zone's channels.
			CallDynamicZoneEnableValidity(record);
			UpdateDynamicZoneCapableValue(record);
			this.ChannelAnnouncementDefaults(record);
			KeepFiregroundSectorIdUniqueForZone(record);
		}

		private void PostOnFinishedRemoveRecord(global::SeldeTro.IAcpFeatureNode record)
		{
			// Unlike the add path, removal does not reassign sector IDs. It only revalidates them
			// across all zones and reruns the cloning constraint.
			SetPresetZoneValueUnassigned(record);
			CallDynamicZoneEnableValidity(record);
			UpdateDynamicZoneCapableValue(record);
			CallFiregroundSectoreIDValidity(record);
			CallZoneCloneEnableContrainst(record);
		}

		private void PostOnFinishedMoveRecord(global::SeldeTro.IAcpFeatureNode record, global::SeldeTro.IAcpFeatureNode targetRecord)
		{
			MoveCloneEnableEditAndApp(record, targetRecord);
		}

		//if deleting a record will reduce a non-default-zone to a default zone
		//get the preset record and set the allocated value to Unassigned
		private void SetPresetZoneValueUnassigned(global::SeldeTro.IAcpFeatureNode record)
		{
			Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWideRecset radioErgofeature;
			Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide radio;
			Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.PresetZoneAndChannelTableInnerRecset presetZoneTable;

			// A missing link anywhere in the chain (feature 2033, its first record, or the preset
			// table) ends the method without changes.
			if ((global::SeldeTro.FeatureManager.GetFeature(2033) as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWideRecset) == null)
				return;

			radioErgofeature = global::SeldeTro.FeatureManager.GetFeature(2033) as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWideRecset;

			if ((radioErgofeature[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide) == null)
				return;
			
			radio = radioErgofeature[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;

			if ((radio.PresetZoneAndChannel.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.PresetZoneAndChannelTableInnerRecset) == null)
				return;
			
			presetZoneTable = radio.PresetZoneAndChannel.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.PresetZoneAndChannelTableInnerRecset;

			foreach (Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.PresetZoneAndChannelTableInner ob in presetZoneTable)
			{
				// Only rows whose preset zone currently shows the field's InvalidText are reset.
				// All other rows keep their choice.
				if (ob.PresetZoneAndChannelTableInnerSection.LabtoolPresetZone_A41079.UIValue == ob.PresetZoneAndChannelTableInnerSection.LabtoolPresetZone_A41079.InvalidText)
				{
					// Undo tracking is switched off for the write and switched back on only when
					// StopUndoRedo returned true.
					bool isUndoManagerStarted = global::SeldeTro.UndoRedo.UndoManager.StopUndoRedo();
					ob.PresetZoneAndChannelTableInnerSection.LabtoolPresetZone_A41079.UIValue =  global::CommonResources.AppResources._Unassigned_;
					if (isUndoManagerStarted)
					{
						global::SeldeTro.UndoRedo.UndoManager.StartUndoRedo();
					}
				}
			}
		}

		private void CallDynamicZoneEnableValidity(global::SeldeTro.IAcpFeatureNode record)
		{
			Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment currZoneChannelRecord = record as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;

			// Does nothing while constraints are suspended, or when the record is not a zone
			// channel assignment or has no zone or dynamic-zone field.
			if (global::SeldeTro.ConstraintManager.Suspended == false && currZoneChannelRecord != null && currZoneChannelRecord.Zone != null && currZoneChannelRecord.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257 != null)
			{
				currZoneChannelRecord.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.CallConstraints();
			}
		}

		private void UpdateDynamicZoneCapableValue(global::SeldeTro.IAcpFeatureNode record)
		{
			// The radio-wide value is only recomputed in Programming mode, and never during
			// unpacking or while constraints are suspended.
			if (global::SeldeTro.AppInfoManager.UnpackOperation == true ||
				global::SeldeTro.ConstraintManager.Suspended == true ||
				global::SeldeTro.AppInfoManager.AppMode != SeldeTro.ApplicationMode.Programming)
			{
				return;
			}

			bool isDynamicZoneEnabled = false;

			Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment currRecord = record as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
			Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignmentRecset parentRecordSet = currRecord.Parent as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignmentRecset;

			if (parentRecordSet != null)
			{
				// The flag becomes true as soon as any zone in the set has dynamic zone enabled.
				// With no such zone, or no parent set, false is written.
				foreach (Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment zone in parentRecordSet)
				{
					if (zone != null && zone.Zone != null && zone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257 != null && zone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value == true)
					{
						isDynamicZoneEnabled = true;
						break;
					}
				}
			}

			// The radio-wide flag lives on the first record of feature 2045. If that record or its
			// field is absent, nothing is written.
			Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWideRecset radioWide = global::SeldeTro.FeatureManager.GetFeature(2045) as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWideRecset;

			if (radioWide != null && radioWide.Count > 0)
			{
				Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWideInstance = radioWide[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;

				if (radioWideInstance != null && radioWideInstance.Labtool != null && radioWideInstance.Labtool.RadWideLabtoolDynamicZoneCable_A41258 != null)
				{
					radioWideInstance.Labtool.RadWideLabtoolDynamicZoneCable_A41258.SetValue(isDynamicZoneEnabled);
				}
			}
		}

		private void CallFiregroundSectoreIDValidity(global::SeldeTro.IAcpFeatureNode record)
		{
			// Walks every zone of feature 2051, not just the removed one. Validity is recalculated
			// only for channels whose sector ID is non-zero, since zero is treated as no ID.
			ZoneChannelAssignmentRecset currZone = SeldeTro.FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
			if (currZone != null)
			{
				foreach (ZoneChannelAssignment zoneItem in currZone)
				{
					if (zoneItem != null)
					{
						if ((zoneItem.Channels != null) && (zoneItem.Channels.EmbeddedRecset != null))
						{
							foreach (ChannelAssignmentListInner channelItem in zoneItem.Channels.EmbeddedRecset as ChannelAssignmentListInnerRecset)
							{
								if (channelItem.ChannelAssignmentListInnerSection != null && channelItem.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630 != null)
								{
									if (channelItem.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630.Value != 0)
									{
										channelItem.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630.CalculateValidity();
									}
								}
							}
						}
					}
				}
			}
		}

		private void KeepFiregroundSectorIdUniqueForZone(global::SeldeTro.IAcpFeatureNode record)
		{
			if(record == null)
				return;
			
			// Any exception in the lookup or reassignment is caught and dropped. IDs already
			// rewritten before the exception keep their new values.
			try {
				// The first record of feature 2049 decides whether fireground support applies.
				// When its support flag exists and is false, no IDs are changed.
				if(global::SeldeTro.FeatureManager.GetFeature(2049) == null)
					return;

				Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation radioInfo = global::SeldeTro.FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation; 
					
				if(radioInfo.Labtool.RadInfoLabtoolQ445FiregroundSupport_A8796 != null
						&& !radioInfo.Labtool.RadInfoLabtoolQ445FiregroundSupport_A8796.Value)
					return;
				
				// Reassigned sector IDs stay within 1 to 255; 0 stands for unassigned.
				int firegroundSectorIdMax = 255;
					
				// IDs are left as they are during drag and drop, default record creation,
				// undo/redo and background deserialization.
				if(!global::SeldeTro.AppInfoManager.DndOperation
						&& !global::SeldeTro.AppInfoManager.AddDefaultRecord
						&& !global::SeldeTro.AppInfoManager.UndoRedoInProgress
						&& !global::SeldeTro.AppInfoManager.BackgroundDeserializeOpertaion) {
					
					ZoneChannelAssignment currZone = record as ZoneChannelAssignment;
					
					/** 
						* get unique FiregroundSectorIds in other zones, as IDs of other zones
						* insertZone => otherZones = { currZone, <otherZones> }
						* 
						* However, it works for spreadsheet import
						**/
					
					global::System.Collections.Generic.List<int> uniqueIds = new global::System.Collections.Generic.List<int>();
						
					// Only other zones are scanned, so a channel in the current zone keeps its
					// value when no other zone uses it.
					for(int i = 0; i < currZone.Parent.Count; i++) {
						ZoneChannelAssignment otherZone = currZone.Parent[i] as ZoneChannelAssignment;
						
						if(otherZone != null && otherZone != currZone) {
							for(int j = 0; j < otherZone.Channels.EmbeddedRecset.Count; j++) {
								ChannelAssignmentListInner otherChannel = otherZone.Channels.EmbeddedRecset[j] as ChannelAssignmentListInner;
								
								if(otherChannel != null && otherChannel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630 != null) {
									int otherChannelFiregroundSectorId = otherChannel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630.Value;
									
									if(otherChannelFiregroundSectorId != 0 && !uniqueIds.Contains(otherChannelFiregroundSectorId))
										uniqueIds.Add(otherChannelFiregroundSectorId);
								}
							}
						}
					}
					
					/** 
						* assign unique IDs within a zone
						* The following algorithm adjusts the allocated ids to the next available value. 
						**/
					for(int i = 0; i < currZone.Channels.EmbeddedRecset.Count; i++) {
						// Each ID chosen is added to the list, so later channels in the same zone
						// also avoid it and IDs stay unique inside the zone too.
						ChannelAssignmentListInner channel = currZone.Channels.EmbeddedRecset[i] as ChannelAssignmentListInner;
						
						if(channel != null && channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630 != null				
							&& channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630.Value != 0) {
							
							// move all the other channels to the next free firegroundsectorid after unique Ids			
							bool idFoundAfterMax = false;
							
							//*** search after firegroundSectorIdMax :1 - adjust the value to the next free id after firegroundSectorIdMaxor else adjust to firegroundSectorIdMin if all firegroundSectorId beyond allocated id are used or value is reset to 0 
							for(int nextId = channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630.Value; nextId <= firegroundSectorIdMax; ++nextId) {
								// Example: other zones use 5 and 6 and this channel holds 5. The
								// upward search tries 5, then 6, and takes 7.
								if(!uniqueIds.Contains(nextId)) {
									channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630.Value = nextId;
									uniqueIds.Add(nextId);
									idFoundAfterMax = true;
									break;
								}
							}
							
							//*** search from Min(1) TO currentAllocatedId :2 - This is beyond the max range of the feature. 
							for(int nextId = 1; !idFoundAfterMax && nextId < channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630.Value; ++nextId) {
								if(!uniqueIds.Contains(nextId)) {
									channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630.Value = nextId;
									uniqueIds.Add(nextId);
									idFoundAfterMax = true;
									break;
								}
							}
							
							// :3 What if a unique ID cannot be found => set to 0
							if(!idFoundAfterMax) {
								channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630.Value = 0;
							}
						} 
					}
				}
			} catch {}
		}
		/// <summary>
		/// Raising change notifications for CanAdd and CanDelete makes anything bound to these
		/// properties read them again.
		/// </summary>
		public void RefreshRecordsetToolBarNonACPMethod()
		{
			this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CanAdd"));
			this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CanDelete"));
		}

		private void MoveCloneEnableEditAndApp(global::SeldeTro.IAcpFeatureNode record, global::SeldeTro.IAcpFeatureNode targetRecord)
		{
			// defaultPresetZoneIndex counts the zones with cloning enabled. The limit of 15 caps
			// which positions get their validity recalculated.
			int maxFieldApp_End = 15;
			int defaultPresetZoneIndex = 0;
			foreach (ZoneChannelAssignment ChanAssign in this) {
				if (ChanAssign.Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value == true) {
					defaultPresetZoneIndex++;
				}
			}
			ZoneChannelAssignment sourceZone = record as ZoneChannelAssignment;
			
			// Reevaluation runs only when the moved zone's index equals that count and the count
			// is below 15. Example: with 3 cloning-enabled zones and the source at index 3, zones
			// from index 3 onward get applicability and editability recalculated, and zones 3 to
			// 14 also get validity recalculated.
			if (this.IndexOf(sourceZone) == defaultPresetZoneIndex) {
				if (defaultPresetZoneIndex < maxFieldApp_End) {
					for (int i = defaultPresetZoneIndex; i < this.Count; i++) {
						if (i < maxFieldApp_End) {
							(this[i] as ZoneChannelAssignment).Zone.ZnChanCfgZoneZoneCloningEnable_43119.CalculateValidity();
						}
						(this[i] as ZoneChannelAssignment).Zone.ZnChanCfgZoneZoneCloningEnable_43119.CalculateApplicability();
						(this[i] as ZoneChannelAssignment).Zone.ZnChanCfgZoneZoneCloningEnable_43119.CalculateEditability();
					}
				}
			}
			ZoneChannelAssignment targetZone = targetRecord as ZoneChannelAssignment;
			
			// The same check is made for the target record, so one move can run the pass twice.
			if (this.IndexOf(targetZone) == defaultPresetZoneIndex) {
				if (defaultPresetZoneIndex < maxFieldApp_End) {
					for (int i = defaultPresetZoneIndex; i < this.Count; i++) {
						if (i < maxFieldApp_End) {
							(this[i] as ZoneChannelAssignment).Zone.ZnChanCfgZoneZoneCloningEnable_43119.CalculateValidity();
						}
						(this[i] as ZoneChannelAssignment).Zone.ZnChanCfgZoneZoneCloningEnable_43119.CalculateApplicability();
						(this[i] as ZoneChannelAssignment).Zone.ZnChanCfgZoneZoneCloningEnable_43119.CalculateEditability();
					}
				}
			}
		}

		// Function to calculate CloningEnable value after undo or redo
		private void CallZoneCloneEnableContrainst(global::SeldeTro.IAcpFeatureNode record)
		{
			Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment currZoneChannelRecord = record as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;

			// The cloning constraint reruns only while constraints are not suspended and the
			// zone's cloning field exists and is both editable and applicable.
			if (global::SeldeTro.ConstraintManager.Suspended == false && currZoneChannelRecord != null && currZoneChannelRecord.Zone != null && currZoneChannelRecord.Zone.ZnChanCfgZoneZoneCloningEnable_43119 != null && currZoneChannelRecord.Zone.ZnChanCfgZoneZoneCloningEnable_43119.Editable && currZoneChannelRecord.Zone.ZnChanCfgZoneZoneCloningEnable_43119.Applicable)
			{
				currZoneChannelRecord.Zone.ZnChanCfgZoneZoneCloningEnable_43119.CallConstraints();
			}
		}


		private void ChannelAnnouncementDefaults(global::SeldeTro.IAcpFeatureNode record)
		{
            // Defaults are applied only for NFPA radios and only while no Max override is set.
            if (record == null || _DynMax != -1 || !ConstraintHelper.UtilityMack.IsNFPARadio)
            {
                return;
            }

			// Only the zone's first channel gets a default. Its announcement field is given the
			// recordset of feature 2300 before the empty check runs.
			ChannelAssignmentListInner currentChannelAssignmentListInner = ((record as ZoneChannelAssignment).Channels.EmbeddedRecset[0] as ChannelAssignmentListInner);
			currentChannelAssignmentListInner.ChannelAssignmentListInnerSection.ChannelAnnouncementID_A20175.SetRecset(SeldeTro.FeatureManager.GetFeature(2300));

			if (string.IsNullOrEmpty(currentChannelAssignmentListInner.ChannelAssignmentListInnerSection.ChannelAnnouncementID_A20175.UIValue))
            {
				// An announcement value that is already non-empty is kept.
				currentChannelAssignmentListInner.ChannelAssignmentListInnerSection.ChannelAnnouncementID_A20175.UIValue = "channelone";
            }
		}
	}
}
