/*
 * Code-behind for the table page that lists ASTRO talkgroup list records with a record navigation
 * toolbar. SetDataContext binds the list and toolbar to the recordset of the document that matches
 * the application mode. In comparator mode it also gives the toolbar the comparator document's
 * recordset as a secondary source. Load and unload are guarded by a flag so the base handlers run
 * once per load cycle. The mode button opens the current record's form page.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;

using SeldeTro;
using AcpUILib;
using AcpBusinessLayer;
using AcpUI;
using Common;
using CommonResources;
using AcpUI.Common;



namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    public partial class PageASTROTalkgroupListTbl : AcpPageFeature
    {
        #region Properties
        /// <summary>
        /// This holds the default view over the toolbar's recordset source, and it is re-fetched on
        /// load and on each mode click.
        /// </summary>
        private CollectionView currentCollection;
        /// <summary>
        /// The flag makes repeated Loaded events skip base.OnLoaded. It also means base.OnUnloaded
        /// runs only after a matching load.
        /// </summary>
        private bool isLoaded = false;
        #endregion //Properties

        #region Constructor
        public PageASTROTalkgroupListTbl()
        {
            try
            {
                InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
        }
        #endregion //Constructor

        #region Methods
        public override void SetDataContext()
        {
            if (AppInfoManager.AppMode == ApplicationMode.EditCheckMode)
            {
                // codeplug check mode
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(FeatureEnum.ASTROTalkgroupListRecset);
            }
            else
            {
                //edit mode or comparator mode
                this.DataContext = FeatureManager.GetFeature(FeatureEnum.ASTROTalkgroupListRecset);
            }
            // The grid and the toolbar share the same recordset object, so both show the same
            // records.
            ASTROTalkgroupListList.DataSource = (System.Collections.IEnumerable)DataContext;
            RecNavToolbarPageASTROTalkgroupList.DataContext = DataContext;
            RecNavToolbarPageASTROTalkgroupList.MyDataPresenter = ASTROTalkgroupListList;
            MyBaseRecNavToolbar = RecNavToolbarPageASTROTalkgroupList;

            // Outside comparator mode the secondary source is cleared so a previous comparison is
            // not kept.
            if (AppInfoManager.AppMode == ApplicationMode.ComparatorMode)
            {
                object record = AppInfoManager.ComparatorDocument.GetFeature(FeatureEnum.ASTROTalkgroupListRecset);
                RecNavToolbarPageASTROTalkgroupList.MySecondaryRecordsetDataSource = (IAcpRecordset)record;

            }
            else
            {
                RecNavToolbarPageASTROTalkgroupList.MySecondaryRecordsetDataSource = null;

            }
        }

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                object RecordsetDataSource = RecNavToolbarPageASTROTalkgroupList.MyRecordsetDataSource;
                // WPF returns one shared default view per source, so the current item here is the
                // same one the bound list and toolbar move.
                this.currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(RecordsetDataSource);

                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }

        /// <summary>
        /// Setting the DataContext = Null in OnUnloaded will delay the DataSource = Null, Setting DataSource = Null will cause memory leak.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            RecNavToolbarPageASTROTalkgroupList.DataContext = null;
            RecNavToolbarPageASTROTalkgroupList.MyDataPresenter = null;
            // The toolbar references are dropped on every unload, but the base handler and the
            // flag reset happen only if the page was loaded.
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        /// <summary>
        /// OnModeClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            ASTROTalkgroupList record = null;

            // Move the current descritor.
            object RecordsetDataSource = RecNavToolbarPageASTROTalkgroupList.MyRecordsetDataSource;
            this.currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(RecordsetDataSource);

            // With no current item the view moves to the first record. On an empty recordset the
            // item stays null and the method returns without navigating.
            if (this.currentCollection.CurrentItem == null)
            {
                this.currentCollection.MoveCurrentToFirst();
            }
            record = (ASTROTalkgroupList)this.currentCollection.CurrentItem;
            if (record == null)
            {
                return;
            }

            // Switch to the form view.
            SwitchToFormView(record);
        }

        private void SwitchToFormView(ASTROTalkgroupList record)
        {
            // Setting the current item first keeps the shared view positioned on the chosen
            // record. Navigation then uses the record's UIPagePath, which points at
            // ASTROTalkgroupList.xaml.
            this.currentCollection.MoveCurrentTo(record);
            this.NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
        }
       
        #endregion //Methods
    }
}
