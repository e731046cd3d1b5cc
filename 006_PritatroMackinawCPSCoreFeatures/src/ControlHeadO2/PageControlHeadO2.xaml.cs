#pragma warning disable CS1591

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2 {
    
    
    /// <summary>
    /// PageControlHeadO2
    /// </summary>
    public partial class PageControlHeadO2 : AcpUI.AcpPageFeature {
        
        private bool isLoaded = false;

        
        public PageControlHeadO2()
        {
            try {
                InitializeComponent();

                Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radwideFeature = SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
                myO2GraphicView.MFKEmergencyAccess = ConstraintHelper.UtilityMack.IsMobile()
                    && radwideFeature.Labtool.RadWideLabtoolMFKEmergencyAccess_A42216.Value;

                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// OnLoaded: bind data and rectoolbar and set focus.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            PreOnLoaded(sender, e);

            if (!isLoaded)
            {
                System.Object myCollection;

                myCollection = RecNavToolbarExpanderControlHeadO2O2.MyRecordsetDataSource;
                if (myCollection != null)
                {
                    System.Windows.Data.CollectionView myView
                    = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(myCollection);
 RecNavToolbarExpanderControlHeadO2O2.MyDataPresenter = this.ExpanderControlHeadO2O2;                 }

                myCollection = RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.MyRecordsetDataSource;
                if (myCollection != null)
                {
                    System.Windows.Data.CollectionView myView
                    = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(myCollection);
 RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.MyDataPresenter = this.ExpanderControlHeadO2O2MFKAssignmentControl;                 }

                myCollection = RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.MyRecordsetDataSource;
                if (myCollection != null)
                {
                    System.Windows.Data.CollectionView myView
                    = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(myCollection);
 RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.MyDataPresenter = this.ExpanderControlHeadO2O2NavigationControlsTable;                 }

                AcpUI.AcpExpander tmpExpander;
                foreach(System.Object children in this.MyStackPanel.Children)
                {
                    tmpExpander = children as AcpUI.AcpExpander;
                    if (null != tmpExpander) Expanders.Add(tmpExpander);
                }
                
                base.OnLoaded(sender, e);
                
                isLoaded = true;
            }

            this.MyStackPanel.Children[0].Focus();
        }

        /// <summary>
        /// OnUnloaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnUnloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // to release the link and handler bound to o2 graphic
            PreOnUnloaded(sender, e);

            this.RecNavToolbarExpanderControlHeadO2O2.DataContext = null;

            this.RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.DataContext = null;

            this.RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.DataContext = null;

            RecNavToolbarExpanderControlHeadO2O2.MyDataPresenter = null;

            RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.MyDataPresenter = null;

            RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.MyDataPresenter = null;

            if (isLoaded)
            {
                base.OnUnloaded(sender, e);

                isLoaded = false;
            }
        }

        public override void SetDataContext()
        {
            // main record
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Comp)
            {
                this.DataContext = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(4115);
            }
            else
            {
                this.DataContext = SeldeTro.FeatureManager.GetFeature(4115);
            }

            // detail records
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Demo)
            {
                SeldeTro.IAcpRecordset comparatorRecordset = SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(4115);

                if (null != comparatorRecordset &&
                    null != comparatorRecordset[0] &&
                    null != comparatorRecordset[0][10723] &&
                    null != comparatorRecordset[0][10723].EmbeddedRecset)
                {
                    RecNavToolbarExpanderControlHeadO2O2.MySecondaryRecordsetDataSource
                        = comparatorRecordset[0][10723].EmbeddedRecset;

RecNavToolbarExpanderControlHeadO2O2.SyncDataSources();
                }

                if (null != comparatorRecordset &&
                    null != comparatorRecordset[0] &&
                    null != comparatorRecordset[0][10721] &&
                    null != comparatorRecordset[0][10721].EmbeddedRecset)
                {
                    RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.MySecondaryRecordsetDataSource
                        = comparatorRecordset[0][10721].EmbeddedRecset;

RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.SyncDataSources();
                }

                if (null != comparatorRecordset &&
                    null != comparatorRecordset[0] &&
                    null != comparatorRecordset[0][10722] &&
                    null != comparatorRecordset[0][10722].EmbeddedRecset)
                {
                    RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.MySecondaryRecordsetDataSource
                        = comparatorRecordset[0][10722].EmbeddedRecset;

RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.SyncDataSources();
                }
            }
            else
            {
                RecNavToolbarExpanderControlHeadO2O2.MySecondaryRecordsetDataSource = null;
RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.MySecondaryRecordsetDataSource = null;
RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.MySecondaryRecordsetDataSource = null;
            }
            // The picture shows the radio's menu items: it gets the selected menu item lists of
            // the Menu Items feature.
            SeldeTro.IAcpRecordset menus = SeldeTro.FeatureManager.GetFeature(2088);
            MenuItems.MenuItems menuItems = menus == null ? null : menus[0] as MenuItems.MenuItems;
            if (menuItems != null)
            {
                myO2GraphicView.MenuItemsConventionalSelectedList = menuItems.General.DispMenuConventionalSelectedMenuItems_A21736;
                myO2GraphicView.MenuItemsTrunkingSelectedList = menuItems.General.DispMenuTrunkingSelectedMenuItems_A21735;
                myO2GraphicView.SetMenuItems();
            }
        }

        private void OnModeClick(object sender, System.Windows.RoutedEventArgs e)
        {
            if (sender is AcpUI.AcpRecNavToolbar)
            {
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderControlHeadO2O2")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar) sender).TableMode = false;

                        System.Object myCollection = RecNavToolbarExpanderControlHeadO2O2.MyRecordsetDataSource;
                       if (myCollection != null)
                       {
                           System.Windows.Data.CollectionView myView = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(myCollection);
                           O2Inner myItem = (O2Inner)myView.CurrentItem;
                           myView.MoveCurrentTo(myItem);

                           ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                       }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar) sender).TableMode = true;
                    }
                }

                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar) sender).TableMode = false;

                        System.Object myCollection = RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.MyRecordsetDataSource;
                       if (myCollection != null)
                       {
                           System.Windows.Data.CollectionView myView = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(myCollection);
                           O2MFKAssignmentControlInner myItem = (O2MFKAssignmentControlInner)myView.CurrentItem;
                           myView.MoveCurrentTo(myItem);

                           ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                       }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar) sender).TableMode = true;
                    }
                }

                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar) sender).TableMode = false;

                        System.Object myCollection = RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.MyRecordsetDataSource;
                       if (myCollection != null)
                       {
                           System.Windows.Data.CollectionView myView = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(myCollection);
                           O2NavigationControlsTableInner myItem = (O2NavigationControlsTableInner)myView.CurrentItem;
                           myView.MoveCurrentTo(myItem);

                           ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                       }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar) sender).TableMode = true;
                    }
                }

            }
        }

        #region o2 graphic support driven from outside page control

        private void PreOnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            RegistCallInForO2GraphicSupportDnDAndImpExp();
        }

        private void PreOnUnloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            UnRegistCallInForO2GraphicSupportDnDAndImpExp();
        }

        private void UnRegistCallInForO2GraphicSupportDnDAndImpExp()
        {
            if (true == this.isLoaded)
            {
                SeldeTro.AppInfoManager.AppInfoHelper.PropertyChanged -= OnAppInfoPropertyChanged;
            }
        }

        private void RegistCallInForO2GraphicSupportDnDAndImpExp()
        {
            if (false == this.isLoaded)
            {
                SeldeTro.AppInfoManager.AppInfoHelper.PropertyChanged += OnAppInfoPropertyChanged;
            }
        }

        private void OnAppInfoPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "DndOperationCompleted" || e.PropertyName == "ImportOperationCompleted")
            myO2GraphicView.SetMenuItems(); 
        }
        #endregion

    }
}

#pragma warning restore CS1591
