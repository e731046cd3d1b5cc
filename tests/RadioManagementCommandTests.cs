using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using BL.Constructor.Service;
using BL.Core.Interface;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.MefExtensions;
using Microsoft.Practices.ServiceLocation;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;

namespace Tests
{
    /// <summary>
    /// The command layer (073) as the client resolves it, against the server stand-in started
    /// in-process; the dialogs are answered by a test interaction.
    /// </summary>
    public class RadioManagementCommandTests
    {
        // Answers the dialogs a job asks for by name; every other member returns its default.
        internal class TestInteraction : RealProxy
        {
            readonly Dictionary<string, Func<object[], object>> answers;
            public readonly List<string> Asked = new List<string>();

            TestInteraction(Dictionary<string, Func<object[], object>> answers) : base(typeof(IInteraction)) { this.answers = answers; }

            internal static TestInteraction Set(Dictionary<string, Func<object[], object>> answers)
            {
                TestInteraction proxy = new TestInteraction(answers);
                InteractionFactory.SetInteraction((IInteraction)proxy.GetTransparentProxy());
                return proxy;
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                Asked.Add(call.MethodName);
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                object result = answers.TryGetValue(call.MethodName, out var answer) ? answer(call.Args) : null;
                result = type == typeof(void) ? null : result ?? (type.IsValueType ? Activator.CreateInstance(type) : null);
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        // Signed in, with the event aggregator the bootstrapper exports through the service locator.
        static ILocalService Connected()
        {
            CompositionContainer container = new CompositionContainer();
            container.ComposeExportedValue<IEventAggregator>(new EventAggregator());
            ServiceLocator.SetLocatorProvider(() => new MefServiceLocatorAdapter(container));
            ILocalService localService = RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
            Assert.True(localService.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
            return localService;
        }

        static void WaitBatchOp(ICommandImplementation command)
        {
            Assert.NotNull(((BatchJobCommandBase)command).WaitBatchOpDone());
        }

        [Fact]
        public void RadiosAddedThroughTheDialogAreImportedFromCSV()
        {
            Connected();
            CommandHandler handler = CommandHandlerFactory.GetCommandHandlerInstance;
            string run = DateTime.UtcNow.ToString("HHmmss", System.Globalization.CultureInfo.InvariantCulture);
            string csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            File.WriteAllText(csv, "SerialNumber,RadioAlias\nSerial Number,Radio Alias\n481C" + run + ",First\n482C" + run + ",Second\n");
            TestInteraction interaction = TestInteraction.Set(new Dictionary<string, Func<object[], object>>
            {
                { "ShowAddRadioDialog", a => { var context = (AddRadioContext)a[0]; context.Radio.SerialNumber = "480C" + run; return handler.AddRadioCommand.Execute(context); } },
                { "ShowOpenFileDialogForImportFromCSV", a => csv },
                { "GetDataGridInfoForRadios", a => new RMDataGridInfo() },
            });

            Assert.True((bool)handler.PrepareAddRadioCommand.Execute(new Group { Name = "All" }));
            ICommandImplementation import = handler.ImportFileToRadioGridCommand;
            import.Execute(new Group { Name = "All" });
            WaitBatchOp(import);

            Assert.DoesNotContain("ShowNotificationDialog", interaction.Asked);
            IDeviceService radios = ServiceContainer.Instance.RadioService;
            Assert.NotNull(radios.GetRadioBySerialNumber("480C" + run));
            Assert.NotNull(radios.GetRadioBySerialNumber("481C" + run));
            Assert.Equal("Second", radios.GetRadioBySerialNumber("482C" + run).WorkingCodeplug.RadioAlias);
        }

        // A write job for the radios chosen is scheduled from the dialog as a batch operation (116)
        // (an ASTRO write keeps the radio on its current codeplug until it is switched over),
        // and the server keeps it in the batch's job container.
        [Fact]
        public void AWriteJobIsScheduledAsABatch()
        {
            Connected();
            CommandHandler handler = CommandHandlerFactory.GetCommandHandlerInstance;
            string serial = "483C" + DateTime.UtcNow.ToString("HHmmss", System.Globalization.CultureInfo.InvariantCulture);
            RadioBase radio = (RadioBase)handler.AddRadioCommand.Execute(new AddRadioContext { Radio = new ASTRORadio { SerialNumber = serial, RadioAlias = "Writer", CurentGroup = new Group { Name = "All" } } });
            ICommandImplementation schedule = handler.ScheduleJobCommand;
            TestInteraction.Set(new Dictionary<string, Func<object[], object>>
            {
                { "ShowScheduleJobDialog", a => { var context = (ScheduleJobContext)a[0]; context.Type = ScheduledJobType.Write; return schedule.Execute(context); } },
            });

            handler.PrepareScheduleJobCommand.Execute(new List<RadioBase> { radio });
            Guid? container = ((BatchJobCommandBase)schedule).WaitBatchOpDone();

            Assert.NotNull(container);
            Assert.Equal(1, ServerAccessor.GetInstance().GetJobCount(container.Value));
            RadioSummary summary = ServerAccessor.GetInstance().GetRadioSummary(radio.ID.Value);
            Assert.Equal(JobType.WriteAndNoSwitchover, summary.JobType);
            Assert.Equal(JobStatus.Scheduled, summary.JobStatus);
        }

        // A template the server keeps is applied to two radios from the template selection
        // (a batch operation), and the server's radios then carry it.
        [Fact]
        public void ATemplateIsAppliedToTwoRadios()
        {
            Connected();
            CommandHandler handler = CommandHandlerFactory.GetCommandHandlerInstance;
            string run = DateTime.UtcNow.ToString("HHmmss", System.Globalization.CultureInfo.InvariantCulture);
            List<RadioBase> radios = new[] { "484C", "485C" }.Select(sn => (RadioBase)handler.AddRadioCommand.Execute(new AddRadioContext { Radio = new ASTRORadio { SerialNumber = sn + run, CurentGroup = new Group { Name = "All" } } })).ToList();
            TemplateSummary template = ServerAccessor.GetInstance().SaveTemplate(new APXTemplate { Name = "Template " + run }, null);
            SelectTemplateContext context = new SelectTemplateContext { Radios = radios };
            context.SelectedTemplates.Add(template.ToUiModel());

            ICommandImplementation apply = handler.SelectTemplateCommand;
            Assert.True(apply.CanExecute(context));
            apply.Execute(context);
            WaitBatchOp(apply);

            Assert.All(radios, r => Assert.Equal(template.Uuid, ServerAccessor.GetInstance().GetRadioSummary(r.ID.Value).TemplateUuid));
            Assert.Equal(2, ServerAccessor.GetInstance().GetTemplateSummary(template.Uuid).RadioReferencedCount);
        }

        // A console's call list CSV saved from the import's settings dialog goes into an ASTRO
        // configuration's call list under its ASTRO 25 system: a unit ID listed already renames its
        // contact, a new one adds a contact on the list, and the line whose unit ID is no number is
        // reported.
        [Fact]
        public void AConsoleCallListIsImportedIntoTheConfigurationsCallList()
        {
            Connected();
            CommandHandler handler = CommandHandlerFactory.GetCommandHandlerInstance;
            string result = null;
            TestInteraction.Set(new Dictionary<string, Func<object[], object>> { { "ShowImportFromConsoleResult", a => result = (string)a[0] } });
            IBLDocument doc = BLLoaderFactory.Instance(PACType.ASTRO).GenerateDefaultConfiguration(ProductFamily.ASTRO, BLCompileConstructorTests.AstroMvo(), false);
            Func<IRecSet, IRecord> append = set => ((IRecSetOperation)set).AppendRecordWiChildSet();
            Action<IRecord, string, int> set = (record, field, value) => ((IIntegerField)record.GetField(field)).Value = value;
            doc.BeginAction();
            IRecord system = append(doc.Root.GetRecSetOfTopLevel("ASTRO25TrunkingSystem"));
            set(system, "TrkSysGeneralSystemID_A9239", 0x2A1);
            set(system, "TrkSysGeneralHomeWACNID_A8205", 0xBEE00);
            IRecord listed = append(doc.Root.GetRecSetOfTopLevel("Contact"));
            ((IStrField)listed.GetField("UclGen_ContactAlias_A00009")).Value = "Old";
            IRecord listedId = append(listed.GetRecSetFromSelf("ASTRO25TrunkingIDList"));
            set(listedId, "UclAstro25Trk_IndividualID_A00013", 1003);
            set(listedId, "UclAstro25Trk_HomeSystemID_A00012", 0x2A1);
            set(listedId, "UclAstro25Trk_WACNID_A00011", 0xBEE00);
            doc.EndAction();

            // The dialog's context as the import fills it from the configuration's systems.
            bool typeII = true, astro25 = true;
            string systemId = null, wacnId = null;
            IList<string> names = new List<string>();
            var context = new SettingsForImportFromConsoleContext { Document = doc, ASTRO25 = true };
            context.AllSysTypeAndSysName = CSVProvider.ParseTrunkSystemInfo(((IASTROLocalService)LocalServiceProxy.GetInstance().LocalService).GetTrunkingSystemInfo(doc, ref typeII, ref astro25), ref systemId, ref wacnId, ref names);
            context.SysTypeAndSysName = names;
            Assert.True(astro25);
            Assert.False(typeII);
            Assert.Equal("4-" + system.GetField("SetName").GetFieldValue() + "-673-781824", context.AllSysTypeAndSysName.Single());
            context.SystemId = systemId;
            context.WacnId = wacnId;
            context.FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            File.WriteAllText(context.FilePath, "Unit ID,Alias\n1001,Dispatch\n10x2,Car 7\n1003,Supervisor\n");

            Assert.True(handler.SaveSettingsForImportFromConsoleCommand.CanExecute(context));
            handler.SaveSettingsForImportFromConsoleCommand.Execute(context);

            IRecSet contacts = doc.Root.GetRecSetOfTopLevel("Contact");
            Assert.Equal(new[] { "Supervisor", "Dispatch" }, contacts.Cast<IRecord>().Select(c => c.GetField("UclGen_ContactAlias_A00009").GetFieldValue()));
            IRecord added = contacts.Cast<IRecord>().Last();
            Assert.Equal(1001, ((IIntegerField)added.GetRecSetFromSelf("ASTRO25TrunkingIDList")[0].GetField("UclAstro25Trk_IndividualID_A00013")).Value);
            Assert.Contains(doc.Root.GetRecSetOfTopLevel("UnifiedCallList")[0].GetRecSetFromSelf("UnifiedCallListItem").Cast<IRecord>(), item => ((IRefField)item.GetField("UclContactAlias_A00001")).Value == added.UUID);
            Assert.Contains("1 contacts added, 1 updated", result);
            Assert.Contains("10x2", result);
        }

        // Runs the test under the PCR product (MOTOTRBO), whose local service and service container
        // are the PCR ones, signed in.
        static void UnderPCR(Action test)
        {
            ProductFamily family = RuntimeInfo.ProductFamily;
            RuntimeInfo.ProductFamily = ProductFamily.MOTOTRBO;
            try
            {
                LocalServiceProxy.GetInstance().UpdateLocalService();
                Connected();
                test();
            }
            finally
            {
                RuntimeInfo.ProductFamily = family;
                LocalServiceProxy.GetInstance().UpdateLocalService();
            }
        }

        // The Add dialog opens on a privacy key with the lowest key ID the server has free; the key
        // added from it is kept by the server.
        [Fact]
        public void APCRPrivacyKeyIsAddedFromItsDialog() => UnderPCR(() =>
        {
            CommandHandler handler = CommandHandlerFactory.GetCommandHandlerInstance;
            IKeyService keys = ServiceContainer.Instance.PrivacyKeyService;
            List<int> taken = keys.ListMatrixKeys(MatrixKeyType.PrivacyKey).Cast<MatrixPrivacyKey>().Select(k => k.Id).ToList();
            int offered = 0;
            PCRPrivacyKey added = null;
            TestInteraction.Set(new Dictionary<string, Func<object[], object>>
            {
                { "ShowAddPCRPrivacyKeyDialog", a =>
                    {
                        var context = (AddPCRPrivacyKeyContext)a[0];
                        offered = context.PCRPrivacyKey.KeyID;
                        context.PCRPrivacyKey.Alias = "Site key";
                        context.PCRPrivacyKey.KeyValue = "1a2b";
                        return added = (PCRPrivacyKey)handler.AddPCRPrivacyKeyCommand.Execute(context);
                    } },
            });

            Assert.True((bool)handler.PrepareAddPCRKeyCommand.Execute(MatrixKeyType.PrivacyKey));

            Assert.Equal(Enumerable.Range(1, 255).First(i => !taken.Contains(i)), offered);
            MatrixPrivacyKey stored = keys.ListMatrixKeys(MatrixKeyType.PrivacyKey).Cast<MatrixPrivacyKey>().Single(k => k.Uuid == added.MatrixKeyUuid);
            Assert.Equal(offered, stored.Id);
            Assert.Equal("Site key", stored.Alias);
            Assert.Equal(0x1A2B, stored.Value);
        });

        // A key whose alias another key has, or whose value is no hexadecimal number, can't be added
        // from the dialog.
        [Fact]
        public void APrivacyKeyWithATakenAliasOrABadValueIsRefused() => UnderPCR(() =>
        {
            CommandHandler handler = CommandHandlerFactory.GetCommandHandlerInstance;
            IKeyService keys = ServiceContainer.Instance.PrivacyKeyService;
            MatrixKey kept = keys.AddMatrixKey(new MatrixSymmetricKey { Id = 200, Alias = "Kept alias", Value = "0123456789" });
            try
            {
                AddPCRPrivacyKeyContext context = null;
                TestInteraction.Set(new Dictionary<string, Func<object[], object>> { { "ShowAddPCRPrivacyKeyDialog", a => context = (AddPCRPrivacyKeyContext)a[0] } });
                handler.PrepareAddPCRKeyCommand.Execute(MatrixKeyType.PrivacyKey);

                context.PCRPrivacyKey.Alias = "Kept alias";
                context.PCRPrivacyKey.KeyValue = "FF";
                Assert.Equal(Resources.Error_DuplicateKeyAlias, context.PCRPrivacyKey.KeyAliasError);
                Assert.False(handler.AddPCRPrivacyKeyCommand.CanExecute(context));

                context.PCRPrivacyKey.Alias = "New alias";
                context.PCRPrivacyKey.KeyValue = "XYZ";
                Assert.Equal(Resources.Error_InvalidPrivacyKeyValue, context.PCRPrivacyKey.KeyValueError);
                Assert.Throws<CommonException>(() => handler.AddPCRPrivacyKeyCommand.Execute(context));
                Assert.DoesNotContain(keys.ListMatrixKeys(MatrixKeyType.PrivacyKey), k => k.Alias == "New alias");
            }
            finally
            {
                keys.DeleteMatrixKey(Guid.Empty, kept);
            }
        });

        // The server takes at most 255 privacy keys: with as many kept, adding one is refused
        // before the dialog opens.
        [Fact]
        public void NoPrivacyKeyIsAddedPastTheLimit()
        {
            Connected();
            CommandHandler handler = CommandHandlerFactory.GetCommandHandlerInstance;
            IKeyService keys = ServiceContainer.Instance.PrivacyKeyService;
            List<MatrixKey> filled = Enumerable.Range(1, 255 - keys.ListMatrixKeys(MatrixKeyType.PrivacyKey).Count)
                .Select(i => keys.AddMatrixKey(new MatrixPrivacyKey { Id = i, Alias = "Filled " + i, Value = i })).ToList();
            try
            {
                TestInteraction interaction = TestInteraction.Set(new Dictionary<string, Func<object[], object>>());
                CommonException error = Assert.Throws<CommonException>(() => handler.PrepareAddPCRKeyCommand.Execute(MatrixKeyType.PrivacyKey));
                Assert.Contains("255", error.Message);
                Assert.DoesNotContain("ShowAddPCRPrivacyKeyDialog", interaction.Asked);
            }
            finally
            {
                filled.ForEach(k => keys.DeleteMatrixKey(Guid.Empty, k));
            }
        }

        // Completing the jobs of radios needs a selection: without one the command is disabled, and
        // run anyway it reports the client's data out of date.
        [Fact]
        public void CompleteJobWithoutASelectionReportsIt()
        {
            CommandHandler handler = CommandHandlerFactory.GetCommandHandlerInstance;
            Assert.False(handler.CompleteJobCommand.CanExecute(new List<RadioBase>()));
            CommonException error = Assert.Throws<CommonException>(() => handler.CompleteJobCommand.Execute(new List<RadioBase>()));
            Assert.Equal(CommonErrorCode.RMO_CatchCommonExpWithLogging_ModuleSource, error.ErrorCode);
        }

        // Flash Port, asked before any radio is chosen (the list's first evaluation passes none),
        // is disabled.
        [Fact]
        public void FlashPortWithoutASelectionIsDisabled()
        {
            CommandHandler handler = CommandHandlerFactory.GetCommandHandlerInstance;
            Assert.False(handler.AstroPrepareFlashPortCommand.CanExecute((object)null));
        }

        // A set saved from the configuration editor whose progress dialog closes as the save
        // reports 100, before the save's worker is through: the save succeeds and no error shows.
        [Fact]
        public void ASetSavedAsItsProgressDialogClosesShowsNoError()
        {
            PACIdentifier pac = RuntimeInfo.PACIdentifier;
            RuntimeInfo.PACIdentifier = PACIdentifier.TELTERA;
            try
            {
                Connected();
                RadioManagementLocalServiceTests.UiThreadHere();
                CommandHandler handler = CommandHandlerFactory.GetCommandHandlerInstance;
                TestInteraction interaction = TestInteraction.Set(new Dictionary<string, Func<object[], object>>
                {
                    { "ShowProgressDialog", a =>
                        {
                            // The dialog closes on 100 while the worker still runs its handlers.
                            var progress = (ProgressContext)a[0];
                            progress.RateValueChanaged += rate => Thread.Sleep(rate < 100 ? 0 : 500);
                            return SpinWait.SpinUntil(() => progress.Rate >= 100, 60000);
                        } },
                });
                var created = (Pritatro.CommonCPS.RadioManagement.UIModels.Configuration)handler.AddConfigurationCommand.Execute(new AddConfigurationContext { Configuration = new Pritatro.CommonCPS.RadioManagement.UIModels.Configuration(null) { Name = "Fleet", ProductFamily = ProductFamily.TELTERA } });
                SetCategory category = created.TopSetCategories.First(c => c.Sets.Count > 0);
                created.BLDocument.BeginAction();
                ((IStrField)category.Sets[0].BLRecord.GetField("SetName")).Value = "Edited";
                created.BLDocument.EndAction();

                Assert.True((bool)handler.SaveConfigEditorCommand.Execute(category));

                // A save error would be shown through the UI thread's dispatcher.
                Stopwatch shown = Stopwatch.StartNew();
                RadioManagementLocalServiceTests.PumpUntil(() => interaction.Asked.Contains("ShowNotificationDialog") || shown.ElapsedMilliseconds > 2000);
                Assert.DoesNotContain("ShowNotificationDialog", interaction.Asked);
            }
            finally
            {
                RuntimeInfo.PACIdentifier = pac;
            }
        }

        // A configuration saved under a new name whose progress dialog closes as the save reports
        // 100, before the save's worker is through: the server's refusal (the stand-in keeps no
        // such save) is what the dialog reports, not a failure of the worker's own signal.
        [Fact]
        public void ASaveAsClosingItsProgressDialogReportsTheServersError()
        {
            PACIdentifier pac = RuntimeInfo.PACIdentifier;
            RuntimeInfo.PACIdentifier = PACIdentifier.TELTERA;
            try
            {
                Connected();
                RadioManagementLocalServiceTests.UiThreadHere();
                CommandHandler handler = CommandHandlerFactory.GetCommandHandlerInstance;
                TestInteraction.Set(new Dictionary<string, Func<object[], object>>
                {
                    { "ShowProgressDialog", a =>
                        {
                            // The dialog closes on 100 while the worker still runs its handlers.
                            var progress = (ProgressContext)a[0];
                            progress.RateValueChanaged += rate => Thread.Sleep(rate < 100 ? 0 : 500);
                            return SpinWait.SpinUntil(() => progress.Rate >= 100, 60000);
                        } },
                });
                var created = (Pritatro.CommonCPS.RadioManagement.UIModels.Configuration)handler.AddConfigurationCommand.Execute(new AddConfigurationContext { Configuration = new Pritatro.CommonCPS.RadioManagement.UIModels.Configuration(null) { Name = "Fleet", ProductFamily = ProductFamily.TELTERA } });
                var context = new SaveAsConfigurationContext { Configuration = created, NewConfigurationName = "Fleet " + Guid.NewGuid().ToString("N").Substring(0, 6) };

                Assert.False((bool)handler.SaveAsConfigurationCommand.Execute(context));

                Assert.True(RadioManagementLocalServiceTests.PumpUntil(() => context.IsCommandCompleted), "save not completed");
                Assert.Equal(Resources.RMC_SetSave_Error + "\r\n" + ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.ExchangeData_Failure.ToString(), null), context.ExceptionMessage);
            }
            finally
            {
                RuntimeInfo.PACIdentifier = pac;
            }
        }
    }
}
