using System;
using System.Windows.Controls;
using TunerLib;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for PageEventWindow.xaml: the message window lists each message the
    /// tuning manager exchanges with the radio, as the log file gets it.
    /// </summary>
    public partial class PageEventWindow : Page
    {
        public PageEventWindow()
        {
            InitializeComponent();
        }

        public void Init()
        {
            LogManager.SendMsg += OnSendMsg;
        }

        private void OnSendMsg(object sender, SendMsgEventArgs e)
        {
            string line = string.Join("   ", e.messageId, e.messageType, e.messageTime, e.messageValue, e.messageDescription, e.opresult);
            Dispatcher.BeginInvoke(new Action(() => EventList.Items.Add(line)));
        }
    }
}
