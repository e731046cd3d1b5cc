/*
 * Code-behind for the reports view shown in RadioMainRegion, with the imported ReportsViewModel as
 * its data context. Picking a report in the options list asks the view model to generate it. A
 * change that leaves nothing selected is undone, so the list keeps a selection once one is made.
 */
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for ReportsView.xaml
    /// </summary>
    [ViewExport("R_ReportsView", RegionName = "RadioMainRegion")]
    public partial class ReportsView : UserControl
    {
        #region Constructor

        public ReportsView()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Manual import of the ViewModel.
        /// </summary>
        [Import]
        public ReportsViewModel ViewModel
        {
            // The setter assigns DataContext, so the imported view model becomes the binding
            // source.
            get { return DataContext as ReportsViewModel; }
            set { DataContext = value; }
        }

        #endregion

        #region Private methods

        private void ReportsOptionsListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListBox lb = (ListBox)sender;

            if (lb.SelectedItem == null)
            {
                if (e.RemovedItems.Count > 0)
                {
                    object removedItem = e.RemovedItems[0];

                    // An item is reselected only if it is still in the list. Setting SelectedItem
                    // raises this handler again down the else branch, so the report is generated
                    // again.
                    if (lb.Items.Contains(removedItem))
                    {
                        lb.SelectedItem = removedItem;
                    }
                }
            }
            else
            {
                ReportType reportType = ((ListBox)sender).SelectedValue as ReportType;
                ViewModel.GenerateReport(reportType);
            }
        }

        #endregion
    }
}
