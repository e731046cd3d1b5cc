/*
 * Hosts the radio management UI as a Prism MEF application inside a caller-supplied WPF
 * ContentControl or WinForms ElementHost. Launch builds the bootstrapper, whose constructor makes
 * sure a WPF Application exists, and then runs it. Prism then calls ConfigureAggregateCatalog,
 * ConfigureDefaultRegionBehaviors and CreateShell. CreateShell can return null when the user
 * declines a database migration or the connection failed on an SSH certificate or private-key
 * error. Launch then creates the ConnectionMonitor so that later connection faults start reconnect
 * polling, and it reports whether a connection is up.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.Template;
using Microsoft.Practices.Prism.MefExtensions;
using System.Reflection;
using System.Windows;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.Common;
using System.Threading;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.Radio;
using Pritatro.CommonCPS.RadioManagement.Firmware;
using Pritatro.CommonCPS.RadioManagement.VoiceAnnouncement;
using Pritatro.CommonCPS.RadioManagement.CACertificates;
using Pritatro.CommonCPS.RadioManagement.DVRSFiles;
using Pritatro.CommonCPS.RadioManagement.LanguagePack;
using Pritatro.CommonCPS.RadioManagement.ASTROSystem;
using Pritatro.CommonCPS.RadioManagement.ASTRODataProfile;
using Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.CommonCore;
using Pritatro.CommonCPS.RadioManagement.ApplicationLicense;
using RadioLicense = Pritatro.CommonCPS.RadioManagement.RadioLicense;
using Pritatro.CommonCPS.RadioManagement.Job;
using Pritatro.CommonCPS.RadioManagement.CommonBase;

namespace Pritatro.CommonCPS.RadioManagement.Core
{
    public class RadioManagementBootstrapper : MefBootstrapper
    {
        /// <summary>
        /// Constructor- for Radio Management Bootstrapper
        /// </summary>
        /// <param name="rmServerFeature">Radio server features</param>
        public RadioManagementBootstrapper(String rmServerFeature)
            : base()
        {
            // When the control is hosted from WinForms there may be no WPF Application, and
            // constructing MyApp makes one current for the shared resources and dispatcher.
            if (Application.Current == null)
            {
                new MyApp();
            }
        }

        /// <summary>
        /// Try to connect the localservices, try up to 3 times
        /// </summary>
        /// <param name="rmServerFeature">Radio server features</param>
        /// <remarks>Note: used for the test case.</remarks>
        public static void LanuchForTestCase(String rmServerFeature)
        {
            // Up to three attempts, stopping at the first success; an exception is logged and
            // counted as a failure. After three failures the loop has slept 3 × 500 ms = 1.5 s in
            // total.
            for (int i = 0; i < 3; i++)
            {
                try
                {
                    if (RadioManagementBootstrapper.Connect())
                    {
                        break;
                    }
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LoggerName.RMCLoggerName).Error(ex, "LanuchForTestCase: Connect, error");
                }

                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Initialize GDP
        /// </summary>
        /// <param name="container">Element container</param>
        /// <param name="rmServerFeature">Radio server features</param>
        /// <returns>Return whether the launch is successful</returns>
        public static Boolean Launch(Object container, String rmServerFeature)
        {
            // IsNotSetup stays false for the whole of Run, host attachment and monitor creation,
            // and is set back to true only afterwards.
            RuntimeInfo.IsNotSetup = false;

            RadioManagementBootstrapper rmb = new RadioManagementBootstrapper(rmServerFeature);

            // Run drives the Prism sequence, including CreateShell, so rmb.Shell may be null after
            // this.
            rmb.Run();

            if (container is System.Windows.Controls.ContentControl)
            {
                (container as System.Windows.Controls.ContentControl).Content = rmb.Shell;
            }
            else if (container is System.Windows.Forms.Integration.ElementHost)
            {
                // An ElementHost that already has a child keeps it, whereas a ContentControl is
                // always overwritten, even with a null shell.
                if ((container as System.Windows.Forms.Integration.ElementHost).Child == null)
                {
                    (container as System.Windows.Forms.Integration.ElementHost).Child = rmb.Shell as System.Windows.UIElement;
                }
            }

            // The returned instance is discarded; the call only forces the singleton to exist so
            // its ConnectionClosedFaulted subscription is in place.
            ConnectionMonitor.CreateInstance();

            RuntimeInfo.IsNotSetup = true;

            // The result reflects only the connection state, not whether a shell was produced.
            if (RuntimeInfo.IsConnected == false)
            {
                return false;
            }

            return true;
        }

        public static Boolean Connect()
        {
            // Passes false, whereas the reconnect timer passes true.
            return LocalServiceProxy.GetInstance().LocalService.Connect(false);
        }

        public static void Disconnect()
        {
            LocalServiceProxy.GetInstance().LocalService.Disconnect();
        }

        /// <summary>
        /// Configure the Aggregatecatalog
        /// </summary>
        protected override void ConfigureAggregateCatalog()
        {
            // Each catalog exposes one module assembly's MEF exports; a module whose assembly is
            // not added here is never discovered or loaded.
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.ASTRODataProfile.ModuleASTRODataProfile).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile.ModuleASTROOtarProfile).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.ASTROSystem.ModuleASTROSystem).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.Template.ModuleTemplate).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.ApplicationLicense.ModuleApplicationLicense).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.Common.ModuleCommon).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.Firmware.ModuleFirmware).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.Job.ModuleJob).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.LanguagePack.ModuleLanguagePack).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.RadioLicense.ModuleRadioLicense).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.Radio.ModuleRadio).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.VoiceAnnouncement.ModuleVoiceAnnouncement).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.CACertificates.ModuleCACertificates).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.DVRSFiles.ModuleDVRSFiles).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet.ModuleTELTERAHomeSet).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(Pritatro.CommonCPS.RadioManagement.TELTERAHomeSetEditor.ModuleTELTERAHomeSetEditor).Assembly));

            // Adds the bootstrapper's own assembly plus the infrastructure and common-core
            // assemblies, so their exports are also composed.
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(RadioManagementBootstrapper).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(RadioManagementInfrastructure).Assembly));
            AggregateCatalog.Catalogs.Add(new AssemblyCatalog(typeof(CommonCore.CommonCore).Assembly));
        }

        /// <summary>
        /// Configure the Default Region Behaviors
        /// </summary>
        /// <returns>Region behavior factory</returns>
        protected override global::Microsoft.Practices.Prism.Regions.IRegionBehaviorFactory ConfigureDefaultRegionBehaviors()
        {
            global::Microsoft.Practices.Prism.Regions.IRegionBehaviorFactory regionBehaviors = base.ConfigureDefaultRegionBehaviors();

            // AddIfMissing leaves any behavior already registered under this key in place.
            regionBehaviors.AddIfMissing("AutoPopulateExportedViewsBehavior", typeof(AutoPopulateExportedViewsBehavior));

            return regionBehaviors;
        }

        /// <summary>
        /// Create Radio Management Control
        /// </summary>
        /// <returns>Dependency object</returns>
        protected override DependencyObject CreateShell()
        {
            // Resolved before any connection check, so the control is composed even when the
            // method ends up returning null.
            RadioManagementControl radioManagementControl = base.Container.GetExportedValue<RadioManagementControl>();

            Boolean isContinue = true;

            if (RuntimeInfo.IsConnected)
            {
                // Pending migration info means the user must confirm; the migration context is
                // also subscribed to connection faults so it learns if the server drops during the
                // dialog.
                if (RuntimeInfo.DBMigrationInfo != null)
                {
                    DBMigrationContext dbMigrationContext = new DBMigrationContext(LocalService.ModelConverter.ToEntityMode(RuntimeInfo.DBMigrationInfo));
                    IServerAccessor sa = ServerAccessor.GetInstance(true, true);
                    sa.ConnectionClosedFaulted += new ConnectionClosedFaulted(dbMigrationContext.OnServerConnectionFaulted);

                    isContinue = InteractionHelper.InteractionFactory.GetInstance().ShowDBMigrationDialog(dbMigrationContext);
                }
            }
            else if (RuntimeInfo.ConnectionFailureReason == ConnectionFailureReasonID.SshEncCertificateException ||
                RuntimeInfo.ConnectionFailureReason == ConnectionFailureReasonID.SshEncPrivateKeyException)
            {
                // Only SSH certificate or private-key failures block the shell; other failure
                // reasons still show the UI while disconnected.
                isContinue = false;
            }

            if (isContinue)
            {
                // The resolved service is discarded; resolving it only makes the container create
                // it before the shell is returned.
                base.Container.GetExportedValue<CustomInteractionsService>();
                return radioManagementControl;
            }
            else
            {
                // Reached after a declined migration or an SSH failure; only the
                // declined-migration case holds a live connection, and that connection is closed
                // here.
                if (RuntimeInfo.IsConnected)
                {
                    Disconnect();
                }
                return null;
            }
        }
    }
}
