using System;
using System.Collections.Generic;
using System.IO;
using commonLicensing;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    public class LicensingTests
    {
        // Licensing starts against the server of RM_LICENSING_SERVER_ADDRESS; an activation
        // request sent there is refused (the licence server stand-in grants nothing), and the
        // refusal leaves through the licensing's own error code.
        [Fact]
        public void ActivationRequestIsRefusedByTheLicenceServer()
        {
            string address = Environment.GetEnvironmentVariable("RM_LICENSING_SERVER_ADDRESS");
            Environment.SetEnvironmentVariable("RM_LICENSING_SERVER_ADDRESS", "https://localhost/");
            try
            {
                CommonLicenseInterface.InitializeLicensing("HOSTID1", ApplicationType.RMC, Path.GetTempPath());
                SendDeviceRequest request = CommonLicenseInterface.CreateActivationRequest("RADIO1",
                    new List<SendDeviceRequest.ActivationInformation> { new SendDeviceRequest.ActivationInformation { ID = "AID1", Count = 1 } });

                CommonException refused = Assert.Throws<CommonException>(() => CommonLicenseInterface.SendRequestToServer(request));
                Assert.Equal(CommonErrorCode.CclEntRequestFailed, refused.ErrorCode);
            }
            finally
            {
                CommonLicenseInterface.CleanupLicensing();
                Environment.SetEnvironmentVariable("RM_LICENSING_SERVER_ADDRESS", address);
            }
        }
    }
}
