using System;
using System.ComponentModel.Composition.Hosting;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Pritatro.CommonCPS.RadioManagement.ApplicationLicense;
using Pritatro.CommonCPS.RadioManagement.Common;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.Core;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;
using ApplicationLicenseViewModel = Pritatro.CommonCPS.RadioManagement.ApplicationLicense.MainViewModel;
using RadiosViewModel = Pritatro.CommonCPS.RadioManagement.Radio.RadiosViewModel;

namespace Tests
{
    /// <summary>
    /// The Radio Management client's error messages, settings and search as the shell and the
    /// modules composed from the bootstrapper's catalog join them, signed in to the server stand-in
    /// started in-process. No view is drawn: a dialog is taken from its interaction request as the
    /// view's trigger takes it.
    /// </summary>
    public class RadioManagementSettingsSearchTests
    {
        // Application License's register dialog, opened by the module's command, is given a
        // malformed entitlement ID: the error carries a message and no code, and ExceptionHandler
        // hands that message to the dialog's error line.
        [Fact]
        public void AnErrorWithAMessageAndNoCodeShowsItsMessage()
        {
            CompositionContainer container = RadioManagementHostTests.Hosted();
            ApplicationLicenseViewModel module = container.GetExportedValue<ApplicationLicenseViewModel>();
            RegisterLicenseViewModel dialog = null;
            module.ShowRegisterApplicationLicenseDialogRequest.Raised += (sender, e) => dialog = (RegisterLicenseViewModel)e.Context;
            module.PrepareRegisterApplicationLicenseDialogCommand.Execute();

            dialog.RegisterApplicationLicenseContext.EIDString = "not-an-entitlement";
            dialog.QueryEidCommand.Execute();

            Assert.Equal(Resources.Licenses_Err_Invalid_EID, dialog.RegisterApplicationLicenseContext.ExceptionMessage);
        }

        // The settings command opens the settings on a new SettingsContext; the language of a pack
        // installed beside the program, chosen there, is the one the settings show after a restart
        // (the next start makes a new AppLanguage, which reads where the choice was written). The
        // shell's ShowSettings runs this command, then closes the splash screen, a WPF window whose
        // Close stops under Mono, so the test runs the command as ShowSettings does.
        [Fact]
        public void TheSettingsOpenAndAChosenLanguageLastsPastARestart()
        {
            CompositionContainer container = RadioManagementHostTests.Hosted();
            RadioManagementControlViewModel shell = container.GetExportedValue<RadioManagementControlViewModel>();
            SettingsViewModel settings = null;
            shell.ShowSettingsDialogRequest.Raised += (sender, e) => settings = (SettingsViewModel)e.Context;
            string pack = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "de-DE");
            Directory.CreateDirectory(pack);
            File.WriteAllBytes(Path.Combine(pack, "LanguagePack.resources.dll"), new byte[0]);
            string german = new CultureInfo("de-DE").NativeName;
            try
            {
                Restart();
                ServiceProxy.GetInstance().CommandHandler.ShowSettingsDialogCommand.Execute();
                settings.SettingsContext.Language.SelectedLanguage = german;
                Assert.True(settings.ChangeRMAppLanguageCommand.CanExecute());
                settings.ChangeRMAppLanguageCommand.Execute();

                Restart();
                ServiceProxy.GetInstance().CommandHandler.ShowSettingsDialogCommand.Execute();
                Assert.Equal(german, settings.SettingsContext.Language.SelectedLanguage);
            }
            finally
            {
                Directory.Delete(pack, true);
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppLanguage.UpgradeConfigFileName));
                Restart();
            }
        }

        // The search box hands only its text: the radio list, with two radios added on the server
        // stand-in, keeps the one whose serial number holds it.
        [Fact]
        public void ASearchNarrowsTheRadioList()
        {
            CompositionContainer container = RadioManagementHostTests.Hosted();
            ServiceContainer.Instance.RadioService.AddRadio(new APXRadio { SerialNumber = "SN-Q1", ModelNumber = "H98UCF9PW6AN" });
            ServiceContainer.Instance.RadioService.AddRadio(new APXRadio { SerialNumber = "SN-Q2", ModelNumber = "H98UCF9PW6AN" });
            RadiosViewModel list = RadioManagementHostTests.OpenRadioList();
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => list.Items != null && list.Items.Cast<RadioBase>().Count() == 2));

            container.GetExportedValue<SearchViewModel>().SearchCommand.Execute("Q2");

            Assert.Equal("SN-Q2", Assert.Single(list.Items.Cast<RadioBase>()).SerialNumber);
        }

        // The program reads its languages and the chosen one once per start.
        private static void Restart()
        {
            typeof(AppLanguage).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
    }
}
