/*
 * Code-behind for a WPF user control. Its data context is set when the composition container
 * supplies a ChooseMethodViewModel through the write-only ViewModel property.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.SystemKey
{
    public partial class ChooseMethodView : UserControl
    {
        public ChooseMethodView()
        {
            InitializeComponent();
        }

        [Import]
        public ChooseMethodViewModel ViewModel
        {
            set
            {
                this.DataContext = value;
            }
        }
    }
}
