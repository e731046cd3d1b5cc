/*
 * A WPF page for the RadioInformation feature that binds to the feature's recordset and links a
 * record-navigation toolbar to the ASK programming history expander. On first load it connects the
 * toolbar to its presenter, gathers the AcpExpander children of MyStackPanel into Expanders, runs
 * the base handler and sets focus. Unload detaches the toolbar and clears the loaded flag.
 * SetDataContext chooses the data source by application mode and, in dual-document mode, gives the
 * toolbar the comparator document's history recordset as a secondary source. OnModeClick switches
 * the toolbar between table and single-record mode.
 */
using System;
using System.Windows;
using SeldeTro;
using AcpUI;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    public partial class PageRadioInformation : AcpPageFeature
    {
        public PageRadioInformation()
            : base()
        {
            // Any exception from either call is caught and discarded, so the constructor does not
            // throw.
            try
            {
                //This call is required by the designer.
                this.InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
        }

        public override void OnLoaded(Object sender, RoutedEventArgs e)
        {
            // The isLoaded flag makes this setup run once per load cycle, so repeated Loaded
            // events do not add the same expanders to Expanders twice.
            if (!this.isLoaded)
            {
                object dataSource = null;

                dataSource = RecNavToolbarExpanderRadioInformationASKProgrammingHistory.MyRecordsetDataSource;
                if (dataSource != null)
                {
                    System.Windows.Data.CollectionView dsCollectionView = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(dataSource);

                    RecNavToolbarExpanderRadioInformationASKProgrammingHistory.MyDataPresenter = ExpanderRadioInformationASKProgrammingHistory;//This for Record Nav to work 
                }

                AcpExpander expFeature = null;
                // Only direct children of MyStackPanel that are AcpExpander instances are
                // collected; other elements are skipped.
                foreach (UIElement ctrl in MyStackPanel.Children)
                {
                    expFeature = ctrl as AcpExpander;
                    if (expFeature != null)
                    {
                        this.Expanders.Add(expFeature);
                    }
                }

                base.OnLoaded(sender, e);
                // The flag is set only after the base handler returns.
                this.isLoaded = true;
                RadInfoGeneralCodeplugAlias_A7684.Focus();
            }
            // This runs on every Loaded event, not only the first, and throws if MyStackPanel has
            // no children.
            MyStackPanel.Children[0].Focus();
        }

        public override void OnUnloaded(Object sender, System.Windows.RoutedEventArgs e)
        {
            //Detach the Rec Nav Toolbar from its data before the page is unloaded.
            RecNavToolbarExpanderRadioInformationASKProgrammingHistory.DataContext = null;
            // The toolbar is detached whether or not the page was loaded.
            RecNavToolbarExpanderRadioInformationASKProgrammingHistory.MyDataPresenter = null;

            // The base unload handler runs only when OnLoaded completed its setup, which keeps the
            // two calls paired.
            if (this.isLoaded)
            {
                base.OnUnloaded(sender, e);
                this.isLoaded = false;
            }
        }

        public override void SetDataContext()
        {
            // In InformationViewer mode the data comes from the default document; in every other
            // mode it comes from FeatureManager.
            if (AppInfoManager.AppMode == ApplicationMode.InformationViewer)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(FeatureEnum.RadioInformation);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(FeatureEnum.RadioInformation);
            }

            // For expander with Record Nav and cloned page
            if (AppInfoManager.AppMode == ApplicationMode.DualDocument)
            {
                IAcpRecordset secondPageRecordset = AppInfoManager.ComparatorDocument.GetFeature(FeatureEnum.RadioInformation);
                // Each level is checked for null. If any level is missing, the secondary source
                // keeps whatever value it already had.
                if (secondPageRecordset != null &&
                    secondPageRecordset[0] != null &&
                    secondPageRecordset[0][ItemEnum.tp_ASKProgHistory] != null &&
                    secondPageRecordset[0][ItemEnum.tp_ASKProgHistory].EmbeddedRecset != null)
                {
                    (RecNavToolbarExpanderRadioInformationASKProgrammingHistory as AcpUILib.IAcpRecNavToolbar).MySecondaryRecordsetDataSource = secondPageRecordset[0][ItemEnum.tp_ASKProgHistory].EmbeddedRecset;
                    (RecNavToolbarExpanderRadioInformationASKProgrammingHistory as AcpUILib.IAcpRecNavToolbar).SyncDataSources();
                }
            }
            else
            {
                (RecNavToolbarExpanderRadioInformationASKProgrammingHistory as AcpUILib.IAcpRecNavToolbar).MySecondaryRecordsetDataSource = null;
            }
        }

        //Method to handle mode change from table to single for RecNavToolbar for RadioInformation.
        private void OnModeClick(object sender, System.Windows.RoutedEventArgs e)
        {
            //Handle table/single mode for RadioInformation
            if (sender is AcpUI.AcpRecNavToolbar && ((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRadioInformationASKProgrammingHistory")
            {
                // Leaving table mode re-selects the current record and synchronizes the toolbar,
                // so single mode shows the row that was selected in the table.
                if (((AcpUI.AcpRecNavToolbar)sender).TableMode == true)
                {
                    ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;

                    //Set correct row index for the control.
                    object dataSource = RecNavToolbarExpanderRadioInformationASKProgrammingHistory.MyRecordsetDataSource;
                    if (dataSource != null)
                    {
                        System.Windows.Data.CollectionView dsCollectionView = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(dataSource);
                        // This cast throws if the current item is not an
                        // ASKProgrammingHistoryInner; a null current item passes through.
                        ASKProgrammingHistoryInner drv = (ASKProgrammingHistoryInner)dsCollectionView.CurrentItem;
                        dsCollectionView.MoveCurrentTo(drv);
                        ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                    }
                }
                else
                {
                    ((AcpUI.AcpRecNavToolbar)sender).TableMode = true;
                }
            }
        }
    }
}
