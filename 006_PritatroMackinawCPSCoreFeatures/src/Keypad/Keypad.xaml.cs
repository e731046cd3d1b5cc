namespace Pritatro.MackinawCPS.CoreFeatures.Keypad
{
    using System;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Controls;

    using AcpBusinessLayer;
    using SeldeTro;    
    using AcpUI;
    using AcpUI.Common;
    using AcpUILib;

    /// <summary>
    /// Contains Keypad PageKeypad, the primary function UI feature object for Keypad. 
    /// </summary>
    public partial class PageKeypad : AcpPageFeature
    {
        /// <summary>
        /// Guards OnLoaded and OnUnloaded so the base load work, and the filling of Expanders, runs
        /// once per load/unload cycle; without it the expanders would be added again on every load.
        /// </summary>
        private bool isLoaded = false;

        #region Initialization

        /// <summary>
        /// Initializes a new instance of the PageKeypad class. Establishes UI forward and reverse bindings.
        /// Binds local class bindings to UIDAL CodeObject Class Bindings.
        /// </summary>
        public PageKeypad()
        {
            try
            {
                this.InitializeComponent();

                // Establish reverse and forward links between UI features and objects  
                Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Called when the page is loaded.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Page is reloaded and to be re-initialized if isLoaded is false
            // Set isLoaded to false to force page to reload, but do not reset DataContext                 
            if (!isLoaded)
            {
                object dataSource = this.RecNavToolbarExpanderKeypadKeypadButton.MyRecordsetDataSource;

                if ((dataSource != null))
                {
                    // The returned view is never used here; only the assignment below takes
                    // effect.
                    CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
                    // The toolbar is handed the table presenter only when its record set source is
                    // present; with a null source it keeps whatever presenter it had.
                    RecNavToolbarExpanderKeypadKeypadButton.MyDataPresenter = this.ExpanderKeypadKeypadButton;
                }

                //Add all the expanders to the collection
                AcpExpander myAcpExpander = null;
                
                // Only children of MyStackPanel that are AcpExpander instances are collected; the
                // two expanders declared in the markup are gathered here in their declared order.
                foreach (object myUIElement in MyStackPanel.Children)
                {
                    myAcpExpander = myUIElement as AcpExpander;
                    if (myAcpExpander != null)
                    {
                        this.Expanders.Add(myAcpExpander);
                    }
                }

                // Force reload
                base.OnLoaded(sender, e);
                // Set after base.OnLoaded so a repeated Loaded event before an unload skips the
                // setup above.
                isLoaded = true;
            }
            // Focus goes to the first child of the stack panel on every load, including reloads
            // where isLoaded was already true, so the panel must always hold at least one child.
            MyStackPanel.Children[0].Focus();
        }

        /// <summary>
        /// Called when PageKeypad is unloaded.
        /// Clears the DataContext property, setting it local reference to null. Clears Infragistics knowledge of the objects data.
        /// Set isLoaded to false so page is always initialized when loaded again.
        /// Remove all the expander refrences
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            //  Perform additional cleanup needed if user switches mode while page is in table view
            this.RecNavToolbarExpanderKeypadKeypadButton.DataContext = null;
            // The toolbar's context and presenter are cleared on every unload, even when isLoaded
            // is already false.
            this.RecNavToolbarExpanderKeypadKeypadButton.MyDataPresenter = null;
           
            // Reset only isLoaded, but do not set DataContext null
            if (this.isLoaded)
            {
                // Force reload
                base.OnUnloaded(sender, e);

                // Mark to reload on next OnLoaded()
                this.isLoaded = false;
            }
        }

        /// <summary>
        /// Load the data context for this item
        /// </summary>
        public override void SetDataContext()
        {
            // Multiple mode reads feature 4109 from the default document; every other mode,
            // comparator included, reads it through FeatureManager.
            if (AppInfoManager.AppMode == ApplicationMode.Multiple)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(4109);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(4109);
            }

            //Update Secondary Record Set
            if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                // In comparator mode the second configuration is read from the comparator document
                // under the same feature key 4109 as the primary one.
                IAcpRecordset comparatorFeature = AppInfoManager.ComparatorDocument.GetFeature(4109);

                // Each part of the chain is null-checked before the next index, so a comparator
                // document without this feature, without a first record or without an embedded
                // record set at key 10710 leaves the secondary source as it was and skips the
                // sync.
                if (comparatorFeature != null && comparatorFeature[0] != null && comparatorFeature[0][10710] != null && comparatorFeature[0][10710].EmbeddedRecset != null)
                {
                    ((IAcpRecNavToolbar)this.RecNavToolbarExpanderKeypadKeypadButton).MySecondaryRecordsetDataSource = comparatorFeature[0][10710].EmbeddedRecset;
                    ((IAcpRecNavToolbar)this.RecNavToolbarExpanderKeypadKeypadButton).SyncDataSources();
                }
            }
            else
            {
                ((IAcpRecNavToolbar)this.RecNavToolbarExpanderKeypadKeypadButton).MySecondaryRecordsetDataSource = null;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Toggles the toolbar between table view and single-record view. Only the toolbar with
        /// this exact name is handled, so renaming it in the markup stops the toggle.
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpRecNavToolbar && ((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderKeypadKeypadButton")
            {
                if (((AcpRecNavToolbar)sender).TableMode) //Indicates regular table view
                {
                    ((AcpRecNavToolbar)sender).TableMode = false;
                    object datasource = RecNavToolbarExpanderKeypadKeypadButton.MyRecordsetDataSource;
                    if (datasource != null)
                    {
                        CollectionView myview = (CollectionView)CollectionViewSource.GetDefaultView(datasource);
                        // The cast throws if the current item is not a KeypadButtonInner; a null
                        // current item passes through the cast.
                        KeypadButtonInner curr = (KeypadButtonInner)myview.CurrentItem;
                        // Moving to the current item again, then syncing, makes the single-record
                        // view show the row that was current in the table.
                        myview.MoveCurrentTo(curr);
                        ((AcpRecNavToolbar)sender).SyncDataSources();
                    }
                }
                else
                {
                    ((AcpRecNavToolbar)sender).TableMode = true;
                }
            }
        }

        #endregion
    }
}
