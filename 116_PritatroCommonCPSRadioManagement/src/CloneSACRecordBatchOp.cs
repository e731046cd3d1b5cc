/*
 * Copies a fixed set of field values from one SAC record onto each other selected SAC record, as a
 * cancellable background batch job. The constructor snapshots the source record's fields into a
 * list of field/value pairs. OnDoWork walks the selection, skips the source by ID, and for each
 * target asks UncloneableFieldHandle for its own copy of that list, adjusted by comparing device
 * and site types. The copy goes to the SAC record service's CloneSACRecordFields, and any returned
 * summary is pushed to the view cache as an updated item before progress is reported.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Linq;
using System;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class CloneSACRecordBatchOp : AbstractBatchOp<PCRManageSystemSACInfo>
    {
        #region Private Members

        /// <summary>
        /// Field/value pairs taken from the source record by PrepareSACRecordsValue. This list
        /// serves as a template: only per-target copies of it are sent to the service.
        /// </summary>
        private List<KeyValuePair<SACRecordFieldType, object>> _SourceItemValue;

        private PCRManageSystemSACInfo _SourceItem;
        /// <summary>
        /// Current SiteSel pair. Its key is always SiteSel, so RemoveAll on that key strips the
        /// site selection entry. Each target that gets a site entry overwrites this value before
        /// adding it to its own list.
        /// </summary>
        private KeyValuePair<SACRecordFieldType, object> _TempSiteSelection;

        /// <summary>
        /// Device type strings grouped for site compatibility: the two RF kinds in one list, and
        /// the analog, digital and telephone kinds in the other.
        /// </summary>
        private List<string> _RFSiteTypes;
        private List<string> _GWSiteTypes;

        #endregion

        #region Public Method

        public CloneSACRecordBatchOp(IList<PCRManageSystemSACInfo> sacRecords, PCRManageSystemSACInfo sourceItem)
        {
            this.SelectedItems = sacRecords;
            // OnDoWork skips the source record by ID, so when the source is part of the selection
            // the expected total is one less than the selection.
            TotalItemCount = this.SelectedItems.Count-1;
            _SourceItem = sourceItem;
            PrepareSACRecordsValue(sourceItem);
            _RFSiteTypes = new List<string> { SACDeviceType.RFTrunking.ToString(), SACDeviceType.RFConventional.ToString() };
            _GWSiteTypes = new List<string> { SACDeviceType.Analog.ToString(), SACDeviceType.Digital.ToString(), SACDeviceType.Telephone.ToString() };
        }

        #endregion

        #region Public Propertys

        public override JobType Type
        {
            get { return JobType.CloneSACRecord; }
        }
        public override string JobName
        {
            get { return Resources.CloneSACRecordsBatchJob; }
        }

        #endregion

        #region Protected Method

        /// <summary>
        /// Targets are handled in list order, and cancellation is checked before each one. Progress
        /// counts every non-source target reached, even when the service is missing or returns
        /// null, so it reflects items visited rather than items changed.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int complteCount = 0;
            ISACRecordService proxyBatchServ = ServiceContainer.Instance.SACRecordService;
            foreach (PCRManageSystemSACInfo targetSACRecord in SelectedItems)
            {
                // Call cancel check function to deal with the cancel operation
                if (CancellationPending)
                {
                    return;
                }

                if (targetSACRecord.ID == _SourceItem.ID)
                    continue;
                if (proxyBatchServ != null)
                {
                    // Built fresh for each target because the SiteSel and UserDomain entries
                    // depend on how the target's device type compares with the source's.
                    List<KeyValuePair<SACRecordFieldType, object>> record = UncloneableFieldHandle(targetSACRecord);

                    SACRecordSummary currentSACRecord = proxyBatchServ.CloneSACRecordFields(JobContainerGuid, ModelConverter.ToServerModel(targetSACRecord).ConvertTo(), record);
                    if (currentSACRecord != null)
                    { 
                        PCRManageSystemSACInfo clonedRecord = ModelConverter.ToUiModel(currentSACRecord);
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<PCRManageSystemSACInfo> { clonedRecord });
                    }
                }

                complteCount++;
                ReportProgress(complteCount); 
            }
        }
        
        /// <summary>
        /// Clone with a new SAC Record of the Device Type.
        /// </summary>
        /// <param name="targetSAC"></param>
        /// <returns></returns>
        private List<KeyValuePair<SACRecordFieldType, object>> UncloneableFieldHandle(PCRManageSystemSACInfo targetSAC)
        {
            KeyValuePair<SACRecordFieldType, object>[] copyValue = new KeyValuePair<SACRecordFieldType, object>[_SourceItemValue.Count];
            //Use the copyTo method to deep clone the _SourcesItem
            //We don't want to modify the orgional _SourceItem
            _SourceItemValue.CopyTo(copyValue);

            List<KeyValuePair<SACRecordFieldType, object>> returnValue = copyValue.ToList();

            // When the device types differ and the source is RF trunking, the UserDomain pair is
            // dropped from this target's list, so no user domain value is sent for it. Any other
            // mismatch, such as Analog to Digital, keeps UserDomain.
            if (!IsDeviceTypeCompatible(_SourceItem, targetSAC))
            {
                if (_SourceItem.DeviceType.Equals(SACDeviceType.RFTrunking.ToString(), StringComparison.InvariantCulture))
                {
                    //if Any KeyValuePair's key equals to UserDomain => remove.
                    if (returnValue.Any(a => a.Key == SACRecordFieldType.UserDomain))
                    {
                        returnValue.RemoveAll(a => a.Key == SACRecordFieldType.UserDomain);
                    }
                }
            }

            // With no source site selection, the SiteSel entry keeps its prepared null value.
            // Otherwise a site-compatible target gets the source's site UUID; for example, Analog
            // to Digital is compatible because both are gateway types. An incompatible target,
            // such as RF trunking to Analog, keeps its own site UUID, or null if it has none.
            if (_SourceItem.SACSiteSelUuid != System.Guid.Empty)
            {
                if (IsSiteTypeCompatible(_SourceItem, targetSAC))
                {
                    returnValue.RemoveAll(a => a.Key == _TempSiteSelection.Key);
                    _TempSiteSelection = new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.SiteSel, _SourceItem.SACSiteSelUuid);
                    returnValue.Add(_TempSiteSelection);
                }
                else
                {
                    returnValue.RemoveAll(a => a.Key == _TempSiteSelection.Key);
                    if (targetSAC.SACSiteSelUuid == System.Guid.Empty)
                        _TempSiteSelection = new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.SiteSel, null);
                    else
                        _TempSiteSelection = new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.SiteSel, targetSAC.SACSiteSelUuid);
                    returnValue.Add(_TempSiteSelection);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Compatible when the device types match exactly, or both fall in the RF list, or both
        /// fall in the gateway list. A type in neither list matches only itself.
        /// </summary>
        private bool IsSiteTypeCompatible(PCRManageSystemSACInfo sourceItem, PCRManageSystemSACInfo targetItem)
        {
            if (IsDeviceTypeCompatible(sourceItem, targetItem)) return true;
            else if(_RFSiteTypes.Contains(sourceItem.DeviceType) && _RFSiteTypes.Contains(targetItem.DeviceType)) return true;
            else if (_GWSiteTypes.Contains(sourceItem.DeviceType) && _GWSiteTypes.Contains(targetItem.DeviceType)) return true;
            else return false;
        }

        /// <summary>
        /// Uses an ordinal, case-sensitive match of the DeviceType strings. The source's DeviceType
        /// must not be null, because Equals is called on it.
        /// </summary>
        private bool IsDeviceTypeCompatible(PCRManageSystemSACInfo sourceItem, PCRManageSystemSACInfo targetItem)
        {
            if (sourceItem.DeviceType.Equals(targetItem.DeviceType, StringComparison.Ordinal)) return true;
            else return false;
        }

        /// <summary>
        /// Runs once from the constructor and fills the template. The SiteSel pair goes first with
        /// a null placeholder, which UncloneableFieldHandle may replace for each target. Empty
        /// GUIDs for telephone gateway and recording site are sent as null rather than Guid.Empty,
        /// and the remaining fields are copied as they stand.
        /// </summary>
        private void PrepareSACRecordsValue(PCRManageSystemSACInfo sourceItem)
        {
            _SourceItemValue = new List<KeyValuePair<SACRecordFieldType, object>>();

            _TempSiteSelection = new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.SiteSel, null);
            _SourceItemValue.Add(_TempSiteSelection);

            if (sourceItem.TelephoneGatewayUuid != System.Guid.Empty)
                _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.TelephoneGatewaySelect, sourceItem.TelephoneGatewayUuid));
            else
                _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.TelephoneGatewaySelect, null));

            if (sourceItem.RecordingSiteUuid != System.Guid.Empty)
                _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.RecordingSite, sourceItem.RecordingSiteUuid));
            else
                _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.RecordingSite, null));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.EnabledOnSystem, sourceItem.EnabledOnSystem));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.BroadcastVoiceCalls, sourceItem.BroadcastVoiceCall));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.CallAlert, sourceItem.CallAlert));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.GroupDataCall, sourceItem.GroupDataCall));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.GroupVoiceCall, sourceItem.GroupVoiceCall));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.IndividualDataCall, sourceItem.IndividualDataCall));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.IndividualVioceCall, sourceItem.IndividualVoiceCall));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.InitiateRevive, sourceItem.InitiateStunRevive));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.MultiSiteAllCall, sourceItem.MultiSiteAllCall));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.QueuePriority, sourceItem.QueuePriority));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.RadioCheckTX, sourceItem.RadioCheckTX));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.StatusCall, sourceItem.StatusCall));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.SystemAllCallTx, sourceItem.SystemAllCallTx));
            // TxInhibit is filled from KillTx and RxInhibit from KillRX; the pairing here is what
            // the service receives.
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.TxInhibit, sourceItem.KillTx));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.RxInhibit, sourceItem.KillRX));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.ReceiveIndividualVoiceCall, sourceItem.ReceiveIndividualVoiceCall));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.ReceiveRemoteMonitor, sourceItem.ReceiveRemoteMonitor));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.ReceiveRevive, sourceItem.ReceiveStunRevive));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.ReceiveTelephoneCall, sourceItem.ReceiveTelephoneCall));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.EmergencyCall, sourceItem.EmergencyCall));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.RemoteMonitor, sourceItem.RemoteMonitor));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.ShortDataCall, sourceItem.ShortDataCall));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.SiteAllCall, sourceItem.SiteAllCall));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.TelephoneCall, sourceItem.TelephoneCall));
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.VoiceInterruptTX, sourceItem.VoiceInterruptTX));
            // UserDomain is added last, and it is the only entry UncloneableFieldHandle may
            // remove.
            _SourceItemValue.Add(new KeyValuePair<SACRecordFieldType, object>(SACRecordFieldType.UserDomain, sourceItem.UserDomainID));
        }

        #endregion
    }
}
