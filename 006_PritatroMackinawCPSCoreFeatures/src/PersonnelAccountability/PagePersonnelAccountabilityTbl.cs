using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;

namespace Pritatro.MackinawCPS.CoreFeatures.PersonnelAccountability
{
    public partial class PagePersonnelAccountabilityTbl
    {
        #region Variables
        /// <summary>
        /// Reassigned in OnModeClick each time, so switching views does not rely on OnLoaded having
        /// run.
        /// </summary>
        System.Windows.Data.CollectionView currentCollection; bool isLoaded;
        #endregion

        public PagePersonnelAccountabilityTbl()
        {
	    	try{     
	        		InitializeComponent();
            		AcpUI.Common.Utility.SetDirection(this);
		}
		catch(Exception){
		}
        }

        #region SetDataContext() and OnModeClick()
        /// <summary>
        /// Sets the value of the DataContext property on the page
        /// </summary>
        public override void SetDataContext()
        {

            if (AppInfoManager.AppMode == ApplicationMode.DIFFERENCES)
                DataContext = (SeldeTro.AppInfoManager.DefaultDocument.GetFeature(4176));
            else
                DataContext = (SeldeTro.FeatureManager.GetFeature(4176));

            // The grid reads the recordset directly. The toolbar gets the same recordset plus the
            // grid as its presenter.
            PersonnelAccountabilityList.DataSource = (System.Collections.IEnumerable)DataContext;
            RecNavToolbarPagePersonnelAccountability.DataContext = (IAcpRecordset)(DataContext); RecNavToolbarPagePersonnelAccountability.MyDataPresenter = PersonnelAccountabilityList;
            MyBaseRecNavToolbar = RecNavToolbarPagePersonnelAccountability;
            if(AppInfoManager.AppMode == ApplicationMode.COMPARE)
            {
                object comparatorView = AppInfoManager.ComparatorDocument.GetFeature(4176);
                // Unlike the form page, a missing comparator feature sets the secondary source to
                // null.
                RecNavToolbarPagePersonnelAccountability.MySecondaryRecordsetDataSource = (IAcpRecordset)(comparatorView);
            }
            else
            {
                RecNavToolbarPagePersonnelAccountability.MySecondaryRecordsetDataSource = null;
            }
        }
        #endregion

        #region OnLoaded and OnUnloaded

        public override void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!isLoaded)
            {



                object recordsetDataSource = null;
                recordsetDataSource = RecNavToolbarPagePersonnelAccountability.MyRecordsetDataSource;
                currentCollection = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(recordsetDataSource);

                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }



        public override void OnUnloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            RecNavToolbarPagePersonnelAccountability.DataContext = null; 
            RecNavToolbarPagePersonnelAccountability.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }

        }


        #endregion


        /// <summary>
        /// Switches to the form page for the current record. If none is current, the first is
        /// chosen. With an empty list the record stays null, and there is no form page to open.
        /// </summary>
        private void OnModeClick(object sender, System.Windows.RoutedEventArgs e)
        {
            PersonnelAccountability currentRecord = null;

            object recordsetDataSource = null;
            recordsetDataSource = RecNavToolbarPagePersonnelAccountability.MyRecordsetDataSource;
            currentCollection = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(recordsetDataSource);
           
            if (currentCollection.CurrentItem == null)
            {
                currentCollection.MoveCurrentToFirst();
            }

            currentRecord = (PersonnelAccountability)currentCollection.CurrentItem;
            if (currentRecord == null)
            {
                return;
            }

            SwitchToFormView(currentRecord);
        }

        /// <summary>
        /// Switches the current datacontex of the corresponding page
        /// </summary>
        private void SwitchToFormView(PersonnelAccountability record)
        {
            // Sets the record as current in the shared default view, so the form page opens on the
            // same record.
            currentCollection.MoveCurrentTo(record);
            NavigationService.Navigate(new Uri(record.UIPagePath, System.UriKind.RelativeOrAbsolute));
        }
    }
}
