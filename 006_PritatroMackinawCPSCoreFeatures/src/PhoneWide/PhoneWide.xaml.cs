/*
 * A page with two record-navigation toolbars, each bound to an embedded recordset of feature 2000
 * and paired with an expander presenter. SetDataContext picks the page's data source by
 * application mode. In comparator mode it also attaches the comparator document's matching
 * embedded recordsets as secondary sources. OnLoaded does its wiring once, guarded by isLoaded,
 * and OnUnloaded detaches the toolbars and clears the flag so the next load wires them again.
 * OnModeClick switches a toolbar between table and edit mode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using AcpUI;
using AcpUI.Common;

namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    public partial class PagePhoneWide : AcpPageFeature
    {
        /// <summary>
        /// True between a completed first OnLoaded and the next OnUnloaded, so base OnLoaded and
        /// OnUnloaded calls stay paired and the setup is not repeated.
        /// </summary>
        private bool isLoaded;
        public PagePhoneWide()
        {
            // Any exception from InitializeComponent or Utility.SetDirection is caught and
            // discarded, so the constructor still returns.
            try
            {
                InitializeComponent();

                Utility.SetDirection(this);
            }
            catch (Exception ex)
            {

            }
        }


        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Setup runs only on the first load or the first load after an unload; the focus call
            // below runs on every load.
            if (!isLoaded)
            {
                object dataSource = null;

                dataSource = RecNavToolbarExpanderPhoneWideDTMFTimingTable.MyRecordsetDataSource;
                if (dataSource != null)
                {
                    CollectionView _MyCollectionView = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
                    // A toolbar gets its presenter only when its recordset source is non-null;
                    // otherwise it keeps whatever presenter it already has.
                    RecNavToolbarExpanderPhoneWideDTMFTimingTable.MyDataPresenter = this.ExpanderPhoneWideDTMFTimingTable;
                }
                dataSource = RecNavToolbarExpanderPhoneWideDTMFCodesTable.MyRecordsetDataSource;
                if (dataSource != null)
                {
                    CollectionView _MyCollectionView = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
                    RecNavToolbarExpanderPhoneWideDTMFCodesTable.MyDataPresenter = this.ExpanderPhoneWideDTMFCodesTable;
                }

                AcpExpander _expander = null;
                // Only direct children of the panel that are AcpExpander are added; other elements
                // are skipped and nested expanders are not searched.
                foreach (UIElement _child in MyStackPanel.Children)
                {
                    _expander = _child as AcpExpander;
                    if (_expander != null) this.Expanders.Add(_expander);
                }

                base.OnLoaded(sender, e);
                isLoaded = true;
            }

            // Requires the panel to have at least one child; on an empty panel the indexer throws.
            MyStackPanel.Children[0].Focus();
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // The DataContext and presenter references are cleared on every unload, even when
            // isLoaded is already false; only the base call depends on the flag.
            RecNavToolbarExpanderPhoneWideDTMFTimingTable.DataContext = null;
            RecNavToolbarExpanderPhoneWideDTMFCodesTable.DataContext = null;

            RecNavToolbarExpanderPhoneWideDTMFTimingTable.MyDataPresenter = null;
            RecNavToolbarExpanderPhoneWideDTMFCodesTable.MyDataPresenter = null;

            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        public override void SetDataContext()
        {
            // Doc mode reads feature 2000 from the default document; every other mode, comparator
            // included, reads it from the feature manager.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Doc)
                base.DataContext = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(2000);
            else
                base.DataContext = SeldeTro.FeatureManager.GetFeature(2000);

            // Outside comparator mode, both secondary sources are set to null. In comparator mode,
            // a source is replaced only when the comparator's entry is present, so a missing entry
            // leaves the previous secondary source in place.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Comparator)
            {
                SeldeTro.IAcpRecordset _doc = SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(2000);

                // Checks each step of the chain (document, record 0, field 10002, its embedded
                // recordset) before use; field 10002 feeds the timing toolbar.
                if (_doc != null && _doc[0] != null && _doc[0][10002] != null && _doc[0][10002].EmbeddedRecset != null)
                {
                    ((AcpUILib.IAcpRecNavToolbar)this.RecNavToolbarExpanderPhoneWideDTMFTimingTable).MySecondaryRecordsetDataSource = _doc[0][10002].EmbeddedRecset;
                    
                    ((AcpUILib.IAcpRecNavToolbar)RecNavToolbarExpanderPhoneWideDTMFTimingTable).SyncDataSources();
                }
                // Same chain for field 10000, which feeds the codes toolbar.
                if (_doc != null && _doc[0] != null && _doc[0][10000] != null && _doc[0][10000].EmbeddedRecset != null)
                {
                    ((AcpUILib.IAcpRecNavToolbar)this.RecNavToolbarExpanderPhoneWideDTMFCodesTable).MySecondaryRecordsetDataSource = _doc[0][10000].EmbeddedRecset;
                    
                    ((AcpUILib.IAcpRecNavToolbar)RecNavToolbarExpanderPhoneWideDTMFCodesTable).SyncDataSources();
                    
                }
            }
            else
            {
                ((AcpUILib.IAcpRecNavToolbar)RecNavToolbarExpanderPhoneWideDTMFTimingTable).MySecondaryRecordsetDataSource = null;
                ((AcpUILib.IAcpRecNavToolbar)RecNavToolbarExpanderPhoneWideDTMFCodesTable).MySecondaryRecordsetDataSource = null;
            }
        }

        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpRecNavToolbar)
            {
// Toolbars are told apart by their Name string, so a renamed toolbar no longer matches here.
if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderPhoneWideDTMFTimingTable")
{
                // In table mode, a click switches to edit mode, moves the view to its current item
                // again and resyncs; otherwise it switches to table mode.
                if (((AcpRecNavToolbar)sender).TableMode)
                {
                   //Back To Edit Mode

                    ((AcpRecNavToolbar)sender).TableMode = false;
                    object dataSource = RecNavToolbarExpanderPhoneWideDTMFTimingTable.MyRecordsetDataSource;
                    if (dataSource != null)
                    {
                        CollectionView _MyCollectionView = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
                        // The cast throws InvalidCastException if the current item is not a
                        // DTMFTimingInner; a null current item passes the cast.
                        DTMFTimingInner currentItem = (DTMFTimingInner)_MyCollectionView.CurrentItem;
                        _MyCollectionView.MoveCurrentTo(currentItem);
                        ((AcpRecNavToolbar)sender).SyncDataSources();
                    }
                }
                else
                {
                    //Back To Table Mode
                    ((AcpRecNavToolbar)sender).TableMode = true;
                }
}
 
// Separate if rather than else; the same toggle applies to the codes toolbar with DTMFCodesInner
// items.
if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderPhoneWideDTMFCodesTable")
{
                if (((AcpRecNavToolbar)sender).TableMode)
                {
                   //Back To Edit Mode

                    ((AcpRecNavToolbar)sender).TableMode = false;
                    object dataSource = RecNavToolbarExpanderPhoneWideDTMFCodesTable.MyRecordsetDataSource;
                    if (dataSource != null)
                    {
                        CollectionView _MyCollectionView = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
                        DTMFCodesInner currentItem = (DTMFCodesInner)_MyCollectionView.CurrentItem;
                        _MyCollectionView.MoveCurrentTo(currentItem);
                        ((AcpRecNavToolbar)sender).SyncDataSources();
                    }
                }
                else
                {
                    //Back To Table Mode
                    ((AcpRecNavToolbar)sender).TableMode = true;
                }
}
 
            }
        }
    }
}
