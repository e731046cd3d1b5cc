/*
 * A WPF view registered for the "PCRSystemMainRegion" region, whose DataContext is set when MEF
 * imports its view model. Once loaded, it creates a cell range fill manager for the dgrSystems
 * grid, and Dispose releases that manager.
 */
using System;
using System.Windows;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.UI.CellRangeFill;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    //this not reusable view class registers metadata for view discovery
    //it can be imported by the shell view
    [ViewExport(RegionName = "PCRSystemMainRegion")]
    public partial class RadioDetailsView : UserControl, IDisposable
    {
        private CellRangeFillManager fillManager;
        public RadioDetailsView()
        {
            InitializeComponent();
        }

        [Import]
        public RadioDetailsViewModel ViewModel
        {
            set { this.DataContext = value; }
        }

        private void RadioDetailsView_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control re-enters the visual tree, so only the first
            // load creates a manager.
            if (this.fillManager == null)
            {
                this.fillManager = FillManagerFactory.CreateFillManager(dgrSystems);
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.fillManager != null)
                {
                    this.fillManager.Dispose();
                    // Clearing the field makes repeat Dispose calls harmless and lets a later load
                    // build a new manager.
                    this.fillManager = null;
                }
            }
        }

        #endregion
    }
}
