/*
 * A WPF window that records in a public flag whether its click handler ran, and keeps a page
 * number that starts at zero.
 */
using AcpUI.Common;
using System;
using System.Windows;

namespace SpecialFeatures.AcpReportManagerLib
{
    /// <summary>
    /// Interaction logic for InputDialog.xaml
    /// </summary>
    public partial class InputDialog : Window
    {
        /// <summary>
        /// Starts false and becomes true once OnClick runs; nothing in this class sets it back.
        /// </summary>
        public bool click;
        int page = 0;
        internal InputDialog()
        {
            InitializeComponent();
            this.Page = 0;
            Utility.SetDirection(this);
        }
        internal void OnClick(object sender, RoutedEventArgs e)
        {
            this.click = true;
        }

        internal void OnClosed(object sender, EventArgs e)
        {

        }

        internal int Page
        {
            get { return page; }
            set { page = value; }
        }
    }
}
