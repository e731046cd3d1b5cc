using System;
using System.Linq;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.ASTROSystem;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The ASTRO system module's (072) systems list against the server stand-in started in-process,
    /// as the Radio Management control joins it (no view is drawn).
    /// </summary>
    public class RadioManagementASTROSystemTests
    {
        // The list, opened with no group chosen, shows a row per system of the radios' working
        // codeplugs, with the number of radios that have it.
        [Fact]
        public void TheSystemsListShowsEachSystemOfTheServersRadiosOnce()
        {
            RadioManagementLocalServiceTests.UiThreadHere();
            ILocalService localService = RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
            Assert.True(localService.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
            IDeviceService radioService = ServiceContainer.Instance.RadioService;
            APXCodeplug both = new APXCodeplug();
            both.APXRadioSystems.Add(new APXRadioSystem { SystemName = "North", SystemId = 0x1A2, SystemType = AstroSystemType.TRUNKING });
            both.APXRadioSystems.Add(new APXRadioSystem { SystemName = "South", SystemId = 0x2B3, SystemType = AstroSystemType.CONVENTIONAL });
            APXCodeplug north = new APXCodeplug();
            north.APXRadioSystems.Add(new APXRadioSystem { SystemName = "North", SystemId = 0x1A2, SystemType = AstroSystemType.TRUNKING });
            radioService.AddRadio(new APXRadio { SerialNumber = "SN-S1", WorkingCodeplug = both });
            radioService.AddRadio(new APXRadio { SerialNumber = "SN-S2", WorkingCodeplug = north });

            SystemsViewModel module = new SystemsViewModel(new EventAggregator());
            module.OnNavigatedTo(new NavigationContext(new Uri("SystemsView", UriKind.Relative)));
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => module.Items != null && module.Items.Cast<ASTROSystemInfo>().Count() == 2));
            Assert.Equal(new[] { "1A2 North 2", "2B3 South 1" },
                module.Items.Cast<ASTROSystemInfo>().Select(s => s.SystemId + " " + s.SystemName + " " + s.RadioCount).OrderBy(s => s));
        }

        // A template saved without data profiles gives the radio none when it is applied, rather
        // than failing the whole assignment.
        [Fact]
        public void ATemplateWithoutDataProfilesClonesNone()
        {
            ASTROTemplateService templates = new ASTROTemplateService(null, null);
            Assert.Empty(templates.CloneDataProfile(new APXTemplate(), new APXCodeplug()));
        }
    }
}
