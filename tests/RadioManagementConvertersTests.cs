using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.UIModels;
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

        [Fact]
        public void SetsConvertedAgainKeepOnlyTheLatestChangeHandler()
        {
            var converter = new SelectSetsToDatasourceConverter();
            var sets = new WatchedSets { new Set(null) { SetType = "A" } };
            object[] values = { sets, new TwoCategoryListField() };

            converter.Convert(values, typeof(object), null, CultureInfo.InvariantCulture);
            converter.Convert(values, typeof(object), null, CultureInfo.InvariantCulture);

            Assert.Equal(1, sets.Handlers);
        }

        // Sets that count the change handlers attached to them (Mono's dispatcher cannot run them).
        private class WatchedSets : ObservableCollection<Set>
        {
            public int Handlers;

            public override event NotifyCollectionChangedEventHandler CollectionChanged
            {
                add { this.Handlers++; }
                remove { this.Handlers--; }
            }
        }

        // A list field that refers to two set categories, A and B.
        private class TwoCategoryListField : ListField
        {
            public override ObservableCollection<ListFieldItem> Items => null;

            public override bool IsReferField => true;

            protected override ListFieldItem SelectedItem { get; set; }

            public override Dictionary<PreloadSetInfo, List<PreloadFieldInfo>> ReferSetCategorysPreloadFieldNames =>
                new Dictionary<PreloadSetInfo, List<PreloadFieldInfo>> { { new PreloadSetInfo("A", "A"), null }, { new PreloadSetInfo("B", "B"), null } };

            protected override void UpdateItemsProperty()
            {
            }
        }
    }
}
