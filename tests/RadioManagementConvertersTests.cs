using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    // The Radio Management client's value converters (079), called as a binding calls them.
    public class RadioManagementConvertersTests
    {
        [Fact]
        public void ChangeIndicatorListsTheChangedPartsOfTheRadio()
        {
            var converter = new ChangeIndivatorConverter();

            Assert.Equal(Resources.RMC_CodeplugModified + " & " + Resources.RMC_VoiceFilesModified + " & " + Resources.RMC_APKApplication_Modified,
                converter.Convert(1 | 4 | 256, typeof(string), null, CultureInfo.InvariantCulture));
            Assert.Equal(string.Empty, converter.Convert(-1, typeof(string), null, CultureInfo.InvariantCulture));
            Assert.Equal(string.Empty, converter.Convert(0, typeof(string), null, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void PasswordPoliciesOfferTheMostSecureTierOnlyOutsideEmeaAndToNonTunableRadios()
        {
            var converter = new CheckforPasswordCollectionConverter();
            var policies = new ObservableCollection<PCRPasswordPolicy> { PCRPasswordPolicy.Standard, PCRPasswordPolicy.MostSecureTier };

            var offered = (List<string>)converter.Convert(new object[] { policies, RegionName.NA, false }, typeof(object), null, CultureInfo.InvariantCulture);
            var inEmea = (List<string>)converter.Convert(new object[] { policies, RegionName.EMEA, false }, typeof(object), null, CultureInfo.InvariantCulture);
            var tunable = (List<string>)converter.Convert(new object[] { policies, RegionName.NA, true }, typeof(object), null, CultureInfo.InvariantCulture);

            Assert.Equal(2, offered.Count);
            Assert.Equal(new[] { offered[0] }, inEmea);
            Assert.Equal(new[] { offered[0] }, tunable);
        }

        [Fact]
        public void SmaReleaseDateShowsItsMonthAndReadsBack()
        {
            var converter = new SmaDateToStringConverter();

            Assert.Equal("02/01/2001", converter.Convert((byte)14, typeof(string), null, CultureInfo.InvariantCulture));
            Assert.Equal((byte)14, converter.ConvertBack("02/01/2001", typeof(byte), null, CultureInfo.InvariantCulture));
            Assert.Equal(Resources.Not_Applicable, converter.Convert((byte)0, typeof(string), null, CultureInfo.InvariantCulture));
            Assert.Equal((byte)0, converter.ConvertBack("13/45/2001", typeof(byte), null, CultureInfo.InvariantCulture));
        }
    }
}
