/*
 * Table page for the system certificate list. It binds the feature recordset to a data presenter
 * and a record-navigation toolbar, and in comparison mode it also attaches a second recordset.
 * OnLoaded builds a collection view over the toolbar's recordset; OnModeClick rebuilds that view,
 * picks the current record and calls SwitchToFormView to open that record's form page. When opened
 * from RMC, a custom certificate file picker replaces the default dialog on the toolbar and on the
 * static file browser hook, and OnUnloaded takes it off again. Multi-add copies the toolbar's
 * chosen files into static fields of the recordset class.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using Infragistics.Windows.DataPresenter;
using SeldeTro;
using AcpUI.Common;
using AcpUI.Pages.Tables;
using AcpUI;
using AcpUILib;
using CommonResources;

namespace SpecialFeatures.SystemCertificates.List
{
    public partial class SystemCertificateListPageTbl : AcpPageFeature
    {
        /// <summary>
        /// Feature id used for every GetFeature lookup on this page, in the main document and in
        /// the comparator document.
        /// </summary>
        private const Int32 SystemCertificateListCID = 4228;
        /// <summary>
        /// Page opened by SwitchToFormView when there is no current record.
        /// </summary>
        private const String SystemCertificateListPath = "SpecialFeatures;Component\\CertificateManagement\\SystemCertificateList\\SystemCertificateList.xaml";

        private CollectionView currentCollection = null;
        /// <summary>
        /// Keeps the load work and the handler hooks from running twice when Loaded fires again,
        /// and lets OnUnloaded undo them only once.
        /// </summary>
        private Boolean isLoaded = false;

        public SystemCertificateListPageTbl()
        {
            // A failure in InitializeComponent is swallowed, so the page is still built and its
            // direction is still set.
            try
            {
                this.InitializeComponent();
            }
            catch (Exception)
            {
                // app doesn't support the schema
            }

            Utility.SetDirection(this);
        }

        public override void SetDataContext()
        {
            if (AppInfoManager.AppMode == ApplicationMode.BackEnd)
            {
                DataContext = AppInfoManager.DefaultDocument.GetFeature(SystemCertificateListCID);
            }
            else
            {
                DataContext = FeatureManager.GetFeature(SystemCertificateListCID);
            }

            // The feature object must be both enumerable and an IAcpRecordset, or one of these
            // casts throws.
            SystemCertificateListDataPresenter.DataSource = (System.Collections.IEnumerable)DataContext;
            RecNavToolbarPageSystemCertificateTbl.DataContext = (IAcpRecordset)DataContext;

            RecNavToolbarPageSystemCertificateTbl.MyDataPresenter = SystemCertificateListDataPresenter;
            MyBaseRecNavToolbar = RecNavToolbarPageSystemCertificateTbl;

            // megaCompare
            if (AppInfoManager.AppMode == ApplicationMode.MegaCodeplugSelected)
            {
                // Gives the toolbar the matching recordset from the comparator document so it can
                // set the two side by side.
                Object comparatorRecordset = AppInfoManager.ComparatorDocument.GetFeature(SystemCertificateListCID);
                RecNavToolbarPageSystemCertificateTbl.MySecondaryRecordsetDataSource = (IAcpRecordset)comparatorRecordset;
            }
            else
            {
                // Cleared in other modes so a comparator left over from an earlier mode is not
                // kept.
                RecNavToolbarPageSystemCertificateTbl.MySecondaryRecordsetDataSource = null;
            }
        }

        public override void OnLoaded(Object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                base.OnLoaded(sender, e);

                Object dataSource = RecNavToolbarPageSystemCertificateTbl.MyRecordsetDataSource;
                this.currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
                isLoaded = true;
                // The handler goes on the static AcpTextBoxFileBrowser hook as well, so it affects
                // every file browser until OnUnloaded clears it.
                if (ConstraintHelper.UtilityMack.bOpenFromRMC)
                {
                    RecNavToolbarPageSystemCertificateTbl.SelectVAFileDialog = AcpCertRecNavToolBar_customSelectCertFileDialog;
                    AcpUI.AcpTextBoxFileBrowser.SelectVAFileDialog = AcpCertRecNavToolBar_customSelectCertFileDialog;
                }
            }
        }

        /// <summary>
        /// Shows the custom picker modally with the requested selection mode; returns null when the
        /// dialog is cancelled or closed.
        /// </summary>
        private List<String> AcpCertRecNavToolBar_customSelectCertFileDialog(System.Windows.Controls.SelectionMode selectionMode)
        {
            CustomSelectWindow window = new CustomSelectWindow();
            window.CertFileListBoxSelectionMethod = selectionMode;
            if (window.ShowDialog() == true)
            {
                return window.SelectedCertFiles;
            }
            else
            {
                return null;
            }
        }
        public override void OnUnloaded(Object sender, RoutedEventArgs e)
        {
            // The toolbar's bindings are cleared on every unload, even if OnLoaded never
            // completed.
            RecNavToolbarPageSystemCertificateTbl.DataContext = null;
            RecNavToolbarPageSystemCertificateTbl.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
                RecNavToolbarPageSystemCertificateTbl.SelectVAFileDialog = null;
                AcpUI.AcpTextBoxFileBrowser.SelectVAFileDialog = null;
            }
        }

        private void OnMultiAddClick(Object sender, RoutedEventArgs e)
        {
            if (sender is AcpVoiceAnnRecNavToolBar)
            {
                AcpVoiceAnnRecNavToolBar navbar = sender as AcpVoiceAnnRecNavToolBar;
                // The static count is set to zero on every multi-add click, even when no files
                // were chosen.
                SystemCertificateListRecSet.systemCertificateCount = 0;
                if (navbar.VoiceAnnFiles != null)
                {
                    // Either way a new array sized to the selection takes the place of any old
                    // one; for example, three chosen files give a three-slot array filled in
                    // order.
                    if (SystemCertificateListRecSet.systemCertificateFiles == null)
                    {
                        SystemCertificateListRecSet.systemCertificateFiles = new String[navbar.VoiceAnnFiles.Length];
                    }
                    else
                    {
                        SystemCertificateListRecSet.systemCertificateFiles = null;
                        SystemCertificateListRecSet.systemCertificateFiles = new String[navbar.VoiceAnnFiles.Length];
                    }

                    navbar.VoiceAnnFiles.CopyTo(SystemCertificateListRecSet.systemCertificateFiles, 0);
                }
            }
        }

        private void OnModeClick(Object sender, RoutedEventArgs e)
        {
            SystemCertificateList record = null;

            Object dataSource = RecNavToolbarPageSystemCertificateTbl.MyRecordsetDataSource;
            // The view is fetched again because the toolbar's recordset may have changed since
            // OnLoaded.
            this.currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);

            if (this.currentCollection.CurrentItem == null)
            {
                // With no current item the first record is chosen; on an empty list CurrentItem
                // stays null, and SwitchToFormView then opens the list page.
                this.currentCollection.MoveCurrentToFirst();
            }
            record = (SystemCertificateList)this.currentCollection.CurrentItem;
            SwitchToFormView(record);
        }

        private void SwitchToFormView(SystemCertificateList record)
        {
            this.currentCollection.MoveCurrentTo(record);

            NavigationService navigationService = this.NavigationService;
            if (record != null)
            {
                // Each record carries the path of its own form page.
                navigationService.Navigate(new System.Uri(record.UIPagePath, System.UriKind.RelativeOrAbsolute));
            }
            else
            {
                navigationService.Navigate(new System.Uri(SystemCertificateListPath, System.UriKind.RelativeOrAbsolute));
            }
        }
    }
}
