using System.Windows.Controls;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for PageStatusBar.xaml: shows the model and serial number of the radio in
    /// session.
    /// </summary>
    public partial class PageStatusBar : Page
    {
        public PageStatusBar()
        {
            InitializeComponent();
        }

        public string RadioModel
        {
            get { return (string)LabelRadioModel.Content; }
            set { LabelRadioModel.Content = value; }
        }

        public string SerialNum
        {
            get { return (string)LabelSerialNum.Content; }
            set { LabelSerialNum.Content = value; }
        }
    }
}
