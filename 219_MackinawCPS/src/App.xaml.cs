using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using AcpUI.Common;
using Infragistics.Themes;
using SeldeTro;
using SeldeTro.UndoRedo;

namespace Pritatro.MackinawCPS
{
    /// <summary>
    /// The codeplug editor's start: creates a new codeplug from the features of AllFeatures, lists
    /// them, and shows the page of the one picked in a frame (the page takes its feature from the
    /// codeplug as its data context). The bottom line names the field last picked on a page; Undo
    /// and Redo take back and do again the changes the undo manager recorded, and show the page
    /// anew with the values they give.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            WpfResx.Apply(Resources);

            Document doc = FeatureManager.NewDocument(Assembly.Load("AllFeatures"), Assembly.Load("SpecialFeatures"));
            AppInfoManager.DefaultDocument = doc;
            UndoManager.Reset();

            ListBox features = new ListBox { DisplayMemberPath = "UIName", ItemsSource = doc.Features, MinWidth = 200 };
            Frame page = new Frame { NavigationUIVisibility = System.Windows.Navigation.NavigationUIVisibility.Hidden };
            TextBlock fieldInfo = new TextBlock();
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
            ToolBar edit = new ToolBar();
            edit.Items.Add(undo);
            edit.Items.Add(redo);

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
        /// The pack path of a feature's page ("AllFeatures;Component\dir\X.xaml" becomes
        /// "/AllFeatures;component/dir/X.xaml"): the recordset's own page, else its first record's.
        /// </summary>
        private static string PagePath(IAcpRecordset recset)
        {
            string path = recset.UIPagePath;
            if (string.IsNullOrEmpty(path) && recset.Count > 0)
            {
                path = recset[0].UIPagePath;
            }
            const string prefix = "AllFeatures;Component\\";
            if (path == null || !path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            return "/AllFeatures;component/" + path.Substring(prefix.Length).Replace('\\', '/');
        }
    }
}
