using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using SeldeTro;
using CommonResources;
using AcpBusinessLayer;
using AcpSecurityLib;

using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;

namespace Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList
{
    /// <summary>
    /// Interaction logic for EnhancedDataPortList.xaml
    /// </summary>
    public partial class PageEnhancedDataPortList : AcpUI.AcpPageFeature
    {
        private bool isLoaded;

        public PageEnhancedDataPortList()
        {
            try
            {
                //Load Component State
                InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// The OnLoaded event handler.
        /// </summary>
        public override void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The toolbar wiring and expander collection run only on the first load. Running them
            // again would add the child toolbar and the expanders a second time.
            if (!this.isLoaded)
            {
                //Child RecNavs - add
                this.RecNavToolbarPageEnhancedDataPortList.ChildToolbars.Add(this.RecNavToolbarExpanderEnhancedDataPortListEnhancedDataPortTable);

                //Feature.MultipleInstances - section - bind datasource to presenter and recnav
                var recordset = ((AcpUILib.IAcpRecNavToolbar)this.RecNavToolbarExpanderEnhancedDataPortListEnhancedDataPortTable).MyRecordsetDataSource;
                if (recordset != null)
                {
                    // The view is fetched but not used here. Only the presenter is bound to the
                    // toolbar.
                    var default_view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(recordset);
                    ((AcpUILib.IAcpRecNavToolbar)this.RecNavToolbarExpanderEnhancedDataPortListEnhancedDataPortTable).MyDataPresenter = this.ExpanderEnhancedDataPortListEnhancedDataPortTable;
                }

                AcpUI.AcpExpander acpExpander = null;
                foreach (var child in MyStackPanel.Children)
                {
                    acpExpander = child as AcpUI.AcpExpander;
                    if (acpExpander != null)
                    {
                        this.Expanders.Add(acpExpander);
                    }
                }

                base.OnLoaded(sender, e);
                this.isLoaded = true;
            }

            // Focus is set on every load, including reloads. This expects MyStackPanel to always
            // have at least one child.
            this.MyStackPanel.Children[0].Focus();

        }

        /// <summary>
        /// DataContext and presenter links are cleared on every unload, but the base unload runs
        /// only if the page was loaded, which keeps load and unload paired.
        /// </summary>
        public override void OnUnloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            //Disconnect from DataContext for proper GC
            this.RecNavToolbarPageEnhancedDataPortList.DataContext = null;
            this.RecNavToolbarExpanderEnhancedDataPortListEnhancedDataPortTable.DataContext = null;
            ((AcpUILib.IAcpRecNavToolbar)this.RecNavToolbarPageEnhancedDataPortList).MyDataPresenter = null;
            ((AcpUILib.IAcpRecNavToolbar)this.RecNavToolbarExpanderEnhancedDataPortListEnhancedDataPortTable).MyDataPresenter = null;

            if (this.isLoaded)
            {
                base.OnUnloaded(sender, e);
                this.isLoaded = false;
            }
        }

        /// <summary>
        /// Set the feature as binding DataContext
        /// </summary>
        public override void SetDataContext()
        {
            // In browse mode the page shows the default document's feature and not the one
            // currently open.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Browse)
            {
                this.DataContext = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(4148);
            }
            else
            {
                this.DataContext = SeldeTro.FeatureManager.GetFeature(4148);
            }

            this.RecNavToolbarPageEnhancedDataPortList.DataContext = (IAcpRecordset)this.DataContext;
            //smart merged
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Merge)
            {
                 // In merge mode a comparator document supplies the secondary data source. In any
                 // other mode the secondary source is cleared, so no comparison from an earlier
                 // mode stays on screen.
                 IAcpRecordset comparator = AppInfoManager.ComparatorDocument.GetFeature(4148);
                if (comparator != null)
                {
                    ((AcpUILib.IAcpRecNavToolbar)this.RecNavToolbarPageEnhancedDataPortList).MySecondaryRecordsetDataSource = comparator;

                }

            }
            else
            {
                ((AcpUILib.IAcpRecNavToolbar)this.RecNavToolbarPageEnhancedDataPortList).MySecondaryRecordsetDataSource = null;
            }
        }

        private void OnModeClick(object sender, System.Windows.RoutedEventArgs e)
        {
            if (sender is AcpUI.AcpRecNavToolbar)
            {
                if (((AcpUI.AcpRecNavToolbar)sender).Name == this.RecNavToolbarPageEnhancedDataPortList.Name)
                {
                    IAcpRecordset pvRecordset = ((AcpUILib.IAcpRecNavToolbar)this.RecNavToolbarPageEnhancedDataPortList).MyRecordsetDataSource;
                    if (pvRecordset != null)
                    {
                        this.NavigationService.Navigate(new System.Uri(pvRecordset.UIPagePath, System.UriKind.RelativeOrAbsolute));
                    }
                }
                if (((AcpUI.AcpRecNavToolbar)sender).Name == this.RecNavToolbarExpanderEnhancedDataPortListEnhancedDataPortTable.Name)
                {
                    // When leaving table mode, the view needs a current item. If none is set, it
                    // moves to the last record when the cursor sits past the end, or to the first
                    // record otherwise. An empty view is left as it is.
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        var recordset = ((AcpUILib.IAcpRecNavToolbar)this.RecNavToolbarExpanderEnhancedDataPortListEnhancedDataPortTable).MyRecordsetDataSource;
                        if (recordset != null)
                        {
                            System.Windows.Data.CollectionView default_view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(recordset);
                            EnhancedDataPortTableInner enhancedDataPortTableInner = (EnhancedDataPortTableInner)default_view.CurrentItem;
                            if (enhancedDataPortTableInner != null)
                            {
                                default_view.MoveCurrentTo(enhancedDataPortTableInner);
                            }
                            else
                            {
                                if (default_view.Count > 0)
                                {
                                    if (default_view.IsCurrentAfterLast)
                                    {
                                        default_view.MoveCurrentToLast();
                                    }
                                    else
                                    {
                                        default_view.MoveCurrentToFirst();
                                    }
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
    }
}
