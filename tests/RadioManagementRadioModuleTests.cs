using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using ASK.Interface;
using ASKLib;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;
using RadiosViewModel = Pritatro.CommonCPS.RadioManagement.Radio.RadiosViewModel;
using SystemKeyMainViewModel = Pritatro.CommonCPS.RadioManagement.SystemKey.MainViewModel;

namespace Tests
{
    /// <summary>
    /// The radio (102) and system-key (108) modules' view models against the server stand-in
    /// started in-process, as the Radio Management control joins them (no view is drawn).
    /// </summary>
    public class RadioManagementRadioModuleTests
    {
        private static string KeyFile(string folder, string name, SystemKeyPermissionData key)
        {
            string path = Path.Combine(folder, name);
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(List<SystemKeyPermissionData>)).Serialize(stream, new List<SystemKeyPermissionData> { key });
            }
            return path;
        }

        // The radio list, opened with no group chosen, pages the server's radios into its rows.
        [Fact]
        public void TheRadioModuleListsTheServersRadios()
        {
            RadioManagementLocalServiceTests.UiThreadHere();
            ILocalService localService = RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
            Assert.True(localService.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
            IDeviceService radioService = ServiceContainer.Instance.RadioService;
            radioService.AddRadio(new APXRadio { SerialNumber = "SN-R1", ModelNumber = "H98UCF9PW6AN" });
            radioService.AddRadio(new APXRadio { SerialNumber = "SN-R2", ModelNumber = "H98UCF9PW6AN" });
            UserConfig.Settings.LastGroup = string.Empty;

            RadiosViewModel module = new RadiosViewModel(new EventAggregator());
            module.OnNavigatedTo(new NavigationContext(new Uri("RadiosView", UriKind.Relative)));
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => module.Items != null && module.Items.Cast<RadioBase>().Count() == 2));
            Assert.Equal(new[] { "SN-R1", "SN-R2" }, module.Items.Cast<RadioBase>().Select(r => r.SerialNumber).OrderBy(s => s));
        }

        // The module uploads the key files the user picks, with the sign-in it was started with; a
        // file whose key does not match its checksum is named in the error the module shows, and
        // the list the module shows holds the key of the right file.
        [Fact]
        public void TheSystemKeyModuleUploadsAKeyFileAndReportsAWrongOne()
        {
            ILocalService localService = RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
            Assert.True(localService.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);

            SystemKeyPermissionData key = new SystemKeyPermissionData { UuId = Guid.NewGuid(), SystemID = 0x2A1, Type = (int)KeyType.LocalKey, Source = (int)KeySource.LegacySoftware, SerialNumber = "KEY-1", AccessLevel = "<AccessRecord />", NeverExpires = true };
            key.CheckSum = SystemKeyManager.CalculateCheckSum(key);
            SystemKeyPermissionData changed = new SystemKeyPermissionData { UuId = Guid.NewGuid(), SystemID = 0x2A2, Type = key.Type, Source = key.Source, SerialNumber = "KEY-2", AccessLevel = key.AccessLevel, NeverExpires = true, CheckSum = key.CheckSum };
            string[] files = { KeyFile(folder, "right.key", key), KeyFile(folder, "wrong.key", changed) };

            CommonException error = Assert.Throws<CommonException>(() => ServiceContainer.Instance.ASTROSystemKeyService.UploadSoftwareKeys(files,
                RuntimeInfo.CPS, RuntimeInfo.WorkingAuthenticationMethodType, UserConfig.Settings.ServerAddress, UserConfig.Settings.ServerPort,
                "RMDiscoveryServer", RuntimeInfo.PACIdentifier.ToString(), RuntimeInfo.WorkingUserName, RuntimeInfo.WorkingSecurePassword));
            Assert.Equal(CommonErrorCode.ErrorLoadingSystemKey, error.ErrorCode);
            Assert.Contains("wrong.key", error.Message);
            Assert.DoesNotContain("right.key", error.Message);

            SystemKeyMainViewModel module = new SystemKeyMainViewModel(new EventAggregator());
            module.OnNavigatedTo(new NavigationContext(new Uri("SystemKeyMainView", UriKind.Relative)));
            ASTROSystemKey listed = Assert.Single(module.Items.Cast<ASTROSystemKey>());
            Assert.Equal(0x2A1, listed.SystemID);
            Assert.Equal("KEY-1", listed.SerialNumber);
            Assert.Null(listed.ExpirationDate);
        }
    }
}
