using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using System.Windows.Controls.Primitives;

using SeldeTro;
using AcpBusinessLayer;
using AcpUILib;
using AcpUI;
using AcpUI.Common;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
    /// <summary> 
    /// This page displays all the SecureKMFProfileRecords (if any) for this feature.
    /// </summary>
    public partial class PageSecureKMFProfileTbl : AcpPageFeature
    {
        /// <summary>
        /// This flag keeps the base load and unload logic from running twice when WPF raises Loaded
        /// or Unloaded more than once.
        /// </summary>
        private bool isLoaded;

    /// <summary>
    /// Instantiates an instance of 'PageSecureKMFProfileTbl'
    /// </summary>
      public PageSecureKMFProfileTbl()
        {
        try
            {
          InitializeComponent();

          Utility.SetDirection(this);
          // The handler is attached to the toolbar's add-multiple button, so it runs on each click
          // of that button.
          Control control = RecNavToolbarPageSecureKMFProfile.FindName("RecNavAddMultiple") as AcpButton;
          (control as AcpButton).Click += new RoutedEventHandler(HandleAddBtnClick);
        }
        catch (Exception)
        {
        
        }
        }

        /// <summary>
        /// Assign a new random guid for added instance of Security Profile
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">the E.</param>
        ///
        void HandleAddBtnClick(object sender, RoutedEventArgs e)
        {
          SecureKMFProfileRecset mySecrecordset = this.RecNavToolbarPageSecureKMFProfile.MyRecordsetDataSource as SecureKMFProfileRecset;
          // AddMultQty is the number of records the click just appended; the newest ones sit at
          // the end of the set.
          int value = RecNavToolbarPageSecureKMFProfile.AddMultQty;

          if (value > 0 && RecNavToolbarPageSecureKMFProfile.RecordTypeToAdd != 0 && mySecrecordset != null)
            {
              // Only the last 'value' records get new GUIDs. For example, with Count 7 and value
              // 3, indices 4, 5 and 6 are updated.
              for (int index = mySecrecordset.Count - value; index < mySecrecordset.Count; index++)
              {
                (mySecrecordset[index] as SecureKMFProfile).General.SecKmfProfileSecureProfileGUID_43662.Value = (CodeplugGuid.NewGuid());
              }
            // All profiles are rechecked after the new GUIDs are assigned, since a duplicate can
            // involve any record.
            foreach (SecureKMFProfile profile in mySecrecordset)
            {
              profile.General.SecKmfProfileSecureProfileGUID_43662.CalculateValidity();
            }
            }
          }

        /// <summary>
        /// Sets the 'PageSecureKMFProfileTbl' DataContext
        /// </summary>
        public override void SetDataContext()
        {
          // In the CPS application the data comes from the default document; in every other mode
          // it comes from FeatureManager.
          if (AppInfoManager.AppMode == ApplicationMode.CpsApp)
          {
            DataContext = AppInfoManager.DefaultDocument.GetFeature(AcgFeatureID.SecureKMFProfile);
          }
          else
          {
            DataContext = FeatureManager.GetFeature(AcgFeatureID.SecureKMFProfile);
          }

            // DataContext must already be set and must be a recordset; the casts assume this.
            SecureKMFProfileList.DataSource = (IEnumerable)DataContext;
            this.RecNavToolbarPageSecureKMFProfile.DataContext = (IAcpRecordset)DataContext;
            this.RecNavToolbarPageSecureKMFProfile.MyDataPresenter = this.SecureKMFProfileList;
            MyBaseRecNavToolbar = RecNavToolbarPageSecureKMFProfile;

            //Check to handle comparison vs non-comparison toolbar mode
            if (AppInfoManager.AppMode == ApplicationMode.ComparisonApp)
                {
              IAcpRecordset comparisonSecureKMFProfile = AppInfoManager.ComparatorDocument.GetFeature(AcgFeatureID.SecureKMFProfile);
              RecNavToolbarPageSecureKMFProfile.MySecondaryRecordsetDataSource = comparisonSecureKMFProfile;
                }
                else
                {
              RecNavToolbarPageSecureKMFProfile.MySecondaryRecordsetDataSource = null;
                }
            }

        private System.Windows.Data.CollectionView currentCollection;

        /// <summary>
        /// Loaded event handler
        /// </summary>
        /// <param name="sender">the source causing this method to be executed</param>
        /// <param name="e">event arguments</param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
          if (!isLoaded)
          {
            //Current Record and Current Index Changes
            object currentRecset = this.RecNavToolbarPageSecureKMFProfile.MyRecordsetDataSource;
            // The default view is cached here so that form navigation can set its current item.
            currentCollection = (CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(currentRecset);
            base.OnLoaded(sender, e);
            isLoaded = true;
          }
        }


        /// <summary>
        /// Unloaded event handler
        /// </summary>
        /// <param name="sender">the source causing this method to be executed</param>
        /// <param name="e">event arguments</param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
          // Toolbar bindings are cleared on every unload, even when isLoaded is false.
          this.RecNavToolbarPageSecureKMFProfile.DataContext = null;            
          this.RecNavToolbarPageSecureKMFProfile.MyDataPresenter = null;

            if (isLoaded == true)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        /// <summary>
        /// On Mode click, changes the page view from configuration to form.
        /// </summary>
        /// <param name="sender">the source causing this method to be executed</param>
        /// <param name="e">event arguments</param>
        void OnModeClick(object sender, RoutedEventArgs e)
        {
            SecureKMFProfile currentRecord = null;

          object currentRecset = this.RecNavToolbarPageSecureKMFProfile.MyRecordsetDataSource;
          currentCollection = (CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(currentRecset);
            // When no record is current, the first record is selected. With an empty table
            // CurrentItem stays null, and the view is not switched.
            if (currentCollection.CurrentItem == null)
            {
              currentCollection.MoveCurrentToFirst();
            }
            currentRecord = (SecureKMFProfile)currentCollection.CurrentItem;
            if (currentRecord == null)
            {
              return;
            }

            SwitchToFormView(currentRecord);
        }

        /// <summary>
        /// Switching the page view from configuration form.
        /// </summary>
        void SwitchToFormView(SecureKMFProfile record)
        {
            // The collection's current item is set before navigating, so the form page opens on
            // the same record.
            currentCollection.MoveCurrentTo(record);

          NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
        }
    }
}
