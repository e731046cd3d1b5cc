using System;
using System.Windows;
using System.Windows.Data;
using SeldeTro;
using AcpUI;
using AcpUI.Common;
using Infragistics.Windows.DataPresenter;

namespace Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob
{
    public partial class PageSmartKeyFob : AcpPageFeature
    {
        /// <summary>
        /// Guards the one-time hookup in OnLoaded and the teardown in OnUnloaded so repeated Loaded
        /// events do not add the expanders twice.
        /// </summary>
        private bool isLoaded = false;
        public PageSmartKeyFob()
        {
            try
            {
                // Any exception from building the page or setting its direction is swallowed, so
                // the page can exist with controls not set up.
                InitializeComponent();
                Utility.SetDirection(this);
            }
            catch (Exception exception)
            {
            }
        }

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once for the same page; the setup below runs only until
            // the matching OnUnloaded resets the flag.
            if(!isLoaded)
            {
                // Toolbars need to hook up to the recordset in the DataContext of this Expander
                object wOpRecset1 = RecNavToolbarExpanderSmartKeyFobSmartKeyFobButtonTable.MyRecordsetDataSource;
                if (wOpRecset1 != null)
                {
                    CollectionView cv1 = (CollectionView)CollectionViewSource.GetDefaultView(wOpRecset1);
                    // The toolbar is wired to the table only when it already has a recordset; with
                    // no data source it stays unlinked.
                    RecNavToolbarExpanderSmartKeyFobSmartKeyFobButtonTable.MyDataPresenter = ExpanderSmartKeyFobSmartKeyFobButtonTable;
                }

                // Only direct AcpExpander children of MyStackPanel are collected; other elements
                // are skipped.
                foreach (UIElement element in MyStackPanel.Children)
                {
                    AcpExpander elem = element as AcpExpander;
                    if (elem != null)
                    {
                        Expanders.Add(elem);
                    }
                }
                // The base call comes after Expanders is filled, so the base sees every expander
                // of this page.
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
            // Focus is set on every load, not only the first.
            MyStackPanel.Children[0].Focus();
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // These two references are cleared on every unload, even when the flag shows setup did
            // not run.
            this.RecNavToolbarExpanderSmartKeyFobSmartKeyFobButtonTable.DataContext = null;
            this.RecNavToolbarExpanderSmartKeyFobSmartKeyFobButtonTable.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }
        
        // Uses the AppMode (User, Client, Template) and SubMode (Entry, Browse) to set the DataContext of this page. 
        // The DataContext is used to provide the right data objects to the UI elements on this Page. 
        // Most of the time you will not have to override this function in pages. However some special pages may need
        // to use this to customize their look and behavior
        public override void SetDataContext()
        {
            // Template mode reads feature 4130 from the default document; every other mode reads
            // it from the feature manager.
            if (AppInfoManager.AppMode == ApplicationMode.TemplateMode)
            {
                DataContext = AppInfoManager.DefaultDocument.GetFeature(4130);
            }
            else
            {
                DataContext = FeatureManager.GetFeature(4130);
            }

            if (AppInfoManager.AppMode == ApplicationMode.ClientMode)
            {
                // Fill in the comparator DataContext for some controls so that they can do comparison and apply highlighting
                // Apply to all other types of controls. You usually need some custom coding in code behind of the control because of different types of controls
                IAcpRecordset wComparatorRecset = AppInfoManager.ComparatorDocument.GetFeature(4130);
                if (wComparatorRecset != null)
                {
                    // Each level is null-checked, so a comparator without record 0, field 10747 or
                    // its embedded recordset simply gets no comparison.
                    if (wComparatorRecset[0] != null)
                    {
                        if (wComparatorRecset[0][10747] != null)
                        {
                            if (wComparatorRecset[0][10747].EmbeddedRecset != null)
                            {
                                ((AcpUILib.IAcpRecNavToolbar)RecNavToolbarExpanderSmartKeyFobSmartKeyFobButtonTable).MySecondaryRecordsetDataSource = wComparatorRecset[0][10747].EmbeddedRecset;
                                ((AcpUILib.IAcpRecNavToolbar)RecNavToolbarExpanderSmartKeyFobSmartKeyFobButtonTable).SyncDataSources();
                            }
                        }
                    }                    
                }
            }
            else
            {
                ((AcpUILib.IAcpRecNavToolbar)RecNavToolbarExpanderSmartKeyFobSmartKeyFobButtonTable).MySecondaryRecordsetDataSource = null;
            }
        }
                
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpRecNavToolbar)
            {
                switch (((AcpRecNavToolbar)sender).Name)
                {
                    case "RecNavToolbarExpanderSmartKeyFobSmartKeyFobButtonTable":
                        if (((AcpRecNavToolbar)sender).TableMode)
                        {
                            ((AcpRecNavToolbar)sender).TableMode = false;
                            object wOpRecset1 = RecNavToolbarExpanderSmartKeyFobSmartKeyFobButtonTable.MyRecordsetDataSource;
                            if (wOpRecset1 != null)
                            {
                                CollectionView cv1 = (CollectionView)CollectionViewSource.GetDefaultView(wOpRecset1);
                                // The current item is moved to itself so the single-record view
                                // matches the row that was selected in the table.
                                SmartKeyFobButtonTableInner wOpCurrent = (SmartKeyFobButtonTableInner)cv1.CurrentItem;
                                cv1.MoveCurrentTo(wOpCurrent);

                                ((AcpRecNavToolbar)sender).SyncDataSources();
                            }
                        }
                        else
                        {
                            ((AcpRecNavToolbar)sender).TableMode = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
