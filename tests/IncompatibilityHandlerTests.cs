using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.ServiceModel;
using IncompatibilityHandler;
using Microsoft.CSharp;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.ResourceRepository;
using RMDiscoveryServer;
using Xunit;

namespace Tests
{
    // 068 as the client's shell calls it when the server says the client's version is
    // incompatible. A confirmed upgrade ends the process, so that run is a child program.
    [Collection("Radio Management interaction")]
    public class IncompatibilityHandlerTests
    {
        // The client as far as the upgrade goes: the shell answers its dialogs (yes to the
        // upgrade) and the session names the server and the mode.
        private const string Client = @"
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;

class IncompatibleClient
{
    static void Main(string[] args)
    {
        var aggregator = new EventAggregator();
        InteractionFactory.CreateInstance(aggregator);
        aggregator.GetEvent<ShowConfirmationDialogRequestedEvent>().Subscribe(c => c.Confirmed = true, ThreadOption.PublisherThread, true, null);
        RuntimeInfo.AutoUpdate = ""1"";
        RuntimeInfo.AuthenticationMethodType = ""Windows"";
        RuntimeInfo.ServerAddress = args[0];
        RuntimeInfo.ServerPort = int.Parse(args[1]);
        RuntimeInfo.ModeIdentifier = ModeIdentifier.CPS;
        System.Console.WriteLine(""returned "" + new IncompatibilityHandler.IncompatibilityHandlerHelper().DetectAndHandleIncompatibility());
    }
}";

        private static string Compile(string folder, string name, string source, params string[] references)
        {
            var parameters = new CompilerParameters(references, Path.Combine(folder, name)) { GenerateExecutable = true };
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, source);
            Assert.Empty(results.Errors);
            return results.PathToAssembly;
        }

        [Fact]
        public void ConfirmedUpgradeStartsTheInstallerFromTheDiscoveryServerAndEndsTheClient()
        {
            string bin = Path.GetDirectoryName(typeof(IncompatibilityHandlerHelper).Assembly.Location);
            string work = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string packages = Path.Combine(work, "packages", "ASTRO", "CPS");
            Directory.CreateDirectory(packages);
            string marker = Path.Combine(work, "installed.txt");

            // The stand-in installer leaves a marker; the server hands it out zipped.
            string installer = Compile(work, "CPSSetup.exe",
                "class Setup { static void Main() { System.IO.File.WriteAllText(@\"" + marker + "\", \"installed\"); } }");
            using (ZipArchive zip = ZipFile.Open(Path.Combine(packages, "CPS.zip"), ZipArchiveMode.Create))
            {
                zip.CreateEntryFromFile(installer, "CPSSetup.exe");
            }
            string client = Compile(work, "IncompatibleClient.exe", Client,
                Path.Combine(bin, "IncompatibilityHandler.dll"),
                Path.Combine(bin, "Microsoft.Practices.Prism.dll"),
                Path.Combine(bin, "Pritatro.CommonCPS.RadioManagement.Events.dll"),
                Path.Combine(bin, "Pritatro.CommonCPS.RadioManagement.Global.dll"),
                Path.Combine(bin, "Pritatro.CommonCPS.RadioManagement.InteractionHelper.dll"));
            // The client's configuration names the discovery server's endpoint.
            File.WriteAllText(client + ".config",
                "<configuration><system.serviceModel><client><endpoint name=\"RMDiscoveryServer\" address=\"http://localhost/RMDiscoveryServer\" " +
                "binding=\"basicHttpBinding\" contract=\"Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface.IRMServiceManagement\" />" +
                "</client></system.serviceModel></configuration>");

            int port = AutoUpdateTests.FreePort();
            string address = ConfigurationManager.OpenExeConfiguration(typeof(DiscoveryService).Assembly.Location).AppSettings.Settings["Address"].Value;
            using (ServiceHost host = DiscoveryService.Host(Path.Combine(work, "packages"), address, port))
            {
                var start = new ProcessStartInfo("mono", "\"" + client + "\" " + address + " " + port)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                };
                start.EnvironmentVariables["MONO_PATH"] = bin;
                using (Process process = Process.Start(start))
                {
                    string output = process.StandardOutput.ReadToEnd();
                    Assert.True(process.WaitForExit(60000));

                    // The handler ended its own process instead of returning.
                    Assert.DoesNotContain("returned", output);
                    Assert.NotEqual(0, process.ExitCode);
                }
            }
            for (int i = 0; i < 100 && !File.Exists(marker); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            Assert.Equal("installed", File.ReadAllText(marker));
            Directory.Delete(work, true);
        }

        [Fact]
        public void NothingIsDownloadedUnlessTheServerUpgradesAndTheUserConfirms()
        {
            var aggregator = new EventAggregator();
            InteractionFactory.CreateInstance(aggregator);
            var notifications = new List<Notification>();
            var confirmations = new List<Confirmation>();
            aggregator.GetEvent<ShowNotificationDialogRequestedEvent>().Subscribe(notifications.Add);
            aggregator.GetEvent<ShowConfirmationDialogRequestedEvent>().Subscribe(confirmations.Add);
            var handler = new IncompatibilityHandlerHelper();

            // A server without auto-update: the user is told, not asked.
            RuntimeInfo.AutoUpdate = "0";
            Assert.False(handler.DetectAndHandleIncompatibility());
            Assert.Equal(Resources.Client_Server_Not_Compatible_But_Server_NotSupport_Autoupdate, Assert.Single(notifications).Content);
            Assert.Empty(confirmations);

            // Declined: no server is asked (none listens here) and the client goes on.
            RuntimeInfo.AutoUpdate = "1";
            Assert.False(handler.DetectAndHandleIncompatibility());
            Assert.Equal(Resources.SERVER_CLIENT_VERSION_INCOMPATIBLE, Assert.Single(confirmations).Content);
            Assert.Single(notifications);
        }
    }
}
