using System;
using System.Collections.Generic;
using ASK.Interface;
using CommonASK;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.MackinawCPS;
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

        // Update Radio Data is offered for an ASK-enabled trunking radio (its flash code turns ASK
        // and SmartZone on) once an unlimited key is loaded: the editor hands the client the loaded
        // keys, and 107's check reads a key that never expires as forever write access.
        [Fact]
        public void UnlimitedKeyLoadedOffersUpdateRadioDataForAnASKRadio()
        {
            App.RegisterRadioManagementHandlers();
            SystemKeyHelper.SetTestMode(true);
            try
            {
                SystemKeyHelper.DeleteAllKeysForTestcase();
                SystemKeyHelper.AddMockKeyForTestcase(new List<KeyValuePair<KeyType, int>> { new KeyValuePair<KeyType, int>(KeyType.LocalKey, 100) }, false, false);
                ASTRORadio radio = new ASTRORadio { ModelNumber = "H91TGD9PW6AN", AstroPurchasedFlashCode = "800088-000000-8", OwnerAdvKeyType = 0, OwnerSystemId = 100, WorkingCodeplugUUID = Guid.NewGuid() };

                Assert.True(((IASTROUIValidationService)ValidationServiceFactory.Instance.UIValidateService).CanQueryUpdateRadio(new List<RadioBase> { radio }));
            }
            finally
            {
                SystemKeyHelper.DeleteAllKeysForTestcase();
                SystemKeyHelper.SetTestMode(false);
            }
        }
    }
}
