using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using SharedUtility;
using SharedUtility.Arguments;
using Xunit;

namespace Tests
{
    public class SharedUtilityTests
    {
        // The Radio Management validation calls a shared constraint by its ID with the radio's
        // product and codeplug version; the version picks the method. From 14.00.00 on a DVRS
        // individual ID may go up to 16777211, before it only up to 9999999.
        [Fact]
        public void IndividualIdRangeCheckIsFoundByIdAndVersion()
        {
            CommonErrorCode error;
            var before14 = new ArgOfConIndividualIDRangeCheck { IndividualID_A8287 = "12000000", IsSystemTypeDVRS = true };
            Assert.False(SharedConstrainsAdapter.CallConstraint("ConIndividualIDRangeCheck", ProductFamily.ASTRO25, "13.00.00", before14, out error));
            Assert.Equal(CommonErrorCode.OPIDOUTOFPRITATROIDRANGEERROR, error);
            Assert.Equal(9999999, before14.Max);

            var from14 = new ArgOfConIndividualIDRangeCheck { IndividualID_A8287 = "12000000", IsSystemTypeDVRS = true };
            Assert.True(SharedConstrainsAdapter.CallConstraint("ConIndividualIDRangeCheck", ProductFamily.ASTRO25, "14.00.00", from14, out error));
            Assert.Equal(16777211, from14.Max);

            var notANumber = new ArgOfConIndividualIDRangeCheck { IndividualID_A8287 = "99999999999" };
            Assert.False(SharedConstrainsAdapter.CallConstraint("ConIndividualIDRangeCheck", ProductFamily.ASTRO25, "14.00.00", notANumber, out error));
            Assert.Equal(CommonErrorCode.IDOUTOFINTRANGE, error);
        }
    }
}
