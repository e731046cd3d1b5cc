using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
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
    }
}
