/*
 * Hosts the license grid and answers print and print-preview requests raised through the event
 * aggregator. MEF builds the view and subscribes both handlers, and the imported view model
 * becomes its DataContext. Each handler acts only while RuntimeInfo marks the CapacityMaxLicense
 * module and the CML_LicensesView view as active. Requests published while another view is active
 * are therefore ignored here. When a handler acts, it replaces the context's SelectedDataItems
 * with the grid records chosen by DataGridOperation.GetPrintRecords. It then passes them, with the
 * context's converter and collapse flags, to printing or to print preview.
 */
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;

namespace Pritatro.CommonCPS.RadioManagement.CapacityMaxLicense
{
    /// <summary>
    /// LicensesView.xaml 的交互逻辑
    /// </summary>
    [ViewExport(RegionName = "CapacityMaxLicenseMainRegion")]
    public partial class LicensesView : UserControl
    {
        [ImportingConstructor]
        public LicensesView(IEventAggregator eventAggregator)
        {
            // Builds the XAML tree, including dgrCapacityMaxLicenses, which both print handlers
            // read later.
            InitializeComponent();

            // Subscriptions last for the view's lifetime; every subscriber receives every request,
            // so the handlers filter on RuntimeInfo themselves.
            eventAggregator.GetEvent<PrintViewRequestedEvent>().Subscribe(OnPrintRadioViewRequested);
            eventAggregator.GetEvent<PrintViewPreviewRequestedEvent>().Subscribe(OnPrintPreviewRadioViewRequested);
        }

        /// <summary>
        /// Setter only: the injected view model is exposed to bindings solely through DataContext.
        /// </summary>
        [Import]
        public LicensesViewModel ViewModel
        {
            set
            {
                DataContext = value;
            }
        }

        #region RadioView Event Handler
        private void OnPrintRadioViewRequested(PrintViewContext context)
        {
            // A null context is skipped along with requests for other modules or views.
            if (RuntimeInfo.ActiveMainModule == "CapacityMaxLicense" && RuntimeInfo.ActiveMainModule == "CapacityMaxLicense" && RuntimeInfo.ActiveMainView == "CML_LicensesView" && context != null)
            {
                var needSpecialConverter = context.FieldNeedSpecialConverter;
                var needCollapsed = context.FieldNeedCollapsed;

                DataGridOperation dgo = new DataGridOperation(this.dgrCapacityMaxLicenses);

                // The list is replaced rather than appended to, so items from an earlier request
                // never carry over, and the publisher can read the printed items back from the
                // context.
                context.SelectedDataItems = new List<UIModelBase>();
                var nonDuplicationRecords = dgo.GetPrintRecords(this.dgrCapacityMaxLicenses);

                foreach (DataRecord item in nonDuplicationRecords)
                {
                    // Each record's DataItem is cast to UIModelBase; an item of any other type
                    // throws InvalidCastException and stops the print.
                    context.SelectedDataItems.Add((UIModelBase)item.DataItem);
                }

                dgo.DevicesPrint(context.SelectedDataItems, needSpecialConverter, needCollapsed);
            }
        }

        /// <summary>
        /// Same selection steps as the print handler; only the final call differs, sending the
        /// items to preview instead of the printer.
        /// </summary>
        private void OnPrintPreviewRadioViewRequested(PrintViewContext context)
        {
            if (RuntimeInfo.ActiveMainModule == "CapacityMaxLicense" && RuntimeInfo.ActiveMainModule == "CapacityMaxLicense" && RuntimeInfo.ActiveMainView == "CML_LicensesView" && context != null)
            {
                var needSpecialConverter = context.FieldNeedSpecialConverter;
                var needCollapsed = context.FieldNeedCollapsed;

                DataGridOperation dgo = new DataGridOperation(this.dgrCapacityMaxLicenses);

                context.SelectedDataItems = new List<UIModelBase>();
                var nonDuplicationRecords = dgo.GetPrintRecords(this.dgrCapacityMaxLicenses);

                foreach (DataRecord item in nonDuplicationRecords)
                {
                    context.SelectedDataItems.Add((UIModelBase)item.DataItem);
                }

                dgo.DevicesPrintView(context.SelectedDataItems, needSpecialConverter, needCollapsed);
            }
        }
        #endregion
    }
}
