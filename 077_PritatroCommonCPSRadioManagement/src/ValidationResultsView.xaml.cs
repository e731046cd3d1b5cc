/*
 * Shows validation results in a data grid. The grid's selection is pushed into the main view
 * model's SelectedInvalidResult, and double-clicking a data row runs the bindable NavigateCommand
 * with that row's item.
 */
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Events;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public partial class ValidationResultsView : UserControl
    {
        /// <summary>
        /// Dependency property, so the hosting XAML can bind a navigation command into the view.
        /// </summary>
        public static readonly DependencyProperty NavigateCommandProperty = DependencyProperty.Register("NavigateCommand", typeof(ICommand), typeof(ValidationResultsView));
        private IEventAggregator eventAggregator;

        public ValidationResultsView()
        {
            eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
            InitializeComponent();

            this.dgrValidationResults.SelectedItems.Records.CollectionChanged += new NotifyCollectionChangedEventHandler(Records_CollectionChanged);
            // Class handlers fire for every DataRecordPresenter in the application, and each view
            // instance adds one more, so OnMouseDoubleClick must filter to its own grid.
            EventManager.RegisterClassHandler(typeof(DataRecordPresenter), Control.MouseDoubleClickEvent, new MouseButtonEventHandler(OnMouseDoubleClick));
        }

        public ICommand NavigateCommand
        {
            get { return this.GetValue(NavigateCommandProperty) as ICommand; }
            set { this.SetValue(NavigateCommandProperty, value); }
        }

        private void OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DataRecordPresenter pres = (DataRecordPresenter)sender;
            // Header rows are ignored, so only real result rows navigate. A null command makes the
            // double-click do nothing.
            if (pres.DataPresenter == dgrValidationResults && !(pres.DataRecord is HeaderRecord))
            {
                if (NavigateCommand != null)
                    NavigateCommand.Execute(pres.DataRecord.DataItem);
            }
        }

        /// <summary>
        /// Only the first selected record is used. For example, with three rows selected,
        /// SelectedInvalidResult becomes the first of them. The DataContext must be a
        /// MainViewModel. An item that is not an InvalidResultItem sets the property to null.
        /// </summary>
        private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Selection changes that happen before a data context is assigned are ignored.
            if (this.DataContext == null) return;
            if (dgrValidationResults.SelectedItems.Records.Count > 0)
            {
                InvalidResultItem node = (this.dgrValidationResults.SelectedItems.Records[0] as DataRecord).DataItem as InvalidResultItem;
                MainViewModel mainModel = (this.DataContext as MainViewModel);
                mainModel.SelectedInvalidResult = node;
            }
            else
            {
                MainViewModel mainModel = (this.DataContext as MainViewModel);
                mainModel.SelectedInvalidResult = null;
            }
        }
    }
}
