/*
 * Code-behind for a page that shows three record-navigation toolbars, each with its own expander
 * presenter. On the first Loaded event it pairs each toolbar with its presenter and collects the
 * page's expanders, and on unload it clears those links again. The isLoaded flag ties the two
 * together, so the setup and the base load and unload calls run once per load and unload cycle.
 * SetDataContext chooses the page's data source by application mode and, in CPS mode, gives each
 * toolbar a secondary recordset taken from the comparator document. OnModeClick switches whichever
 * toolbar raised it between table mode and the other mode.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SeldeTro;
using AcpUILib;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
    using AcpUI;
    /// <summary>
    /// Interaction logic for ControlHeadE5Page.xaml
    /// </summary>
    public partial class PageControlHeadE5 : AcpUI.AcpPageFeature
    {
        /// <summary>
        /// Set true at the end of the first OnLoaded and reset in OnUnloaded, so later Loaded
        /// events in the same cycle only move the focus.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// Both calls share one try block, so SetDirection runs only if InitializeComponent
        /// succeeded, and any exception from either one is caught here rather than thrown from the
        /// constructor.
        /// </summary>
        public PageControlHeadE5()
        {
            try
            {
                InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception)
            { }
        }

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Setup happens only on the first Loaded event after construction or after an unload.
            if (!this.isLoaded)
            {
                object _recordset;

                // A toolbar is paired with its presenter only when it already has a recordset
                // source; otherwise MyDataPresenter keeps its value, which is null after
                // OnUnloaded.
                _recordset = this.RecNavToolbarExpanderControlHeadE5E5.MyRecordsetDataSource;
                if (_recordset != null)
                {
                    ICollectionView cv = CollectionViewSource.GetDefaultView(_recordset);
                    this.RecNavToolbarExpanderControlHeadE5E5.MyDataPresenter = this.ExpanderControlHeadE5E5;
                }

                _recordset = this.RecNavToolbarExpanderControlHeadE5BottomFunctionProgrammableButtonTable.MyRecordsetDataSource;
                if (_recordset != null)
                {
                    ICollectionView cv = CollectionViewSource.GetDefaultView(_recordset);
                    this.RecNavToolbarExpanderControlHeadE5BottomFunctionProgrammableButtonTable.MyDataPresenter = this.ExpanderControlHeadE5E5BottomFunctionProgrammableButton_43755;
                }

                _recordset = this.RecNavToolbarExpanderControlHeadE5E5NavigationControlsTable.MyRecordsetDataSource;
                if (_recordset != null)
                {
                    ICollectionView cv = CollectionViewSource.GetDefaultView(_recordset);
                    this.RecNavToolbarExpanderControlHeadE5E5NavigationControlsTable.MyDataPresenter = this.ExpanderControlHeadE5E5NavigationControlsTable;
                }

                //Update Expanders collection
                AcpExpander _expander;
                // Only children that are AcpExpander instances are added to Expanders, and other
                // child elements are skipped; this runs once per load cycle.
                foreach (UIElement _element in this.MyStackPanel.Children)
                {
                    _expander = _element as AcpExpander;
                    if (_expander != null)
                    {
                        this.Expanders.Add(_expander);
                    }
                }
                
                // The base handler runs after the presenters and the Expanders collection have
                // been set up.
                base.OnLoaded(sender, e);
                this.isLoaded = true;
            }
            
            //Workaround to set Initial focus for RespMon requirement of CPS
            MyStackPanel.Children[0].Focus();
        }

        /// <summary>
        /// DataContext and presenter links are cleared even if OnLoaded never finished its setup;
        /// base.OnUnloaded and the flag reset happen only when the page was marked loaded.
        /// </summary>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            this.RecNavToolbarExpanderControlHeadE5E5.DataContext = null;
            this.RecNavToolbarExpanderControlHeadE5E5.MyDataPresenter = null;

            this.RecNavToolbarExpanderControlHeadE5E5NavigationControlsTable.DataContext = null;
            this.RecNavToolbarExpanderControlHeadE5E5NavigationControlsTable.MyDataPresenter = null;

            this.RecNavToolbarExpanderControlHeadE5BottomFunctionProgrammableButtonTable.DataContext = null;
            this.RecNavToolbarExpanderControlHeadE5BottomFunctionProgrammableButtonTable.MyDataPresenter = null;

            //Check if data is loaded.
            if (this.isLoaded)
            {
                base.OnUnloaded(sender, e);
                this.isLoaded = false;
            }
        }

        /// <summary>
        /// In MPC mode the feature comes from the default document, and in every other mode it
        /// comes from FeatureManager. After that, only CPS mode sets secondary sources; every other
        /// mode clears all three.
        /// </summary>
        public override void SetDataContext()
        {
            if (AppInfoManager.AppMode == ApplicationMode.MPC)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(AcpFeatureIDs.FID_ControlHeadE5);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(AcpFeatureIDs.FID_ControlHeadE5);
            }            
            
            if (AppInfoManager.AppMode == ApplicationMode.CPS)
            {       
                    // Feature 4236 is read from the comparator document, and fields 10902, 10903
                    // and 10896 of its first record feed the three toolbars.
                    IAcpRecordset secondaryRecordset = AppInfoManager.ComparatorDocument.GetFeature(4236);
                    // Each condition checks the recordset, its first record, the field and the
                    // embedded recordset in order, so each later index runs only when the earlier
                    // ones are not null. If any of these is missing, that toolbar's secondary
                    // source is left unchanged, not cleared, and SyncDataSources is not called for
                    // it.
                    if (secondaryRecordset != null && secondaryRecordset[0] != null && secondaryRecordset[0][10902] != null && secondaryRecordset[0][10902].EmbeddedRecset != null)
                    {
                        this.RecNavToolbarExpanderControlHeadE5E5.MySecondaryRecordsetDataSource = secondaryRecordset[0][10902].EmbeddedRecset;
                        this.RecNavToolbarExpanderControlHeadE5E5.SyncDataSources();
                    }
                    if (secondaryRecordset != null && secondaryRecordset[0] != null && secondaryRecordset[0][10903] != null && secondaryRecordset[0][10903].EmbeddedRecset != null)
                    {
                        this.RecNavToolbarExpanderControlHeadE5BottomFunctionProgrammableButtonTable.MySecondaryRecordsetDataSource = secondaryRecordset[0][10903].EmbeddedRecset;
                        this.RecNavToolbarExpanderControlHeadE5BottomFunctionProgrammableButtonTable.SyncDataSources();
                    }
                    if (secondaryRecordset != null && secondaryRecordset[0] != null && secondaryRecordset[0][10896] != null && secondaryRecordset[0][10896].EmbeddedRecset != null)
                    {
                        this.RecNavToolbarExpanderControlHeadE5E5NavigationControlsTable.MySecondaryRecordsetDataSource = secondaryRecordset[0][10896].EmbeddedRecset;
                        this.RecNavToolbarExpanderControlHeadE5E5NavigationControlsTable.SyncDataSources();
                    }                
            }
            else
            {
                 this.RecNavToolbarExpanderControlHeadE5E5.MySecondaryRecordsetDataSource = null;
                 this.RecNavToolbarExpanderControlHeadE5BottomFunctionProgrammableButtonTable.MySecondaryRecordsetDataSource = null;
                 this.RecNavToolbarExpanderControlHeadE5E5NavigationControlsTable.MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// Handles the mode click for all three toolbars. Senders that are not AcpRecNavToolbar are
        /// ignored, and the toolbar is identified by its Name string, so these literals must match
        /// the names set in the XAML.
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpRecNavToolbar)
            {
               if  (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderControlHeadE5E5")
               {
                    // When the toolbar leaves table mode, it resyncs its data sources with the
                    // view's current item. When it enters table mode, only the flag changes.
                    if (((AcpRecNavToolbar)sender).TableMode == true)
                    {
                       ((AcpRecNavToolbar)sender).TableMode = false;
                       object _recordset;
                       _recordset = this.RecNavToolbarExpanderControlHeadE5E5.MyRecordsetDataSource;
                       if (_recordset != null)
                       {
                           ICollectionView cv = CollectionViewSource.GetDefaultView(_recordset);
                           // The cast requires the view's current item to be an E5Inner or null;
                           // an item of any other type throws InvalidCastException here.
                           E5Inner currentItem = (E5Inner)cv.CurrentItem;
                           cv.MoveCurrentTo(currentItem);
                           ((AcpRecNavToolbar)sender).SyncDataSources();
                       }
                    }
                   else
                    {
                           ((AcpRecNavToolbar)sender).TableMode = true;
                    }
               }
               // Same toggle as above for the bottom function programmable button table, whose
               // current item must be an E5BottomFunctionButtonInner or null.
               if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderControlHeadE5BottomFunctionProgrammableButtonTable")
               {
                   if (((AcpRecNavToolbar)sender).TableMode == true)
                   {
                       ((AcpRecNavToolbar)sender).TableMode = false;
                       object _recordset;
                       _recordset = this.RecNavToolbarExpanderControlHeadE5BottomFunctionProgrammableButtonTable.MyRecordsetDataSource;
                       if (_recordset != null)
                       {
                           ICollectionView cv = CollectionViewSource.GetDefaultView(_recordset);
                           E5BottomFunctionButtonInner currentItem = (E5BottomFunctionButtonInner)cv.CurrentItem;
                           cv.MoveCurrentTo(currentItem);
                           ((AcpRecNavToolbar)sender).SyncDataSources();
                       }
                   }
                   else
                   {
                       ((AcpRecNavToolbar)sender).TableMode = true;
                   }
               }
               // Same toggle for the navigation controls table, whose current item must be an
               // E5NavigationControlsTableInner or null.
               if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderControlHeadE5E5NavigationControlsTable")
               {
                   if (((AcpRecNavToolbar)sender).TableMode == true)
                   {
                       ((AcpRecNavToolbar)sender).TableMode = false;
                       object _recordset;
                       _recordset = this.RecNavToolbarExpanderControlHeadE5E5NavigationControlsTable.MyRecordsetDataSource;
                       if (_recordset != null)
                       {
                           ICollectionView cv = CollectionViewSource.GetDefaultView(_recordset);
                           E5NavigationControlsTableInner currentItem = (E5NavigationControlsTableInner)cv.CurrentItem;
                           cv.MoveCurrentTo(currentItem);
                           ((AcpRecNavToolbar)sender).SyncDataSources();
                       }
                   }
                   else
                   {
                       ((AcpRecNavToolbar)sender).TableMode = true;
                   }
               }
            }
        }
    }
}
