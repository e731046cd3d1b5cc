/*
 * Code-behind for the AutoAcknowledges view, an RMSetEditor that does nothing beyond loading its
 * XAML markup.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for AutoAcknowledges.xaml
    /// </summary>
    public partial class AutoAcknowledges : RMSetEditor
    {
        public AutoAcknowledges()
        {
            InitializeComponent();
        }
    }
}
