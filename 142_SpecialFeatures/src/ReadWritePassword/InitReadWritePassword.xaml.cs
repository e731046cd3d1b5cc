using System.Windows;
using CommonResources;

namespace SpecialFeatures.ReadWritePassword
{
    /// <summary>
    /// Takes the first read/write password of a codeplug, entered twice.
    /// </summary>
    public partial class InitReadWritePassword : Window
    {
        public string UserEnteredPassword { get; private set; }

        public InitReadWritePassword()
        {
            InitializeComponent();
            AcpUI.Common.Utility.SetDirection(this);
        }

        private void OnClickOK(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(NewPassword.Password))
            {
                MessageBox.Show(AppResources.PasswordNew_Is_Empty, AppResources.APX_CPS, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (NewPassword.Password != ConfirmPassword.Password)
            {
                MessageBox.Show(AppResources.Password_Mismatch, AppResources.APX_CPS, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            UserEnteredPassword = NewPassword.Password;
            Close();
        }
    }
}
