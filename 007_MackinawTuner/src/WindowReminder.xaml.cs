using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Windows.Automation.Peers;
using System.Windows.Automation;

namespace MackinawTuner
{
    public partial class WindowReminder : Window
    {
        /// <summary>
        /// These statics outlive each window and are shared by all instances. Flag is 1 after OK
        /// and 0 after Cancel.
        /// </summary>
        public  static int Flag;
        public static bool IsDoNotShowChecked;
        public static bool IsCancelClicked;
               

        /// <summary>
        /// Evaluated at construction, so creating this window throws if the main window is not a
        /// WindowMain.
        /// </summary>
        WindowMain winMain = (WindowMain)System.Windows.Application.Current.MainWindow;
        
        public WindowReminder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the check box state and sets the window background
        /// </summary>
        public void Init(object sender, System.Windows.RoutedEventArgs e)
        {
            
            // Setting IsChecked here raises OnChecked or OnUnChecked, which write the same value
            // back.
            if (IsDoNotShowChecked == true)
            {
                DoNotShowCheckBox.IsChecked = true;
            }

            else if (IsDoNotShowChecked == false)
            {

                DoNotShowCheckBox.IsChecked = false;
            }
            
            this.Background = ButtonOk.Background;
            // Reset on each load so it reflects only the current showing.
            IsCancelClicked = false;

        }


        /// <summary>
        /// Event triggered when check box is checked
        /// </summary>
        public void OnChecked(object sender, System.Windows.RoutedEventArgs e)
        {
            IsDoNotShowChecked = true;   
        }

        /// <summary>
        /// Event triggered when check box is unchecked
        /// </summary>
        public void OnUnChecked(object sender, System.Windows.RoutedEventArgs e)
        {
            IsDoNotShowChecked = false;

        }

        /// <summary>
        /// Event triggered when OK button is clicked
        /// </summary>
        public void OnOk(object sender, System.Windows.RoutedEventArgs e)
        {
            // IsChecked is nullable, and a null state matches neither branch, leaving
            // IsValueChanged untouched.
            if (DoNotShowCheckBox.IsChecked == true)
            {
                winMain.ReminderOn.IsChecked = false;
                winMain.IsValueChanged = false;
            }

            else if (DoNotShowCheckBox.IsChecked == false)
            {
                winMain.IsValueChanged = false;
            }
            Flag = 1;
            this.Close();
        }

        /// <summary>
        /// Event triggered when cancel button is clicked
        /// </summary>
        public void OnCancel(object sender, System.Windows.RoutedEventArgs e)
        {
            Flag = 0;
            // Cancel marks the value as still changed, the opposite of OK.
            winMain.IsValueChanged = true;
            IsCancelClicked = true;

            this.Close();
        }

    }

}
