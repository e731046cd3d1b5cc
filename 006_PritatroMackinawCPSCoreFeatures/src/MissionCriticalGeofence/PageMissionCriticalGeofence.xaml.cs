/*
 * Code-behind for the WPF page that edits the Mission Critical Geofence feature through a top
 * record toolbar and a child toolbar for the Coordinates expander. SetDataContext takes recordset
 * 4174 from the default document in CPSEdit mode and from FeatureManager otherwise. In Comparator
 * mode it also attaches the comparator document's copy as a secondary source. OnLoaded links the
 * child toolbar and collects the expanders once, under the isLoaded flag. OnUnloaded clears the
 * toolbar bindings and resets the flag, so the next load links everything again. OnModeClick
 * switches the toolbars' views, and the import and export handlers pass the geofence alias name to
 * a shared helper.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;

using Infragistics.Windows.DataPresenter;

using AcpUI;
using AcpUI.Common;
using SeldeTro;
using AcpUILib;
using AcpSecurityLib;
using AcpUITTS;
using ZalraTia;

namespace Pritatro.MackinawCPS.CoreFeatures.MissionCriticalGeofence
{
    /// <summary>
    /// Interaction logic for PageMissionCriticalGeofence.xaml
    /// </summary>
    public partial class PageMissionCriticalGeofence : AcpUI.AcpPageFeature
    {
        /// <summary>
        /// Makes the wiring in OnLoaded run once per load cycle, and lets base.OnUnloaded run only
        /// after base.OnLoaded has run.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Mission Critical Geofence constructor
        /// </summary>
        public PageMissionCriticalGeofence()
            : base()
        {
            // An exception from InitializeComponent or SetDirection is caught and not rethrown, so
            // construction still completes.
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
        /// OnLoaded
        /// </summary>
        /// <param name="sender">param</param>
        /// <param name="e">param</param>
        override public void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                // Registers the Coordinates toolbar as a child of the page's record toolbar.
                RecNavToolbarPageMissionCriticalGeofence.ChildToolbars.Add(this.RecNavToolbarExpanderMissionCriticalGeofenceCoordinates);
                object source = null;
                source = RecNavToolbarExpanderMissionCriticalGeofenceCoordinates.MyRecordsetDataSource;
                // The data presenter is attached only when the child toolbar already has a
                // recordset source.
                if (source != null)
                {
                    CollectionView gridViewProducts = (CollectionView)CollectionViewSource.GetDefaultView(source);
                    this.RecNavToolbarExpanderMissionCriticalGeofenceCoordinates.MyDataPresenter = this.ExpanderMissionCriticalGeofenceCoordinates;
                }

                // Only the direct children of MyStackPanel that are AcpExpander instances are
                // added; other children are ignored.
                foreach (object child in MyStackPanel.Children)
                {
                    AcpExpander expander = child as AcpExpander;
                    if (expander != null)
                    {
                        this.Expanders.Add(expander);
                    }
                }
                // The base handler runs after Expanders has been filled.
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
            // Runs on every load, not just the first. It needs MyStackPanel to have at least one
            // child, or the indexer throws.
            MyStackPanel.Children[0].Focus();
        }

        /// <summary>
        /// OnUnloaded
        /// </summary>
        /// <param name="sender">parm</param>
        /// <param name="e">param</param>
        override public void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Bindings and presenters are cleared even when the page was never marked as loaded.
            this.RecNavToolbarPageMissionCriticalGeofence.DataContext = null;
            this.RecNavToolbarExpanderMissionCriticalGeofenceCoordinates.DataContext = null;
            this.RecNavToolbarPageMissionCriticalGeofence.MyDataPresenter = null;
            this.RecNavToolbarExpanderMissionCriticalGeofenceCoordinates.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        /// <summary>
        /// Overrride Set datacontext
        /// </summary>
        override public void SetDataContext()
        {
            if (AppInfoManager.AppMode.Equals(ApplicationMode.CPSEdit))
            {
                base.DataContext = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(4174);
            }
            else
            {
                base.DataContext = FeatureManager.GetFeature(4174);
            }
            // The cast throws InvalidCastException if the feature is not an IAcpRecordset; a null
            // feature passes through as null.
            this.RecNavToolbarPageMissionCriticalGeofence.DataContext = (SeldeTro.IAcpRecordset)base.DataContext;

            if (AppInfoManager.AppMode.Equals(ApplicationMode.Comparator))
            {
                // If the comparator document has no such feature, the secondary source keeps
                // whatever value it had before.
                var secondaryRS = AppInfoManager.ComparatorDocument.GetFeature(4174);
                if (secondaryRS != null)
                {
                    this.RecNavToolbarPageMissionCriticalGeofence.MySecondaryRecordsetDataSource = secondaryRS;
                }
            }
            else
            {
                // In every mode other than Comparator, the secondary source is cleared.
                this.RecNavToolbarPageMissionCriticalGeofence.MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// Mode switch click event
        /// </summary>
        /// <param name="sender">The object</param>
        /// <param name="e">The event handler</param>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpRecNavToolbar)
            {
                // Record Toolbar
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarPageMissionCriticalGeofence")
                {
                    IAcpRecordset rS = RecNavToolbarPageMissionCriticalGeofence.MyRecordsetDataSource;
                    if (rS != null)
                    {
                        // Navigates to the recordset's UIPagePath, such as the table page path
                        // that MissionCriticalGeofenceRecset.SetValues assigns.
                        NavigationService.Navigate(new Uri(rS.UIPagePath, UriKind.RelativeOrAbsolute));
                    }
                }
                // ChildRecords Toolbar
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderMissionCriticalGeofenceCoordinates")
                {
                    // Toggles the view: leaving table mode also re-syncs the current coordinate;
                    // entering table mode only sets the flag.
                    if (((AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;
                        object source = null;
                        source = RecNavToolbarExpanderMissionCriticalGeofenceCoordinates.MyRecordsetDataSource;
                        if (source != null)
                        {
                            CollectionView collViewParent = (CollectionView)CollectionViewSource.GetDefaultView(source);
                            // The cast throws if the current item is not a CoordinatesInner.
                            CoordinatesInner currentItem = (CoordinatesInner)collViewParent.CurrentItem;
                            if (currentItem != null)
                            {
                                collViewParent.MoveCurrentTo(currentItem);
                            }
                            else if (collViewParent.Count > 0)
                            {
                                // With no current item but some records, the selection goes to the
                                // last record if the position is past the end, and to the first
                                // otherwise. Example: with 4 records and the position after the
                                // last one, the 4th record becomes current.
                                if (collViewParent.IsCurrentAfterLast)
                                {
                                    collViewParent.MoveCurrentToLast();
                                }
                                else
                                {
                                    collViewParent.MoveCurrentToFirst();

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

        /// <summary>
        /// Click event handler for "Import" hyperlink
        /// </summary>
        /// <param name="sender">The object</param>
        /// <param name="e">The event handler</param>
        private void ImportMapClick(object sender, RoutedEventArgs e)
        {
            // true selects import for the current alias name; the export handler passes false.
            ConstraintHelper.UtilityMack.ImportExportMap(GeofenceAliasName_42867.Value, true);
        }

        /// <summary>
        /// Click event handler for "Export" hyperlink
        /// </summary>
        /// <param name="sender">The object</param>
        /// <param name="e">The event handler</param>
        private void ExportMapClick(object sender, RoutedEventArgs e)
        {
            ConstraintHelper.UtilityMack.ImportExportMap(GeofenceAliasName_42867.Value, false);
        }
    }

}
