using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.CallBacks;
using Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels;
using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;
using Pritatro.CommonCPS.Server.RMServerContract;
using Pritatro.CommonCPS.Server.ServiceModel.CallBack;
using Pritatro.CommonCPS.ServerCallbackContract;
using Pritatro.Security.SamlTokenComponent;
using RMServer;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The client's link to the Radio Management server: SamlTokenHelper's duplex channel to the
    /// server stand-in, started in-process on this machine.
    /// </summary>
    public class RadioManagementServerLinkTests
    {
        private readonly int port;

        public RadioManagementServerLinkTests()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            this.port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The host stays open until the run ends: Mono's TCP channel listener, closed or aborted
            // while it accepts, raises on a pool thread and ends the whole run.
            RMServerService.Host(new RMServerService("R02.01.00", Path.GetTempPath(), new Dictionary<string, string> { { "admin", "secret" } }), "127.0.0.1", this.port);
        }

        private class Callback : IServerCallback
        {
            public readonly List<ClientEventInfo> Events = new List<ClientEventInfo>();
            public readonly ManualResetEventSlim Arrived = new ManualResetEventSlim();

            public void OnServerEvent(ClientEventInfo e)
            {
                lock (this.Events)
                {
                    this.Events.Add(e);
                }
                this.Arrived.Set();
            }

            public void OnRMServerEvent(ServerEventInfo e)
            {
            }
        }

        internal static SecureString Secure(string password)
        {
            SecureString secure = new SecureString();
            foreach (char c in password)
            {
                secure.AppendChar(c);
            }
            return secure;
        }

        private IRMServer Channel(Callback callback, string password)
        {
            return SamlTokenHelper.CreateClientChannelEx<IRMServer>("{00000000-0000-0000-0000-000000000000}", "UserName", new InstanceContext(callback),
                "127.0.0.1", this.port, "RMServer", "ASTRO", "admin", Secure(password), false).CreateChannel();
        }

        [Fact]
        public void SessionAddsRadiosPagesThemHearsTheirEventsAndSchedulesAReadJob()
        {
            Callback callback = new Callback();
            IRMServer server = this.Channel(callback, "secret");
            RMCInfo client = new RMCInfo { ClientType = ClientType.PritatroRadioMgrCps, ClientId = "client", WorkMode = WorkMode.PROGRAMMING, Pac = PacIdentifier.PAC };

            Assert.Equal("R02.01.00", server.OpenSession(client.ClientId, client, true).ServerVersion.RMVersion);

            RadioSummary first = server.AddRadio(new Radio { SerialNumber = "SN-1", ModelNumber = "H98UCF9PW6AN" });
            server.AddRadio(new Radio { SerialNumber = "SN-2", ModelNumber = "H98UCF9PW6AN" });
            Assert.Throws<FaultException<CommonExceptionData>>(() => server.AddRadio(new Radio { SerialNumber = "sn-1" }));

            Assert.Equal(2, server.GetRadioCount(null, WorkMode.PROGRAMMING, true));
            List<RadioSummary> page = ConfigurationDataModelUtils.DeserializeAndUnzip<List<RadioSummary>>(server.ListRadioSummary(1, 10, null, WorkMode.PROGRAMMING, false));
            Assert.Equal("SN-2", Assert.Single(page).SerialNumber);

            for (int i = 0; i < 50 && callback.Events.Count < 2; i++)
            {
                callback.Arrived.Wait(100);
            }
            lock (callback.Events)
            {
                Assert.Equal(2, callback.Events.Count);
                Assert.Equal(ChangeAction.Insert, callback.Events[0].ChangeAction);
                Assert.Equal(first.Uuid, Assert.Single(callback.Events[0].EntityUuids));
            }

            Guid container = Guid.NewGuid();
            ReadWriteJob job = server.AddReadWriteJob(container, null, new JobRequest { RadioUuid = first.Uuid, JobType = JobType.Read }, new ValidateEntitySet());
            Assert.Equal(JobStatus.Scheduled, job.JobStatus);
            Assert.Equal(1, server.GetJobCount(container));
            Assert.Throws<FaultException<CommonExceptionData>>(() => server.AddReadWriteJob(container, null, new JobRequest { RadioUuid = Guid.NewGuid() }, null));
            server.CloseSession();
        }

        // The password is changed through the service-management channel as the user signed in
        // with the old one; sessions then take the new password only.
        [Fact]
        public void ChangedPasswordOpensTheNextSession()
        {
            IRMServiceManagement management = SamlTokenHelper.CreateClientChannelEx2<IRMServiceManagement>("TOKEN_ISSUER_CLIENT_TYPE_ID", "UserName",
                "127.0.0.1", this.port, "RMDiscoveryServer", "ASTRO", "admin", Secure("secret")).CreateChannel();
            Assert.NotEqual(0, management.ChangePassword("wrong", "renewed"));
            Assert.Equal(0, management.ChangePassword("secret", "renewed"));

            var refused = Assert.Throws<FaultException<CommonExceptionData>>(() => this.Channel(new Callback(), "secret").OpenSession("client", new RMCInfo(), false));
            Assert.Equal(CommonErrorCode.AuthenticationFailed, refused.Detail.ErrorCode);
            Assert.Equal("R02.01.00", this.Channel(new Callback(), "renewed").OpenSession("client", new RMCInfo(), false).ServerVersion.RMVersion);
        }

        // The client joins the server as it starts: the accessor connects to the server named by
        // the user settings, with the working user's name and password.
        private IServerAccessor ConnectedAccessor()
        {
            UserConfig.Settings.ServerAddress = "127.0.0.1";
            UserConfig.Settings.ServerPort = this.port;
            UserConfig.Settings.Save();
            RuntimeInfo.WorkingUserName = "admin";
            RuntimeInfo.WorkingSecurePassword = Secure("secret");
            IServerAccessor accessor = ServerAccessor.GetInstance();
            Assert.True(accessor.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
            return accessor;
        }

        [Fact]
        public void ClientConnectsAddsRadiosPagesThemHearsTheirEventsAndSchedulesAReadJob()
        {
            IServerAccessor accessor = this.ConnectedAccessor();
            Assert.True(accessor.IsConnected);
            Assert.True(RuntimeInfo.IsCurrentSessionConnected);
            Assert.Equal("2.1.0", accessor.GetServerVersion().ToString());

            List<ClientEventInfo> events = new List<ClientEventInfo>();
            ManualResetEventSlim arrived = new ManualResetEventSlim();
            accessor.ServerEventArrived = e => { lock (events) { events.Add(e); } arrived.Set(); };

            RadioSummary first = accessor.AddRadio(new Radio { SerialNumber = "SN-1", ModelNumber = "H98UCF9PW6AN" });
            accessor.AddRadio(new Radio { SerialNumber = "SN-2", ModelNumber = "H98UCF9PW6AN" });
            Assert.Equal(CommonErrorCode.ExchangeData_Failure, Assert.Throws<CommonException>(() => accessor.AddRadio(new Radio { SerialNumber = "SN-2" })).ErrorCode);

            Assert.Equal(2, accessor.GetRadioCount(null, WorkMode.PROGRAMMING, true));
            Assert.Equal("SN-2", Assert.Single(accessor.GetRadioSummaries(1, 10, null, WorkMode.PROGRAMMING)).SerialNumber);

            for (int i = 0; i < 50 && events.Count < 2; i++)
            {
                arrived.Wait(100);
            }
            lock (events)
            {
                Assert.Equal(2, events.Count);
                Assert.Equal(ChangeAction.Insert, events[0].ChangeAction);
                Assert.Contains(first.Uuid, events[0].EntityUuids);
            }

            IDeviceService radioService = ServiceContainer.Instance.RadioService;
            Radio radio = new Radio { Uuid = first.Uuid, SerialNumber = first.SerialNumber };
            Guid container = Guid.NewGuid();
            ReadWriteJob job = (ReadWriteJob)radioService.ScheduleJob(container, null, new JobRequest { RadioUuid = radio.Uuid, JobType = JobType.Read },
                radioService.BuildValidateSetForScheduleJob(radio, null, null));
            Assert.Equal(JobStatus.Scheduled, job.JobStatus);
            Assert.Equal(1, accessor.GetJobCount(container));
        }

        [Fact]
        public void ClientConnectWithAWrongPasswordIsRefused()
        {
            IServerAccessor accessor = this.ConnectedAccessor();
            Assert.False(accessor.Connect("127.0.0.1", this.port, "127.0.0.1", "UserName", null, "admin", Secure("guess")));
            Assert.NotEqual(ConnectionFailureReasonID.None, RuntimeInfo.ConnectionFailureReason);
        }

        // A foreground connect to this machine signs in the Windows way; a server error while it
        // finishes (the stand-in keeps no user permissions) fails it with a reason, not an exception.
        [Fact]
        public void AWindowsConnectThatMeetsAServerErrorReturnsFalseWithAReason()
        {
            IServerAccessor accessor = this.ConnectedAccessor();
            accessor.ServerConnectedEventHandler = (sender, e) => accessor.GetUserPermissions();
            try
            {
                Assert.False(accessor.Connect(false));
                Assert.Equal(ConnectionFailureReasonID.ExchangeDataFailure, RuntimeInfo.ConnectionFailureReason);
            }
            finally
            {
                accessor.ServerConnectedEventHandler = null;
            }
        }

        // A new user's refused sign-ins and password changes leave no connection open: the
        // stand-in under Mono takes ten at once, and a password change past them waited for ever.
        [Fact]
        public void PasswordChangeAfterAPauseFinishes()
        {
            IServerAccessor accessor = this.ConnectedAccessor();
            for (int i = 0; i < 9; i++)
            {
                Assert.False(accessor.Connect("127.0.0.1", this.port, "127.0.0.1", "UserName", null, "admin", Secure("guess")));
            }
            Func<string, string, int> changePassword = (oldPassword, newPassword) =>
            {
                Task<int> change = Task.Run(() => accessor.ChangePassword(oldPassword, newPassword, "{8442AEE9-C610-4FEB-8577-2977C98C6DE2}", "UserName",
                    "127.0.0.1", this.port, "RMDiscoveryServer", "admin", Secure(oldPassword), true));
                Assert.True(change.Wait(TimeSpan.FromSeconds(20)), "The password change got no answer.");
                return change.Result;
            };
            Assert.Equal(0, changePassword("secret", "renewed"));
            Thread.Sleep(3000);
            Assert.Equal(0, changePassword("renewed", "secret"));
        }
    }
}
