using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Threading;
using ASK.Interface;
using CommonASK;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Core;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.MackinawCPS;
using Xunit;
using DetailsViewModel = Pritatro.CommonCPS.RadioManagement.Radio.DetailsViewModel;
using ModifyCodeplugPasswordViewModel = Pritatro.CommonCPS.RadioManagement.Radio.ModifyCodeplugPasswordViewModel;
using RadiosViewModel = Pritatro.CommonCPS.RadioManagement.Radio.RadiosViewModel;
using ResetIdentifiersViewModel = Pritatro.CommonCPS.RadioManagement.Radio.ResetIdentifiersViewModel;
using ScheduleJobViewModel = Pritatro.CommonCPS.RadioManagement.Radio.ScheduleJobViewModel;
using UpdateRadioDataViewModel = Pritatro.CommonCPS.RadioManagement.Radio.UpdateRadioDataViewModel;

namespace Tests
{
    /// <summary>
    /// The radio list (102) and a radio's details with the radio's jobs, composed from the
    /// bootstrapper's catalog and signed in to the server stand-in started in-process, as the
    /// editor's window hosts them. A dialog's view model is taken where the list raises its
    /// interaction request (the view's popup action would show it) and its buttons' commands are
    /// run as the dialog binds them; no view is drawn.
    /// </summary>
    public class RadioManagementRadioJobsTests
    {
        // Hosted and signed in as the shell takes a sign-in's result: the radio list's commands
        // that change the server's data are enabled while the shell says it is connected.
        private static CompositionContainer SignedIn()
        {
            CompositionContainer container = RadioManagementHostTests.Hosted();
            container.GetExportedValue<RadioManagementControlViewModel>().HandleConnectResults();
            return container;
        }

        // The radio added on the stand-in, listed and chosen in the radio list.
        private static RadioBase Chosen(RadiosViewModel list, APXRadio radio)
        {
            ServiceContainer.Instance.RadioService.AddRadio(radio);
            Func<RadioBase> row = () => list.Items?.Cast<RadioBase>().SingleOrDefault(r => r.SerialNumber == radio.SerialNumber);
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => row() != null));
            list.SelectedItems.Add(row());
            return row();
        }

        // Runs a command of the list and waits for the batch operation (116) it starts, on a worker
        // of its own, to end.
        private static void RunBatch(Action command)
        {
            int started = BatchOpManager.Instance.BatchOpList.Count;
            command();
            IBatchOp op = BatchOpManager.Instance.BatchOpList.Skip(started).Single();
            Assert.True(SpinWait.SpinUntil(() => op.Completed, 60000));
        }

        private static void Schedule(Guid radio)
        {
            BatchOperationJobContainer container = ServerAccessor.GetInstance().AddBatchJobContainer(new BatchOperationJobContainer { JobName = "Read", JobType = JobType.Read });
            ServerAccessor.GetInstance().AddReadWriteJob(container.Uuid, null, new JobRequest { RadioUuid = radio, JobType = JobType.Read }, new ValidateEntitySet());
        }

        // Cancel Job runs as a batch operation (116) for the radios chosen; the radio's details
        // then hold the job as cancelled, loaded by their view cache in the background as the
        // profile and system screens' radio dialogs read them.
        [Fact]
        public void AScheduledJobIsCancelledAndListedAmongTheRadiosJobs()
        {
            SignedIn();
            RadiosViewModel list = RadioManagementHostTests.OpenRadioList();
            Guid radio = Chosen(list, new APXRadio { SerialNumber = "490C000001" }).ID.Value;
            Schedule(radio);

            RunBatch(CommandProxy.GetInstance().CancelJobCommand.Execute);
            Assert.Null(ServerAccessor.GetInstance().GetRadioSummary(radio).JobStatus);

            RadioDetails details = LocalServiceProxy.GetInstance().LocalService.GetRadioDetails(radio, false);
            Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => details.HistoricalJobs.Count == 1));
            Assert.Equal(UIJobStatus.Canceled, details.HistoricalJobs.Single().JobStatus);
        }

        // Reset Identifiers opens its dialog on the radio chosen; the password typed there reaches
        // the stand-in as the one the radio is read with.
        [Fact]
        public void ARadiosIdentifiersAreResetOnTheServer()
        {
            SignedIn();
            RadiosViewModel list = RadioManagementHostTests.OpenRadioList();
            Guid radio = Chosen(list, new APXRadio { SerialNumber = "490C000002", ReadPassword = "old" }).ID.Value;
            ResetIdentifiersViewModel dialog = null;
            list.ShowResetIdentifiersDialogRequest.Raised += (s, e) => dialog = (ResetIdentifiersViewModel)e.Context;

            CommandProxy.GetInstance().PrepareResetIdentifiersCommand.Execute();
            dialog.ResetIdentifiersContext.Password = "secret1";
            Assert.True(dialog.ResetIdentifiersCommand.CanExecute());
            dialog.ResetIdentifiersCommand.Execute();

            Assert.Equal("secret1", ((APXRadio)ServerAccessor.GetInstance().GetRadio(radio, true)).ReadPassword);
        }

        // The radio's details view (R_DetailsView) lists the radio's two jobs as it opens, and
        // Restore is offered once one of them is chosen.
        [Fact]
        public void ARadiosDetailsListItsTwoJobs()
        {
            CompositionContainer container = SignedIn();
            RadiosViewModel list = RadioManagementHostTests.OpenRadioList();
            Guid radio = Chosen(list, new APXRadio { SerialNumber = "490C000003", ModelNumber = "H98UCF9PW6AN" }).ID.Value;
            Schedule(radio);
            Schedule(radio);

            DetailsViewModel details = container.GetExportedValue<DetailsViewModel>();
            details.OnNavigatedTo(new NavigationContext(new Uri("R_DetailsView?RadioID=" + radio + "&UIChangeIndicator=0&SerialNumber=490C000003", UriKind.Relative)));

            Assert.Equal(2, details.Items.Cast<HistoricalJob>().Count());
            details.SelectedItems.Add(details.Items.Cast<HistoricalJob>().First());
            Assert.True(CommandProxy.GetInstance().RestoreRadioCommand.CanExecute());
        }

        // Modify Codeplug Password on an ASTRO radio raises the dialog's request with the radio's
        // current password to check against; the new password, per radio and guarding writes, is
        // kept on the stand-in's working codeplug.
        [Fact]
        public void AnASTRORadiosCodeplugPasswordDialogOpensAndItsChangeIsSent()
        {
            SignedIn();
            RadiosViewModel list = RadioManagementHostTests.OpenRadioList();
            Guid radio = Chosen(list, new APXRadio { SerialNumber = "490C000004", CurrentCodeplug = new APXCodeplug { CodeplugPassword = "old" }, WorkingCodeplug = new APXCodeplug() }).ID.Value;
            ModifyCodeplugPasswordViewModel dialog = null;
            list.ShowModifyCodeplugPasswordDialogRequest.Raised += (s, e) => dialog = (ModifyCodeplugPasswordViewModel)e.Context;

            Assert.True(list.PrepareModifyCodeplugPasswordCommand.CanExecute());
            list.PrepareModifyCodeplugPasswordCommand.Execute();
            ASTROModifyCodeplugPasswordContext context = Assert.IsType<ASTROModifyCodeplugPasswordContext>(dialog.ModifyContext);
            context.OldPasswordForValidate = "old";
            context.PasswordPerDevice = true;
            context.NewRadioPassword = "new";
            context.AstroWritePasswordEnabled = true;
            Assert.True(dialog.AddModifyCodeplugPasswordCommand.CanExecute());
            dialog.AddModifyCodeplugPasswordCommand.Execute();

            Codeplug working = ServerAccessor.GetInstance().GetRadio(radio, true).WorkingCodeplug;
            Assert.Equal("new", working.CodeplugPassword);
            Assert.Equal(ASTROPasswordPolicy.Write, ((APXCodeplug)working).PasswordPolicy);
        }

        // A write job for a radio read with a model number (an integrated radio) and its
        // codeplug's IP addresses is scheduled from the Schedule Job dialog.
        [Fact]
        public void AWriteJobIsScheduledForARadioWithAModelNumberAndItsIPs()
        {
            SignedIn();
            RadiosViewModel list = RadioManagementHostTests.OpenRadioList();
            APXCodeplug codeplug = new APXCodeplug { PeerIP = "10.0.0.1", SubscriberIP = "10.0.0.2", TemplateUuid = Guid.NewGuid() };
            Guid radio = Chosen(list, new APXRadio { SerialNumber = "490C000005", ModelNumber = "H98UCF9PW6AN", WorkingCodeplug = codeplug, CurrentCodeplug = codeplug }).ID.Value;
            ScheduleJobViewModel dialog = null;
            list.ShowScheduleJobDialogRequest.Raised += (s, e) => dialog = (ScheduleJobViewModel)e.Context;

            CommandProxy.GetInstance().PrepareScheduleJobCommand.Execute();
            dialog.ScheduleJobContext.Type = ScheduledJobType.Write;
            RunBatch(dialog.ScheduleJobCommand.Execute);

            Assert.Equal(JobStatus.Scheduled, ServerAccessor.GetInstance().GetRadioSummary(radio).JobStatus);
        }

        // Update Radio Data on two ASK trunking radios whose working codeplugs name system 200 as
        // their owner, as a radio read names it, with an unlimited key and the owner's key (read
        // level, of the key type 116 takes an owner key type of 0 for) loaded: the list offers
        // it, and the update to system 100's standard key with write protection is kept on the
        // stand-in, with a write job scheduled for each radio.
        [Fact]
        public void TwoASKRadiosAreUpdatedToAnotherOwnerSystem()
        {
            App.RegisterRadioManagementHandlers();
            SystemKeyHelper.SetTestMode(true);
            try
            {
                SystemKeyHelper.DeleteAllKeysForTestcase();
                SystemKeyHelper.AddMockKeyForTestcase(new List<KeyValuePair<KeyType, int>> { new KeyValuePair<KeyType, int>(KeyType.LocalKey, 100) }, false, false);
                SystemKeyHelper.AddMockKeyForTestcase(new List<KeyValuePair<KeyType, int>> { new KeyValuePair<KeyType, int>(0, 200) }, false, false, KeyAccessLevelType.Read);
                SignedIn();
                RadiosViewModel list = RadioManagementHostTests.OpenRadioList();
                byte[] flashCode = RadioFeatureOperationFactory.GetInstance().AstroEncodeFlashCode("800088-000000-8");
                Guid[] radios = new[] { "490C000006", "490C000007" }.Select(serial => Chosen(list, new APXRadio { SerialNumber = serial, ModelNumber = "H91TGD9PW6AN",
                    WorkingCodeplug = new APXCodeplug { AstroPurchasedFlashCode = flashCode, OwnerAdvKeyType = 0, HomeSystemId = 200, AskRequired = false, DisableWriteProtect = false } }).ID.Value).ToArray();
                UpdateRadioDataViewModel dialog = null;
                list.ShowUpdateRadioDataDialogRequest.Raised += (s, e) => dialog = (UpdateRadioDataViewModel)e.Context;

                Assert.True(CommandProxy.GetInstance().PrepareUpdateRadioDataCommand.CanExecute());
                CommandProxy.GetInstance().PrepareUpdateRadioDataCommand.Execute();
                dialog.UpdateRadioContext.SelectedkeyType = KeyType.Standard;
                dialog.UpdateRadioContext.SelectSystemKeyData = dialog.UpdateRadioContext.AllSystemKeys.Single(k => k.SystemID == 100);
                dialog.UpdateRadioContext.WriteProtect = true;
                Assert.True(dialog.UpdateRadioDataCommand.CanExecute());
                RunBatch(dialog.UpdateRadioDataCommand.Execute);

                foreach (Guid radio in radios)
                {
                    ASTRORadioSummary summary = (ASTRORadioSummary)ServerAccessor.GetInstance().GetRadioSummary(radio);
                    Assert.Equal(new object[] { 0, 100, true, true, JobStatus.Scheduled }, new object[] { summary.OwnerAdvKeyType, summary.OwnerSystemId, summary.DisableWriteProtect, summary.AskRequired, summary.JobStatus });
                }
            }
            finally
            {
                SystemKeyHelper.DeleteAllKeysForTestcase();
                SystemKeyHelper.SetTestMode(false);
            }
        }
    }
}
