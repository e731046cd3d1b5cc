/*
 * Code-behind for the configuration editor's main user control, exported to MEF under a contract
 * name. The container builds it with an event aggregator and then injects the main view model,
 * which becomes the control's data context.
 */
using System.Windows.Controls;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Controls;


namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    [Export("ConfigurationEditorMainView")]
    public partial class ConfigurationEditorMainView : UserControl
    {
        private IEventAggregator eventAggregator;

        [ImportingConstructor]
        public ConfigurationEditorMainView(IEventAggregator eventAggregator)
        {
            this.eventAggregator = eventAggregator;
            InitializeComponent();
        }

        /// <summary>
        /// Write-only property: the injected model can be read back only through DataContext, which
        /// the XAML bindings resolve against.
        /// </summary>
        [Import]
        public MainViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
