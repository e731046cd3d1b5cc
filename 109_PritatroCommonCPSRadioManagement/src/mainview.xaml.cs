using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Template
{
    /// <summary>
    /// TemplateMainView.xaml 的交互逻辑
    /// </summary>
    [Export("TemplateMainView")]
    public partial class TemplateMainView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the TemplateMainView class.
        /// </summary>
        public TemplateMainView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the view model.
        /// </summary>
        /// <value>The view model.</value>
        [Import]
        public MainViewModel ViewModel { set { this.DataContext = value; } }
    }
}
