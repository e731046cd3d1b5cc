/*
 * Progress window whose bindings read from the ProgressContext passed to its constructor.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Interaction logic for WindowedProgressView.xaml
    /// </summary>
    public partial class WindowedProgressView : Window
    {
        public WindowedProgressView(ProgressContext progressContext)
        {
            InitializeComponent();
            // The context must be supplied at construction, because the window has no
            // parameterless constructor.
            this.DataContext = progressContext;
        }
    }
}
