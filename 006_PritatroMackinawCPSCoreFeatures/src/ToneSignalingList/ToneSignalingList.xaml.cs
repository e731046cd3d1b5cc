/*
 * A WPF page that shows one feature recordset through a page-level record navigation toolbar and
 * an expander table that has its own toolbar. On load it makes the table toolbar a child of the
 * page toolbar, connects the table's data presenter, collects the expanders and then runs the base
 * loader. Unload clears the bindings and runs the base unload once. SetDataContext chooses where
 * the recordset comes from based on the application mode, and mode clicks either navigate to the
 * recordset's page or switch the table toolbar between table and record mode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using AcpUI;
using AcpUI.Common;
using AcpUILib;
using Infragistics.Windows.DataPresenter;

namespace Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList
{
    #region Page Class
    /// <summary>
    /// Interaction logic for ToneSignalingList.xaml
    /// </summary>
    public partial class PageToneSignalingList : AcpUI.AcpPageFeature
    {
        #region Data Members
        /// <summary>
        /// Set to true at the end of OnLoaded and reset to false in OnUnloaded, so setup runs once
        /// per load/unload pair and base load and unload calls stay paired.
        /// </summary>
        private bool isLoaded = false;
        #endregion Data Members

        #region Constructor
        public PageToneSignalingList()
        {
            try
            {
                InitializeComponent();
                // set page direction (left vs right) for the language that is being used
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception objectException)
            {
            }
        }
        #endregion Constructor

        #region Event Handler
        public override void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // A repeated Loaded event without an unload in between skips this block, so the child
            // toolbar and the expanders are not added twice.
            if (isLoaded == false)
            {
                // populate the child toolbars collection and set the datapresenter on this page
                RecNavToolbarPageToneSignalingList.ChildToolbars.Add(this.RecNavToolbarExpanderToneSignalingListAstroAlertingToneTable);

                object dataSource = null;
                dataSource = RecNavToolbarExpanderToneSignalingListAstroAlertingToneTable.MyRecordsetDataSource;
                if (dataSource != null)
                {
                    var collectionView = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(dataSource);
                    // The presenter is connected only when the table toolbar already has a
                    // recordset source.
                    RecNavToolbarExpanderToneSignalingListAstroAlertingToneTable.MyDataPresenter = ExpanderToneSignalingListAstroAlertingToneTable;
                }

                AcpUI.AcpExpander objectAcpExpander = null;
                // The "as" cast returns null for elements that are not AcpExpander, so only
                // expanders are collected.
                foreach (UIElement element in MyStackPanel.Children)
                {
                    objectAcpExpander = element as AcpUI.AcpExpander;
                    if (objectAcpExpander != null)
                    {
                        this.Expanders.Add(objectAcpExpander);
                    }

                }
                // calls base class after intializing the data configuration
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
            // Runs on every Loaded event, including repeats after setup, and needs the stack panel
            // to have at least one child.
            MyStackPanel.Children[0].Focus();
        }

        public override void OnUnloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // break bindings
            RecNavToolbarPageToneSignalingList.DataContext = null;
            // Bindings and presenters are cleared even when isLoaded is false; only the base
            // unload depends on the flag.
            RecNavToolbarExpanderToneSignalingListAstroAlertingToneTable.DataContext = null;
            RecNavToolbarPageToneSignalingList.MyDataPresenter = null;
            RecNavToolbarExpanderToneSignalingListAstroAlertingToneTable.MyDataPresenter = null;
            if (isLoaded == true)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        public override void SetDataContext()
        {
            // UNQUALIFIED mode reads the feature from the default document, and every other mode
            // reads it from FeatureManager. All three lookups use the same feature id.
            if(AppInfoManager.AppMode == ApplicationMode.UNQUALIFIED)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(4156);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(4156);
            }
            // This cast expects the chosen feature to implement IAcpRecordset.
            RecNavToolbarPageToneSignalingList.DataContext = (IAcpRecordset)this.DataContext;

            // Only QUALIFIED mode gets a secondary source: the comparator document's copy of the
            // feature, or null if it has none. Every other mode clears the secondary source so an
            // earlier comparator is not kept.
            if (AppInfoManager.AppMode == ApplicationMode.QUALIFIED)
            {
                IAcpRecordset comparatorFeature = AppInfoManager.ComparatorDocument.GetFeature(4156);
                if (comparatorFeature != null)
                {
                    ((IAcpRecNavToolbar)RecNavToolbarPageToneSignalingList).MySecondaryRecordsetDataSource = comparatorFeature;
                }
                else
                {
                    ((IAcpRecNavToolbar)RecNavToolbarPageToneSignalingList).MySecondaryRecordsetDataSource = null;
                }
            }
            else
            {
                ((IAcpRecNavToolbar)RecNavToolbarPageToneSignalingList).MySecondaryRecordsetDataSource = null;
            }
        }
        #endregion Event Handler

        #region Mode Click Handler
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpUI.AcpRecNavToolbar)
            {
                // The sender's element name decides which toolbar raised the click.
                if (((System.Windows.FrameworkElement)sender).Name == "RecNavToolbarPageToneSignalingList")
                {
                    IAcpRecordset objectAcpRecordset = RecNavToolbarPageToneSignalingList.MyRecordsetDataSource;
                    if (objectAcpRecordset != null)
                    {
                        // UIPagePath can be relative or absolute, because the Uri is built with
                        // RelativeOrAbsolute.
                        string objStrPath = objectAcpRecordset.UIPagePath;
                        NavigationService.Navigate(new Uri(objStrPath, UriKind.RelativeOrAbsolute));
                    }
                }
                if (((System.Windows.FrameworkElement)sender).Name == "RecNavToolbarExpanderToneSignalingListAstroAlertingToneTable")
                {
                    // Leaving table mode keeps the current item if there is one. Otherwise, if the
                    // view is not empty, it moves to the last row when the position is past the
                    // end, or to the first row. For example, with 5 rows and the position after
                    // the last, row 5 becomes current. The toolbar then syncs its sources. In
                    // record mode the click only turns table mode back on.
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object dataSource = null;
                        dataSource = RecNavToolbarExpanderToneSignalingListAstroAlertingToneTable.MyRecordsetDataSource;
                        if (dataSource != null)
                        {
                            System.Windows.Data.CollectionView collectionView = System.Windows.Data.CollectionViewSource.GetDefaultView(dataSource) as System.Windows.Data.CollectionView;
                            // This cast expects the view's items to be
                            // AstroAlertingToneTableInner.
                            AstroAlertingToneTableInner currentItem = (AstroAlertingToneTableInner)collectionView.CurrentItem;
                            if(currentItem != null)
                            {
                                collectionView.MoveCurrentTo(currentItem);
                            }
                            else if (collectionView.Count > 0)
                            {
                                if (collectionView.IsCurrentAfterLast == true)
                                {
                                    collectionView.MoveCurrentToLast();
                                }
                                else
                                {
                                    collectionView.MoveCurrentToFirst();
                                }
                            }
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
        #endregion Mode Click Handler
    }
        #endregion Page Class
    }
