using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using ASK.Interface;
using CommonASK;

namespace RadioFeatures.TestTool.UIControls
{
    /// <summary>
    /// Loads mock system keys (the key manager in test mode) for trying the ASK rules without an
    /// ASK attached, and lists the keys loaded.
    /// </summary>
    public partial class LoadSystemKey : Window
    {
        public LoadSystemKey()
        {
            InitializeComponent();
            cbKeyType.ItemsSource = new[] { KeyType.LocalKey, KeyType.RoamingKey, KeyType.WACN, KeyType.Advanced };
            cbKeyType.SelectedIndex = 0;
            SystemKeyHelper.SetTestMode(true);
            lstKeys.ItemsSource = SystemKeyHelper.GetSystemKeyList();
        }

        private void Load_Click(object sender, RoutedEventArgs e)
        {
            int systemId;
            if (!int.TryParse(txtSystemId.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out systemId))
            {
                MessageBox.Show(this, "The system ID is a hexadecimal number.");
                return;
            }
            var keys = new List<KeyValuePair<KeyType, int>> { new KeyValuePair<KeyType, int>((KeyType)cbKeyType.SelectedItem, systemId) };
            SystemKeyHelper.AddMockKeyForTestcase(keys, chkOtap.IsChecked == true, chkWriteProtect.IsChecked == true,
                chkLimited.IsChecked == true ? KeyAccessLevelType.Limit : KeyAccessLevelType.Unlimit);
            lstKeys.ItemsSource = SystemKeyHelper.GetSystemKeyList();
        }

        private void RemoveAll_Click(object sender, RoutedEventArgs e)
        {
            SystemKeyHelper.DeleteAllKeysForTestcase();
            lstKeys.ItemsSource = SystemKeyHelper.GetSystemKeyList();
        }
    }
}
