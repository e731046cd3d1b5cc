using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Text;
using CommonUtility;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.MackinawCPS;
using Xunit;
using FirmwareList = Pritatro.CommonCPS.RadioManagement.Firmware.MainViewModel;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;
using VoiceAnnouncementList = Pritatro.CommonCPS.RadioManagement.VoiceAnnouncement.MainViewModel;
using CertificateList = Pritatro.CommonCPS.RadioManagement.CACertificates.MainViewModel;

namespace Tests
{
    /// <summary>
    /// The package screens, the home set list and the radio licence dialog as the client composed
    /// from the bootstrapper's catalog runs them against the server stand-in started in-process;
    /// the editor's start answers the client's package analysis, and the test answers the dialogs
    /// as the user would.
    /// </summary>
    public class RadioManagementPackageTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public RadioManagementPackageTests()
        {
            Directory.CreateDirectory(folder);
            new App().Begin((progress, line) => { });
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private string File(string name, byte[] data)
        {
            string path = Path.Combine(folder, name);
            System.IO.File.WriteAllBytes(path, data);
            return path;
        }

        // Runs the batch operation a button started until it is over.
        private static IBatchOp Finished()
        {
            IBatchOp op = BatchOpManager.Instance.BatchOpList.Last();
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => op.Completed));
            return op;
        }

        // Firmware > Import takes the files of the folder chosen: a firmware file is kept and listed
        // with the firmware (not with the voice announcements), a file that is no firmware is a
        // failed item of the batch; Delete removes the firmware chosen. The screen is made the
        // active module, as navigation does, and its list opened after the import: the batches
        // tell the list's grid (the active data context, which no view sets here), and Mono's
        // client channel mixes up the replies of calls made at once (the list's load and the
        // batch's).
        [Fact]
        public void FirmwareIsImportedListedUnderItsKindAndDeleted()
        {
            CompositionContainer container = RadioManagementHostTests.Hosted();
            byte[] data = new byte[600];
            Encoding.UTF8.GetBytes("@BBFhdr@").CopyTo(data, 0);
            Encoding.UTF8.GetBytes("apx_portable_omap").CopyTo(data, 24);
            Encoding.UTF8.GetBytes("R12.00.00").CopyTo(data, 88);
            new Crc32().ComputeHash(data, 0, 596).CopyTo(data, 596);
            string[] files = { File("notes.bbf", Encoding.UTF8.GetBytes("no firmware")), File("portable.bbf", data) };
            RadioManagementCommandTests.TestInteraction.Set(new Dictionary<string, Func<object[], object>>
            {
                { "ShowFolderBrowserDialogForImportAstroFWs", a => files },
                { "ShowDeletePackagesConfirmationDialog", a => true },
            });
            FirmwareList list = container.GetExportedValue<FirmwareList>();
            RuntimeInfo.ActiveMainModule = ModuleNames.Firmware;
            Assert.True(CommandProxy.GetInstance().PrepareImportFirmwaresCommand.CanExecute());
            CommandProxy.GetInstance().PrepareImportFirmwaresCommand.Execute();
            Assert.Equal(JobContainerStatus.Failed, Finished().Status);

            list.OnNavigatedTo(new NavigationContext(new Uri("FirmwareMainView", UriKind.Relative)));
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => RadioManagementHostTests.Rows(list) == 1));
            Assert.Equal("R12.00.00", ((Pritatro.CommonCPS.RadioManagement.UIModels.Firmware)list.Items.Cast<object>().Single()).Version);
            Assert.Equal(0, ServerAccessor.GetInstance().GetPackagesCount(PackageType.VOICE_ANNOUNCEMENT, null));

            list.SelectedItems.Add(list.Items.Cast<Pritatro.CommonCPS.RadioManagement.UIModels.Firmware>().Single());
            Assert.True(CommandProxy.GetInstance().DeleteFirmwaresCommand.CanExecute());
            CommandProxy.GetInstance().DeleteFirmwaresCommand.Execute();
            Finished();
            Assert.Equal(0, ServerAccessor.GetInstance().GetPackagesCount(PackageType.Firmware, null));
        }

        // Voice Announcements > Import takes the files chosen: a sound file is kept and listed with
        // the voice announcements (not with the firmware), a file that is none is a failed item;
        // Delete removes the announcement chosen. The list is opened after the import, as for
        // firmware.
        [Fact]
        public void AVoiceAnnouncementIsImportedListedUnderItsKindAndDeleted()
        {
            CompositionContainer container = RadioManagementHostTests.Hosted();
            string[] files = { File("notes.txt", Encoding.ASCII.GetBytes("no sound")), File("Alert.wav", Encoding.ASCII.GetBytes("RIFF....WAVE")) };
            RadioManagementCommandTests.TestInteraction.Set(new Dictionary<string, Func<object[], object>>
            {
                { "ShowOpenFileDialogForImportVAFiles", a => files },
                { "ShowDeletePackagesConfirmationDialog", a => true },
            });
            VoiceAnnouncementList list = container.GetExportedValue<VoiceAnnouncementList>();
            RuntimeInfo.ActiveMainModule = ModuleNames.VoiceAnnouncement;
            Assert.True(CommandProxy.GetInstance().PrepareImportVoiceAnnouncementsCommand.CanExecute());
            CommandProxy.GetInstance().PrepareImportVoiceAnnouncementsCommand.Execute();
            Assert.Equal(JobContainerStatus.Failed, Finished().Status);

            list.OnNavigatedTo(new NavigationContext(new Uri("VoiceAnnouncementMainView", UriKind.Relative)));
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => RadioManagementHostTests.Rows(list) == 1));
            Assert.Equal("Alert.wav", list.Items.Cast<VoiceAnnouncement>().Single().Name);
            Assert.Equal(0, ServerAccessor.GetInstance().GetPackagesCount(PackageType.Firmware, null));

            list.SelectedItems.Add(list.Items.Cast<VoiceAnnouncement>().Single());
            Assert.True(CommandProxy.GetInstance().DeleteVoiceAnnouncementsCommand.CanExecute());
            CommandProxy.GetInstance().DeleteVoiceAnnouncementsCommand.Execute();
            Finished();
            Assert.Equal(0, ServerAccessor.GetInstance().GetPackagesCount(PackageType.VOICE_ANNOUNCEMENT, null));
        }

        // CA certificates > Import takes the files chosen: a PEM certificate passes the check under
        // Mono (where a certificate is made from its file, not imported into) and is kept and
        // listed with the CA certificates; a file that is no certificate is refused as an invalid
        // format, a failed item of the batch.
        [Fact]
        public void ACertificateIsImportedAndAnotherFileRefused()
        {
            const string certificate = "-----BEGIN CERTIFICATE-----\n" +
                "MIIBdzCCAR2gAwIBAgIUUjIYd63v4ZkW97KsVQ09MU4OKN4wCgYIKoZIzj0EAwIw\n" +
                "EDEOMAwGA1UEAwwFUk0tQ0EwIBcNMjYxMjE0MTAxMzU5WhgPMjEyNjExMjAxMDEz\n" +
                "NTlaMBAxDjAMBgNVBAMMBVJNLUNBMFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE\n" +
                "65we10AYJm1GVWtYCpERkFdtrXJvE/S8Z0O147UTyV67dw64WtH554+xn60khAZ6\n" +
                "GfX7f4UQpmQ4c3tT8SuAiKNTMFEwHQYDVR0OBBYEFFfWQPxna15g905nq33L+ouA\n" +
                "4Y4MMB8GA1UdIwQYMBaAFFfWQPxna15g905nq33L+ouA4Y4MMA8GA1UdEwEB/wQF\n" +
                "MAMBAf8wCgYIKoZIzj0EAwIDSAAwRQIhAKr2nAfKjIk520n7BcryVo4HX3zumfzV\n" +
                "5xZL2rG+HSGdAiBcq1uvBi+XgwmjeOBmDGt+sIxR+NdPJZa8B3BZ1t3yMQ==\n" +
                "-----END CERTIFICATE-----\n";
            CompositionContainer container = RadioManagementHostTests.Hosted();
            string[] files = { File("ca.txt", Encoding.ASCII.GetBytes("no certificate")), File("ca.pem", Encoding.ASCII.GetBytes(certificate)) };
            RadioManagementCommandTests.TestInteraction.Set(new Dictionary<string, Func<object[], object>> { { "ShowOpenFileDialogForImportCACertificateFiles", a => files } });
            CertificateList list = container.GetExportedValue<CertificateList>();
            RuntimeInfo.ActiveMainModule = ModuleNames.CACertificates;
            Assert.True(CommandProxy.GetInstance().PrepareImportCACertificatesCommand.CanExecute());
            CommandProxy.GetInstance().PrepareImportCACertificatesCommand.Execute();
            IBatchOp import = Finished();

            Assert.Equal(JobContainerStatus.Failed, import.Status);
            list.OnNavigatedTo(new NavigationContext(new Uri("CACertificatesMainView", UriKind.Relative)));
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => RadioManagementHostTests.Rows(list) == 1));
            Assert.Equal("ca.pem", list.Items.Cast<CACertificates>().Single().Name);
        }

        // The home set list's New opens its dialog, whose name the user types and OKs; the home set
        // made on the server shows in the list. The TELTERA program starts with the TELTERA command
        // handler, which the service proxy makes on first use.
        [Fact]
        public void AHomeSetMadeFromTheListIsListed()
        {
            ProductFamily family = RuntimeInfo.ProductFamily;
            System.Reflection.FieldInfo handler = typeof(ServiceProxy).GetField("commandHandler", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            RuntimeInfo.ProductFamily = ProductFamily.TELTERA;
            handler.SetValue(ServiceProxy.GetInstance(), null);
            try
            {
                RadioManagementLocalServiceTests.UiThreadHere();
                RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
                LocalServiceProxy.GetInstance().UpdateLocalService();
                Assert.True(LocalServiceProxy.GetInstance().LocalService.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
                EventAggregator aggregator = new EventAggregator();
                InteractionFactory.CreateInstance(aggregator);
                var list = new Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet.MainViewModel(aggregator);
                list.OnNavigatedTo(new NavigationContext(new Uri("TELTERAHomeSetMainView", UriKind.Relative)));
                Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet.NewTELTERAHomeSetViewModel dialog = null;
                list.ShowNewTELTERAHomeSetRequest.Raised += (s, e) => dialog = (Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet.NewTELTERAHomeSetViewModel)e.Context;

                list.NewTELTERAHomeSetCommand.Execute();
                string name = "Patrol " + Guid.NewGuid().ToString("N").Substring(0, 6);
                dialog.NewTELTERAHomeSetContext.PBBUIHomeSet.Name = name;
                Assert.True(dialog.NewTELTERAHomeSetCommand.CanExecute());
                dialog.NewTELTERAHomeSetCommand.Execute();

                Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => list.Items != null && list.Items.Cast<PBBUIHomeSet>().Any(h => h.Name == name)), "home set not listed");
            }
            finally
            {
                RuntimeInfo.ProductFamily = family;
                LocalServiceProxy.GetInstance().UpdateLocalService();
                handler.SetValue(ServiceProxy.GetInstance(), null);
            }
        }

        // Register licence's dialog opens on the group last chosen; with an entitlement checked (the
        // licence server stand-in refuses every query, so the entitlement is the one a query would
        // have listed), choosing the group looks up the radios the entitlement can go to: the
        // group's two radios.
        [Fact]
        public void TheLicenceDialogsRadioLookupListsTheGroupsRadios()
        {
            CompositionContainer container = RadioManagementHostTests.Hosted();
            Group group = ServiceContainer.Instance.GroupService.AddGroup(null);
            foreach (string serial in new[] { "SN-L1", "SN-L2" })
            {
                ServiceContainer.Instance.RadioService.AddRadio(new APXRadio { SerialNumber = serial, ModelNumber = "H98UCF9PW6AN", GroupUuid = group.ID });
            }
            UserConfig.Settings.LastGroup = group.ID.ToString();
            var licences = container.GetExportedValue<Pritatro.CommonCPS.RadioManagement.RadioLicense.MainViewModel>();
            Pritatro.CommonCPS.RadioManagement.RadioLicense.RegisterLicenseViewModel dialog = null;
            licences.ShowRegistRadioLicenseDialogRequest.Raised += (s, e) => dialog = (Pritatro.CommonCPS.RadioManagement.RadioLicense.RegisterLicenseViewModel)e.Context;

            container.GetExportedValue<Pritatro.CommonCPS.RadioManagement.RadioLicense.FeaturesViewModel>().PrepareRegisterRadioLicenseDialogCommand.Execute();
            RegisterRadioLicenseContext context = dialog.RegistRadioLicenseContext;
            ASTROEIDDetail entitlement = new ASTROEIDDetail { EntitlementID = "EID-1", ActivationID = "AID-1", SourceModelNumber = "H98UCF9PW6AN", SourceFlashcode = "800000-000000-3", TargetFlashcode = "800080-000000-6" };
            context.EIDDetails.Add(entitlement);
            entitlement.IsSelected = true;
            dialog.SelectedGroupChangedCommad.Execute(context.SelectedGroup);

            Assert.Equal(new[] { "SN-L1", "SN-L2" }, context.AvailableDevices.Select(r => r.SerialNumber).OrderBy(s => s));
        }
    }
}
