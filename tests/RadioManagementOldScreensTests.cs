using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Threading;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Server;
using Pritatro.CommonCPS.RadioManagement.MasterDetailJob;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense;
using Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense.ViewModels;
using Pritatro.CommonCPS.RadioManagement.Modules.PCRRadioLicense;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;
using OldPCRValidationService = Pritatro.CommonCPS.RadioManagement.Infrastructure.Services.PCRValidationService;
using OldServerAccessor = Pritatro.CommonCPS.RadioManagement.Infrastructure.Server.IServerAccessor;
using ConfigManagement = Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using UIModels = Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Tests
{
    /// <summary>
    /// The older job screen (131) and licence screens (091, 092) as MEF joins them, against the
    /// server stand-in started in-process and the licence server stand-in; and the configuration
    /// editor's call list and talkgroup pick list (075).
    /// </summary>
    public class RadioManagementOldScreensTests
    {
        [Fact]
        public void BatchJobListLoadsTheServersContainersNewestFirstSearchesThemAndShowsAContainersJobs()
        {
            UserConfig.Settings.ServerAddress = "127.0.0.1";
            UserConfig.Settings.ServerPort = RadioManagementLocalServiceTests.Host("127.0.0.1");
            UserConfig.Settings.Save();
            RuntimeInfo.WorkingUserName = "admin";
            RuntimeInfo.WorkingSecurePassword = RadioManagementServerLinkTests.Secure("secret");
            Pritatro.CommonCPS.RadioManagement.SharedServices.IServerAccessor accessor = ServerAccessor.GetInstance();
            Assert.True(accessor.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());

            RadioSummary radio = accessor.AddRadio(new APXRadio { SerialNumber = "SN-1", ModelNumber = "H98UCF9PW6AN" });
            BatchOperationJobContainer read = accessor.AddBatchJobContainer(new BatchOperationJobContainer { JobName = "Read radios", JobType = JobType.Read });
            ReadWriteJob job = accessor.AddReadWriteJob(read.Uuid, null, new JobRequest { RadioUuid = radio.Uuid, JobType = JobType.Read }, new ValidateEntitySet());
            Thread.Sleep(50);
            accessor.AddBatchJobContainer(new BatchOperationJobContainer { JobName = "Write radios", JobType = JobType.Write });

            CompositionContainer container = new CompositionContainer(new TypeCatalog(typeof(BatchJobService), typeof(BatchJobProvider), typeof(BatchJobContext), typeof(BatchJobViewModel)));
            EventAggregator events = new EventAggregator();
            container.ComposeExportedValue<IEventAggregator>(events);
            container.ComposeExportedValue<IRegionManager>(new RegionManager());
            container.ComposeExportedValue<OldServerAccessor>(new KeyServerAccessor(accessor));
            container.ComposeExportedValue(CommandProxy.GetInstance());
            BatchJobContext context = (BatchJobContext)container.GetExportedValue<IBatchJobViewModel>().Context;

            RuntimeInfo.ActiveMainModule = "BatchJob";
            events.GetEvent<ActiveMainModuleChangedEvent>().Publish("BatchJob");
            Assert.Equal(new[] { "Write radios", "Read radios" }, context.ItemsSource.Select(j => j.JobName));
            Assert.Equal(1, context.ItemsSource[1].JobCount);
            Assert.Equal(JobType.Read, context.ItemsSource[1].JobType);
            Assert.Contains("2", context.ResultCountInfo);

            events.GetEvent<SearchTextChangedEvent>().Publish("READ");
            BatchJob batch = Assert.Single(context.ItemsSource);
            Assert.Equal(read.Uuid.ToString(), batch.BatchJobID);

            List<DetailJob> details = null;
            string shown = null;
            IBatchJobService service = container.GetExportedValue<IBatchJobService>();
            service.Populate = (b, d) => details = d;
            events.GetEvent<ChangeViewEvent>().Subscribe(view => shown = view);
            batch.ShowDetailCommand.Execute(batch);
            DetailJob detail = Assert.Single(details);
            Assert.Equal(job.Uuid.ToString(), detail.JobId);
            Assert.Equal("SN-1", detail.SN);
            Assert.Equal(JobStatus.Scheduled, detail.JobStatus);
            Assert.Equal("DetailJob", shown);
        }
        [Fact]
        public void PcrRadioLicenseListLoadsTheLicensesRegisteredToTheServersRadiosAndKeepsACommentEdited()
        {
            UserConfig.Settings.ServerAddress = "127.0.0.1";
            UserConfig.Settings.ServerPort = RadioManagementLocalServiceTests.Host("127.0.0.1");
            UserConfig.Settings.Save();
            RuntimeInfo.WorkingUserName = "admin";
            RuntimeInfo.WorkingSecurePassword = RadioManagementServerLinkTests.Secure("secret");
            Pritatro.CommonCPS.RadioManagement.SharedServices.IServerAccessor accessor = ServerAccessor.GetInstance();
            Assert.True(accessor.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
            KeyServerAccessor oldAccessor = new KeyServerAccessor(accessor);
            RadioSummary radio = accessor.AddRadio(new APXRadio { SerialNumber = "SN-7", ModelNumber = "H98UCF9PW6AN" });
            oldAccessor.SubmitRadioFeatures(radio.Uuid, new List<RadioFeatureRequest> { new RadioFeatureRequest(3, FeatureStatus.Active), new RadioFeatureRequest(5, FeatureStatus.Free) }, null, LicenseFrom.PhysicalProgrammingCable, null);

            CompositionContainer container = new CompositionContainer(new TypeCatalog(typeof(PCRRadioLicenseService), typeof(PCRRadioLicenseProvider), typeof(PCRRadioLicenseContext),
                typeof(PCRRadioLicenseViewModel), typeof(OldPCRValidationService), typeof(SystemDialogService)));
            EventAggregator events = new EventAggregator();
            container.ComposeExportedValue<IEventAggregator>(events);
            container.ComposeExportedValue<IRegionManager>(new RegionManager());
            container.ComposeExportedValue<OldServerAccessor>(oldAccessor);
            container.ComposeExportedValue(CommandProxy.GetInstance());
            IPCRRadioLicenseViewModel viewModel = container.GetExportedValue<IPCRRadioLicenseViewModel>();
            IPCRRadioLicenseContext context = (IPCRRadioLicenseContext)viewModel.Context;

            RuntimeInfo.ActiveMainModule = MainModuleNames.RadioLicense;
            events.GetEvent<ActiveMainModuleChangedEvent>().Publish(MainModuleNames.RadioLicense);
            List<PCRRadioLicense> licenses = context.ItemsSource.Where(l => l.SerialNumber == "SN-7").ToList();
            Assert.Equal(new[] { "Active", "Free" }, licenses.Select(l => l.FeatureStatus));
            Assert.All(licenses, l => Assert.Equal(radio.Uuid, l.DeviceUuid));

            PCRRadioLicense edited = licenses[1];
            viewModel.EnterEditMode(new object[] { edited });
            edited.Comments = "spare radio";
            viewModel.ExitEditMode(edited, "Comments");
            events.GetEvent<ActiveMainModuleChangedEvent>().Publish(MainModuleNames.RadioLicense);
            Assert.Equal("spare radio", context.ItemsSource.Single(l => l.RadioLicenseUuid == edited.RadioLicenseUuid).Comments);
        }
        [Fact]
        public void PcrLicenseAssignmentTellsTheViewOfAnEntitlementIdTheLicenseServerRefuses()
        {
            CompositionContainer container = new CompositionContainer(new TypeCatalog(typeof(PCRManageRadioLicenseService), typeof(PCRManageRadioLicenseProvider), typeof(PCRManageRadioLicenseContext),
                typeof(PCRManageRadioLicenseViewModel), typeof(OldPCRValidationService), typeof(PCRRadioLicenseService)));
            EventAggregator events = new EventAggregator();
            DialogsShown dialogs = new DialogsShown();
            container.ComposeExportedValue<IEventAggregator>(events);
            container.ComposeExportedValue<IRegionManager>(new RegionManager());
            container.ComposeExportedValue<OldServerAccessor>(new KeyServerAccessor(ServerAccessor.GetInstance()));
            container.ComposeExportedValue(CommandProxy.GetInstance());
            container.ComposeExportedValue<ISystemDialogService>(dialogs);
            container.ComposeExportedValue<IPCRRadioLicenseRecoverService>(dialogs);
            IPCRManageRadioLicenseViewModel viewModel = container.GetExportedValue<IPCRManageRadioLicenseViewModel>();
            IPCRManageRadioLicenseContext context = (IPCRManageRadioLicenseContext)viewModel.Context;
            string refused = null;
            events.GetEvent<ValidateEIDFailedEvent>().Subscribe(eid => refused = eid);

            context.EID = " EID-0001 ";
            viewModel.Query();
            Assert.Equal("EID-0001", refused);
            Assert.Empty(context.EIDDetailList);
            Assert.Empty(context.AvailableDeviceList);
            Assert.Single(dialogs.Notifications);
        }

        [Fact]
        public void QuikCallIICallListShowsBothCodesOfATwoToneCallAndCodeAOfALongTone()
        {
            System.Reflection.MethodInfo make = typeof(ConfigManagement.SetEditorUpdateNotifier).Assembly.GetType("Pritatro.CommonCPS.RadioManagement.ConfigManagement.PcrCallIdField")
                .GetMethod("Make", new[] { typeof(RecordSummary), typeof(List<Field>) });
            Func<string, string> shown = format => ((UIModels.PureTextField)make.Invoke(null, new object[] { new RecordSummary { RecordType = "QuikCallIICalls" },
                new List<Field> { new Field { Name = "QU_CODEA", Value = "One1_Id" }, new Field { Name = "QU_CODEB", Value = "Two2_Id" }, new Field { Name = "QU_CALLFORMAT", Value = format } } })).Text;

            Assert.Equal("1-2", shown("TWO_TONE"));
            Assert.Equal("1", shown("LONG_TONE"));
        }

        [Fact]
        public void TalkgroupPickListOfAPersonalityWithNoTalkgroupsYetOpensEmpty()
        {
            BL.Core.Interface.IBLDocument doc = BL.Core.Service.DocumentFactorySingleTon.Factory.CreateBLDocument(BL.Core.Interface.DocMode.Edit, ProductFamily.ASTRO);
            BL.Core.Service.DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            BL.Core.Interface.IRecSet personalityTalkgroups = BL.Core.Service.ElementFactorySingleton.Factory.CreateRecSet("TrkPerTalkgroups", 0, 16);
            doc.Root.AddChild(personalityTalkgroups);
            Type talkgroups = typeof(ConfigManagement.SetEditorUpdateNotifier).Assembly.GetType("Pritatro.CommonCPS.RadioManagement.ConfigManagement.SetCategoryTrunkingPersonalityTalkgroup");
            ConfigManagement.SetCategoryOpBase category = (ConfigManagement.SetCategoryOpBase)Activator.CreateInstance(talkgroups, personalityTalkgroups, "TrkPerTalkgroupRef");

            UIModels.AddSetWithReferContext context = (UIModels.AddSetWithReferContext)category.PreAddOneSet();
            Assert.Empty(context.SetCategory.Sets);
        }

        private class DialogsShown : ISystemDialogService, IPCRRadioLicenseRecoverService
        {
            public List<string> Notifications { get; } = new List<string>();

            public bool ShowConfirmation(string content, string title) => false;

            public void ShowNotification(string content, string title) => Notifications.Add(content);
        }
    }
}
