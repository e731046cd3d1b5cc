/*
 * Turns double-clicks on data rows of three grids (dgrRadios, dgrSets, dgrConfigurations) into
 * navigation events published through the Prism event aggregator. A class handler, registered once
 * for every DataRecordPresenter, finds the enclosing view and forwards the click to it, and the
 * view picks the event by which grid owns the row. The view also ends combo editing when the mouse
 * leaves and hides one column in CPS mode.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    /// <summary>
    /// Query Editor View
    /// </summary>
    public partial class QueryEditorView : UserControl
    {
        static QueryEditorView()
        {
            // A static constructor runs once per type, so this handler fires for every
            // DataRecordPresenter in the application, not only for rows inside this view.
            EventManager.RegisterClassHandler(typeof(DataRecordPresenter), Control.MouseDoubleClickEvent, new MouseButtonEventHandler(OnAnyRecordDoubleClick));
        }

        public QueryEditorView()
        {
            InitializeComponent();
        }

        private static void OnAnyRecordDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A null result means the row sits outside any QueryEditorView, so the click is
            // ignored.
            QueryEditorView view = Pritatro.CommonCPS.RadioManagement.Controls.Utility.FindVisualParent<QueryEditorView>(((DataRecordPresenter)sender).DataPresenter);
            if (view != null)
            {
                view.OnMouseDoubleClick(sender, e);
            }
        }

        private void OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DataRecordPresenter sourceElement = (DataRecordPresenter)sender;
            // Header rows are skipped; only data rows trigger navigation.
            if (sourceElement.DataRecord is HeaderRecord) return;

            IEventAggregator eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
            if (sourceElement.DataPresenter == dgrRadios)
            {
                eventAggregator.GetEvent<GoToRadioDetailsRequestedEvent>().Publish(sourceElement.DataRecord.DataItem);
                return;
            }
            if (sourceElement.DataPresenter == dgrSets)
            {
                var set = sourceElement.DataRecord.DataItem as Set;
                // The set-view request is published before the clicked set's path, so subscribers
                // receive them in that order.
                eventAggregator.GetEvent<GoToSetViewRequestedEvent>().Publish(null);
                eventAggregator.GetEvent<GoToInvalidItemRequestedEvent>().Publish(ConfigEditorUtility.GenerateTelePortSetGuiPath(set));
                return;
            }
            if (sourceElement.DataPresenter == dgrConfigurations)
            {
                // In reduce-shareable-set mode, double-clicking a configuration row does not open
                // the editor.
                if (RuntimeInfo.IsReduceShareableSetMode) return;

                eventAggregator.GetEvent<ShowConfigurationEditorRequestedEvent>().Publish(sourceElement.DataRecord.DataItem);
            }
        }

        private void xamComboEditor_MouseLeave(object sender, MouseEventArgs e)
        {
            XamComboEditor comboEditor = sender as XamComboEditor;
            // While the drop-down is open, leaving the editor keeps edit mode, so the list can
            // still be used.
            if (comboEditor.IsInEditMode && !comboEditor.IsDropDownOpen)
            {
                comboEditor.EndEditMode(true, true);
            }
        }

        private void uclQueryEditor_Loaded(object sender, RoutedEventArgs e)
        {
            // Only the CPS identifier hides ProductFamily; other identifiers keep the column
            // visible.
            if (RuntimeInfo.PACIdentifier == PACIdentifier.CPS)
            {
                this.dgrConfigurations.HideColumn("ProductFamily");
            }
        }
    }
}
