using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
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
        class TestInteraction : RealProxy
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
                object result = answers.TryGetValue(call.MethodName, out var answer) ? answer(call.Args)
                    : type != typeof(void) && type.IsValueType ? Activator.CreateInstance(type) : null;
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        static ILocalService Connected()
        {
            ILocalService local = RadioManagementLocalServiceTests.Connected("127.0.0.1", "secret");
            Assert.True(local.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
            return local;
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
            string csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            File.WriteAllText(csv, "SerialNumber,RadioAlias\nSerial Number,Radio Alias\nCSV0001,First\nCSV0002,Second\n");
            TestInteraction interaction = TestInteraction.Set(new Dictionary<string, Func<object[], object>>
            {
                { "ShowAddRadioDialog", a => { var context = (AddRadioContext)a[0]; context.Radio.SerialNumber = "ADD0001"; return handler.AddRadioCommand.Execute(context); } },
                { "ShowOpenFileDialogForImportFromCSV", a => csv },
                { "GetDataGridInfoForRadios", a => new RMDataGridInfo() },
            });

            Assert.True((bool)handler.PrepareAddRadioCommand.Execute(new Group { Name = "All" }));
            ICommandImplementation import = handler.ImportFileToRadioGridCommand;
            import.Execute(new Group { Name = "All" });
            WaitBatchOp(import);

            Assert.DoesNotContain("ShowNotificationDialog", interaction.Asked);
            IDeviceService radios = ServiceContainer.Instance.RadioService;
            Assert.NotNull(radios.GetRadioBySerialNumber("ADD0001"));
            Assert.NotNull(radios.GetRadioBySerialNumber("CSV0001"));
            Assert.NotNull(radios.GetRadioBySerialNumber("CSV0002"));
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
    }
}
