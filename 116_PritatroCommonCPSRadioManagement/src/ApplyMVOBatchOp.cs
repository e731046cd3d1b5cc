/*
 * Applies one default radio and codeplug pair to each selected radio through the radio service,
 * one radio at a time. Each returned summary refreshes the view cache, and progress is reported as
 * a running count. In emergency-service mode the pair's codeplug is changed once before the loop,
 * so every radio receives the same altered codeplug. Cancellation is checked before each radio and
 * stops the run without further progress reports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ApplyMVOBatchOp : AbstractBatchOp<RadioBase>
    {
        /// <summary>
        /// The same pair is passed to every ApplyMVO call in OnDoWork, and its codeplug may be
        /// changed there before the loop starts.
        /// </summary>
        private KeyValuePair<Radio, Codeplug> defaultRadioCpPairFromBLL;

        public ApplyMVOBatchOp(KeyValuePair<Radio, Codeplug> radioCpPairFromBll, List<RadioBase> applyingRadios)
        {
            this.SelectedItems = applyingRadios;
            this.defaultRadioCpPairFromBLL = radioCpPairFromBll;
        }

        public override JobType Type => JobType.ApplyMVO;
        public override string JobName => Resources.ApplyMVO;

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int radioCount = 0;
            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.EmergencyService)
            {
                // The cast throws InvalidCastException if the pair's codeplug is not an
                // APXCodeplug in this mode.
                var apxCodeplug = (APXCodeplug)this.defaultRadioCpPairFromBLL.Value;
                apxCodeplug.SubscriberIP = "192.168.128.1";
                apxCodeplug.PeerIP = "192.168.128.2";
                apxCodeplug.BluetoothDUNSubscriberIP = "192.168.130.1";
                apxCodeplug.BluetoothDUNPeerIP = "192.168.130.2";
            }

            foreach (RadioBase radio in this.SelectedItems)
            {
                if (this.CancellationPending)
                {
                    return;
                }

                // Measurer may be null, and then no timing is recorded; a using block over a null
                // value is allowed.
                using (var measurer = Measurer?.StartAutomaticSubMeasurer(new OperationInfo("Apply MVO")
                    .AddOrUpdateParameter("Serial Number", radio.SerialNumber)))
                {
                    RadioSummary addedRadioSummary;

                    using (measurer?.StartAutomaticSubMeasurer("Apply MVO Service"))
                    {
                        addedRadioSummary = ServiceContainer.Instance.RadioService.ApplyMVO(
                            this.JobContainerGuid,
                            radio,
                            this.defaultRadioCpPairFromBLL);
                    }

                    // A null summary skips the cache update, but the radio is still counted in
                    // progress below.
                    if (addedRadioSummary != null)
                    {
                        var uiRadio = addedRadioSummary.ToUiModel(true);

                        using (measurer?.StartAutomaticSubMeasurer("Notify Cache"))
                        {
                            ViewCacheNotifier.NotifyViewCacheUpdateItems(
                                new List<RadioBase> { uiRadio });
                        }
                    }

                    // Progress is a count of radios handled, not a percentage: the third radio
                    // reports 3.
                    ++radioCount;
                    this.ReportProgress(radioCount);
                }

            }
        }
    }
}
