/*
 * A view exported to MEF under a contract name. Composition injects its view model through a
 * set-only import property, which becomes the DataContext that the XAML bindings read.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAApplicationShortcut
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    [Export("TELTERAApplicationShortcutMainView")]
    public partial class TELTERAApplicationShortcutMainView : UserControl
    {
        public TELTERAApplicationShortcutMainView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MEF sets this after the constructor has run InitializeComponent, so bindings attach once
        /// the view model arrives.
        /// </summary>
        [Import]
        public MainViewModel ViewModel
        {
            set
            {
                this.DataContext = value;
            }
        }
    }
}
