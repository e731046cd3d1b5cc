/*
 * Code-behind for a settings panel whose list box picks a section, such as connection, user
 * password, licenses, language, button bar mode, database size or logging. The selected item's
 * name decides which control gets focus and what the shared OK button shows and runs. When the
 * data context changes, sections are enabled or disabled by the runtime setup state. Password
 * boxes push their SecureString values into the view model on each change, and a static view-model
 * event clears them again.
 */
using Pritatro.CommonCPS.RadioManagement.Global;
using System;
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.ResourceRepository;
using System.ComponentModel.Composition;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Interaction logic for SettingsView.xaml
    /// </summary>
    public partial class SettingsView : UserControl
    {
        // This constructor required for designer support
        public SettingsView()
        {
            this.InitializeComponent();
            // The handler is attached to a static event, so any view model that raises it clears
            // the password boxes of this view.
            SettingsViewModel.RaiseCleanPasswordEvt += HandleCleanPassowordEvt;
            // For the PritatroEnabler product family the licenses section is preselected, which in
            // turn drives focus and the OK button setup.
            if (RuntimeInfo.ProductFamily == Pritatro.CommonCPS.Server.EntityModel.ProductFamily.PritatroEnabler)
            {
                lbLicenses.IsSelected = true;
            }
            this.DataContextChanged += SettingsView_DataContextChanged;
            // Focus is set both on load and whenever the view becomes visible again, so returning
            // to the panel refocuses the current section's main input.
            this.Loaded += (sender, e) => SetFocus();
            this.IsVisibleChanged += (sender, e) => SetFocus();
        }

        private void SetFocus()
        {
            ListBoxItem selectedItem = this.listBox.SelectedItem as ListBoxItem;
            if (selectedItem != null)
            {
                // Only the connection and user sections have a field to focus; the address box and
                // old-password box receive it, and every other section leaves focus unchanged.
                switch (selectedItem.Name)
                {
                    case "lbConnection":
                        this.rtbAddress.Focus();
                        break;
                    case "lbUser":
                        this.OldPasswordBox.Focus();
                        break;
                    case "lbLicenses":
                    case "lbLanguage":
                    case "lbButtonbarMode":
                    case "lbDatabaseSizeInfo":
                    case "lbiLogging":
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Each box is cleared only when its SecurePassword is non-null, so all three fields end up
        /// empty after the view model asks for a reset.
        /// </summary>
        public void HandleCleanPassowordEvt(EventArgs e)
        {
            if (null != this.OldPasswordBox.SecurePassword)
                this.OldPasswordBox.Clear();
            if (null != this.NewPasswordBox.SecurePassword)
                this.NewPasswordBox.Clear();
            if (null != this.ConfirmedPasswordBox.SecurePassword)
                this.ConfirmedPasswordBox.Clear();
        }

        /// <summary>
        /// MEF sets this import by assigning the view model to DataContext, which raises
        /// DataContextChanged and runs the section enabling logic.
        /// </summary>
        [Import]
        public SettingsViewModel ViewModel
        {
            set { this.DataContext = value; }
        }

        private void PasswordBox_OldPasswordChanged(object sender, RoutedEventArgs e)
        {
            // The dynamic cast resolves SettingsContext.RMUserPassword at runtime, so a data
            // context without that path throws a binder exception here. PasswordBox exposes no
            // bindable password property, which is why the value is copied by hand.
            if (null != this.DataContext)
            {
                ((dynamic)this.DataContext).SettingsContext.RMUserPassword.SecureOldPassword = ((PasswordBox)sender).SecurePassword;
            }
        }

        private void PasswordBox_NewPasswordChanged(object sender, RoutedEventArgs e)
        {
            if (null != this.DataContext)
            {
                ((dynamic)this.DataContext).SettingsContext.RMUserPassword.SecureNewPassword = ((PasswordBox)sender).SecurePassword;
            }
        }

        private void PasswordBox_ConfirmedPasswordChanged(object sender, RoutedEventArgs e)
        {
            if (null != this.DataContext)
            {
                ((dynamic)this.DataContext).SettingsContext.RMUserPassword.SecureConfirmedPassword = ((PasswordBox)sender).SecurePassword;
            }
        }

        /// <summary>
        /// Highlight selected item, and return back when selection is changed unexpectedly.
        /// </summary>
        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListBox lb = (ListBox)sender;
            // A null selection means the list was cleared; the first removed item is reselected if
            // it is still in the list, so one section always stays selected.
            if (null == lb.SelectedItem)
            {
                if (e.RemovedItems.Count > 0)
                {
                    object item = e.RemovedItems[0];
                    if (lb.Items.Contains(item))
                    {
                        lb.SelectedItem = item;
                    }
                }
            }
            else
            {
                // A real selection change re-targets the OK button to the new section.
                this.SetBtnOKProperty();
            }
        }

        private void SettingsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // When IsNotSetup is false, the licenses, user, language, button bar and database size
            // items are disabled; the connection and logging items are never changed here.
            if (!RuntimeInfo.IsNotSetup)
            {
                this.lbLicenses.IsEnabled = false;
                this.lbUser.IsEnabled = false;
                this.lbLanguage.IsEnabled = false;
                this.lbButtonbarMode.IsEnabled = false;
                this.lbDatabaseSizeInfo.IsEnabled = false;
            }
            else
            {
                this.lbLicenses.IsEnabled = true;
                if (e.NewValue is SettingsViewModel)
                {
                    SettingsViewModel vm = (SettingsViewModel)e.NewValue;
                    // The user section is enabled only when the settings context reports a server
                    // connection made with a user name; any other non-null context enables it
                    // unconditionally.
                    this.lbUser.IsEnabled = vm.SettingsContext.ServerConnectedWithUserName;
                }
                else
                {
                    this.lbUser.IsEnabled = true;
                }
                this.lbLanguage.IsEnabled = true;
                this.lbButtonbarMode.IsEnabled = true;
                this.lbDatabaseSizeInfo.IsEnabled = true;
            }
            this.SetBtnOKProperty();
        }

        private void SetBtnOKProperty()
        {
            // Returns when the button does not exist yet and does nothing until it is loaded;
            // UserControl_Loaded calls this again so the button state is set once the view is
            // ready.
            if (null == this.btnOK)
                return;
            if (this.btnOK.IsLoaded)
            {
                var lb = this.listBox.SelectedItem as ListBoxItem;
                switch (lb.Name)
                {
                    case "lbConnection":
                        this.btnOK.Visibility = Visibility.Visible;
                        this.btnOK.Content = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Setting_Connect;
                        this.btnOK.Command = (this.DataContext as SettingsViewModel).SaveSettingsCommand;
                        break;

                    case "lbLicenses":
                        lb.IsEnabled = true;
                        this.btnOK.Visibility = Visibility.Collapsed;
                        break;

                    case "lbUser":
                        lb.IsEnabled = true;
                        this.btnOK.Visibility = Visibility.Visible;
                        this.btnOK.Content = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Change_Password;
                        this.btnOK.Command = (this.DataContext as SettingsViewModel).ChangeRMUserPasswordCommand;
                        break;

                    case "lbLanguage":
                        lb.IsEnabled = true;
                        this.btnOK.Visibility = Visibility.Visible;
                        this.btnOK.Content = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Change_Language;
                        this.btnOK.Command = (this.DataContext as SettingsViewModel).ChangeRMAppLanguageCommand;
                        break;

                    case "lbButtonbarMode":
                        lb.IsEnabled = true;
                        this.btnOK.Visibility = Visibility.Visible;
                        this.btnOK.Content = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Change_ButtonBarMode;
                        this.btnOK.Command = (this.DataContext as SettingsViewModel).ChangeRMAppButtonBarModeCommand;
                        break;

                    case "lbDatabaseSizeInfo":
                        lb.IsEnabled = true;
	                    this.btnOK.Visibility = Visibility.Collapsed;
                        (this.DataContext as SettingsViewModel).GetDatabaseSizeSummary();
	                    break;
                    
                    case "lbiLogging":
                        lb.IsEnabled = true;
                        this.btnOK.Visibility = Visibility.Visible;
                        this.btnOK.Content = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Setting_Save;
                        // Unlike the other sections, a null data context here gives the button no
                        // command instead of throwing.
                        this.btnOK.Command = (this.DataContext as SettingsViewModel)?.UpdateLoggingSetting;
                        break;

                    default:
                        // The fallback shows the Connect label but keeps whatever command the
                        // button already had.
                        this.btnOK.Visibility = Visibility.Visible;
                        this.btnOK.Content = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Setting_Connect;
                        break;
                }
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Window parentWindow = Window.GetWindow(this);
            // Setting Topmost true and then false brings the hosting window to the front and
            // activates it without leaving it permanently on top.
            parentWindow.Topmost = true;
            parentWindow.Activate();
            parentWindow.Topmost = false;
            this.SetBtnOKProperty();
        }
    }
}
