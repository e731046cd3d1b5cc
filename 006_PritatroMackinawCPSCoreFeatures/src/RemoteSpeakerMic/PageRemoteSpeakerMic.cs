using SeldeTro;
using System;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic
{
    /// <summary>
    /// Interaction logic for RemoteSpeakerMic.xaml
    /// </summary>
    public partial class PageRemoteSpeakerMic : AcpUI.AcpPageFeature
    {
        #region Data Members
        // Maintains whether the child controls are loaded or not.
        bool isLoaded = false;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public PageRemoteSpeakerMic()
        {
            // Any exception from building the page or setting its direction is swallowed, so the
            // page can still be created with some named controls unset.
            try
            {
                InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception)
            { }
        }


        #region Event Handlers
        /// <summary>
        /// OnLoaded Event for the Page
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">RoutedEventArgs</param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The expander list and base registration run only once per load; isLoaded is cleared
            // in OnUnloaded, so a reload builds them again.
            if (!isLoaded)
            {
                // The toolbar's recordset comes from the binding to [0][10079].EmbeddedRecset, so
                // it stays null until a DataContext has been set.
                object recordsetDataSourceAsBindable = RecNavToolbarExpanderRemoteSpeakerMicRSMButton.MyRecordsetDataSource;
                if (recordsetDataSourceAsBindable != null)
                {
                    System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)
                    System.Windows.Data.CollectionViewSource.GetDefaultView(recordsetDataSourceAsBindable);
                    // The table presenter is attached here and detached in OnUnloaded, so each
                    // load links it again.
                    RecNavToolbarExpanderRemoteSpeakerMicRSMButton.MyDataPresenter = ExpanderRemoteSpeakerMicRSMButton;
                }
                AcpUI.AcpExpander ExpanderObj = null;
                //Populate the pages Expander list
                foreach (Object uiControlObject in MyStackPanel.Children)
                {
                    // Only AcpExpander children are collected; any other control in the stack
                    // panel is skipped.
                    ExpanderObj = uiControlObject as AcpUI.AcpExpander;
                    if (ExpanderObj != null)
                        Expanders.Add(ExpanderObj);
                }

                // Call the base Loaded event to register/load child controls and populate tree with controls 
                base.OnLoaded(sender, e);
                // Set after base.OnLoaded, so if the base call throws, the next Loaded event runs
                // the whole setup again.
                isLoaded = true;
            }
            // Runs on every load, not only the first; the stack panel must hold at least one child
            // or this throws.
            MyStackPanel.Children[0].Focus();
        }

        /// <summary>
        /// OnUnloaded event for the page
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">RoutedEventArgs</param>
        public override void OnUnloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Cleared outside the isLoaded check, so the toolbar is detached even when base unload
            // does not run.
            RecNavToolbarExpanderRemoteSpeakerMicRSMButton.DataContext = null;
            RecNavToolbarExpanderRemoteSpeakerMicRSMButton.MyDataPresenter = null;
            if (isLoaded)
            {
                // Call the base Unloaded event 
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        /// <summary>
        /// Method to set the Data context -- sets up bindings,
        /// sets the record set on record navigation tool bar
        /// </summary>
        public override void SetDataContext()
        {
            // Get the feature defaultdocument or from SM
            if (AppInfoManager.AppMode == ApplicationMode.CPS)
            {
                // In CPS mode the feature comes from the default document; in every other mode,
                // Compare included, FeatureManager supplies it.
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(2036);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(2036);
            }

            //Set the Parameter and its Comparator in Compare Mode
            if (AppInfoManager.AppMode == ApplicationMode.Compare)
            {
                // Each level is null-checked because the comparator document may lack this
                // feature, its first record, or the table.
                var ComparatorUI = AppInfoManager.ComparatorDocument.GetFeature(2036);
                if (ComparatorUI != null && ComparatorUI[0] != null && ComparatorUI[0][10079] != null && ComparatorUI[0][10079].EmbeddedRecset != null)
                {
                    // comparator
                    RecNavToolbarExpanderRemoteSpeakerMicRSMButton.MySecondaryRecordsetDataSource = ComparatorUI[0][10079].EmbeddedRecset;
                    // Sync only after both sources are set, so the primary and comparator tables
                    // line up record by record.
                    RecNavToolbarExpanderRemoteSpeakerMicRSMButton.SyncDataSources();
                }
            }
            else
            {
                // Set the Comparator to null.
                RecNavToolbarExpanderRemoteSpeakerMicRSMButton.MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// Event handler to handle TableView LIstView toggling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            // The handler acts only for this page's toolbar; clicks from any other sender are
            // ignored.
            if (sender is AcpUI.AcpRecNavToolbar && ((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRemoteSpeakerMicRSMButton")
            {
                if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                {
                    ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                    object recordsetDataSourceAsBindable = RecNavToolbarExpanderRemoteSpeakerMicRSMButton.MyRecordsetDataSource;
                    if (recordsetDataSourceAsBindable != null)
                    {
                        System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)
                        System.Windows.Data.CollectionViewSource.GetDefaultView(recordsetDataSourceAsBindable);
                        // Going from table to single-record view moves currency back onto the
                        // current item and then syncs the comparator to it. The cast throws if the
                        // current item is not an RSMButtonInner.
                        RSMButtonInner inner = (RSMButtonInner)view.CurrentItem;
                        view.MoveCurrentTo(inner);
                        ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                    }
                }
                else
                {
                    ((AcpUI.AcpRecNavToolbar)sender).TableMode = true;
                }
            }
        }
        #endregion
    }
}
