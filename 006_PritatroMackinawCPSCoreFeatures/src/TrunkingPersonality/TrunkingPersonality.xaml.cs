/*
 * Builds a trunking personality page from a page toolbar and two expander toolbars, one for a
 * talkgroup table and one for a preferred sites table. SetDataContext binds the page toolbar to
 * feature 2072, taken from the default document in catalog mode and from FeatureManager otherwise.
 * In comparator mode it also attaches the comparator document's copy as a secondary source.
 * OnLoaded, guarded by the shared isLoaded flag, nests the expander toolbars under the page
 * toolbar, gives each one its presenter and collects the expanders; OnUnloaded detaches everything
 * and clears the flag. OnModeClick tells the toolbars apart by their Name and switches between
 * table and detail views.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SeldeTro;
using AcpUI;
using AcpUI.Common;
using AcpUILib;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// Interaction logic for PageTrunkingPersonality.xaml
    /// </summary>
    public partial class PageTrunkingPersonality : AcpPageFeature
    {
        /// <summary>
        /// The constructor for the PageTrunkingPersonality class.
        /// </summary>
        public PageTrunkingPersonality()
        {
            // Any exception from these two calls is caught and not rethrown, so the constructor
            // never throws.
            try
            {
                InitializeComponent();
                // This runs after InitializeComponent, so the named controls already exist when
                // the page is passed in.
                Utility.SetDirection(this);
            }
            catch (Exception e) { e.ToString(); }
        }

        /// <summary>
        /// Executed when the loaded event happens.  Creates this page for view. 
        /// </summary>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // One-time setup for each load cycle. OnUnloaded resets isLoaded, so the next Loaded
            // event runs this block again.
            if (!isLoaded)
            {
                // The expander toolbars are registered as children of the page toolbar before
                // base.OnLoaded runs.
                this.RecNavToolbarPageTrunkingPersonality.ChildToolbars.Add(this.RecNavToolbarExpanderTrunkingPersonalityTalkgroupTable);
                this.RecNavToolbarPageTrunkingPersonality.ChildToolbars.Add(this.RecNavToolbarExpanderTrunkingPersonalityPreferredSitesTable);

                CollectionView collectionView;

                object recordset = null;
                // A presenter is assigned only when the toolbar already has a recordset; with null
                // the toolbar is left without one.
                recordset = RecNavToolbarExpanderTrunkingPersonalityTalkgroupTable.MyRecordsetDataSource;
                if (recordset != null)
                {
                    collectionView = (CollectionView)CollectionViewSource.GetDefaultView(recordset);
                    RecNavToolbarExpanderTrunkingPersonalityTalkgroupTable.MyDataPresenter = ExpanderTrunkingPersonalityTalkgroupTable;
                }

                // The preferred sites toolbar follows the same rule: no recordset means no
                // presenter.
                recordset = RecNavToolbarExpanderTrunkingPersonalityPreferredSitesTable.MyRecordsetDataSource;
                if (recordset != null)
                {
                    collectionView = (CollectionView)CollectionViewSource.GetDefaultView(recordset);
                    RecNavToolbarExpanderTrunkingPersonalityPreferredSitesTable.MyDataPresenter = ExpanderTrunkingPersonalityPreferredSitesTable;
                }

                AcpExpander expander = null;
                // Only direct children of MyStackPanel that are AcpExpander are added to
                // Expanders; expanders nested deeper are not picked up.
                foreach (UIElement uIElement in MyStackPanel.Children)
                {
                    if (uIElement is AcpExpander)
                    {
                        expander = (AcpExpander)uIElement;
                        this.Expanders.Add(expander);
                    }
                }
                // The base handler runs after the expanders are collected, and isLoaded is set
                // only once it returns.
                base.OnLoaded(sender, e);
                isLoaded = true;
            }

            // Focus is set on every load, not just the first. Indexing at 0 needs MyStackPanel to
            // have at least one child.
            MyStackPanel.Children[0].Focus();
        }

        /// <summary>
        /// Executed when the Unloaded event happens.  This method sets the DataContexts and data presenters to null. 
        /// </summary>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // The contexts and presenters are cleared on every unload, whether or not the page
            // finished loading.
            RecNavToolbarPageTrunkingPersonality.DataContext = null;
            RecNavToolbarPageTrunkingPersonality.DataContext = null;
            RecNavToolbarExpanderTrunkingPersonalityTalkgroupTable.DataContext = null;
            RecNavToolbarExpanderTrunkingPersonalityPreferredSitesTable.DataContext = null;
            RecNavToolbarPageTrunkingPersonality.MyDataPresenter = null;
            RecNavToolbarPageTrunkingPersonality.MyDataPresenter = null;
            RecNavToolbarExpanderTrunkingPersonalityTalkgroupTable.MyDataPresenter = null;
            RecNavToolbarExpanderTrunkingPersonalityPreferredSitesTable.MyDataPresenter = null;

            // base.OnUnloaded runs only when a matching load completed, so it is not called twice
            // for one load.
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        /// <summary>
        /// Set the DataContext to the Trunking TOR and connect the data.
        /// </summary>
        public override void SetDataContext()
        {
            // Catalog mode reads the feature from the default document. Every other mode asks
            // FeatureManager.
            if (AppInfoManager.AppMode == ApplicationMode.Catalog)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(2072);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(2072);
            }
            // The cast lets a null context through but throws if the feature is not an
            // IAcpRecordset.
            RecNavToolbarPageTrunkingPersonality.DataContext = (IAcpRecordset)this.DataContext;

            // Only comparator mode gets a secondary source. If the comparator document returns
            // null, the previous secondary value is left as it was; any other mode clears it.
            if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                object recordset = AppInfoManager.ComparatorDocument.GetFeature(2072);

                if (recordset != null)
                {
                    ((IAcpRecNavToolbar)RecNavToolbarPageTrunkingPersonality).MySecondaryRecordsetDataSource = (IAcpRecordset)recordset;
                }
            }
            else
            {
                ((IAcpRecNavToolbar)RecNavToolbarPageTrunkingPersonality).MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// Handles mode switch clicks of all non-read only controls on the page so that Table/Detail View switches properly for all other data 
        /// not managed by the Toolbar.
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            // Clicks from senders other than AcpRecNavToolbar are ignored.
            if (sender is AcpRecNavToolbar)
            {
                // The page toolbar's mode click navigates to the page path stored on its
                // recordset, read as relative or absolute.
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarPageTrunkingPersonality")
                {
                    IAcpRecordset pageRecordset = RecNavToolbarPageTrunkingPersonality.MyRecordsetDataSource;
                    if (pageRecordset != null)
                    {
                        NavigationService.Navigate(new Uri(pageRecordset.UIPagePath, UriKind.RelativeOrAbsolute));
                    }
                }

                // A mode click on the talkgroup toolbar toggles TableMode. Leaving table mode also
                // fixes the current row before the detail view syncs.
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderTrunkingPersonalityTalkgroupTable")
                {
                    if (((AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;

                        object recordset = RecNavToolbarExpanderTrunkingPersonalityTalkgroupTable.MyRecordsetDataSource;
                        if (recordset != null)
                        {
                            CollectionView collectionView = (CollectionView)CollectionViewSource.GetDefaultView(recordset);

                            // A current talkgroup is kept as the current item. If there is none, a
                            // row is chosen from the position: with 3 items and the position past
                            // the end it moves to item 3, and with the position before the start
                            // it moves to item 1. An empty view is not moved.
                            TalkgroupInner tgi = (TalkgroupInner)collectionView.CurrentItem;

                            if (tgi != null)
                            {
                                collectionView.MoveCurrentTo(tgi);
                            }
                            else
                            {
                                if (collectionView.Count > 0)
                                {
                                    if (collectionView.IsCurrentAfterLast)
                                    {
                                        collectionView.MoveCurrentToLast();
                                    }
                                    else
                                    {
                                        collectionView.MoveCurrentToFirst();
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

                // The preferred sites toolbar uses the same toggle and row selection as the
                // talkgroup toolbar.
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderTrunkingPersonalityPreferredSitesTable")
                {
                    if (((AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;

                        object recordset = RecNavToolbarExpanderTrunkingPersonalityPreferredSitesTable.MyRecordsetDataSource;
                        if (recordset != null)
                        {
                            CollectionView collectionView = (CollectionView)CollectionViewSource.GetDefaultView(recordset);

                            // The current item is cast to PreferredSitesInner. A null item falls
                            // through to the first or last choice below.
                            PreferredSitesInner tgi = (PreferredSitesInner)collectionView.CurrentItem;

                            if (tgi != null)
                            {
                                collectionView.MoveCurrentTo(tgi);
                            }
                            else
                            {
                                if (collectionView.Count > 0)
                                {
                                    if (collectionView.IsCurrentAfterLast)
                                    {
                                        collectionView.MoveCurrentToLast();
                                    }
                                    else
                                    {
                                        collectionView.MoveCurrentToFirst();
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
    }
}
