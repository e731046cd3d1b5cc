using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Navigation;
using CommonResources;
using AcpUI;
using AcpUI.Common;
using SeldeTro;
using AcpBusinessLayer;

namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// Interaction logic for UclContactPageTblView.xaml
    /// </summary>
    public partial class UclContactPageTblView : AcpPageFeature
    {
        /// <summary>
        /// Default view of the toolbar's recordset. It is shared with the data presenter, so moving
        /// its current item also moves the selection shown in the table.
        /// </summary>
        CollectionView currentCollection;
        /// <summary>
        /// Guards OnLoaded and OnUnloaded so the base load and unload logic runs once for each time
        /// the page is shown.
        /// </summary>
        private bool isLoaded = false;

        public UclContactPageTblView()
        {
            // Any exception thrown by InitializeComponent is swallowed here, so construction
            // always goes on to set the text direction.
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
            }
            AcpUI.Common.Utility.SetDirection(this);
        }
         
        /// <summary>
        /// Feature 2200 comes from the default document in primary mode and from FeatureManager in
        /// every other mode. DataContext must be an IEnumerable and an IAcpRecordset, or the casts
        /// below throw.
        /// </summary>
        public override void SetDataContext()
        {
            if (AppInfoManager.AppMode == ApplicationMode.PRIMARY_MODE)
            {
                DataContext = AppInfoManager.DefaultDocument.GetFeature(2200);
            }
            else
            {
                DataContext = FeatureManager.GetFeature(2200);
            }
            this.UclContactList.DataSource = (IEnumerable)DataContext;
            RecNavToolbarPageUclContact.DataContext = (IAcpRecordset)DataContext;
            this.RecNavToolbarPageUclContact.MyDataPresenter = this.UclContactList;
            // The base page needs this toolbar reference to handle record navigation.
            MyBaseRecNavToolbar = RecNavToolbarPageUclContact;
            // Only comparator mode gets a second recordset, taken from the comparator document.
            // Every other mode clears it, so a page reused after comparator mode does not keep the
            // old comparison source.
            if (AppInfoManager.AppMode == ApplicationMode.COMPARATOR_MODE)
            {
                var comparatorRecordset = AppInfoManager.ComparatorDocument.GetFeature(2200);
                RecNavToolbarPageUclContact.MySecondaryRecordsetDataSource = comparatorRecordset;
            }
            else
            {
                RecNavToolbarPageUclContact.MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// Used to program loaded behaviour.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // WPF can raise Loaded more than once for the same page. The flag keeps the base
            // handler and the collection lookup from running twice.
            if (!isLoaded)
            {
                base.OnLoaded(sender, e);
                var source = this.RecNavToolbarPageUclContact.MyRecordsetDataSource;
                // This fetches the same default view that OnModeClick fetches again, so both refer
                // to one shared current item.
                this.currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(source);

                isLoaded = true;
            }
        }

        /// <summary>
        /// Used to program unloaded behaviour.
        /// This method is called from the Unloaded event of this class.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // These references are released on every unload, even when the page never finished
            // loading.
            RecNavToolbarPageUclContact.DataContext = null;
            this.RecNavToolbarPageUclContact.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                this.isLoaded = false;
            }
        }

        /// <summary>
        /// RecordsetNavigationToolbar Form/List button event handler to switch between views.
        /// </summary>
        /// <param name="sender">Who called the routine.</param>
        /// <param name="e">The RoutedEventArgs.</param>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            UclContact selected_record = null;
            var source = this.RecNavToolbarPageUclContact.MyRecordsetDataSource;
            // The view is fetched again because the toolbar's recordset may have changed since the
            // page loaded.
            this.currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(source);
            // With no current item, the form view opens on the first record. If the recordset is
            // empty, CurrentItem stays null, and there is no record to open.
            if (currentCollection.CurrentItem == null)
            {
                currentCollection.MoveCurrentToFirst();
            }
            selected_record = (UclContact)currentCollection.CurrentItem;
            if (selected_record == null)
            {
                return;
            }
            SwitchToFormView(selected_record);
        }

        /// <summary>
        /// A row's fly-in button opens that row's contact in its form.
        /// </summary>
        private void OnUclContactFlyInClick(object sender, RoutedEventArgs e)
        {
            object item = ((FrameworkElement)sender).DataContext;
            Infragistics.Windows.DataPresenter.DataRecord row = item as Infragistics.Windows.DataPresenter.DataRecord;
            UclContact record = (row != null ? row.DataItem : item) as UclContact;
            if (record != null)
            {
                this.currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(this.RecNavToolbarPageUclContact.MyRecordsetDataSource);
                SwitchToFormView(record);
            }
        }

        /// <summary>
        /// Handles a switch to the recordset's form (page) view.
        /// </summary>
        /// <param name="record">The record to be displayed.</param>
        void SwitchToFormView(UclContact record)
        {
            // The record is made current before navigating, so the form page opens on the same
            // record through the shared view.
            currentCollection.MoveCurrentTo(record);
            // Each record supplies its own form page URI. It may be relative or absolute.
            this.NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
        }
    }
}
