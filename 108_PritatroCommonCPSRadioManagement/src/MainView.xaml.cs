/*
 * Code-behind for a user control exported under the contract name "SystemKeyMainView". When
 * composition imports a MainViewModel, the write-only ViewModel setter makes it the control's data
 * context.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.SystemKey
{
    [Export("SystemKeyMainView")]
    public partial class SystemKeyMainView : UserControl
    {
        public SystemKeyMainView()
        {
            InitializeComponent();
        }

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
