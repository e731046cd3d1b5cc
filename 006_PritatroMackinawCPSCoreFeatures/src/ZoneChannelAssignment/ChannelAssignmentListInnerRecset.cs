/*
 * Holds the channel rows of one zone and creates each new row as a ChannelAssignmentListInner.
 * Record limits come from static fields shared by every instance, except that Max can be
 * overridden per instance through _DynMax, which SetValues resets to -1 in both constructors.
 * After each add or remove, the base hook runs first, then per-row passes such as fireground
 * sector ID handling, announcement defaults, last-selected-channel reset, and zone and RSI
 * validity. TriggerAffectedConstraint then revalidates channel fields in scan lists, home mode,
 * preset and OTAC tables, reaching those features through FeatureManager.GetFeature.
 */
using SeldeTro.UndoRedo;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Features.Zone_Channel_Assignment;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Threading;

namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
    /// <summary>
    /// The recordset implementation for feature ZoneChannelAssignment. 
    /// </summary>
    [Serializable]
    public class ChannelAssignmentListInnerRecset : Recordset
    {
        #region Constructor and Destructor
        /// <summary>
        /// Constructor for this feature recordset
        /// </summary>
        public ChannelAssignmentListInnerRecset()
            : base(AcgResources.ID_CHANNELASSIGNMENTLIST, AcgResources.ID_CHANNEL)
        {
            SetValues();
        }

        public ChannelAssignmentListInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This check runs only after the base constructor has already been given info.
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }
        #endregion

        #region Members
        /// <summary>
        /// Define statically the max pool for the recordset
        /// </summary>
        public static int _MaxPool = System.Int32.MaxValue;
        /// <summary>
        /// Define statically the max for the recordset
        /// </summary>
        public static int _Max = 5000;
        /// <summary>
        /// Define statically the min for the recordset
        /// </summary>
        public static int _Min = 1;
        /// <summary>
        /// Per-instance override of Max, where -1 means none and the shared _Max is used.
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// Define statically the default number of records
        /// </summary>
        public static int _DefaultRecordCount;
        #endregion

        #region Properties
        /// <summary>
        /// Read-only property returning the maximum number of records
        /// </summary>
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }
        /// <summary>
        /// Read-only property returning the maximum number of records
        /// </summary>
        public override int Max
        {
            get
            {
                // For example, with _DynMax at -1 this gives _Max (5000 unless changed); after Max
                // = 16 it gives 16 until SetValues runs again.
                return _DynMax == -1 ? _Max : _DynMax;
            }
            set
            {
                _DynMax = value;
            }
        }
        /// <summary>
        /// Read-only property returning the mimimum number of records
        /// </summary>
        public override int Min
        {
            get
            {
                return _Min;
            }
        }
        /// <summary>
        /// Read-only property returning the number of Default record
        /// </summary>
        public override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }
            set
            {
                // Writes the static field, so setting it on one recordset changes
                // DefaultRecordCount for every instance.
                _DefaultRecordCount = value;
            }
        }
        /// <summary>
        /// Indicate the diff status has changed. 
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }
        #endregion

        #region Overridden Functions
        /// <summary>
        /// Overridden function
        /// </summary>
        /// <returns>return a default feature node record for this recordset</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            // Every new row starts with one fresh section, created by the
            // ChannelAssignmentListInner constructor.
            return new ChannelAssignmentListInner(this);
        }
        /// <summary>
        /// Set constant values in constructor and Deserialization constructor
        /// </summary>
        internal void SetValues()
        {
            // Resetting to -1 both restores the shared _Max and lets ChannelAnnouncementDefaults
            // run for this recordset.
            _DynMax = -1;
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_CHANNELASSIGNMENTLIST;
            // Repeats the UI name and key seed that the default constructor passes to the base, so
            // the deserialization path gets them as well.
            this.KeySeed = AcgResources.ID_CHANNEL;

            //set the Data Transfer Order
            this.DataTransferOrder = 46;
        }
        /// <summary>
        /// Order matters: the base hook runs first, then the per-row passes, and only then the
        /// cross-feature revalidation, so that revalidation runs after the new row's sector ID and
        /// announcement default have been set.
        /// </summary>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            base.OnFinishedAddRecord();
            #region Add record: Call all RangeField CalculateValidity(), must change the code order.
            // Inside, the order is dynamic-zone constraints, sector ID uniqueness and zone-clone
            // constraints, with the announcement default applied after all constraint calls.
            PostOnFinishedAddRecord(record);
            #endregion

            #region Add/Remove record trigger the following field validity : ScanList.ChannelPriority
            TriggerAffectedConstraint();
            #endregion
        }

        /// <summary>
        /// Follows the same order as adding: base hook, then the removal passes, then the shared
        /// cross-feature revalidation.
        /// </summary>
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            base.OnFinishedRemoveRecord();
            #region Common reamove record: Call this.CheckProtectedZoneAndFppEnableValid() and SetLastSelectedChannelValueUnassigned()
            PostOnFinishedRemoveRecord(record);
            #endregion

            #region Add/Remove record trigger the following field validity : ScanList.ChannelPriority
            TriggerAffectedConstraint();
            #endregion
        }

        /// <summary>
        /// Trigger affected field's constraint upon add/remove record
        /// </summary>
        private void TriggerAffectedConstraint()
        {
            #region ScanList.ListConfigurationChannelPriority
            // Walks every scan list record and every row of its embedded list, revalidating each
            // row's channel field; when the scan list feature is absent, the whole block is
            // skipped.
            var scanListRecordset = FeatureManager.GetFeature(2057) as ScanListRecset;
            if (scanListRecordset != null)
            {
                foreach (FeatureNode features in scanListRecordset)
                {
                    foreach (ScanListInner innerFeatures in (features as ScanList.ScanList)[10132].EmbeddedRecset as ScanListInnerRecset)
                    {
                        (innerFeatures[10133] as ScanListInnerSection).ScanLstScanListChannel_A7620.CalculateValidity();
                    }
                }
            }
            #endregion

            #region RadioErgonomicsWide.RadioErgonomicsWide.HomeModeChannel & PresetChannel
            var rewRecordset = FeatureManager.GetFeature(2033) as RadioErgonomicsWideRecset;
            // The null-conditional calls quietly skip the home mode channel when that section or
            // field is absent.
            if (rewRecordset != null)
            {
                (rewRecordset[0][10076] as HomeMode)?.HomeModeChannel?.CalculateValidity();

                // If the first record or its preset table is not of the expected type, the method
                // returns here, which also skips the OTAC block below.
                if (!(rewRecordset[0] is RadioErgonomicsWide.RadioErgonomicsWide rew) ||
                    !(rew.PresetZoneAndChannel.EmbeddedRecset is PresetZoneAndChannelTableInnerRecset tableInnerRecset))
                    return;

                foreach (PresetZoneAndChannelTableInner innerFeatures in tableInnerRecset)
                {
                    (innerFeatures.PresetZoneAndChannelTableInnerSection.LabtoolPresetChannel_A41080).CalculateValidity();
                }
            }
            #endregion

            #region conventional OTAC table
            var cnvRecordset = FeatureManager.GetFeature(2024) as ConventionalWideRecset;
            if (cnvRecordset != null)
            {
                // Revalidates the channel field of every row in the OTAC table held by the first
                // conventional-wide record.
                foreach (OTACInner innerFeatures in (cnvRecordset[0][10055].EmbeddedRecset as OTACInnerRecset))
                {
                    ((innerFeatures[10056] as OTACInnerSection).CnvWideASTROOTACChannel_A8629).CalculateValidity();
                }
            }
            #endregion
        }

        /// <summary>
        /// Post add record opeation.
        /// </summary>
        /// <param name="record">The newly added record.</param>
        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            #region Constraint
            this.TriggerZnChanCfgZoneDynamicZoneEnableConstraints(record);
            this.KeepFiregroundSectorIdUniqueForChannel(record);
            this.TriggerZnChanCfgZoneCloneZoneEnableConstraints(record);
            #endregion

            #region Defaults


            this.ChannelAnnouncementDefaults(record);

            #endregion
        }
        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            // Removal first refreshes FPP protection validity and the last selected channel.
            // Unlike adding, it revalidates existing fireground sector IDs instead of renumbering
            // them, and it also checks RSI mode.
            this.CheckProtectedZoneAndFppEnableValid();
            this.SetLastSelectedChannelValueUnassigned(record);

            #region Constraint
            this.TriggerZnChanCfgZoneDynamicZoneEnableConstraints(record);
            this.CallFiregroundSectoreIDValidity(record);
            this.TriggerAffectedRSIConstraint(record);
            this.TriggerZnChanCfgZoneCloneZoneEnableConstraints(record);
            #endregion
        }
        /// <summary>
        /// Call protected zone and FPP enable field validity.
        /// </summary>
        private void CheckProtectedZoneAndFppEnableValid()
        {
            // Reaches the owning zone record through this recordset's parent section, and the
            // casts expect that owner to be a ZoneChannelAssignment with an FPPProtection section.
            var protectZone = (((this.ParentSection).Parent as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment)).FPPProtection.ZnChanCfgFPPProtectionProtectedZone_A8765;
            var fppEnable = (((this.ParentSection).Parent as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment)).FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562;
            protectZone.CalculateValidity();
            fppEnable.CalculateValidity();
        }

        /// <summary>
        /// If last selected channel is unassigned, reset it.
        /// </summary>
        /// <param name="record">The deleted record instance</param>
        private void SetLastSelectedChannelValueUnassigned(IAcpFeatureNode record)
        {
            // Climbs from the removed row to its zone record; when that record or its Labtool
            // section is missing, the method returns without change.
            var zoneChannelAssignmentRecord = record.Parent.ParentSection.Parent as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            if (zoneChannelAssignmentRecord == null)
            {
                return;
            }

            Labtool labtool = zoneChannelAssignmentRecord.Labtool;
            if (labtool == null)
            {
                return;
            }

            // When the field displays its InvalidText, as it can once its channel is gone, the
            // field is set to the unassigned text.
            if (labtool.ZnChanCfgLabtoolLastSelectedChnl_A41075.UIValue == labtool.ZnChanCfgLabtoolLastSelectedChnl_A41075.InvalidText)
            {
                // Undo/redo recording is stopped for the reset and restarted only if it had been
                // running, so an already stopped manager stays stopped.
                bool undoWasRunning = UndoManager.StopUndoRedo();
                labtool.ZnChanCfgLabtoolLastSelectedChnl_A41075.UIValue = AppResources._Unassigned_;
                if (undoWasRunning)
                {
                    UndoManager.StartUndoRedo();
                }
            }
        }

        /// <summary>
        /// Overridden method.
        /// </summary>
        /// <param name="node">A Recset row instance.</param>
        /// <returns>Key value</returns>
        public override string GenerateKeyValue(FeatureNode node)
        {
            // Rows of a zone whose dynamic-zone flag is on get a single space as their key instead
            // of the base-generated one.
            Channels channel = node.Parent.ParentSection as Channels;
            if (channel != null)
            {
                ZoneChannelAssignment zca = channel.Parent as ZoneChannelAssignment;
                if (zca != null && zca.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
                {
                    return " ";
                }
            }
            return base.GenerateKeyValue(node);
        }

        /// <summary>
        /// Scans every zone record and calls the dynamic-zone flag's constraints on only the first
        /// zone that has it set, then stops; with no such zone, nothing is called.
        /// </summary>
        private void TriggerZnChanCfgZoneDynamicZoneEnableConstraints(IAcpFeatureNode record)
        {
            ZoneChannelAssignmentRecset recordset = null;
            recordset = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            if (recordset != null)
            {
                foreach (IAcpFeatureNode childRecord in recordset)
                {
                    if (childRecord != null &&
                        (childRecord as ZoneChannelAssignment).Zone != null &&
                        (childRecord as ZoneChannelAssignment).Zone.ZnChanCfgZoneDynamicZoneEnable_A41257 != null &&
                        (childRecord as ZoneChannelAssignment).Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
                    {
                        (childRecord as ZoneChannelAssignment).Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.CallConstraints();
                        break;
                    }
                }
            }
        }



        private void ChannelAnnouncementDefaults(IAcpFeatureNode record)
        {
            // Runs only for recordsets without a Max override and, further down, only when
            // IsNFPARadio is true.
            if (record == null || this._DynMax != -1)
                return;

            if (ConstraintHelper.UtilityMack.IsNFPARadio == false)
                return;

            var channel = record as ChannelAssignmentListInner;

            // Points the announcement field at the recordset from GetFeature(2300) before checking
            // its text; an empty field then gets "channelone", while a non-empty value is kept.
            channel.ChannelAssignmentListInnerSection.ChannelAnnouncementID_A20175.SetRecset(FeatureManager.GetFeature(2300));

            if (string.IsNullOrEmpty(channel.ChannelAssignmentListInnerSection.ChannelAnnouncementID_A20175.UIValue))
            {
                channel.ChannelAssignmentListInnerSection.ChannelAnnouncementID_A20175.UIValue = "channelone";
            }
        }

        /// <summary>
        /// Walks every channel row of every zone and revalidates the fireground sector IDs that are
        /// not 0; a 0 is left alone, as in the uniqueness pass.
        /// </summary>
        private void CallFiregroundSectoreIDValidity(IAcpFeatureNode record)
        {
            ZoneChannelAssignmentRecset recordset = null;
            recordset = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            if (recordset != null)
            {
                foreach (IAcpFeatureNode childRecord in recordset)
                {
                    ZoneChannelAssignment zoneChannelAssignment;
                    ChannelAssignmentListInnerRecset channelAssignmentListInnerRecset;

                    zoneChannelAssignment = childRecord as ZoneChannelAssignment;
                    if (zoneChannelAssignment != null && zoneChannelAssignment.Channels != null && zoneChannelAssignment.Channels.EmbeddedRecset != null)
                    {
                        channelAssignmentListInnerRecset = zoneChannelAssignment.Channels.EmbeddedRecset as ChannelAssignmentListInnerRecset;
                        foreach (ChannelAssignmentListInner channelAssignmentListInner in channelAssignmentListInnerRecset)
                        {
                            if (channelAssignmentListInner.ChannelAssignmentListInnerSection != null && channelAssignmentListInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630 != null &&
                                channelAssignmentListInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630.Value != 0)
                            {
                                channelAssignmentListInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630.CalculateValidity();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On add, moves the new row's nonzero fireground sector ID to a free value in 1..255 when
        /// another row in any zone already uses it. A catch-all wraps the whole pass, so any
        /// exception ends it silently and does not reach the caller.
        /// </summary>
        private void KeepFiregroundSectorIdUniqueForChannel(IAcpFeatureNode record)
        {
            try
            {
                if (FeatureManager.GetFeature(2049) == null)
                {
                    return;
                }

                RadioInformation.RadioInformation radioInformation = FeatureManager.GetFeature(2049)[0] as RadioInformation.RadioInformation;
                // A missing support field does not stop the pass; only a field that is present and
                // set to false does.
                if (radioInformation.Labtool.RadInfoLabtoolQ445FiregroundSupport_A8796 != null && !radioInformation.Labtool.RadInfoLabtoolQ445FiregroundSupport_A8796.Value)
                {
                    return;
                }

                if (record == null)
                {
                    return;
                }

                ChannelAssignmentListInner channelAssignmentListInner = record as ChannelAssignmentListInner;
                if (channelAssignmentListInner.ChannelAssignmentListInnerSection == null)
                {
                    return;
                }

                AcpRangeField<int, string> currentFiregroundSectorIdAcpField = channelAssignmentListInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630;
                if (currentFiregroundSectorIdAcpField == null)
                {
                    return;
                }

                // Renumbering is skipped while any of the AppInfoManager flags DndOperation,
                // AddDefaultRecord, UndoRedoInProgress or BackgroundDeserializeOpertaion is set,
                // and when the ID is 0.
                if (!(AppInfoManager.DndOperation || AppInfoManager.AddDefaultRecord ||
                      AppInfoManager.UndoRedoInProgress || AppInfoManager.BackgroundDeserializeOpertaion) &&
                    currentFiregroundSectorIdAcpField.Value != 0)
                {
                    if (record.Parent == null)
                        return;
                    if (record.Parent.ParentSection == null)
                        return;
                    if (record.Parent.ParentSection.ParentRecset == null)
                        return;

                    // This is the recordset holding this row's zone, so the taken-ID list covers
                    // channel rows of all zones. The new row is excluded by reference, and 0s are
                    // skipped.
                    var zoneChannelAssignmentRecordset = ((record.Parent.ParentSection.ParentRecset) as ZoneChannelAssignmentRecset);
                    List<int> existingValuesList = new List<int>();

                    foreach (ZoneChannelAssignment zoneChannel in zoneChannelAssignmentRecordset)
                    {
                        if (zoneChannel != null)
                        {
                            int count = zoneChannel.Channels.EmbeddedRecset.Count;
                            for (int i = 0; i < count; i++)
                            {
                                var innerChannel = zoneChannel.Channels.EmbeddedRecset[i] as ChannelAssignmentListInner;
                                if (innerChannel != null && innerChannel != record)
                                {
                                    AcpRangeField<int, string> firegroundSectorIdAcpField = innerChannel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630;

                                    if (firegroundSectorIdAcpField != null &&
                                        firegroundSectorIdAcpField.Value != 0 &&
                                        !(existingValuesList.Contains(firegroundSectorIdAcpField.Value)))
                                    {
                                        existingValuesList.Add(firegroundSectorIdAcpField.Value);
                                    }
                                }
                            }
                        }
                    }
                    // The search first runs from the current value up to 255, then wraps from 1 to
                    // just below it. For example, current 5 with {5, 6, 8} taken gives 7, and
                    // current 255 with {1, 2, 255} taken gives 3.
                    int maxFGSectorId = 255;
                    if (existingValuesList.Contains(currentFiregroundSectorIdAcpField.Value))
                    {
                        for (int j = currentFiregroundSectorIdAcpField.Value; j <= maxFGSectorId; j++)
                        {
                            if (!existingValuesList.Contains(j))
                            {
                                currentFiregroundSectorIdAcpField.Value = j;
                                return;
                            }
                        }

                        for (int j = 1; j < currentFiregroundSectorIdAcpField.Value; j++)
                        {
                            if (!existingValuesList.Contains(j))
                            {
                                currentFiregroundSectorIdAcpField.Value = j;
                                return;
                            }
                        }

                        // This is reached only when other rows hold every value from 1 to 255; 0
                        // is the value the sector ID passes skip.
                        currentFiregroundSectorIdAcpField.Value = 0;
                    }
                }
            }
            catch
            { }
        }

        #region R5 Advanced Tots - CT
        /// <summary>
        /// Raises change notifications for CanAdd and CanDelete only; no other toolbar state is
        /// refreshed here.
        /// </summary>
        public void RefreshRecordsetToolBarNonACPMethod()
        {
            //instead of calling RefreshAllButtons only enable buttons when recordset item is changed
            OnPropertyChanged(new PropertyChangedEventArgs("CanAdd"));
            OnPropertyChanged(new PropertyChangedEventArgs("CanDelete"));
        }
        #endregion

        private void TriggerAffectedRSIConstraint(IAcpFeatureNode record)
        {
            // Only the zone that lost the row has its RSI mode revalidated; a row not under a
            // Channels section does nothing.
            Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.Channels channels = record.Parent.ParentSection as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.Channels;
            if (channels != null)
            {
                Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment zoneChannelAssignmentRecord;
                zoneChannelAssignmentRecord = channels.Parent as ZoneChannelAssignment;
                if (zoneChannelAssignmentRecord != null)
                {
                    zoneChannelAssignmentRecord.RSI.ZoneChannelAssignmentRSIMode_A41831.CalculateValidity();
                }
            }
        }

        private void TriggerZnChanCfgZoneCloneZoneEnableConstraints(IAcpFeatureNode record)
        {
            // The recordset from GetFeature(2075) is revalidated before the suspension check, so
            // this runs even while ConstraintManager is suspended.
            IAcpRecordset radioWideInformationRecordset;
            radioWideInformationRecordset = FeatureManager.GetFeature(2075);
            if (radioWideInformationRecordset != null)
            {
                radioWideInformationRecordset.CalculateValidity();
            }

            if (ConstraintManager.Suspended == true)
            {
                return;
            }

            bool bAdvancedZoneCloneEnable = false;
            IAcpRecordset radioWideRecordset;
            radioWideRecordset = FeatureManager.GetFeature(2045);
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWide;

            // When the RadioWide recordset is missing or empty, the flag stays false and the
            // method ends.
            if (radioWideRecordset != null && radioWideRecordset.Count > 0)
            {
                radioWide = radioWideRecordset[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
                // Zone-cloning constraints run only when the first RadioWide record's
                // RadWideFeaturesZoneCloneEnable_43130 value converts to true.
                if (radioWide != null && (bool)radioWide.Features.RadWideFeaturesZoneCloneEnable_43130 == true)
                {
                    bAdvancedZoneCloneEnable = true;
                }
            }

            if (bAdvancedZoneCloneEnable == false)
            {
                return;
            }

            ZoneChannelAssignmentRecset zoneChannelAssignmentRecordset;
            zoneChannelAssignmentRecordset = null;
            zoneChannelAssignmentRecordset = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            if (zoneChannelAssignmentRecordset != null)
            {
                // Unlike the dynamic-zone pass, this calls constraints on the zone-cloning field
                // of every zone, not just the first.
                foreach (IAcpFeatureNode zcaRecord in zoneChannelAssignmentRecordset)
                {
                    if (zcaRecord != null
                        && (zcaRecord as ZoneChannelAssignment).Zone != null
                        && (zcaRecord as ZoneChannelAssignment).Zone.ZnChanCfgZoneZoneCloningEnable_43119 != null
                        )
                    {
                        (zcaRecord as ZoneChannelAssignment).Zone.ZnChanCfgZoneZoneCloningEnable_43119.CallConstraints();
                    }
                }
            }
        }
        #endregion
    }
}
