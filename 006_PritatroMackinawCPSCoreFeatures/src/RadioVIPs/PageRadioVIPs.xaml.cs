/*
 * Hosts the Radio VIPs feature page, which shows two record-navigation toolbars, each paired with
 * an expander that presents its records. SetDataContext picks the feature recordset by application
 * mode. In BSM mode it also attaches matching embedded recordsets from the comparator document as
 * secondary sources and syncs them. OnLoaded wires each toolbar to its expander and collects the
 * stack panel's expanders once, guarded by isLoaded, while OnUnloaded clears the toolbars'
 * bindings. OnModeClick flips a toolbar in or out of table mode and resyncs when leaving it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SeldeTro;
using AcpUI;
using AcpUI.Common;
using AcpUILib;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
    public partial class PageRadioVIPs : AcpPageFeature
    {
        /// <summary>
        /// Pairs the one-time setup with the base unload: it is set after base.OnLoaded runs and
        /// cleared after base.OnUnloaded runs, so repeated Loaded events do not add the same
        /// expanders to Expanders twice.
        /// </summary>
        private bool isLoaded = false;

        public PageRadioVIPs()
        {
            try
            {
                InitializeComponent();
                // Runs once the XAML tree exists; an exception from either call is caught so
                // construction still completes.
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (System.Exception e)
            { }
        }

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Setup runs only on the first Loaded after construction or after an unload; repeated
            // Loaded events skip straight to the focus step.
            if (!isLoaded)
            {
                #region Set RecNav Toolbar DataSource
                object rsObject = null;

                //Radio VIP
                rsObject = RecNavToolbarExpanderRadioVIPsRadioVIP.MyRecordsetDataSource;
                // A toolbar gets its presenter only when it already has a recordset source, and
                // the source's default view is fetched first.
                if (rsObject != null)
                {
                    CollectionView view = (CollectionView)(CollectionViewSource.GetDefaultView(rsObject));
                    RecNavToolbarExpanderRadioVIPsRadioVIP.MyDataPresenter = this.ExpanderRadioVIPsRadioVIP;
                }

                //Radio VIP GCAI
                rsObject = RecNavToolbarExpanderRadioVIPsGCAIVIP.MyRecordsetDataSource;
                if (rsObject != null)
                {
                    CollectionView view = (CollectionView)(CollectionViewSource.GetDefaultView(rsObject));
                    RecNavToolbarExpanderRadioVIPsGCAIVIP.MyDataPresenter = this.ExpanderRadioVIPsGCAIVIP;
                }
                #endregion

                #region Initially int this feature load collection of expanders.
                AcpExpander expander = null;
                // Only direct children that are AcpExpander are collected, in stack-panel order;
                // other child types are skipped.
                foreach (var child in this.MyStackPanel.Children)
                {
                    expander = child as AcpExpander;
                    if (expander != null)
                    {
                        this.Expanders.Add(expander);
                    }
                }
                #endregion

                // Called after Expanders is filled, so the base sees the complete collection.
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
            // Runs on every Loaded, including repeats that skip setup, so focus always returns to
            // the first stack-panel child.
            this.MyStackPanel.Children[0].Focus();
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Bindings are cleared on every unload even when isLoaded is false; only the base call
            // and the flag reset are gated.
            RecNavToolbarExpanderRadioVIPsRadioVIP.DataContext = null;
            RecNavToolbarExpanderRadioVIPsGCAIVIP.DataContext = null;

            RecNavToolbarExpanderRadioVIPsRadioVIP.MyDataPresenter = null;
            RecNavToolbarExpanderRadioVIPsGCAIVIP.MyDataPresenter = null;

            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        public override void SetDataContext()
        {
            // In PERSONALITY_BUILDER mode the recordset comes from the default document; in all
            // other modes it comes from FeatureManager.
            if (AppInfoManager.AppMode == ApplicationMode.PERSONALITY_BUILDER)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(AcpFeatures.RADIO_VIPs);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(AcpFeatures.RADIO_VIPs);
            }

            if (AppInfoManager.AppMode == ApplicationMode.BSM)
            {
                IAcpRecordset mfRecordset = AppInfoManager.ComparatorDocument.GetFeature(AcpFeatures.RADIO_VIPs);
                // The checks stop at the first null, so a secondary source is attached only when
                // record 0 has a RADIO_VIP field holding an embedded recordset. Otherwise the
                // toolbar keeps its current secondary source.
                if ((mfRecordset != null) && (mfRecordset[0] != null) && (mfRecordset[0][FID.RADIO_VIP] != null) && (mfRecordset[0][FID.RADIO_VIP].EmbeddedRecset != null))
                {
                    ((IAcpRecNavToolbar)this.RecNavToolbarExpanderRadioVIPsRadioVIP).MySecondaryRecordsetDataSource = mfRecordset[0][FID.RADIO_VIP].EmbeddedRecset;
                    ((IAcpRecNavToolbar)RecNavToolbarExpanderRadioVIPsRadioVIP).SyncDataSources();
                }
                // The GCAI toolbar is checked separately, so one toolbar can receive a comparator
                // source while the other does not.
                if ((mfRecordset != null) && (mfRecordset[0] != null) && (mfRecordset[0][FID.RADIO_VIP_GCAI] != null) && (mfRecordset[0][FID.RADIO_VIP_GCAI].EmbeddedRecset != null))
                {
                    ((IAcpRecNavToolbar)this.RecNavToolbarExpanderRadioVIPsGCAIVIP).MySecondaryRecordsetDataSource = mfRecordset[0][FID.RADIO_VIP_GCAI].EmbeddedRecset;
                    ((IAcpRecNavToolbar)RecNavToolbarExpanderRadioVIPsGCAIVIP).SyncDataSources();
                }
            }
            else
            {
                ((IAcpRecNavToolbar)this.RecNavToolbarExpanderRadioVIPsRadioVIP).MySecondaryRecordsetDataSource = null;
                ((IAcpRecNavToolbar)this.RecNavToolbarExpanderRadioVIPsGCAIVIP).MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// Shared by both toolbars, which it tells apart only by Name, so renaming either toolbar
        /// in XAML stops its mode switch.
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            #region To handle mode change
            if (sender is AcpRecNavToolbar)
            {
                //Radio VIP CVW
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRadioVIPsRadioVIP")
                {
                    // Turning table mode off also selects the view's current item again and
                    // resyncs the toolbar, so the other view shows the same record. Turning table
                    // mode on does no sync.
                    if (((AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;
                        
                        object rsObject = RecNavToolbarExpanderRadioVIPsRadioVIP.MyRecordsetDataSource;
                        if (rsObject != null)
                        {
                            CollectionView view = (CollectionView)(CollectionViewSource.GetDefaultView(rsObject));
                            RadioVIPInner item = (RadioVIPInner)view.CurrentItem;
                            view.MoveCurrentTo(item);
                            
                            ((AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else
                    {
                        ((AcpRecNavToolbar)sender).TableMode = true;
                    }
                }
                //Radio VIP GCAI CVW
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRadioVIPsGCAIVIP")
                {
                    // Same toggle as above, applied to the GCAI toolbar and its GCAIVIPInner
                    // items.
                    if (((AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;

                        object rsObject = RecNavToolbarExpanderRadioVIPsGCAIVIP.MyRecordsetDataSource;
                        if (rsObject != null)
                        {
                            CollectionView view = (CollectionView)(CollectionViewSource.GetDefaultView(rsObject));
                            GCAIVIPInner item = (GCAIVIPInner)view.CurrentItem;
                            view.MoveCurrentTo(item);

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
}
