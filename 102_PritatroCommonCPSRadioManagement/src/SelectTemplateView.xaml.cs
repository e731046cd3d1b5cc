using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for SelectTemplateView.xaml
    /// </summary>
    public partial class SelectTemplateView : UserControl
    {
        /// <summary>
        /// SelectTemplateView
        /// </summary>
        public SelectTemplateView()
        {
            // The template list and buttons are bound from XAML; there is no code-behind state.
            InitializeComponent();
        }
    }
}
