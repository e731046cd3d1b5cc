/*
 * A WPF user control exported to MEF under the contract name "DataMiningMainView". The constructor
 * loads its XAML. MEF then injects a MainViewModel through the ViewModel property, and that view
 * model becomes the DataContext that the XAML bindings resolve against.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

using Microsoft.Practices.ServiceLocation;

namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    /// <summary>
    /// MainView.xaml 的交互逻辑
    /// </summary>
    [Export("DataMiningMainView")]
    public partial class DataMiningMainView : UserControl
    {
        public DataMiningMainView()
        {
            this.InitializeComponent();

            var eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();


        }

        [Import]
        public MainViewModel ViewModel
        {
            set
            {
                // The property is write-only, so the view model can only be read back through
                // DataContext.
                this.DataContext = value;
            }


        }


    }
}
