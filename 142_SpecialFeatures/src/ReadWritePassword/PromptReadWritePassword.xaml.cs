using System.Windows;

namespace SpecialFeatures.ReadWritePassword
{
    /// <summary>
    /// Asks for the read/write password of the radio or codeplug with this serial number.
    /// </summary>
    public partial class PromptReadWritePassword : Window
    {
        public string UserEnteredPassword { get; private set; }

        public bool IsCanceled { get; private set; }

        public PromptReadWritePassword(string serialNumber)
        {
            InitializeComponent();
            AcpUI.Common.Utility.SetDirection(this);
            SerialNumberText.Text = serialNumber;
        }

        private void OnClickOK(object sender, RoutedEventArgs e)
        {
            UserEnteredPassword = PasswordEntry.Password;
            Close();
        }

        private void OnClickCancel(object sender, RoutedEventArgs e)
        {
            IsCanceled = true;
            Close();
        }
    }
}
