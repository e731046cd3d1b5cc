using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;

namespace Pritatro.MackinawCPS.CoreFeatures.PersonnelAccountability
{
    public partial class PagePersonnelAccountability
    {
		/// <summary>
		/// Keeps the one-time setup in OnLoaded from running again. Without it, the child toolbar
		/// and the expanders would be added again on each reload.
		/// </summary>
		bool isLoaded;

        public PagePersonnelAccountability()
        {
	    	// Any exception from InitializeComponent or SetDirection is swallowed, so the page can
	    	// be built in a partly initialised state.
	    	try{     
	        		InitializeComponent();
            		AcpUI.Common.Utility.SetDirection(this);
		}
		catch(Exception){
		}
        }

        #region OnLoaded and OnUnloaded

        public override void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!isLoaded)
            {


                // Registers the table toolbar under the page toolbar. This must happen before
                // base.OnLoaded runs.
                RecNavToolbarPagePersonnelAccountability.ChildToolbars.Add(RecNavToolbarExpanderPersonnelAccountabilityPerAccListTable);


                AcpUI.AcpXamDataPresenter dp = null;
                object recordsetDataSource = null;
                recordsetDataSource = RecNavToolbarExpanderPersonnelAccountabilityPerAccListTable.MyRecordsetDataSource;
                if (recordsetDataSource != null)
                {
                    // The result is not used. The table presenter is wired only when the toolbar
                    // already has a data source.
                    System.Windows.Data.CollectionView currentCollection = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(recordsetDataSource);
                    dp = ExpanderPersonnelAccountabilityPerAccListTable;
                    RecNavToolbarExpanderPersonnelAccountabilityPerAccListTable.MyDataPresenter = dp;
                }

                AcpUI.AcpExpander expander = null;

                // Only direct AcpExpander children of MyStackPanel are collected. Expanders nested
                // deeper are not.
                foreach (object child in MyStackPanel.Children)
                {
                    expander = (child as AcpUI.AcpExpander);
                    if (expander != null)
                    {
                        Expanders.Add(expander);
                    }
                }

                base.OnLoaded(sender, e);
                isLoaded = true;
            }


	    // Runs on every load, not only the first. It throws if MyStackPanel has no children.
	    MyStackPanel.Children[0].Focus();

        }

        /// <summary>
        /// Clears the bindings on every unload, even if the page never finished loading.
        /// base.OnUnloaded runs only when loaded, to match base.OnLoaded.
        /// </summary>
        public override void OnUnloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            RecNavToolbarPagePersonnelAccountability.DataContext = null;
			RecNavToolbarExpanderPersonnelAccountabilityPerAccListTable.DataContext = null;

            RecNavToolbarPagePersonnelAccountability.MyDataPresenter = null;
			RecNavToolbarExpanderPersonnelAccountabilityPerAccListTable.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }
        #endregion

        #region SetDataContext() and OnModeClick()
        /// <summary>
        /// Sets the value of the DataContext property on the page
        /// </summary>
        public override void SetDataContext()
        {

            // In DIFFERENCES mode the page reads feature 4176 from the default document. In other
            // modes it reads it from the FeatureManager.
            if (AppInfoManager.AppMode == ApplicationMode.DIFFERENCES)
                DataContext = (SeldeTro.AppInfoManager.DefaultDocument.GetFeature(4176));
            else
                DataContext = (SeldeTro.FeatureManager.GetFeature(4176));

            RecNavToolbarPagePersonnelAccountability.DataContext = (IAcpRecordset)(DataContext);
			
			if(AppInfoManager.AppMode == ApplicationMode.COMPARE)
            {
                // If the comparator document lacks feature 4176, the secondary source keeps its
                // earlier value rather than being cleared.
                object comparatorView = AppInfoManager.ComparatorDocument.GetFeature(4176);
                if(comparatorView != null)
                {
                    RecNavToolbarPagePersonnelAccountability.MySecondaryRecordsetDataSource = (IAcpRecordset)(comparatorView);
                }
            }
            else
            {
                // Outside compare mode, clears any comparator source left over from an earlier
                // session.
                RecNavToolbarPagePersonnelAccountability.MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// Handles both toolbars. The page toolbar goes to the table page. The table toolbar
        /// switches between table view and single-record view.
        /// </summary>
        private void OnModeClick(object sender, System.Windows.RoutedEventArgs e)
        {
            if (sender is AcpUI.AcpRecNavToolbar)
            {
                if (((AcpUI.AcpRecNavToolbar)sender).Name == RecNavToolbarPagePersonnelAccountability.Name)
                {
                    IAcpRecordset recordset = RecNavToolbarPagePersonnelAccountability.MyRecordsetDataSource;
                    if (recordset != null)
                    {
                        NavigationService.Navigate(new Uri(recordset.UIPagePath, System.UriKind.RelativeOrAbsolute));
                    }
                }
				                 
				if (((AcpUI.AcpRecNavToolbar)sender).Name == RecNavToolbarExpanderPersonnelAccountabilityPerAccListTable.Name)
                {
                    // Leaving table mode: a current record must be set before the single-record
                    // fields show data.
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;

                        object recordsetDataSource = null;
                        recordsetDataSource = RecNavToolbarExpanderPersonnelAccountabilityPerAccListTable.MyRecordsetDataSource;
                        if (recordsetDataSource != null)
                        {
                            System.Windows.Data.CollectionView currentCollection = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(recordsetDataSource);
                            // Throws InvalidCastException if the current item is not a
                            // PerAccListTableInner.
                            PerAccListTableInner perAccListTable = (PerAccListTableInner)currentCollection.CurrentItem;
                            if (perAccListTable != null)
                            {
                                currentCollection.MoveCurrentTo(perAccListTable);
                            }
                            else
                            {
                                if (currentCollection.Count > 0)
                                {
                                    // With no current record, the view picks the last record if
                                    // its position is past the end, and the first otherwise. An
                                    // empty collection is left as it is.
                                    if (currentCollection.IsCurrentAfterLast)
                                    {
                                        currentCollection.MoveCurrentToLast();
                                    }
                                    else
                                    {
                                        currentCollection.MoveCurrentToFirst();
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
        #endregion

    }
}
