/*
 * Hosts the licence table and prints or previews its rows when the print events fire. Both
 * handlers act only while RadioLicense is the active module and RL_LicensesView is the active
 * view, because the event aggregator delivers each event to every subscriber. Each handler
 * collects the grid's print records into context.SelectedDataItems. It then passes them, with the
 * context's special converters and collapsed fields, to DataGridOperation for printing or preview.
 */
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Utility;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Utility.Converters;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Events;
using System;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    [ViewExport("RL_LicensesView", RegionName = "RadioLicenseMainRegion")]
    public partial class LicensesView : UserControl
    {
        /// <summary>
        /// The aggregator arrives through MEF constructor injection so the view can subscribe to
        /// the two print events itself. InitializeComponent runs first, so the grid exists before
        /// any handler can use it.
        /// </summary>
        [ImportingConstructor]
        public LicensesView(IEventAggregator eventAggregator)
        {
            InitializeComponent();
            SetColumnVisibility();
            eventAggregator.GetEvent<PrintViewRequestedEvent>().Subscribe(OnPrintRadioViewRequested);
            eventAggregator.GetEvent<PrintViewPreviewRequestedEvent>().Subscribe(OnPrintPreviewRadioViewRequested);
        }

        [Import]
        public LicensesViewModel ViewModel
        {
            set { DataContext = value; }
        }

        #region Print

        private void OnPrintRadioViewRequested(PrintViewContext context)
        {
            // This guard stops the handler from printing this grid while another module or view is
            // the one the user is looking at.
            if (RuntimeInfo.ActiveMainModule == "RadioLicense" &&
                RuntimeInfo.ActiveMainView == "RL_LicensesView")
            {
                // A null context is ignored, because the converters, collapsed fields and result
                // list all live on it.
                if (context != null)
                {
                    Dictionary<string, KeyValuePair<System.Windows.Data.IValueConverter, Type>> specialFields =
                        context.FieldNeedSpecialConverter;
                    List<string> collapsedFields = context.FieldNeedCollapsed;
                    DataGridOperation operation = null;
                    RMDataGrid dataGrid = null;

                    operation = new DataGridOperation(dgrASTRORadioLicenses);
                    dataGrid = dgrASTRORadioLicenses;
                    // A fresh list replaces any rows from an earlier request. Each print record's
                    // DataItem is cast to UIModelBase, and the cast throws if a row is not one.
                    context.SelectedDataItems = new List<UIModelBase>();

                    foreach (Infragistics.Windows.DataPresenter.DataRecord printRecord in operation.GetPrintRecords(dataGrid))
                    {
                        context.SelectedDataItems.Add((UIModelBase)printRecord.DataItem);
                    }

                    // The collected rows go straight to the printer here, while the preview
                    // handler below ends in DevicesPrintView instead.
                    operation.DevicesPrint(context.SelectedDataItems, specialFields, collapsedFields);
                }
            }
        }

        /// <summary>
        /// Follows the same guard and record-collection steps as the print handler, but finishes
        /// with a preview.
        /// </summary>
        private void OnPrintPreviewRadioViewRequested(PrintViewContext context)
        {
            if (RuntimeInfo.ActiveMainModule == "RadioLicense" &&
                RuntimeInfo.ActiveMainModule == "RadioLicense" &&
                RuntimeInfo.ActiveMainView == "RL_LicensesView")
            {
                if (context != null)
                {
                    Dictionary<string, KeyValuePair<System.Windows.Data.IValueConverter, Type>> specialFields =
                        context.FieldNeedSpecialConverter;
                    List<string> collapsedFields = context.FieldNeedCollapsed;
                    DataGridOperation operation = null;
                    RMDataGrid dataGrid = null;

                    operation = new DataGridOperation(dgrASTRORadioLicenses);
                    dataGrid = dgrASTRORadioLicenses;
                    context.SelectedDataItems = new List<UIModelBase>();

                    foreach (Infragistics.Windows.DataPresenter.DataRecord printRecord in operation.GetPrintRecords(dataGrid))
                    {
                        context.SelectedDataItems.Add((UIModelBase)printRecord.DataItem);
                    }

                    operation.DevicesPrintView(context.SelectedDataItems, specialFields, collapsedFields);
                }
            }
        }
        #endregion

        private void SetColumnVisibility()
        {
        }
    }
}
