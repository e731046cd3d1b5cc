/*
 * Shows the ASTRO talkgroup list feature and its embedded talkgroup table, wiring two
 * record-navigation toolbars to the feature's recordset. SetDataContext takes the recordset from
 * the open document when online and from FeatureManager otherwise, and offline it also gives the
 * page toolbar a comparator recordset. Every load first sets talkgroup table permissions from the
 * zone cloning settings; the first load after construction or unload also registers the table
 * toolbar and the expanders before the base load runs. A mode click either navigates to the
 * recordset's own page or switches the table toolbar between table and record views.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    using AcpBusinessLayer;
    using SeldeTro;
    using AcpUI;
    using AcpUI.Common;
    using AcpUILib;
    using Infragistics.Windows.DataPresenter;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
    using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Navigation;

    public partial class PageASTROTalkgroupList : AcpPageFeature
    {
        /// <summary>
        /// Set after the first load's setup and cleared in OnUnloaded, so a page that is unloaded
        /// and loaded again repeats the registration steps and the base load.
        /// </summary>
        private bool isLoaded = false;

        public PageASTROTalkgroupList()
        {
            try
            {
                this.InitializeComponent();

                Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
        }

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Runs before the isLoaded check, so permissions are recomputed on every load, not
            // only the first.
            PreOnLoaded(sender, e);
            if (!isLoaded)
            {
                this.RecNavToolbarPageASTROTalkgroupList.ChildToolbars.Add(this.RecNavToolbarExpanderASTROTalkgroupListTalkgroupTable);
               
                object dp = null;
                dp = this.RecNavToolbarExpanderASTROTalkgroupListTalkgroupTable.MyRecordsetDataSource;
                if (dp != null)
                {
                    CollectionView cv = (CollectionView)CollectionViewSource.GetDefaultView(dp);
                    // The table expander becomes the toolbar's presenter only when the toolbar
                    // already has a recordset; otherwise no presenter is assigned.
                    this.RecNavToolbarExpanderASTROTalkgroupListTalkgroupTable.MyDataPresenter = this.ExpanderASTROTalkgroupListTalkgroupTable;
                }
                AcpExpander exp;
                // Only direct children of the stack panel that are AcpExpander instances are
                // collected; other child elements are skipped.
                foreach (object child in this.MyStackPanel.Children)
                {
                    exp = child as AcpExpander;
                    if (exp != null)
                    {
                        this.Expanders.Add(exp);
                    }
                }
                // The base load runs after the expanders are collected, and the flag is set only
                // after it returns.
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
            // Runs on every load and needs the stack panel to have at least one child.
            this.MyStackPanel.Children[0].Focus();
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Contexts and presenters are cleared even when isLoaded is false, but the base unload
            // runs only once per completed load.
            this.RecNavToolbarPageASTROTalkgroupList.DataContext = null;
            this.RecNavToolbarExpanderASTROTalkgroupListTalkgroupTable.DataContext = null;

            this.RecNavToolbarPageASTROTalkgroupList.MyDataPresenter = null;
            this.RecNavToolbarExpanderASTROTalkgroupListTalkgroupTable.MyDataPresenter = null;

            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        public override void SetDataContext()
        {
            // Any mode other than Online takes the feature from FeatureManager.
            if (AppInfoManager.AppMode == ApplicationMode.Online)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature((uint)AllFeaturesEnum.ASTROTalkgroupList);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature((uint)AllFeaturesEnum.ASTROTalkgroupList);
            }
            // A null DataContext passes through the cast as null.
            this.RecNavToolbarPageASTROTalkgroupList.DataContext = (IAcpRecordset)this.DataContext;
            if (AppInfoManager.AppMode == ApplicationMode.Offline)
            {
                // If the comparator has no such feature, the secondary source keeps whatever value
                // it already had.
                IAcpRecordset comparatorFeature = AppInfoManager.ComparatorDocument.GetFeature((uint)AllFeaturesEnum.ASTROTalkgroupList);
                if (comparatorFeature != null)
                {
                    this.RecNavToolbarPageASTROTalkgroupList.MySecondaryRecordsetDataSource = comparatorFeature;
                }
            }
            else
            {
                this.RecNavToolbarPageASTROTalkgroupList.MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// The sender's Name picks the action, and it only ever matches one of the two toolbars on
        /// this page.
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpRecNavToolbar)
            {
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarPageASTROTalkgroupList")
                {
                    IAcpRecordset recordset = this.RecNavToolbarPageASTROTalkgroupList.MyRecordsetDataSource;
                    if (recordset != null)
                    {
                        this.NavigationService.Navigate(new Uri(recordset.UIPagePath, UriKind.RelativeOrAbsolute));
                    }
                }
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderASTROTalkgroupListTalkgroupTable")
                {
                    // When leaving table mode, a current item is set up first so the record view
                    // has something to show before the toolbar syncs.
                    if (((AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;
                        object dataSource = this.RecNavToolbarExpanderASTROTalkgroupListTalkgroupTable.MyRecordsetDataSource;
                        if (dataSource != null)
                        {
                            CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
                            TalkgroupTableInner child = (TalkgroupTableInner)view.CurrentItem;
                            if (child != null)
                            {
                                view.MoveCurrentTo(child);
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

        private void PreOnLoaded(object sender, RoutedEventArgs e)
        {
            ConSetThePermissionOnTalkgroupPageWhenCloneEnableIsCheck();
        }

        private void ConSetThePermissionOnTalkgroupPageWhenCloneEnableIsCheck()
        {
            // Reads the radio-wide zone clone flag from the node keyed 10105 in the first
            // RadioWide record.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features radwid = FeatureManager.GetFeature((uint)AllFeaturesEnum.RadioWide)[0][10105] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features;
            ZoneChannelAssignmentRecset znchnarecset =
                FeatureManager.GetFeature((uint)AllFeaturesEnum.ZoneChannelAssignment) as ZoneChannelAssignmentRecset;

            bool radWidenable = radwid.RadWideFeaturesZoneCloneEnable_43130.Value;
            bool znChnAssignZNCloneEnable = false;

            // Stops at the first zone with cloning enabled, and never checks indices at or beyond
            // the per-configuration zone maximum, even when the recordset holds more entries.
            for (int i = 0; i < znchnarecset.Count; i++)
            {
                if (i == (int)MaxIndices.ZnChanCfgZonesPerConfiguration_14110_Max)
                {
                    break;
                }
                if ((znchnarecset[i] as ZoneChannelAssignment).Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value == true)
                {
                    znChnAssignZNCloneEnable = true;
                    break;
                }
            }

            // When neither flag is set, nothing is changed, so permissions applied by an earlier
            // load stay in place.
            if (radWidenable || znChnAssignZNCloneEnable) //if radio wide clone is Enable or Zone Clone is Enable on any zone
            {
                ASTROTalkgroupListRecset as_recset = FeatureManager.GetFeature((uint)AllFeaturesEnum.ASTROTalkgroupList) as ASTROTalkgroupListRecset;
                // Only the first talkgroup list record is adjusted; a missing or empty recordset
                // is skipped.
                if (as_recset != null && as_recset.Count > 0)
                {
                    ASTROTalkgroupList tmpAstroTalkgrplist = as_recset[0] as ASTROTalkgroupList;
                    TalkgroupTableInnerRecset tt_recset = tmpAstroTalkgrplist.TalkgroupList.EmbeddedRecset as TalkgroupTableInnerRecset;

                    // The table recordset gets only Property and Write, while each row node gets
                    // All XOR CloneOut, which clears the CloneOut bits that All contains and keeps
                    // every other permission.
                    tt_recset.Permissions = Permissions.Property | Permissions.Write;
                    foreach (FeatureNode node in tt_recset)
                    {
                        node.Permissions = Permissions.All ^ Permissions.CloneOut;
                    }
                }
            }
        }
    }
}
