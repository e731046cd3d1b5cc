using System;
using System.Collections.Generic;
using System.Threading;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.MackinawCPS;
using Xunit;

namespace Tests
{
    public class RadioManagementBatchOpTests
    {
        /// <summary>
        /// Applying a configuration skips a radio that lacks a band of the configuration's source
        /// radio. The host (the editor, as its start registers it) tells which H-options a decoded
        /// flash code enables: a portable's primary band in its third byte, its secondary band in
        /// its fourth (1 the 7/800 MHz band, 2 VHF).
        /// </summary>
        [Fact]
        public void ApplyConfigurationBandFilterSkipsARadioThatLacksASourceBand()
        {
            App.RegisterRadioManagementHandlers();
            // A portable's VHF primary and 7/800 MHz secondary band options.
            IList<string> sourceBands = ServiceUtility.GetSupportedBand("H91TGD9PW6AN", "002100-000000-5");
            Assert.Equal(new[] { "ID_7800", "ID_VHF" }, sourceBands);

            Assert.True(ServiceUtility.FilterByBandBasedOnSource("H91TGD9PW6AN", "002000-000000-6", sourceBands));
            Assert.False(ServiceUtility.FilterByBandBasedOnSource("H91TGD9PW6AN", "001200-000000-6", sourceBands));
            // A mobile's options are other codes: the portable's enable no band of a mobile.
            Assert.True(ServiceUtility.FilterByBandBasedOnSource("M30TXS9PW1AN", "002100-000000-5", sourceBands));
            Assert.False(ServiceUtility.FilterByBandBasedOnSource("M30TXS9PW1AN", "002000-000000-6", null));
        }

        /// <summary>
        /// Recovering every radio's licence counts one item for each radio the server keeps, so
        /// the job's progress reaches its last radio.
        /// </summary>
        [Fact]
        public void RecoveringEveryRadioLicenceReportsProgressUpToTheLastRadio()
        {
            RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
            IServerAccessor accessor = ServerAccessor.GetInstance();
            Assert.True(accessor.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
            accessor.AddRadio(new APXRadio { SerialNumber = "485C" + DateTime.UtcNow.Ticks, ModelNumber = "H98UCF9PW6AN" });

            RecoverAllRadioFeaturesBatchOp recover = new RecoverAllRadioFeaturesBatchOp();
            List<int> progress = new List<int>();
            recover.ProgressChanged += (sender, e) => { lock (progress) { progress.Add(e.ProgressPercentage); } };
            recover.RunWorkerAsync();

            Assert.True(SpinWait.SpinUntil(() => { lock (progress) { return progress.Contains(100); } }, 20000));
            Assert.Equal(1, recover.TotalItemCount);
        }
    }
}
