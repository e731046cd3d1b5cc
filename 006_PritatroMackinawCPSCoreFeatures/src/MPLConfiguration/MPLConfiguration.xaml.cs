/*
 * Shows one feature, looked up by a fixed id, through a page-level record navigation toolbar and a
 * child toolbar that drives a list table. SetDataContext picks where the feature comes from based
 * on the application mode, and in programmer mode it also attaches the comparator document's copy
 * as a secondary source. OnLoaded does its wiring once, guarded by isLoaded: it links the child
 * toolbar, sets the data presenter and collects the expanders. OnUnloaded clears the bindings and
 * resets the guard, so the next load wires everything again. OnModeClick either navigates to the
 * recordset's page or switches the list toolbar between table and record mode, and it settles a
 * current item when leaving table mode.
 */
#region Using directives
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using SeldeTro;
using AcpBusinessLayer;
using AcpUI;
using AcpUI.Common;
#endregion

namespace Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration
{
    /// <summary>
    /// Interaction logic for PageMPLConfiguration.xaml
    /// </summary>
    public partial class PageMPLConfiguration : AcpPageFeature
    {
        /// <summary>
        /// The same id is used for both feature lookups and for the comparator lookup, so all three
        /// resolve the same feature.
        /// </summary>
        private const int MplConfigurationFeatureId = 2078;

        /// <summary>
        /// Set after the first setup so that repeated Loaded events do not add the child toolbar
        /// and the expanders a second time; OnUnloaded clears it.
        /// </summary>
        private bool isLoaded = false;

        #region Constructor

        /// <summary>
        /// Constructor creates an instance of MPLConfiguration page.
        /// </summary>
        public PageMPLConfiguration()
        {
          try
          {
             // Required to initialize variables
              InitializeComponent();
              // Runs after InitializeComponent, so the elements declared in XAML already exist
              // when the direction is set.
              AcpUI.Common.Utility.SetDirection(this);
          }
          catch (Exception ex)
          {
          }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles the OnLoaded event of the OnLoaded control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
          if (!this.isLoaded)
          {
            this.RecNavToolbarPageMPLConfiguration.ChildToolbars.Add(this.RecNavToolbarExpanderMPLConfigurationMPLListTable);

            object objRecordsetDataSource = null;
            objRecordsetDataSource = this.RecNavToolbarExpanderMPLConfigurationMPLListTable.MyRecordsetDataSource;
            if (objRecordsetDataSource != null)
            {
              System.Windows.Data.CollectionView myCollectionView = (System.Windows.Data.CollectionView)CollectionViewSource.GetDefaultView(objRecordsetDataSource);
              // The list expander becomes the presenter only if the list toolbar already has a
              // data source at load time; otherwise it is left unset.
              this.RecNavToolbarExpanderMPLConfigurationMPLListTable.MyDataPresenter = this.ExpanderMPLConfigurationMPLListTable;
            }
            // Find all controls of type Expander and add them to Page.Expanders collection
            AcpExpander tempExpander = null;
            // Only direct children of the stack panel are checked, so an expander nested inside
            // another container is not collected.
            foreach (UIElement tempControl in this.MyStackPanel.Children)
            {
              tempExpander = tempControl as AcpExpander;
              if (tempExpander != null)
              {
                this.Expanders.Add(tempExpander);
              }
            }

            base.OnLoaded(sender, e);
            this.isLoaded = true;
          }

          /// setting focus to the firstExpander
          this.MyStackPanel.Children[0].Focus();
        }

        /// <summary>
        /// Handles the OnUnloaded event of the OnUnloaded control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
          // Erase data binding and prepare for garbage collection
            this.RecNavToolbarPageMPLConfiguration.DataContext = null;
            // The bindings are cleared on every unload, but base.OnUnloaded runs and the guard
            // resets only if the page had finished loading.
            this.RecNavToolbarExpanderMPLConfigurationMPLListTable.DataContext = null;
          this.RecNavToolbarPageMPLConfiguration.MyDataPresenter = null;
          this.RecNavToolbarExpanderMPLConfigurationMPLListTable.MyDataPresenter = null;
           if (this.isLoaded)
          {
            base.OnUnloaded(sender, e);
            this.isLoaded = false;
          }
        }

        /// <summary>
        /// Sets the data context.
        /// </summary>
        public override void SetDataContext()
        {
          // Comparator mode reads the feature from the default document, and every other mode
          // reads it from FeatureManager.
          if (AppInfoManager.AppMode == ApplicationMode.COMPARATOR)
          {
            this.DataContext = AppInfoManager.DefaultDocument.GetFeature(MplConfigurationFeatureId);
          }
          else
          {
            this.DataContext = FeatureManager.GetFeature(MplConfigurationFeatureId);
          }

          // Casting null to the interface gives null, so a missing feature leaves the toolbar
          // without a data context; a non-recordset feature makes the cast throw.
          this.RecNavToolbarPageMPLConfiguration.DataContext = (IAcpRecordset)this.DataContext;

          // Only programmer mode gets a secondary source; every other mode clears it.
          if (AppInfoManager.AppMode == ApplicationMode.PROGRAMMER)
          {
            object objComparatorFeature = AppInfoManager.ComparatorDocument.GetFeature(MplConfigurationFeatureId);
            // If the comparator document lacks the feature, the secondary source keeps whatever
            // value it had before.
            if (objComparatorFeature != null)
            {
              this.RecNavToolbarPageMPLConfiguration.MySecondaryRecordsetDataSource = (IAcpRecordset)objComparatorFeature;
            }
          }
          else
          {
            this.RecNavToolbarPageMPLConfiguration.MySecondaryRecordsetDataSource = null;
          }
        }

        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpRecNavToolbar)
            {
                // Both toolbars share this handler and are told apart by their element Name, so
                // renaming either one in XAML stops its branch from running.
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarPageMPLConfiguration")
                {
                    IAcpRecordset objRecordsetDataSource = RecNavToolbarPageMPLConfiguration.MyRecordsetDataSource;
                    if (objRecordsetDataSource != null)
                    {
                        this.NavigationService.Navigate(new Uri(objRecordsetDataSource.UIPagePath, UriKind.RelativeOrAbsolute));
                    }
                }

                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderMPLConfigurationMPLListTable")
                {
                    // A click in table mode switches to record mode and makes sure an item is
                    // current; a click in any other mode only turns table mode on.
                    if (((AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;
                        
                        object objRecordsetDataSource = this.RecNavToolbarExpanderMPLConfigurationMPLListTable.MyRecordsetDataSource;
                        if (objRecordsetDataSource != null)
                        {
                            System.Windows.Data.CollectionView myCollectionView = (System.Windows.Data.CollectionView)CollectionViewSource.GetDefaultView(objRecordsetDataSource);
                            // The cast throws if the current item is not an MPLListInner; a null
                            // current item passes through as null.
                            MPLListInner innerCollection = (MPLListInner)myCollectionView.CurrentItem;
                            
                            if (innerCollection != null)
                            {
                                myCollectionView.MoveCurrentTo(innerCollection);
                            }
                            else
                            {
                                // With no current item, a non-empty view picks the last item when
                                // the position is past the end and the first item otherwise. For
                                // example, three items positioned after the last one end at index
                                // 2. An empty view is left with nothing current.
                                if (myCollectionView.Count > 0)
                                {
                                    if (myCollectionView.IsCurrentAfterLast)
                                    {
                                        myCollectionView.MoveCurrentToLast();
                                    }
                                    else
                                    {
                                        myCollectionView.MoveCurrentToFirst();
                                    }
                                }
                            }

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
        #endregion
    }
}
