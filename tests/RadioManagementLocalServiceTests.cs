using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using commonLicensing;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using RMServer;
using Xunit;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;

namespace Tests
{
    /// <summary>
    /// The client's local service (089+051) as the Radio Management control joins it, through
    /// LocalServiceProxy, against the server stand-in started in-process and named by the
    /// ServerAddress/ServerPort user settings.
    /// </summary>
    public class RadioManagementLocalServiceTests
    {
        // The host stays open until the run ends (see RadioManagementServerLinkTests).
        internal static int Host(string address)
        {
            TcpListener probe = new TcpListener(IPAddress.Parse(address), 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            RMServerService.Host(new RMServerService("R02.01.00", Path.GetTempPath(), new Dictionary<string, string> { { "admin", "secret" } }), address, port);
            return port;
        }

        internal static ILocalService Connected(string address, string password)
        {
            UserConfig.Settings.ServerAddress = address;
            UserConfig.Settings.ServerPort = Host(address);
            UserConfig.Settings.Save();
            RuntimeInfo.WorkingUserName = "admin";
            RuntimeInfo.WorkingSecurePassword = RadioManagementServerLinkTests.Secure(password);
            return LocalServiceProxy.GetInstance().LocalService;
        }

        // A view cache starts on the application's dispatcher, which PumpUntil runs only on the
        // thread that made it; xunit may run each test on another thread, so the application is
        // made again on this one when an earlier test made it elsewhere.
        internal static void UiThreadHere()
        {
            if (Application.Current == null || !Application.Current.CheckAccess())
            {
                new Application();
            }
        }

        // Runs the UI thread's dispatcher until the condition holds or twenty seconds pass (a view
        // cache takes its changes every half second, after three seconds). A condition that reads
        // a list while its cache's loader adds to it is asked again.
        internal static bool PumpUntil(Func<bool> done)
        {
            Func<bool> holds = () =>
            {
                try
                {
                    return done();
                }
                catch (InvalidOperationException)
                {
                    return false;
                }
            };
            for (int i = 0; i < 400 && !holds(); i++)
            {
                DispatcherFrame frame = new DispatcherFrame();
                Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, (Action)(() => frame.Continue = false));
                Dispatcher.PushFrame(frame);
                Thread.Sleep(50);
            }
            return done();
        }

        [Fact]
        public void ConnectOpensASessionWithTheServersInformation()
        {
            ILocalService localService = Connected("127.0.0.1", "secret");
            Assert.True(localService.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
            Assert.True(localService.IsConnected);
            Assert.Equal("2.1.0", ServerAccessor.GetInstance().GetServerVersion().ToString());
        }

        // A server on another machine is signed in to by user name and password: this machine's
        // network address stands for one.
        [Fact]
        public void ConnectWithAWrongPasswordIsRefused()
        {
            string address = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(a => a.Address)
                .First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString();
            ILocalService localService = Connected(address, "guess");
            Assert.False(localService.Connect(false));
            Assert.NotEqual(ConnectionFailureReasonID.None, RuntimeInfo.ConnectionFailureReason);
        }

        // The radio view of the control's UI thread: the radios added come to it through the
        // server's events, a new view pages them from the server, and a read job scheduled for
        // one shows in its row.
        [Fact]
        public void AddedRadiosReachTheOpenViewAndAReadJobIsScheduled()
        {
            try
            {
                UiThreadHere();
                ILocalService localService = Connected("127.0.0.1", "secret");
                Assert.True(localService.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());

                Group all = new Group { Name = "All" };
                ObservableCollection<RadioBase> view = localService.GetRadios(all, WorkMode.PROGRAMMING);
                RuntimeInfo.ActiveDataContext = new CacheCollectionView(view);
                Assert.True(PumpUntil(() => ((IViewCache)view).LoadingState == (int)LoadingStates.Completed), "loading " + ((IViewCache)view).LoadingState);

                IDeviceService radioService = ServiceContainer.Instance.RadioService;
                RadioSummary first = radioService.AddRadio(new APXRadio { SerialNumber = "SN-1", ModelNumber = "H98UCF9PW6AN" });
                radioService.AddRadio(new APXRadio { SerialNumber = "SN-2", ModelNumber = "H98UCF9PW6AN" });
                Assert.True(PumpUntil(() => view.Count == 2), "radios in the view: " + view.Count);
                Assert.Equal(new[] { "SN-1", "SN-2" }, view.Select(r => r.SerialNumber).OrderBy(s => s));

                ObservableCollection<RadioBase> paged = localService.GetRadios(all, WorkMode.PROGRAMMING);
                Assert.True(PumpUntil(() => paged.Count == 2), "radios paged: " + paged.Count);

                Radio radio = radioService.GetRadio(first.Uuid, true);
                Guid container = Guid.NewGuid();
                radioService.ScheduleJob(container, null, new JobRequest { RadioUuid = radio.Uuid, JobType = JobType.Read },
                    radioService.BuildValidateSetForScheduleJob(radio, null, null));
                RadioBase row = view.Single(r => r.ID == first.Uuid);
                Assert.True(PumpUntil(() => row.UIJobStatus == UIJobStatus.Scheduled));
            }
            finally
            {
                RuntimeInfo.ActiveDataContext = null;
            }
        }

        // A subgroup view whose subgroup cannot be read fails that load only: the subgroup's own
        // provider still stops at its group, while a load running beside it, and the next load,
        // still take in the subgroups.
        [Fact]
        public void AFailedSubgroupLoadLeavesTheSubgroupViewToOtherLoads()
        {
            GroupViewModes mode = LocalServiceUtility.ViewMode;
            LocalServiceUtility.ViewMode = GroupViewModes.Subgroups;
            try
            {
                Group parent = new Group(Guid.NewGuid());
                parent.Children.Add(new Group(Guid.NewGuid()));
                bool nestedWalks = true, besideWalks = false;
                ManualResetEventSlim fetching = new ManualResetEventSlim(), answered = new ManualResetEventSlim();
                Thread beside = new Thread(() => { fetching.Wait(); besideWalks = LocalServiceUtility.NeedToProcessSubgroups(parent.ID); answered.Set(); });
                beside.Start();
                Assert.Throws<AggregateException>(() => LocalServiceUtility.ProcessSubgroups(parent, new List<RadioBase>(), subgroup => new UnreadableGroup(() =>
                {
                    nestedWalks = LocalServiceUtility.NeedToProcessSubgroups(subgroup.ID);
                    fetching.Set();
                    answered.Wait();
                })));
                Assert.False(nestedWalks);
                Assert.True(besideWalks);
                Assert.True(LocalServiceUtility.NeedToProcessSubgroups(parent.ID));
            }
            finally
            {
                LocalServiceUtility.ViewMode = mode;
            }
        }

        // A group whose radios the server cannot count, as when the connection drops.
        private class UnreadableGroup : IItemsProvider<RadioBase>
        {
            private readonly Action counting;

            public UnreadableGroup(Action counting)
            {
                this.counting = counting;
            }

            public IList<RadioBase> FetchRange(int startIndex, int length, out int milliseconds)
            {
                throw new NotSupportedException();
            }

            public int GetTotalCount()
            {
                this.counting();
                throw new TimeoutException();
            }

            public void SetValidator(RadioBase item)
            {
            }
        }

        // Under the TELTERA family the proxy hands the TELTERA local service: a password added
        // through it is kept by the server, shows in the password view, and its ID is then taken.
        [Fact]
        public void TELTERAPasswordAddedShowsInThePasswordViewAndTakesItsID()
        {
            ProductFamily family = RuntimeInfo.ProductFamily;
            RuntimeInfo.ProductFamily = ProductFamily.TELTERA;
            try
            {
                UiThreadHere();
                Connected("127.0.0.1", "secret");
                LocalServiceProxy.GetInstance().UpdateLocalService();
                IPBBDenaliLocalService localService = (IPBBDenaliLocalService)LocalServiceProxy.GetInstance().LocalService;
                Assert.True(((ILocalService)localService).Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());

                localService.AddTELTERAPassword(new TELTERAPassword { PasswordID = "PW1", PasswordAlias = "Site A", PasswordValue = "Secret1!" });
                ObservableCollection<PBBUIPassword> view = localService.GetTELTERAPassword();
                Assert.True(PumpUntil(() => view.Count == 1), "passwords in the view: " + view.Count);
                Assert.Equal("Site A", view[0].PasswordAlias);

                IPBBUIValidationService validation = (IPBBUIValidationService)ValidationServiceFactory.Instance.UIValidateService;
                string error;
                Assert.False(validation.ValidateTELTERAPasswordID("PW1", out error));
                Assert.Equal(Resources.RMC_LDT_PasswordIDUniqueValidation, error);
                Assert.True(validation.ValidateTELTERAPasswordID("PW2", out error), error);
            }
            finally
            {
                RuntimeInfo.ProductFamily = family;
                LocalServiceProxy.GetInstance().UpdateLocalService();
            }
        }

        // The licence service takes the server's host ID and hands the request to the licence
        // adapter, whose licence server refuses it.
        [Fact]
        public void ApplicationLicenceSubmitIsRefusedByTheLicenceServer()
        {
            ILocalService localService = Connected("127.0.0.1", "secret");
            Assert.True(localService.Connect(false), RuntimeInfo.ConnectionFailureReason.ToString());
            string address = Environment.GetEnvironmentVariable("RM_LICENSING_SERVER_ADDRESS");
            Environment.SetEnvironmentVariable("RM_LICENSING_SERVER_ADDRESS", "https://localhost/");
            try
            {
                CommonLicenseInterface.InitializeLicensing("HOSTID1", ApplicationType.RMC, Path.GetTempPath());
                CommonException refused = Assert.Throws<CommonException>(() => ServiceContainer.Instance.AppLicenseService.SubmitAppLicense("AID1", 2));
                Assert.Equal(CommonErrorCode.CclEntRequestFailed, refused.ErrorCode);
            }
            finally
            {
                CommonLicenseInterface.CleanupLicensing();
                Environment.SetEnvironmentVariable("RM_LICENSING_SERVER_ADDRESS", address);
            }
        }
    }
}
