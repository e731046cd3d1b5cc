using System.Collections.Generic;
using ASK.Interface;
using CommonASK;
using Xunit;

namespace Tests
{
    public class CommonASKTests
    {
        // In test mode the key helper loads mock keys into the key manager, which checks them as
        // it checks real ones: the radio-inhibit rule of a write job passes only with the key of
        // the radio's system loaded, and only a write-protect key may write protected radios.
        [Fact]
        public void LoadedMockKeysDecideTheASKRules()
        {
            SystemKeyHelper.SetTestMode(true);
            try
            {
                SystemKeyHelper.DeleteAllKeysForTestcase();
                SystemKeyHelper.AddMockKeyForTestcase(new List<KeyValuePair<KeyType, int>> { new KeyValuePair<KeyType, int>(KeyType.LocalKey, 100) }, false, false);

                Assert.Contains(SystemKeyHelper.GetSystemKeyList(), key => key.SystemID == 100 && key.AccessLevelType == KeyAccessLevelType.Unlimit);
                Assert.True(SystemKeyHelper.ValidateRadioInhibit(false, true, false, true, 100, KeyType.LocalKey));
                Assert.False(SystemKeyHelper.ValidateRadioInhibit(false, true, false, true, 101, KeyType.LocalKey));
                Assert.True(SystemKeyHelper.ValidateRadioInhibit(true, true, false, true, 101, KeyType.LocalKey));
                Assert.False(SystemKeyHelper.IsUnLimitedASKLoaded(100, KeyType.LocalKey, true));

                SystemKeyHelper.DeleteAllKeysForTestcase();
                SystemKeyHelper.AddMockKeyForTestcase(new List<KeyValuePair<KeyType, int>> { new KeyValuePair<KeyType, int>(KeyType.LocalKey, 100) }, false, true);
                Assert.True(SystemKeyHelper.IsUnLimitedASKLoaded(100, KeyType.LocalKey, true));
            }
            finally
            {
                SystemKeyHelper.DeleteAllKeysForTestcase();
                SystemKeyHelper.SetTestMode(false);
            }
        }
    }
}
