using System;
using System.Collections.Generic;
using BL.Constructor.Interface;
using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    [Collection("RF handlers")]
    public class TELTERAConstsTests
    {
        [Fact]
        public void TheTELTERAConstManagerOfTheHandlerFactoryHandsOutItsListsOfValues()
        {
            ConstManager manager = RFHandlerFactory.Instance().GetConstManager(PACType.TELTERA);

            Dictionary<string, List<KeyValuePair<int, ChoiceDesc>>> lovs = manager.LoadLovDic<int>();
            List<KeyValuePair<int, ChoiceDesc>> photoSize = lovs["PhotoSize_Lov"];
            Assert.Equal(new[] { 0, 1, 2 }, photoSize.ConvertAll(choice => choice.Key));
            Assert.Equal("ID_1280x720", photoSize[1].Value.ValueChoiceInfo.Name);
            Assert.Equal("ID_NONE", lovs["PairedRadioConnectionType_Lov"][2].Value.ValueChoiceInfo.Name);
            Assert.Same(lovs, manager.LoadLovDic<int>());

            // The TELTERA lists hold whole numbers only; other value types than int and decimal are not served.
            Assert.Empty(manager.LoadLovDic<decimal>());
            Assert.Throws<NotSupportedException>(() => manager.LoadLovDic<long>());
        }
    }
}
