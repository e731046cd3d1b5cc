/*
 * Shows warning messages in a data grid. Double-clicking a data row publishes
 * GoToInvalidItemRequestedEvent through the event aggregator, carrying the row's item. Changing
 * the grid's selection pushes the first selected warning into the main view model's
 * SelectedWarningResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;
namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public partial class WarningMessagesView : UserControl
    {
        private IEventAggregator eventAggregator;

        public WarningMessagesView()
        {
            eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
            InitializeComponent();
            // The class handler fires for presenters in every grid in the application, and each
            // view instance adds one more, so OnMouseDoubleClick checks the grid before acting.
            EventManager.RegisterClassHandler(typeof(DataRecordPresenter), Control.MouseDoubleClickEvent, new MouseButtonEventHandler(OnMouseDoubleClick));
            this.dgrWarnings.SelectedItemsChanged += new System.EventHandler<Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs>(dgrWarnings_SelectedItemsChanged);

        }

        private void OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DataRecordPresenter pres = (DataRecordPresenter)sender;
            if (pres.DataPresenter == dgrWarnings && !(pres.DataRecord is HeaderRecord))
            {
                // Rows must hold RfGuiPath items: the direct cast throws for any other type,
                // unlike the soft cast used for selection.
                RfGuiPath invalidResultNode = (RfGuiPath)pres.DataRecord.DataItem;
                eventAggregator.GetEvent<GoToInvalidItemRequestedEvent>().Publish(invalidResultNode);
            }
        }

        /// <summary>
        /// Only the first selected record is used, and the DataContext must be a MainViewModel. An
        /// item that is not a WarningResultItem clears SelectedWarningResult to null. Nothing
        /// happens before a data context is set.
        /// </summary>
        private void dgrWarnings_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            if (this.DataContext == null) return;

            if (dgrWarnings.SelectedItems.Records.Count > 0)
            {
                WarningResultItem node = (this.dgrWarnings.SelectedItems.Records[0] as DataRecord).DataItem as WarningResultItem;
                MainViewModel mainModel = (this.DataContext as MainViewModel);
                mainModel.SelectedWarningResult = node;
            }
            else
            {
                MainViewModel mainModel = (this.DataContext as MainViewModel);
                mainModel.SelectedWarningResult = null;
            }

        }
    }
}
