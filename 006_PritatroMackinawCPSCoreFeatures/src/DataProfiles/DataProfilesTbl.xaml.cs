/*
 * Shows the data profiles table page and lets the user move from it to a single record's form
 * page. SetDataContext binds the grid and the record navigation toolbar to the data profiles
 * collection, using the document that matches the application mode. OnLoaded and OnUnloaded use
 * isLoaded so the base load and unload logic runs only once per cycle. A mode click on the toolbar
 * selects the current record, or the first one, and navigates to that record's page.
 */
#region Using directives
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Xml.Serialization;
using System.Windows.Media.Animation;

using AcpUI;
using AcpBusinessLayer;
using SeldeTro;
using AcpUILib;
using AcpUITTS;
using CommonResources;

using Infragistics;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

#endregion

namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{    
    public partial class PageDataProfilesTbl : AcpPageFeature
    {
        /// <summary>
        /// The default view of the toolbar's recordset; its current item decides which record the
        /// form view opens.
        /// </summary>
        private CollectionView currentCollection;
        /// <summary>
        /// Set in OnLoaded and cleared in OnUnloaded, so repeated Loaded events do not run the base
        /// logic twice.
        /// </summary>
        private bool isLoaded;

        #region Constructors        
        public PageDataProfilesTbl()
        {
            try
            {
                InitializeComponent();
                // The direction setting is applied only after InitializeComponent has created the
                // controls.
                AcpUI.Common.Utility.SetDirection(this);
            }           
            catch (Exception)
            {
           
            }
        }
        
        #endregion

        #region Public Methods        
        public override void SetDataContext()
        {
         
            // The primary side of a comparison reads the default document; every other mode reads
            // the collection registered with FeatureManager.
            if (AppInfoManager.AppMode == ApplicationMode.COMPARATOR_PRIMARY)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(FeatureIds.DATAPROFILES);
            }
            else
            { 
                this.DataContext = FeatureManager.GetFeature(FeatureIds.DATAPROFILES);
            }
            
            // If the context is not a DataProfilesRecset, the grid's data source becomes null.
            DataProfilesList.DataSource = DataContext as DataProfilesRecset;
            RecNavToolbarPageDataProfiles.DataContext = this.DataContext;

            RecNavToolbarPageDataProfiles.MyDataPresenter = this.DataProfilesList;
			base.MyBaseRecNavToolbar = this.RecNavToolbarPageDataProfiles;

            // Only the secondary comparator side gets a second recordset. Every other mode clears
            // it, so no earlier comparison source is left on the toolbar.
            if (AppInfoManager.AppMode == ApplicationMode.COMPARATOR_SECONDARY) 
            {              
                DataProfilesRecset RecordSet = AppInfoManager.ComparatorDocument.GetFeature(FeatureIds.DATAPROFILES) as DataProfilesRecset;

                this.RecNavToolbarPageDataProfiles.MySecondaryRecordsetDataSource = RecordSet;
            }
            else
            {             
                this.RecNavToolbarPageDataProfiles.MySecondaryRecordsetDataSource = null;
            }      
        }
            
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {            
            if (!isLoaded)
            {
                 // The view is captured from the toolbar's recordset, which SetDataContext set up
                 // earlier.
                 object theData = RecNavToolbarPageDataProfiles.MyRecordsetDataSource;
                currentCollection = CollectionViewSource.GetDefaultView(theData) as CollectionView;
                base.OnLoaded(sender, e);                
                isLoaded = true;
            }            
        }

        ///setting the datacontext to null
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {                       
            // The toolbar bindings are cleared on every unload, even when isLoaded is already
            // false.
            RecNavToolbarPageDataProfiles.DataContext = null;
            RecNavToolbarPageDataProfiles.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        #region Events Handlers
        ///This method handles the ModeClick event of the Record Navigation toolbar
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            DataProfiles dataProfile = null;
            object theData = RecNavToolbarPageDataProfiles.MyRecordsetDataSource;
            // The view is fetched again here because the toolbar's data source may have changed
            // since OnLoaded.
            currentCollection = CollectionViewSource.GetDefaultView(theData) as CollectionView;

            if (currentCollection.CurrentItem == null)
            {
                currentCollection.MoveCurrentToFirst();
            }

            dataProfile = (DataProfiles)currentCollection.CurrentItem;

            // The current item is still null after MoveCurrentToFirst when the collection is
            // empty, so nothing happens.
            if (dataProfile == null)
            {
                return;
            }

            SwitchToFormView(dataProfile);
        }

        #endregion

        private void SwitchToFormView(DataProfiles record)
        {
            // The record is made current before navigating, so the view's current item matches the
            // record whose page is opened.
            currentCollection.MoveCurrentTo(record);         
            this.NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute)); 
        }

        #endregion 
    }
}
