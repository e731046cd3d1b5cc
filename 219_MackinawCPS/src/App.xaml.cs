using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using AcpUI.Common;
using BL.Compile.Core.Ish;
using BL.Compile.Interface;
using Infragistics.Themes;
using Microsoft.Win32;
using Pritatro.Acp.Codeplug;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.RadioManagement.Core;
using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.PackExec;
using SeldeTro;
using SeldeTro.UndoRedo;
using SpecialFeatures.Comms;

namespace Pritatro.MackinawCPS
{
    /// <summary>
    /// The codeplug editor's start: creates a new codeplug from the features of AllFeatures, lists
    /// them, and shows the page of the one picked in a frame (the page takes its feature from the
    /// codeplug as its data context). The bottom line names the field last picked on a page; Undo
    /// and Redo take back and do again the changes the undo manager recorded, and show the page
    /// anew with the values they give. Open and Read unpack a saved codeplug file or the radio's
    /// codeplug into a new codeplug and show it; Save and Write pack the open codeplug into a file
    /// or the radio, through the device proxy of the file (an offline session) or through Comms to
    /// the radio at the address of the settings (RadioAddress, RadioPort). The bottom line also
    /// shows the status lines of the radio's read and write.
    /// </summary>
    public partial class App : Application
    {
        private const string CodeplugFiles = "Codeplug (*.pba)|*.pba|All files (*.*)|*.*";

        /// <summary>
        /// The radio's codeplug partitions 208 and 210, images 0 and 1 of the codeplug converter,
        /// hold the editor's customer configurable blocks and its UCL backup.
        /// </summary>
        private static readonly PartitionType[] ImagePartitions = { PartitionType.Customer_Configurable_Blocks, PartitionType.CPS_UCL_Backup };

        private ListBox features;
        private Frame page;
        private Window radioManagementWindow;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            TextBlock fieldInfo = new TextBlock();
            Begin((n, line) => fieldInfo.Text = line);
            WpfResx.Apply(Resources);

            features = new ListBox { DisplayMemberPath = "UIName", MinWidth = 200 };
            page = new Frame { NavigationUIVisibility = System.Windows.Navigation.NavigationUIVisibility.Hidden };
            Show(NewDocument());
            features.SelectionChanged += (s, a) =>
            {
                IAcpRecordset recset = features.SelectedItem as IAcpRecordset;
                string path = recset == null ? null : PagePath(recset);
                if (path != null)
                {
                    page.Navigate(new Uri(path, UriKind.Relative));
                }
            };
            Utility.FieldSelected += (s, a) => fieldInfo.Text = a.FieldName;
            Button undo = new Button { Content = "Undo" };
            Button redo = new Button { Content = "Redo" };
            undo.Click += (s, a) => { UndoManager.Undo(); page.Refresh(); };
            redo.Click += (s, a) => { UndoManager.Redo(); page.Refresh(); };
            Button open = new Button { Content = "Open" };
            Button save = new Button { Content = "Save" };
            Button read = new Button { Content = "Read" };
            Button write = new Button { Content = "Write" };
            open.Click += (s, a) =>
            {
                OpenFileDialog dialog = new OpenFileDialog { Filter = CodeplugFiles };
                if (dialog.ShowDialog() == true)
                {
                    Run("Read", () => Show(Read(dialog.FileName)));
                }
            };
            save.Click += (s, a) =>
            {
                SaveFileDialog dialog = new SaveFileDialog { Filter = CodeplugFiles };
                if (dialog.ShowDialog() == true)
                {
                    Run("Write", () => Write(dialog.FileName));
                }
            };
            read.Click += (s, a) => Run("Read", () => Show(Read(null)));
            write.Click += (s, a) => Run("Write", () => Write(null));
            ToolBar edit = new ToolBar();
            edit.Items.Add(open);
            edit.Items.Add(save);
            edit.Items.Add(read);
            edit.Items.Add(write);
            edit.Items.Add(undo);
            edit.Items.Add(redo);
            Button radioManagement = new Button { Content = "Radio Management" };
            radioManagement.Click += (s, a) => LaunchRadioManagement();
            edit.Items.Add(radioManagement);

            DockPanel panel = new DockPanel();
            DockPanel.SetDock(edit, Dock.Top);
            panel.Children.Add(edit);
            DockPanel.SetDock(fieldInfo, Dock.Bottom);
            DockPanel.SetDock(features, Dock.Left);
            panel.Children.Add(fieldInfo);
            panel.Children.Add(features);
            panel.Children.Add(page);
            MainWindow = new Window { Title = "MackinawCPS", Content = panel, Width = 1200, Height = 800 };
            MainWindow.Show();
        }

        /// <summary>
        /// Starts the Radio Management client in a window of the editor's: its shell, under a row
        /// of buttons that does the host's part for the client's commands (CommandProxy), one for
        /// each command that takes no parameter of its own, enabled as the command says. The open
        /// one is brought forward.
        /// </summary>
        private void LaunchRadioManagement()
        {
            if (radioManagementWindow == null)
            {
                Window window = new Window { Title = "Radio Management", Owner = MainWindow, Width = 1200, Height = 800 };
                radioManagementWindow = window;
                window.Closed += (s, a) => radioManagementWindow = null;
                WrapPanel commands = new WrapPanel();
                ContentControl shell = new ContentControl();
                DockPanel.SetDock(commands, Dock.Top);
                window.Content = new DockPanel { Children = { commands, shell } };
                RadioManagementBootstrapper.Launch(shell, null);
                Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxy proxy = Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxy.GetInstance();
                foreach (PropertyInfo property in proxy.GetType().GetProperties())
                {
                    if (property.CanRead && (property.PropertyType == typeof(Microsoft.Practices.Prism.Commands.DelegateCommand) || property.PropertyType == typeof(Microsoft.Practices.Prism.Commands.DelegateCommand<object>)))
                    {
                        commands.Children.Add(new Button { Content = property.Name.Replace("Command", string.Empty), Command = (System.Windows.Input.ICommand)property.GetValue(proxy) });
                    }
                }
            }
            radioManagementWindow.Show();
            radioManagementWindow.Activate();
        }

        /// <summary>
        /// A new codeplug of AllFeatures' and SpecialFeatures' features, the active and default
        /// document. Its encrypted PIN and modem passwords hold no password (their defaults in the
        /// tree are no value the layouts can pack).
        /// </summary>
        internal static Document NewDocument()
        {
            Document doc = FeatureManager.NewDocument(Assembly.Load("AllFeatures"), Assembly.Load("SpecialFeatures"));
            AppInfoManager.DefaultDocument = doc;
            ((CoreFeatures.RadioWide.RadioWide)FeatureManager.GetFeature(FeatureIDs.RadioWide)[0]).Labtool.RadWideLabtoolEncryptedPINPassword_A41702.SetValue(null);
            ((CoreFeatures.DataWide.DataWide)FeatureManager.GetFeature(FeatureIDs.DataWide)[0]).ExternalDataModem.DataWideDataModemPassword_A42848.SetValue(null);
            return doc;
        }

        /// <summary>
        /// Makes the codeplug the one edited and lists its features.
        /// </summary>
        private void Show(Document doc)
        {
            FeatureManager.ActiveDocument = doc;
            UndoManager.Reset();
            features.ItemsSource = doc.Features;
            page.Content = null;
        }

        /// <summary>
        /// The editor's session: it runs interactively (the radio read/write and its access checks
        /// read this), in the program's version (a write to the radio checks it against the
        /// radio's codeplug version and records it there); Comms' status lines go to the status
        /// line; the editor answers the Radio Management client's requests.
        /// </summary>
        internal void Begin(Comms.DisplayUpdateStatus statusLine)
        {
            Properties["CommandLineCPS"] = false;
            AppInfoManager.AppVersion = typeof(App).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
            Comms.UpdateStatus += statusLine;
            RegisterRadioManagementHandlers();
        }

        /// <summary>
        /// Runs a job of the toolbar; a failure is shown in a message box titled by the job.
        /// </summary>
        private static void Run(string job, Action run)
        {
            try
            {
                run();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, job);
            }
        }

        /// <summary>
        /// The model number of the open codeplug (its radio information).
        /// </summary>
        private static string ModelNumber()
        {
            return ((Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation)FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0]).General.RadInfoGeneralModelNumber_A8539Value;
        }

        /// <summary>
        /// The device proxy of the codeplug file, or of the radio when there is none.
        /// </summary>
        private static IDeviceProxy Connect(string deviceFile)
        {
            DeviceManagerSingleTon.Instance.DeviceFile = deviceFile;
            return DeviceManagerSingleTon.Instance.CreateDeviceProxy(new RadioParams(), RadioOperation.UsbCpsReadAndWrite);
        }

        /// <summary>
        /// Reads the codeplug of the file, or of the radio when there is none, and unpacks it into
        /// a new codeplug, which it returns; the open one stays when the read fails.
        /// </summary>
        internal static Document Read(string deviceFile)
        {
            Document open = FeatureManager.ActiveDocument;
            try
            {
                if (deviceFile == null)
                {
                    // The radio's codeplug is read and unpacked through Comms.
                    DeviceManagerSingleTon.Instance.DeviceFile = null;
                    using (Comms comms = new Comms())
                    {
                        IshItemCollection read = comms.ReadRadio(COMMS_OP.USB_READ_WRITE, null);
                        if (read == null)
                        {
                            throw new IOException("The radio's codeplug could not be read.");
                        }
                        Document radioDoc = NewDocument();
                        comms.UnpackFromRadio(read);
                        // The codeplug is the radio's: its model, serial number and versions, which
                        // a write checks against the radio.
                        comms.SetCodeplugVersions(comms.m_readRadioParams);
                        return radioDoc;
                    }
                }
                PbaObject pba;
                using (IDeviceProxy proxy = Connect(deviceFile))
                {
                    pba = proxy.Read(null, null);
                }
                if (pba == null)
                {
                    throw new IOException("The codeplug could not be read: " + deviceFile);
                }
                Dictionary<int, byte[]> partitions = new Dictionary<int, byte[]>();
                foreach (KeyValuePair<int, MemoryStream> image in new CodeplugFormatConverter().Convert(pba.GetCodeplugInIshItemCollection()))
                {
                    if (image.Key < ImagePartitions.Length)
                    {
                        partitions.Add((int)ImagePartitions[image.Key], image.Value.ToArray());
                    }
                }
                Document doc = NewDocument();
                new PackUnpackExecutor().Unpack(partitions, ModelNumber());
                return doc;
            }
            catch
            {
                FeatureManager.ActiveDocument = open;
                AppInfoManager.DefaultDocument = open;
                throw;
            }
        }

        /// <summary>
        /// Packs the open codeplug and writes it into the file, or into the radio when there is
        /// none (the radio then has this program as its last-programmed source).
        /// </summary>
        internal static void Write(string deviceFile)
        {
            if (deviceFile == null)
            {
                // The radio is written through Comms, which checks the radio (its access, its
                // capabilities, the codeplug's size against its capacity) before it writes.
                DeviceManagerSingleTon.Instance.DeviceFile = null;
                using (Comms comms = new Comms())
                {
                    (IshItemCollection codeplug, long packedSize) = comms.PackToCodeplug(ModelNumber());
                    if (comms.BlockRadioWrite(COMMS_OP.USB_READ_WRITE, null) || !comms.WriteRadio(codeplug, packedSize, COMMS_OP.USB_READ_WRITE, null))
                    {
                        throw new IOException("The radio was not written.");
                    }
                }
                return;
            }
            PackUnpackExecutor executor = new PackUnpackExecutor();
            executor.PrePackHandler();
            Dictionary<int, MemoryStream> images = new Dictionary<int, MemoryStream>();
            foreach (Partition partition in executor.Pack(ModelNumber(), false, true).Partitions)
            {
                images.Add(Array.IndexOf(ImagePartitions, partition.PartitionType), new MemoryStream(partition.Image.ToArray()));
            }
            PbaObject pba = new PbaObject();
            pba.SetCodeplug(new CodeplugFormatConverter().Convert(images));
            using (IDeviceProxy proxy = Connect(deviceFile))
            {
                if (!proxy.Write(null, pba))
                {
                    throw new IOException("The codeplug could not be written: " + deviceFile);
                }
            }
        }

        /// <summary>
        /// The pack path of a feature's page ("AllFeatures;Component\dir\X.xaml" becomes
        /// "/AllFeatures;component/dir/X.xaml", and so SpecialFeatures' pages, whose paths may
        /// use "/"): the recordset's own page, else its first record's.
        /// </summary>
        private static string PagePath(IAcpRecordset recset)
        {
            string path = recset.UIPagePath;
            if (string.IsNullOrEmpty(path) && recset.Count > 0)
            {
                path = recset[0].UIPagePath;
            }
            foreach (string assembly in new[] { "AllFeatures", "SpecialFeatures" })
            {
                string prefix = assembly + ";Component";
                if (path != null && path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) && path.Length > prefix.Length)
                {
                    return "/" + assembly + ";component/" + path.Substring(prefix.Length + 1).Replace('\\', '/');
                }
            }
            return null;
        }
    }
}
