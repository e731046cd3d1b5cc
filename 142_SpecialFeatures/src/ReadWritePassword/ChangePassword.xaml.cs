using System.Windows;
using CommonResources;

namespace SpecialFeatures.ReadWritePassword
{
    /// <summary>
    /// Changes the codeplug's read/write password: the present one, then the new one twice.
    /// </summary>
    public partial class ChangePassword : Window
    {
        private readonly string _currentPassword;

        public string UserEnteredPassword { get; private set; }

        public ChangePassword(string currentPassword)
        {
            InitializeComponent();
            AcpUI.Common.Utility.SetDirection(this);
            _currentPassword = currentPassword;
        }

        private void OnClickOK(object sender, RoutedEventArgs e)
        {
            string message = null;
            if (string.IsNullOrEmpty(OldPassword.Password))
            {
                message = AppResources.PasswordOld_Is_Empty;
            }
            else if (OldPassword.Password != _currentPassword)
            {
                message = AppResources.PasswordOld_Incorrect;
            }
            else if (string.IsNullOrEmpty(NewPassword.Password))
            {
                message = AppResources.PasswordNew_Is_Empty;
            }
            else if (NewPassword.Password == _currentPassword)
            {
                message = AppResources.PasswordNew_Is_Old;
            }
            else if (NewPassword.Password != ConfirmPassword.Password)
            {
                message = AppResources.Password_Mismatch;
            }
            if (message != null)
            {
                MessageBox.Show(message, AppResources.APX_CPS, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            UserEnteredPassword = NewPassword.Password;
            Close();
        }
    }
}
