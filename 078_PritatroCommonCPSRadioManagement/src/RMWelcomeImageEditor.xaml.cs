/*
 * Edits a welcome bitmap stored on the data context. Select opens a .bmp file dialog, loads the
 * chosen file as a BitmapImage and writes it to the context's WelcomeImage property through
 * reflection. Remove writes null to that property. The dialog starts in the folder saved in user
 * settings, falling back to a default folder under the entry assembly's directory, and each
 * successful pick saves its folder back. After a data-context change, any ErrorMsg the field
 * reports is shown in a message box.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Microsoft.Practices.Prism.ViewModel;
using Microsoft.Win32;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// RMWelcomeImageEditor.xaml 的交互逻辑
    /// </summary>
    public partial class RMWelcomeImageEditor : RMSealedFieldEditor
    {
        public RMWelcomeImageEditor()
        {
            InitializeComponent();
            this.DataContextChanged += RMWelcomeImageEditor_DataContextChanged;
        }

        private void btnSelect_Click(object sender, RoutedEventArgs e)
        {
            // There is a single filter entry, and FilterIndex counts from 1.
            OpenFileDialog dialog = new OpenFileDialog(){ Filter = "bmp|*.bmp", FilterIndex = 1};
            if (string.IsNullOrWhiteSpace(Global.UserConfig.Settings.SelectedPCRWelcomeBitmapLocation))
            {
                // Used when no folder has been saved yet.
                dialog.InitialDirectory = System.IO.Path.Combine(EntryPath, Global.Properties.Settings.Default.PCRWelcomeBitmapLocation);
            }
            else
            {
                //check the configed path is exist or not, if not, use the default path
                if (System.IO.Directory.Exists(Global.UserConfig.Settings.SelectedPCRWelcomeBitmapLocation))
                {
                    dialog.InitialDirectory = Global.UserConfig.Settings.SelectedPCRWelcomeBitmapLocation;
                }
                else
                {
                    // Used when the saved folder no longer exists, for example after it was
                    // deleted.
                    dialog.InitialDirectory = System.IO.Path.Combine(EntryPath, Global.Properties.Settings.Default.PCRWelcomeBitmapLocation);
                }
            }

            //如果点击了open
            //设置pcr的welcome image
            if (dialog.ShowDialog().Value)
            {
                var uri = new Uri(dialog.FileName);
                var image = new BitmapImage(uri);
                // The data context must have a public WelcomeImage property that accepts a
                // BitmapImage; the property is looked up by name at run time.
                var propertyInfo = this.DataContext.GetType().GetProperty("WelcomeImage");
                propertyInfo.SetValue(this.DataContext, image);

                //save the selected file path to configuration file
                var selectedPath = System.IO.Path.GetDirectoryName(dialog.FileName);
                if (!string.IsNullOrEmpty(selectedPath))
                {
                    Global.UserConfig.Settings.SelectedPCRWelcomeBitmapLocation = selectedPath;
                    Global.UserConfig.Settings.Save();
                }
            }
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            //如果点击了remove
            //移除pcr的welcome image
            var propertyInfo = this.DataContext.GetType().GetProperty("WelcomeImage");
            propertyInfo.SetValue(this.DataContext, null);
        }

        public void RMWelcomeImageEditor_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // Any non-null data context must be a FieldBase; the handler is removed before it
                // is added so that a field that becomes the context again is subscribed only once.
                FieldBase field = e.NewValue as FieldBase;
                //当datacontext发生改变时，监听新的datacontext中是否发生了错误
                field.PropertyChanged -= field_PropertyChanged;
                field.PropertyChanged += field_PropertyChanged;
            }
        }

        /// <summary>
        /// The handler is static, so the delegate holds no reference to this control.
        /// </summary>
        private static void field_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            //当字段中的某一property发生改变时，检查其是否发生了error
            if (e.PropertyName == "ErrorMsg")
            {
                var propertyInfo = sender.GetType().GetProperty("ErrorMsg");
                object value = propertyInfo.GetValue(sender);
                // A null or empty ErrorMsg clears the error without showing a message.
                if (value != null && !string.IsNullOrEmpty(value.ToString()))
                {
                    MessageBox.Show(value.ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        private string EntryPath
        {
            get
            {
                if (Assembly.GetEntryAssembly() == null) //Used for test tools
                {
                    // With an empty entry path, Path.Combine returns just the default setting, so
                    // the folder is resolved relative to the current directory.
                    return string.Empty;
                }
                return System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            
            }
        }
    }
}
