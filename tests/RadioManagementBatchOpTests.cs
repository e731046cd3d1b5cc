using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Xunit;

namespace Tests
{
    public class RadioManagementBatchOpTests
    {
        /// <summary>
        /// Applying a configuration skips a radio that lacks a band of the configuration's source
        /// radio. The host tells which H-options a decoded flash code enables; here the flash code
        /// is the list of its options.
        /// </summary>
        [Fact]
        public void ApplyConfigurationBandFilterSkipsARadioThatLacksASourceBand()
        {
            EventHandler<ASTROHoptionEnableEventArgs> host = (sender, e) => e.IsEnable = e.Flashcode.Split(',').Contains(e.Hoption);
            RMCExportInterface.GetInstance().AstroCheckHoptionEnableEvtHandler += host;
            try
            {
                // A portable's VHF primary and 7/800 MHz secondary band options.
                IList<string> sourceBands = ServiceUtility.GetSupportedBand("H00TEST00000", "QA00570,QA00573");
                Assert.Equal(new[] { "ID_7800", "ID_VHF" }, sourceBands);

                Assert.True(ServiceUtility.FilterByBandBasedOnSource("H00TEST00000", "QA00570", sourceBands));
                Assert.False(ServiceUtility.FilterByBandBasedOnSource("H00TEST00000", "QA00569,QA00574", sourceBands));
                // A mobile's options are other codes: the portable's enable no band of a mobile.
                Assert.True(ServiceUtility.FilterByBandBasedOnSource("M00TEST00000", "QA00570,QA00573", sourceBands));
                Assert.False(ServiceUtility.FilterByBandBasedOnSource("M00TEST00000", "QA00570", null));
            }
            finally
            {
                RMCExportInterface.GetInstance().AstroCheckHoptionEnableEvtHandler -= host;
            }
        }
    }
}
