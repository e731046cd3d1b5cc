/*
 * Code-behind for a WPF page that shows one feature record together with seven expandable tables,
 * each driven by its own record-navigation toolbar. SetDataContext picks the feature object for
 * the current application mode and hands it to the page toolbar, plus a comparator copy in Base
 * mode. OnLoaded registers the seven expander toolbars as children of the page toolbar, binds each
 * one to its expander as presenter, and collects the expanders. OnUnloaded clears those bindings
 * and resets isLoaded so that the next load repeats the setup. OnModeClick routes toolbar clicks
 * by control name, either navigating to the record's page or toggling an expander between table
 * and record views.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    public partial class PageTrunkingSystem : AcpUI.AcpPageFeature
    {
        /// <summary>
        /// Builds the XAML-defined tree and then applies text direction to the whole page. Any
        /// exception from either call is caught and dropped, so construction still completes. If
        /// InitializeComponent throws, SetDirection never runs and the named controls used below
        /// may be missing.
        /// </summary>
        public PageTrunkingSystem() : base()
        {
            try
            {
                // Must run first, because it creates every named toolbar, expander and
                // MyStackPanel that the other methods dereference.
                InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on every Loaded event, but the setup block runs only while isLoaded is false: on
        /// the first load and again after each OnUnloaded. The focus call at the end runs on every
        /// load.
        /// </summary>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Call base.OnLoaded() at the end of this method to add any Expanders placed 
            // directly into the StackPanel (MyStackPanel).

            if (!isLoaded)
            {
                // Registers the seven expander toolbars as children of the page toolbar, in the
                // same order as the expanders below. If the block ran twice without an unload in
                // between, each toolbar would be added again.
                this.RecNavToolbarPageTrunkingSystem.ChildToolbars.Add(this.RecNavToolbarExpanderTrunkingSystemChannelRangesMHz);
                this.RecNavToolbarPageTrunkingSystem.ChildToolbars.Add(this.RecNavToolbarExpanderTrunkingSystemControlChannelsTable);
                this.RecNavToolbarPageTrunkingSystem.ChildToolbars.Add(this.RecNavToolbarExpanderTrunkingSystemASTRO25ChannelIDTable);
                this.RecNavToolbarPageTrunkingSystem.ChildToolbars.Add(this.RecNavToolbarExpanderTrunkingSystemMessageAliasTable);
                this.RecNavToolbarPageTrunkingSystem.ChildToolbars.Add(this.RecNavToolbarExpanderTrunkingSystemStatusAliasTable);
                this.RecNavToolbarPageTrunkingSystem.ChildToolbars.Add(this.RecNavToolbarExpanderTrunkingSystemSiteAliasTable);
                this.RecNavToolbarPageTrunkingSystem.ChildToolbars.Add(this.RecNavToolbarExpanderTrunkingSystemOneTouchTable);

                object ds = null;

                // Each of these seven blocks follows one pattern. When the toolbar already has a
                // recordset, the toolbar is pointed at its matching expander as its data
                // presenter. When the recordset is null, MyDataPresenter stays unset for that
                // table until a later load finds one. The view fetched inside the block is not
                // read afterwards.
                ds = (object)this.RecNavToolbarExpanderTrunkingSystemChannelRangesMHz.MyRecordsetDataSource;
                if (ds != null)
                {
                    System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ds);
                    this.RecNavToolbarExpanderTrunkingSystemChannelRangesMHz.MyDataPresenter = this.ExpanderTrunkingSystemChannelRangesMHz;
                }
                
                // Same pattern for the control channels table.
                ds = (object)this.RecNavToolbarExpanderTrunkingSystemControlChannelsTable.MyRecordsetDataSource;
                if (ds != null)
                {
                    System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ds);
                    this.RecNavToolbarExpanderTrunkingSystemControlChannelsTable.MyDataPresenter = this.ExpanderTrunkingSystemControlChannelsTable;
                }
                
                // Same pattern for the channel ID table.
                ds = (object)this.RecNavToolbarExpanderTrunkingSystemASTRO25ChannelIDTable.MyRecordsetDataSource;
                if (ds != null)
                {
                    System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ds);
                    this.RecNavToolbarExpanderTrunkingSystemASTRO25ChannelIDTable.MyDataPresenter = this.ExpanderTrunkingSystemASTRO25ChannelIDTable;
                }
                
                // Same pattern for the message alias table.
                ds = (object)this.RecNavToolbarExpanderTrunkingSystemMessageAliasTable.MyRecordsetDataSource;
                if (ds != null)
                {
                    System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ds);
                    this.RecNavToolbarExpanderTrunkingSystemMessageAliasTable.MyDataPresenter = this.ExpanderTrunkingSystemMessageAliasTable;
                }
                
                // Same pattern for the status alias table.
                ds = (object)this.RecNavToolbarExpanderTrunkingSystemStatusAliasTable.MyRecordsetDataSource;
                if (ds != null)
                {
                    System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ds);
                    this.RecNavToolbarExpanderTrunkingSystemStatusAliasTable.MyDataPresenter = this.ExpanderTrunkingSystemStatusAliasTable;
                }
                
                // Same pattern for the site alias table.
                ds = (object)this.RecNavToolbarExpanderTrunkingSystemSiteAliasTable.MyRecordsetDataSource;
                if (ds != null)
                {
                    System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ds);
                    this.RecNavToolbarExpanderTrunkingSystemSiteAliasTable.MyDataPresenter = this.ExpanderTrunkingSystemSiteAliasTable;
                }
                
                // Same pattern for the one-touch table, the last of the seven.
                ds = (object)this.RecNavToolbarExpanderTrunkingSystemOneTouchTable.MyRecordsetDataSource;
                if (ds != null)
                {
                    System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ds);
                    this.RecNavToolbarExpanderTrunkingSystemOneTouchTable.MyDataPresenter = this.ExpanderTrunkingSystemOneTouchTable;
                }
                
                AcpUI.AcpExpander exp = null;
                // Walks the direct children of MyStackPanel and keeps only the AcpExpander ones.
                // The as-cast yields null for any other element, so headers or other controls in
                // the panel are skipped rather than throwing. Expanders nested deeper than one
                // level are not found.
                foreach (object uIElement in this.MyStackPanel.Children)
                {
                    exp = uIElement as AcpUI.AcpExpander;
                    if (exp != null)
                    {
                        this.Expanders.Add(exp);
                    }
                }

                // isLoaded is set only after base.OnLoaded returns. If the base call throws, the
                // flag stays false and the next Loaded event repeats the registration above.
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
            // Runs on every load, not just the first. The indexer throws if MyStackPanel has no
            // children, so the panel must always hold at least one element.
            this.MyStackPanel.Children[0].Focus(); // Set focus on first control in view.
        }

        /// <summary>
        /// Detaches every toolbar from its data and presenter unconditionally, even when isLoaded
        /// is already false. The presenters cleared here are rebound by the next OnLoaded, because
        /// resetting isLoaded below lets that setup block run again.
        /// </summary>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            this.RecNavToolbarPageTrunkingSystem.DataContext = null;
            this.RecNavToolbarPageTrunkingSystem.DataContext = null;
            this.RecNavToolbarPageTrunkingSystem.DataContext = null;
            this.RecNavToolbarPageTrunkingSystem.DataContext = null;
            this.RecNavToolbarPageTrunkingSystem.DataContext = null;
            this.RecNavToolbarPageTrunkingSystem.DataContext = null;
            this.RecNavToolbarPageTrunkingSystem.DataContext = null;
            // Clears each expander toolbar's own DataContext, separately from the page toolbar's.
            this.RecNavToolbarExpanderTrunkingSystemChannelRangesMHz.DataContext = null;
            this.RecNavToolbarExpanderTrunkingSystemControlChannelsTable.DataContext = null;
            this.RecNavToolbarExpanderTrunkingSystemASTRO25ChannelIDTable.DataContext = null;
            this.RecNavToolbarExpanderTrunkingSystemMessageAliasTable.DataContext = null;
            this.RecNavToolbarExpanderTrunkingSystemStatusAliasTable.DataContext = null;
            this.RecNavToolbarExpanderTrunkingSystemSiteAliasTable.DataContext = null;
            this.RecNavToolbarExpanderTrunkingSystemOneTouchTable.DataContext = null;
            // Presenter links set in OnLoaded are dropped here, so an unloaded toolbar keeps no
            // reference to its expander.
            this.RecNavToolbarPageTrunkingSystem.MyDataPresenter = null;
            this.RecNavToolbarPageTrunkingSystem.MyDataPresenter = null;
            this.RecNavToolbarPageTrunkingSystem.MyDataPresenter = null;
            this.RecNavToolbarPageTrunkingSystem.MyDataPresenter = null;
            this.RecNavToolbarPageTrunkingSystem.MyDataPresenter = null;
            this.RecNavToolbarPageTrunkingSystem.MyDataPresenter = null;
            this.RecNavToolbarPageTrunkingSystem.MyDataPresenter = null;
            this.RecNavToolbarExpanderTrunkingSystemChannelRangesMHz.MyDataPresenter = null;
            this.RecNavToolbarExpanderTrunkingSystemControlChannelsTable.MyDataPresenter = null;
            this.RecNavToolbarExpanderTrunkingSystemASTRO25ChannelIDTable.MyDataPresenter = null;
            this.RecNavToolbarExpanderTrunkingSystemMessageAliasTable.MyDataPresenter = null;
            this.RecNavToolbarExpanderTrunkingSystemStatusAliasTable.MyDataPresenter = null;
            this.RecNavToolbarExpanderTrunkingSystemSiteAliasTable.MyDataPresenter = null;
            this.RecNavToolbarExpanderTrunkingSystemOneTouchTable.MyDataPresenter = null;

            // base.OnUnloaded is paired with the base.OnLoaded call, so it runs only if setup
            // completed. This keeps a second Unloaded event from unloading the base twice.
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        /// <summary>
        /// Chooses where the feature object comes from. In Work mode it is read from the default
        /// document; in every other mode, Base included, it comes from FeatureManager. The same
        /// feature number 2064 is used in all three lookups, so the primary and comparator data
        /// describe the same feature only while these numbers match.
        /// </summary>
        public override void SetDataContext()
        {
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Work)
            {
                this.DataContext = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(2064);
            }
            else
            {
                this.DataContext = SeldeTro.FeatureManager.GetFeature(2064);
            }
            // Casting the DataContext to IAcpRecordset throws if the feature object is some other
            // type. A null feature passes through as null.
            this.RecNavToolbarPageTrunkingSystem.DataContext = (SeldeTro.IAcpRecordset)this.DataContext;
            // Only in Base mode is a second recordset, taken from the comparator document,
            // attached alongside the primary one. If the comparator has no such feature, the
            // secondary source is left as it was, not cleared.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Base)
            {
                object comparatorFeature = SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(2064);
                if (comparatorFeature != null)
                {
                    ((AcpUILib.IAcpRecNavToolbar)this.RecNavToolbarPageTrunkingSystem).MySecondaryRecordsetDataSource = (SeldeTro.IAcpRecordset)comparatorFeature;
                }
            }
            else
            {
                ((AcpUILib.IAcpRecNavToolbar)this.RecNavToolbarPageTrunkingSystem).MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// Shared click handler for all eight toolbars, dispatched by the toolbar's Name string.
        /// Renaming a toolbar in XAML without updating the matching string here silently disables
        /// its branch. The branches are separate if-statements rather than else-if, but names are
        /// unique, so at most one matches. A sender that is not an AcpRecNavToolbar is ignored.
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpUI.AcpRecNavToolbar)
            {
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarPageTrunkingSystem")
                {
                    // The page toolbar's branch navigates to the page path stored on its
                    // recordset. With UriKind.RelativeOrAbsolute, the path may be either form.
                    // Nothing happens when no recordset is bound.
                    SeldeTro.IAcpRecordset ds = this.RecNavToolbarPageTrunkingSystem.MyRecordsetDataSource;
                    if (ds != null)
                    {
                        this.NavigationService.Navigate(new System.Uri(ds.UIPagePath, UriKind.RelativeOrAbsolute));
                    }
                }
                // Expander branches toggle TableMode. Switching to table mode only sets the flag.
                // Switching back to record mode turns the flag off first and then repositions the
                // recordset's default view so that a single record is current.
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderTrunkingSystemChannelRangesMHz")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object ds = (object)this.RecNavToolbarExpanderTrunkingSystemChannelRangesMHz.MyRecordsetDataSource;
                        if (ds != null)
                        {
                            System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ds);
                            // The cast throws InvalidCastException if the current item is not a
                            // ChannelRangesMHzInner; a null current item casts to null without
                            // error.
                            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.ChannelRangesMHzInner dataItem = (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.ChannelRangesMHzInner)view.CurrentItem;
                            if (dataItem != null)
                            {
                                // When an item is already current, it is re-selected and left
                                // unchanged. Otherwise, a non-empty view picks a record. For
                                // example, with 3 items and the position past the end,
                                // MoveCurrentToLast selects index 2; with the position before the
                                // start, MoveCurrentToFirst selects index 0. An empty view is left
                                // as is and only synchronized.
                                view.MoveCurrentTo(dataItem);
                            }
                            else if (view.Count > 0)
                            {
                                if (view.IsCurrentAfterLast)
                                {
                                    view.MoveCurrentToLast();
                                }
                                else
                                {
                                    view.MoveCurrentToFirst();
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
                // Same toggle for the control channels toolbar, with items of type
                // ControlChannelsInner.
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderTrunkingSystemControlChannelsTable")
                {
                    // When the recordset is null, TableMode is still switched off, but no
                    // repositioning or synchronization happens.
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object ds = (object)this.RecNavToolbarExpanderTrunkingSystemControlChannelsTable.MyRecordsetDataSource;
                        if (ds != null)
                        {
                            System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ds);
                            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.ControlChannelsInner dataItem = (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.ControlChannelsInner)view.CurrentItem;
                            if (dataItem != null)
                            {
                                view.MoveCurrentTo(dataItem);
                            }
                            else if (view.Count > 0)
                            {
                                if (view.IsCurrentAfterLast)
                                {
                                    view.MoveCurrentToLast();
                                }
                                else
                                {
                                    view.MoveCurrentToFirst();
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
                // Same toggle for the channel ID toolbar, with items of type
                // ASTRO25ChannelIDInner.
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderTrunkingSystemASTRO25ChannelIDTable")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object ds = (object)this.RecNavToolbarExpanderTrunkingSystemASTRO25ChannelIDTable.MyRecordsetDataSource;
                        if (ds != null)
                        {
                            System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ds);
                            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.ASTRO25ChannelIDInner dataItem = (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.ASTRO25ChannelIDInner)view.CurrentItem;
                            if (dataItem != null)
                            {
                                view.MoveCurrentTo(dataItem);
                            }
                            else if (view.Count > 0)
                            {
                                if (view.IsCurrentAfterLast)
                                {
                                    view.MoveCurrentToLast();
                                }
                                else
                                {
                                    view.MoveCurrentToFirst();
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
                // Same toggle for the message alias toolbar, with items of type MessageAliasInner.
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderTrunkingSystemMessageAliasTable")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object ds = (object)this.RecNavToolbarExpanderTrunkingSystemMessageAliasTable.MyRecordsetDataSource;
                        if (ds != null)
                        {
                            System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ds);
                            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.MessageAliasInner dataItem = (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.MessageAliasInner)view.CurrentItem;
                            if (dataItem != null)
                            {
                                view.MoveCurrentTo(dataItem);
                            }
                            else if (view.Count > 0)
                            {
                                if (view.IsCurrentAfterLast)
                                {
                                    view.MoveCurrentToLast();
                                }
                                else
                                {
                                    view.MoveCurrentToFirst();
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
                // Same toggle for the status alias toolbar, with items of type StatusAliasInner.
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderTrunkingSystemStatusAliasTable")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object ds = (object)this.RecNavToolbarExpanderTrunkingSystemStatusAliasTable.MyRecordsetDataSource;
                        if (ds != null)
                        {
                            System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ds);
                            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.StatusAliasInner dataItem = (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.StatusAliasInner)view.CurrentItem;
                            if (dataItem != null)
                            {
                                view.MoveCurrentTo(dataItem);
                            }
                            else if (view.Count > 0)
                            {
                                if (view.IsCurrentAfterLast)
                                {
                                    view.MoveCurrentToLast();
                                }
                                else
                                {
                                    view.MoveCurrentToFirst();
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
                // Same toggle for the site alias toolbar, with items of type SiteAliasInner.
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderTrunkingSystemSiteAliasTable")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object ds = (object)this.RecNavToolbarExpanderTrunkingSystemSiteAliasTable.MyRecordsetDataSource;
                        if (ds != null)
                        {
                            System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ds);
                            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SiteAliasInner dataItem = (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.SiteAliasInner)view.CurrentItem;
                            if (dataItem != null)
                            {
                                view.MoveCurrentTo(dataItem);
                            }
                            else if (view.Count > 0)
                            {
                                if (view.IsCurrentAfterLast)
                                {
                                    view.MoveCurrentToLast();
                                }
                                else
                                {
                                    view.MoveCurrentToFirst();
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
                // Same toggle for the one-touch toolbar, with items of type OneTouchInner. Unlike
                // the other branches, this one returns right after synchronizing.
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderTrunkingSystemOneTouchTable")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object ds = (object)this.RecNavToolbarExpanderTrunkingSystemOneTouchTable.MyRecordsetDataSource;
                        if (ds != null)
                        {
                            System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(ds);
                            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.OneTouchInner dataItem = (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.OneTouchInner)view.CurrentItem;
                            if (dataItem != null)
                            {
                                view.MoveCurrentTo(dataItem);
                            }
                            else if (view.Count > 0)
                            {
                                if (view.IsCurrentAfterLast)
                                {
                                    view.MoveCurrentToLast();
                                }
                                else
                                {
                                    view.MoveCurrentToFirst();
                                }
                            }
                            ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                            // Leaves the handler once the one-touch view is synchronized. This is
                            // the last branch, so no further name checks are skipped.
                            return;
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
