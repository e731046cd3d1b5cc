/*
 * Code-behind for the Repeater ID List page, where each of two record-navigation toolbars is
 * paired with a data presenter grid inside an expander. OnLoaded links each toolbar to its grid
 * and registers the page's expanders, once per load cycle, guarded by isLoaded. OnUnloaded
 * detaches the toolbars and clears the flag so the next load repeats the setup. SetDataContext
 * binds the page to feature 2034, and in diff-report mode gives each toolbar a secondary recordset
 * taken from the comparator document. OnModeClick switches a toolbar between table and
 * single-record mode.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Windows.DataPresenter;


namespace Pritatro.MackinawCPS.CoreFeatures.RepeaterIDList
{
    public partial class PageRepeaterIDList : AcpUI.AcpPageFeature
    {
        #region Field Declarations
        
        /// <summary>
        /// True from a completed OnLoaded setup until the next OnUnloaded; without it a repeated
        /// Loaded event would add every expander to Expanders again.
        /// </summary>
        private bool isLoaded = false;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public PageRepeaterIDList()
        {
            // Any exception from building the page or setting its direction is caught and
            // discarded, so the constructor never throws.
            try
            {
                InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This method is used to Load the data context to Shell class
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Routed Event Argumnets</param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            #region Init
            if (!isLoaded)
            {
                object recSet = null;

                recSet = RecNavToolbarExpanderRepeaterIDListMDCRepeaterIDTable.MyRecordsetDataSource;
                // A toolbar whose recordset is still null is not linked to its grid in this pass.
                if (recSet != null)
                {
                    CollectionView collView = (CollectionView)CollectionViewSource.GetDefaultView(recSet);
                    RecNavToolbarExpanderRepeaterIDListMDCRepeaterIDTable.MyDataPresenter = ExpanderRepeaterIDListMDCRepeaterIDTable;
                }

                recSet = RecNavToolbarExpanderRepeaterIDListSingletoneFrequencyTable.MyRecordsetDataSource;
                if (recSet != null)
                {
                    CollectionView collView = (CollectionView)CollectionViewSource.GetDefaultView(recSet);
                    RecNavToolbarExpanderRepeaterIDListSingletoneFrequencyTable.MyDataPresenter = ExpanderRepeaterIDListSingletoneFrequencyTable;
                }
				

                // Add the list of Expanders to be used by this Page
                AcpUI.AcpExpander exp;

                // Only AcpExpander children of MyStackPanel are registered, in panel order; other
                // elements are skipped.
                foreach (UIElement ui in MyStackPanel.Children)
                {
                    exp = ui as AcpUI.AcpExpander;
                    if (exp != null)
                    {
                        Expanders.Add(exp);
                    }
                }
                // Called after Expanders is filled, so the list is complete when the base handler
                // runs; isLoaded is set only after the base call returns.
                base.OnLoaded(sender, e);

                isLoaded = true;
            }
            #endregion
            // Runs on every load, not just the first; MyStackPanel needs at least one child or the
            // indexer throws.
            MyStackPanel.Children[0].Focus();
        }

        /// <summary>
        /// This method is used to Free the data context from Shell class
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Routed Event Argumnets</param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Detaching runs on every unload, even when isLoaded is false, so the toolbars keep
            // neither the old data context nor the old grid.
            this.RecNavToolbarExpanderRepeaterIDListMDCRepeaterIDTable.DataContext = null;
            this.RecNavToolbarExpanderRepeaterIDListSingletoneFrequencyTable.DataContext = null;

            RecNavToolbarExpanderRepeaterIDListMDCRepeaterIDTable.MyDataPresenter = null;
            RecNavToolbarExpanderRepeaterIDListSingletoneFrequencyTable.MyDataPresenter = null;

            if (isLoaded)
            {
                #region UnInit
                // The base unload runs only if the setup block ran, which keeps the base load and
                // unload calls paired.
                base.OnUnloaded(sender, e);

                isLoaded = false;

                #endregion
            }
        }

        /// <summary>
        /// This method is used to set the DataContext 
        /// </summary>
        public override void SetDataContext()
        {
            //To SetDataContext for DefaultDocument
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.ReadCodeplugFile)
            {
                // 2034 is the Id that RepeaterIDListRecset gives itself; in ReadCodeplugFile mode
                // the recordset comes from the default document instead of the feature manager.
                this.DataContext = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(2034);
            }
            else
            {
                this.DataContext = SeldeTro.FeatureManager.GetFeature(2034);
            }

            //To get Comparator Document Data
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.DiffReport)
            {
                // In diff reports the same feature is read from the comparator document and only
                // its first record is inspected; outside diff reports both secondary sources are
                // set to null.
                SeldeTro.IAcpRecordset comparatorDataContext = SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(2034);

                // Each test short-circuits, so a missing comparator, record, section or embedded
                // recset skips this toolbar without throwing.
                if (comparatorDataContext != null
                    && comparatorDataContext[0] != null
                    && comparatorDataContext[0][10077] != null
                    && comparatorDataContext[0][10077].EmbeddedRecset != null)
                {
                    ((AcpUILib.IAcpRecNavToolbar)RecNavToolbarExpanderRepeaterIDListMDCRepeaterIDTable).MySecondaryRecordsetDataSource = comparatorDataContext[0][10077].EmbeddedRecset;
                    RecNavToolbarExpanderRepeaterIDListMDCRepeaterIDTable.SyncDataSources();

                } 
                // 10224 is the Id that SingletoneFrequencyList sets, so this toolbar's secondary
                // source is that section's embedded recset.
                if (comparatorDataContext != null
                    && comparatorDataContext[0] != null
                    && comparatorDataContext[0][10224] != null
                    && comparatorDataContext[0][10224].EmbeddedRecset != null)
                {
                    ((AcpUILib.IAcpRecNavToolbar)RecNavToolbarExpanderRepeaterIDListSingletoneFrequencyTable).MySecondaryRecordsetDataSource = comparatorDataContext[0][10224].EmbeddedRecset;
                    RecNavToolbarExpanderRepeaterIDListSingletoneFrequencyTable.SyncDataSources();

                } 
            }
            else
            {
                ((AcpUILib.IAcpRecNavToolbar)RecNavToolbarExpanderRepeaterIDListMDCRepeaterIDTable).MySecondaryRecordsetDataSource = null;
                ((AcpUILib.IAcpRecNavToolbar)RecNavToolbarExpanderRepeaterIDListSingletoneFrequencyTable).MySecondaryRecordsetDataSource = null;
            }


        }

        /// <summary>
        /// The two toolbars are told apart by Name, so these strings must match the XAML names; a
        /// renamed toolbar matches neither branch and the click does nothing.
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpUI.AcpRecNavToolbar)
            {
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRepeaterIDListMDCRepeaterIDTable")
                {
                   
                    // Leaving table mode sets the flag to false, reselects the default view's
                    // current item and syncs the toolbar; entering table mode only sets the flag.
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;

                        // Getting Collection
                        object recSet = RecNavToolbarExpanderRepeaterIDListMDCRepeaterIDTable.MyRecordsetDataSource;
                        if (recSet != null)
                        {
                            var currCollView = (CollectionView)CollectionViewSource.GetDefaultView(recSet);
                            // A null current item passes this cast; an item of any other type
                            // throws.
                            MDCRepeaterIDTableInner currItem = (MDCRepeaterIDTableInner)currCollView.CurrentItem;
                            currCollView.MoveCurrentTo(currItem);

                            ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = true;
                    }
                }

                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRepeaterIDListSingletoneFrequencyTable")
                {
                   
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;

                        // Getting Collection
                        object recSet = RecNavToolbarExpanderRepeaterIDListSingletoneFrequencyTable.MyRecordsetDataSource;
                        if (recSet != null)
                        {
                            var currCollView = (CollectionView)CollectionViewSource.GetDefaultView(recSet);
                            SingletoneFrequencyTableInner currItem = (SingletoneFrequencyTableInner)currCollView.CurrentItem;
                            currCollView.MoveCurrentTo(currItem);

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
}
