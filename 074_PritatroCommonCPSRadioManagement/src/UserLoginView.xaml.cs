/*
 * Code-behind for the login form. It writes the password box's SecurePassword into the bound view
 * model, so the password never goes through a string binding. It clears the box when the view
 * model's static clean delegate fires, and it brings the hosting window to the front once the form
 * loads.
 */
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using System;
using System.ComponentModel.Composition;
using System.Security;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Interaction logic for UserLoginView.xaml
    /// </summary>
    public partial class UserLoginView : UserControl
    {
        public UserLoginView()
        {
            InitializeComponent();
            // The subscription is made on a static delegate, so any UserLoginViewModel constructed
            // later clears this password box.
            UserLoginViewModel.RaiseCleanUserLoginFormEvt += HandleCleanUserLoginFormEvt;
        }

        /// <summary>
        /// MEF injects the view model through this setter, and the view model becomes the binding
        /// source.
        /// </summary>
        [Import]
        public UserLoginViewModel ViewModel
        {
            set
            {
                this.DataContext = value;
            }
        }

        public void CloseLoginWindow(object sender, EventArgs e)
        {
            Window window = Window.GetWindow(this);
            window.Close();
        }

        public void HandleCleanUserLoginFormEvt(EventArgs e)
        {
            if (UserPassword != null)
                UserPassword.Clear();
        }

        private void PasswordBox_UserPasswordChanged(object sender, RoutedEventArgs e)
        {
            // The dynamic call is resolved at run time, so the DataContext must expose a
            // UserLoginContext with a settable Password.
            if (this.DataContext != null)
                ((dynamic)this.DataContext).UserLoginContext.Password = ((PasswordBox)sender).SecurePassword;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            //Strange issue for java service popup
            //http://stackoverflow.com/questions/3148877/set-focus-on-wpf-window
            Window window = Window.GetWindow(this);
            // Switching Topmost on and then off pushes the window above others without leaving it
            // pinned there.
            window.Topmost = true;
            window.Activate();
            window.Topmost = false;
        }
    }
}
