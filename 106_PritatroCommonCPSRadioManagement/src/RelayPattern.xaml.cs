/*
 * WPF control for RelayPattern, inheriting RMSetEditor; its constructor only loads the layout
 * declared in the XAML.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for RelayPattern.xaml
    /// </summary>
    public partial class RelayPattern : RMSetEditor
    {
        public RelayPattern()
        {
            // The generated InitializeComponent loads the markup; named XAML elements are null
            // until it runs.
            InitializeComponent();
        }
    }
}
