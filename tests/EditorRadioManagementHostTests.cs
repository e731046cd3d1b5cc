using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Text;
using BL.Core.Interface;
using BL.OperationsForTest;
using BL.RadioDataHandler.Interface.DataContract;
using Client.Commands.AFile;
using CommonUtility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Core;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.MackinawCPS;
using Xunit;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;
using RadiosViewModel = Pritatro.CommonCPS.RadioManagement.Radio.RadiosViewModel;

namespace Tests
{
    /// <summary>
    /// The editor's answers to the Radio Management client's requests, asked through the client's
    /// own callers after the editor's start has registered them.
    /// </summary>
    public class EditorRadioManagementHostTests : IDisposable
    {
        private const string PortableModel = "H91TGD9PW6AN";

        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public EditorRadioManagementHostTests()
        {
            Directory.CreateDirectory(folder);
            new App().Begin((progress, line) => { });
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Firmware > Import: the firmware file is analysed into its package, which this program
        /// (R12) can take.
        /// </summary>
        [Fact]
        public void FirmwareFileIsAnalysedIntoItsPackage()
        {
            // The smallest bundle the firmware reader accepts: magic number, target model at 24,
            // suite version at 88, and the CRC-32 of all before it in its last four bytes.
            byte[] data = new byte[600];
            Encoding.UTF8.GetBytes("@BBFhdr@").CopyTo(data, 0);
            Encoding.UTF8.GetBytes("apx_portable_omap").CopyTo(data, 24);
            Encoding.UTF8.GetBytes("R12.00.01").CopyTo(data, 88);
            new Crc32().ComputeHash(data, 0, 596).CopyTo(data, 596);
            string path = Path.Combine(folder, "apx_portable.bbf");
            File.WriteAllBytes(path, data);

            ASTROFirmware firmware = (ASTROFirmware)RadioFeatureOperationFactory.GetInstance().AnalysisListPackageInfo(path).Single();

            Assert.Equal("R12.00.01", firmware.PackageVersion);
            Assert.Equal(path, firmware.RMFile.Url);
            Assert.True(firmware.IsCompatible);
        }

        /// <summary>
        /// DVRS Files > Import: a DVRS file is analysed into its package with the hash code that the
        /// template list matches a template's DVRS files by, its version, type and time stamp; an
        /// old version is refused.
        /// </summary>
        [Fact]
        public void DvrsFileIsAnalysedIntoItsPackage()
        {
            // The header: the part number's place (64), version 2 and type 1 at 0x12, the time stamp
            // at 0x2C and the hash code at 0x3C; the VRX part number and VHF band after it.
            byte[] data = new byte[128];
            Encoding.ASCII.GetBytes("DCD").CopyTo(data, 0);
            data[0x10] = 64;
            data[0x12] = 2;
            data[0x13] = 1;
            Encoding.ASCII.GetBytes("20261214-101500").CopyTo(data, 0x2C);
            BitConverter.GetBytes(0x1234ABCDu).CopyTo(data, 0x3C);
            data[64] = 1;
            Encoding.ASCII.GetBytes("7V087X01").CopyTo(data, 85);
            string path = Path.Combine(folder, "vrx.dcd");
            File.WriteAllBytes(path, data);

            ASTRODVRSFiles package = (ASTRODVRSFiles)RadioFeatureOperationFactory.GetInstance().AnalysisPackageInfo(path);

            Assert.Equal(0x1234ABCD, package.DVRSFileHash);
            Assert.Equal("2", package.PackageVersion);
            Assert.Equal("VRX VHF", package.DVRType);
            Assert.Equal(new DateTime(2026, 12, 14, 10, 15, 0), package.DVRSTimestamp);
            Assert.Equal(path, package.RMFile.Url);
            // A file of version 1 is refused by its version.
            data[0x12] = 1;
            File.WriteAllBytes(path, data);
            Assert.Equal(CommonErrorCode.RMC_DVRS_File_Version_Not_Allowed, Assert.Throws<CommonException>(() => RadioFeatureOperationFactory.GetInstance().AnalysisPackageInfo(path)).ErrorCode);
        }

        /// <summary>
        /// Template > Import: a template file (the tree's compile of an ASTRO configuration, which no
        /// radio was read into) is imported through RMCBLL into the template of its codeplug, which
        /// the server keeps with its model and purchased flash code. The import dialog's OK runs the
        /// command handler's import command (the dialog is WPF).
        /// </summary>
        [Fact]
        public void TemplateFileIsImportedIntoItsTemplate()
        {
            RadioManagementHostTests.Hosted().GetExportedValue<Pritatro.CommonCPS.RadioManagement.Template.MainViewModel>();
            string path = Path.Combine(folder, "Patrol.pba");
            new CmdCompile2PBA().Compile(BLOperationsForTest_Factory.SingleInstance.CreateDefaultConfiguration(ProductFamily.ASTRO, BLCompileConstructorTests.AstroMvo()), path);
            RadioManagementCommandTests.TestInteraction.Set(new Dictionary<string, Func<object[], object>>
            {
                { "ShowOpenFileDialogForImportTemplates", a => new[] { path } },
                { "ShowImportTemplatesDialog", a => CommandHandlerFactory.GetCommandHandlerInstance.ImportTemplatesCommand.Execute(a[0]) },
            });
            RuntimeInfo.ActiveMainModule = ModuleNames.Template;

            Assert.True(CommandProxy.GetInstance().PrepareImportTemplatesCommand.CanExecute());
            CommandProxy.GetInstance().PrepareImportTemplatesCommand.Execute();
            ImportTemplateBatchOp import = (ImportTemplateBatchOp)BatchOpManager.Instance.BatchOpList.Last();
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => import.Completed));

            Assert.True(JobContainerStatus.Complete == import.Status, import.Error + import.InitializationError);
            Assert.Equal(PortableModel, import.ImportedTemplate.ModelNumber);
            APXTemplate kept = (APXTemplate)ServerAccessor.GetInstance().GetTemplate(import.ImportedTemplate.Uuid);
            // The configuration's one option (G996) is what the kept flash code turns on.
            Assert.Equal("800000-000000-3-000000-000000", RadioFeatureOperationFactory.GetInstance().AstroDecodeFlashCode(kept.AstroPurchasedFlashCode));
        }

        /// <summary>
        /// Template > Import of several files: a file the editor can't read (a text file, first) is
        /// one failed item of the batch, and the two templates after it are still imported.
        /// </summary>
        [Fact]
        public void AFileThatIsNoTemplateFailsAloneInItsBatch()
        {
            RadioManagementHostTests.Hosted().GetExportedValue<Pritatro.CommonCPS.RadioManagement.Template.MainViewModel>();
            string notes = Path.Combine(folder, "notes.pba");
            File.WriteAllText(notes, "no template");
            string[] files = { notes, Path.Combine(folder, "North.pba"), Path.Combine(folder, "South.pba") };
            new CmdCompile2PBA().Compile(BLOperationsForTest_Factory.SingleInstance.CreateDefaultConfiguration(ProductFamily.ASTRO, BLCompileConstructorTests.AstroMvo()), files[1]);
            File.Copy(files[1], files[2]);
            RadioManagementCommandTests.TestInteraction.Set(new Dictionary<string, Func<object[], object>>
            {
                { "ShowOpenFileDialogForImportTemplates", a => files },
                { "ShowImportTemplatesDialog", a => CommandHandlerFactory.GetCommandHandlerInstance.ImportTemplatesCommand.Execute(a[0]) },
            });
            RuntimeInfo.ActiveMainModule = ModuleNames.Template;
            int templates = ServerAccessor.GetInstance().GetTemplateCount();

            CommandProxy.GetInstance().PrepareImportTemplatesCommand.Execute();
            ImportTemplateBatchOp import = (ImportTemplateBatchOp)BatchOpManager.Instance.BatchOpList.Last();
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => import.Completed));

            Assert.Equal(JobContainerStatus.Failed, import.Status);
            Assert.Equal(templates + 2, ServerAccessor.GetInstance().GetTemplateCount());
        }

        /// <summary>
        /// Radio > Import: a radio's image (the tree's compile of an ASTRO configuration with the
        /// radio record its serial number is written from) is imported through RMCBLL into the group
        /// chosen, and the server keeps the radio with its serial and model number. The import
        /// dialog's OK runs the command handler's import command (the dialog is WPF).
        /// </summary>
        [Fact]
        public void RadioArchiveIsImportedIntoItsGroup()
        {
            RadioManagementHostTests.Hosted();
            Group group = ServiceContainer.Instance.GroupService.AddGroup(null);
            RadiosViewModel list = RadioManagementHostTests.OpenRadioList();
            list.SelectedNavigationItem = list.Groups.Single(g => g.ID == group.ID);
            string path = Path.Combine(folder, "481CSN0002.pba");
            IBLDocument doc = BLOperationsForTest_Factory.SingleInstance.CreateDefaultConfiguration(ProductFamily.ASTRO, BLCompileConstructorTests.AstroMvo());
            BLOperationsForTest_Factory.SingleInstance.AppendDefaultRadioRecord2Configuration(doc, new MVOArgs { MvoEntry = BLCompileConstructorTests.AstroMvo() });
            ((IStrField)doc.RadioSet[0].GetField("RadInfoGeneralSerialNumber_A9122")).Value = "481CSN0002";
            new CmdCompile2PBA().Compile(doc, path);
            RadioManagementCommandTests.TestInteraction.Set(new Dictionary<string, Func<object[], object>>
            {
                { "ShowOpenFileDialogForImportRadios", a => new[] { path } },
                { "ShowImportRadiosDialog", a => CommandHandlerFactory.GetCommandHandlerInstance.ImportRadiosCommand.Execute(a[0]) },
            });

            CommandProxy.GetInstance().PrepareImportRadiosCommand.Execute();
            ImportArchiveBatchOp import = (ImportArchiveBatchOp)BatchOpManager.Instance.BatchOpList.Last();
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => import.Completed));

            Assert.True(JobContainerStatus.Complete == import.Status, import.Error + import.InitializationError);
            Radio kept = ServerAccessor.GetInstance().GetRadioByDeviceID("481CSN0002", true);
            Assert.Equal(PortableModel, kept.ModelNumber);
            Assert.Equal(group.ID, kept.GroupUuid);
            // The working codeplug is the image's: its one option (G996) in the flash code.
            Assert.Equal("800000-000000-3-000000-000000", RadioFeatureOperationFactory.GetInstance().AstroDecodeFlashCode(((APXCodeplug)kept.WorkingCodeplug).AstroPurchasedFlashCode));
        }

        /// <summary>
        /// The radio list: a radio's purchased flash code (its bytes, as the server keeps them) is
        /// shown decoded, with the features it turns on (OTAP, ASK) as the radio's licences.
        /// </summary>
        [Fact]
        public void FlashCodeIsDecodedForTheRadioList()
        {
            ASTRORadioSummary summary = new ASTRORadioSummary
            {
                ModelNumber = PortableModel,
                SerialNumber = "481CSN0001",
                AstroPurchasedFlashCode = new byte[] { 8, 0, 0, 0, 8, 0, 0, 0, 0, 0, 0, 0 }
            };

            ASTRORadio radio = (ASTRORadio)summary.ToUiModel(false);

            Assert.Equal("800080-000000-6-000000-000000", radio.AstroPurchasedFlashCode);
            Assert.Equal(new[] { "G996", "QA01648" }, radio.LicensedFeatureList.Select(license => license.FeatureName).OrderBy(name => name));
        }

        /// <summary>
        /// Radio License > Register: the dialog's register command asks for a key (the ASK
        /// selection, before any job starts) for a radio where the licence's target flash code
        /// turns ASK (QA01648) on and its source flash code does not. The command shows that
        /// selection through Dispatcher.BeginInvoke, which Mono's WindowsBase does not implement:
        /// the command stops there, with no register job started.
        /// </summary>
        [Fact]
        public void RadioLicenceAsksForItsAskWhereTheFlashCodeTurnsAskOn()
        {
            CompositionContainer container = RadioManagementHostTests.Hosted();
            Group group = ServiceContainer.Instance.GroupService.AddGroup(null);
            ServiceContainer.Instance.RadioService.AddRadio(new APXRadio { SerialNumber = "481CSN0002", ModelNumber = PortableModel, GroupUuid = group.ID });
            UserConfig.Settings.LastGroup = group.ID.ToString();
            var licences = container.GetExportedValue<Pritatro.CommonCPS.RadioManagement.RadioLicense.MainViewModel>();
            Pritatro.CommonCPS.RadioManagement.RadioLicense.RegisterLicenseViewModel dialog = null;
            licences.ShowRegistRadioLicenseDialogRequest.Raised += (s, e) => dialog = (Pritatro.CommonCPS.RadioManagement.RadioLicense.RegisterLicenseViewModel)e.Context;
            container.GetExportedValue<Pritatro.CommonCPS.RadioManagement.RadioLicense.FeaturesViewModel>().PrepareRegisterRadioLicenseDialogCommand.Execute();
            RegisterRadioLicenseContext context = dialog.RegistRadioLicenseContext;
            ASTROEIDDetail entitlement = new ASTROEIDDetail { EntitlementID = "EID-2", ActivationID = "AID-2", SourceModelNumber = PortableModel, SourceFlashcode = "800000-000000-3", TargetFlashcode = "800080-000000-6" };
            context.EIDDetails.Add(entitlement);
            entitlement.IsSelected = true;
            dialog.SelectedGroupChangedCommad.Execute(context.SelectedGroup);
            context.SelectedDevices.Add(context.AvailableDevices.Single());
            int jobs = BatchOpManager.Instance.BatchOpList.Count;

            dialog.RegisterRadioLicenseCommand.Execute();

            Assert.Equal(jobs, BatchOpManager.Instance.BatchOpList.Count);
            Assert.Equal(new NotImplementedException().Message, context.ExceptionMessage);
        }

        /// <summary>
        /// Upgrade firmware, from the radio list: the firmware list for the radio chosen offers the
        /// firmware package imported through the client's package service (a component package for
        /// disc_por, the target model the client maps the radio's model to, above the radio's
        /// firmware, which this program (R12) can take), and the dialog's OK starts the upgrade job
        /// with it. The job's sync step keeps the radio's template (the tree's compile of an ASTRO
        /// configuration) flashported to the radio's purchased flash code, and the server keeps the
        /// radio's upgrade: its working codeplug names that template and the new firmware, with an
        /// upgrade job scheduled.
        /// </summary>
        [Fact]
        public void UpgradeFirmwareKeepsTheRadiosUpgradeWithItsTemplateUpgradedToItsFlashCode()
        {
            RadioManagementHostTests.Hosted().GetExportedValue<RadioManagementControlViewModel>().HandleConnectResults();
            string path = Path.Combine(folder, "Patrol.pba");
            new CmdCompile2PBA().Compile(BLOperationsForTest_Factory.SingleInstance.CreateDefaultConfiguration(ProductFamily.ASTRO, BLCompileConstructorTests.AstroMvo()), path);
            RMFile file = ServerAccessor.GetInstance().AddFile(path, FileType.Template);
            TemplateSummary template = ServerAccessor.GetInstance().SaveTemplate(new APXTemplate { Name = "Patrol", ModelNumber = PortableModel, FileUuid = file.Uuid }, null);
            byte[] flashCode = RadioFeatureOperationFactory.GetInstance().AstroEncodeFlashCode("800080-000000-6");
            ((IASTROFirmwarePackageService)ServiceContainer.Instance.PackageManagementService).CheckAndImportBatchAstroFirmware(Guid.NewGuid(), new List<ASTROFirmware> { new ASTROFirmware { PackageName = "host.cvn", PackageVersion = "R12.00.01", SoftwareVersion = "R12.00.01", TargetModel = "disc_por" } }, "Import", out bool overwrite);
            RadiosViewModel list = RadioManagementHostTests.OpenRadioList();
            ServiceContainer.Instance.RadioService.AddRadio(new APXRadio { SerialNumber = "481CSN0003", ModelNumber = PortableModel, CurrentCodeplug = new APXCodeplug { FirmwareVersion = "R11.00.00" }, WorkingCodeplug = new APXCodeplug { FirmwareVersion = "R11.00.00", TemplateUuid = template.Uuid, Template = ServerAccessor.GetInstance().GetTemplate(template.Uuid), UpgradeAbility = true, AstroPurchasedFlashCode = flashCode } });
            Func<RadioBase> row = () => list.Items?.Cast<RadioBase>().SingleOrDefault(r => r.SerialNumber == "481CSN0003");
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => row() != null));
            list.SelectedItems.Add(row());
            SelectFirmwareContext offered = null;
            RadioManagementCommandTests.TestInteraction.Set(new Dictionary<string, Func<object[], object>>
            {
                // The dialog's OK (AstroUpgradeCommand) names Dispatcher.Invoke(Action), which Mono's
                // WindowsBase lacks, so it can't load: its job is started here as it starts it (no
                // radio's language pack reset, the latest codeplug version).
                { "ShowSelectFirmwareDialog", a =>
                    {
                        offered = (SelectFirmwareContext)a[0];
                        BatchOpManager.Instance.Run(new ASTROUpgradeFirmwareBatchOp(offered.Radios, new List<Guid>(), offered.SelectedFirmware, offered.MaxCodeplugVersion));
                        return null;
                    }
                },
            });

            CommandProxy.GetInstance().PrepareSelectFirmwareCommand.Execute();
            ASTROUpgradeFirmwareBatchOp upgrade = (ASTROUpgradeFirmwareBatchOp)BatchOpManager.Instance.BatchOpList.Last();
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => upgrade.Completed));

            Assert.Equal("host.cvn", offered.Firmwares.Single().Name);
            Assert.True(JobContainerStatus.Complete == upgrade.Status, upgrade.Error + upgrade.InitializationError);
            Radio radio = ServerAccessor.GetInstance().GetRadioByDeviceID("481CSN0003", true);
            Assert.Equal(JobType.Upgrade, ServerAccessor.GetInstance().GetRadioSummary(radio.Uuid).JobType);
            Assert.Equal("R12.00.01", radio.WorkingCodeplug.FirmwareVersion);
            Template kept = ServerAccessor.GetInstance().GetTemplate(radio.WorkingCodeplug.TemplateUuid.Value);
            Assert.Equal("R12.00.01", kept.FirmwareVersion);
            File.WriteAllBytes(path, ServerAccessor.GetInstance().GetFileContent(kept.FileUuid.Value));
            OpenFileEventArgs import = new OpenFileEventArgs(path, true, null);
            RMCExportInterface.GetInstance().SendImportTemplateEvent(import);
            Assert.Equal(flashCode, ((APXTemplate)import.ImportingTemplate).AstroPurchasedFlashCode);
        }
    }
}
