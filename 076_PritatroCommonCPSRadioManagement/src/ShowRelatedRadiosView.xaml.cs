/*
 * Builds the related-radios control from its markup. The code-behind sets no data context.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Configuration
{
    /// <summary>
    /// Interaction logic for ShowRelatedRadiosView.xaml
    /// </summary>
    public partial class ShowRelatedRadiosView : UserControl
    {
        public ShowRelatedRadiosView()
        {
            InitializeComponent();
        }
    }
}
