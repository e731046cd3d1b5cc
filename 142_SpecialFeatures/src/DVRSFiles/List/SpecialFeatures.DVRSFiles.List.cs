/*
 * Shows one feature's recordset in a grid page, lets the user open the current record's form page,
 * and defines that feature's node type. SetDataContext takes the recordset from the default
 * document in Browse mode and from FeatureManager in every other mode. It binds that recordset to
 * the grid and the navigation toolbar, and in Compare mode also gives the toolbar the comparator
 * document's recordset. OnLoaded and OnUnloaded share the isLoaded flag and the cached collection
 * view. OnModeClick uses that view to pick a record and navigate to its page. Separately,
 * DVRSFileList builds its node and adds one section while the global codeplug status is held at
 * DELETED.
 */
namespace SpecialFeatures.DVRSFiles.List
{
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Controls;
    using System.Collections.Generic;
    using System.Windows.Navigation;
    using AcpUI;
    using AcpUI.Common;
    using SeldeTro;
    using AcpBusinessLayer;
    using CommonResources;
    using AcpUILib;
    using Infragistics.Windows.Editors;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using Infragistics.Windows.Controls.Events;
    using ACPBrowser;
    public partial class DVRSFileListPageTbl : AcpPageFeature
    {
        /// <summary>
        /// Fallback page used when no record is current; it is the same path DVRSFileList assigns
        /// as UIPagePath.
        /// </summary>
        private const string DVRSFileListPath = @"SpecialFeatures;Component\DVRSFiles\DVRSFileList\DVRSFileList.xaml";
        /// <summary>
        /// Default view over the toolbar's recordset; OnLoaded and OnModeClick assign it and
        /// SwitchToFormView moves its current item.
        /// </summary>
        private CollectionView currentCollection;
        /// <summary>
        /// Pairs the base load and unload calls, so a repeated Loaded event before Unloaded does
        /// nothing.
        /// </summary>
        private bool isLoaded = false;
        public DVRSFileListPageTbl()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex) { }
            Utility.SetDirection(this);
        }
        public override void SetDataContext()
        {
            if (AppInfoManager.AppMode == ApplicationMode.Browse)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(4234);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(4234);
            }

            // The one DataContext value is cast to both IEnumerable and IAcpRecordset, so it must
            // implement both or the cast throws InvalidCastException.
            DVRSFileListDataPresenter.DataSource = (System.Collections.IEnumerable)this.DataContext;
            RecNavToolbarPageDVRSFileTbl.DataContext = (IAcpRecordset)this.DataContext;
            RecNavToolbarPageDVRSFileTbl.MyDataPresenter = this.DVRSFileListDataPresenter;
            // Hands the toolbar to the base page through MyBaseRecNavToolbar.
            MyBaseRecNavToolbar = RecNavToolbarPageDVRSFileTbl;
            if (AppInfoManager.AppMode == ApplicationMode.Compare) //Changes for ACP comparator
            {
                IAcpRecordset comparerDVRSFile = AppInfoManager.ComparatorDocument.GetFeature(4234);
                RecNavToolbarPageDVRSFileTbl.MySecondaryRecordsetDataSource = comparerDVRSFile;
            }
            else //Add Record in form mode Or Browse mode 
            {
                RecNavToolbarPageDVRSFileTbl.MySecondaryRecordsetDataSource = null;//AddRecord FB-WXG01639
            }

        }
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!this.isLoaded)
            {
                base.OnLoaded(sender, e);

                object recordsetDataSource = RecNavToolbarPageDVRSFileTbl.MyRecordsetDataSource;

                // GetDefaultView returns the view shared by all bindings to this source, so moving
                // its current item is seen by them too; the cast throws if the view is not a
                // CollectionView.
                this.currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(recordsetDataSource);

                isLoaded = true;
            }
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // These two are detached on every Unloaded, even when isLoaded is already false.
            this.RecNavToolbarPageDVRSFileTbl.DataContext = null;
            this.RecNavToolbarPageDVRSFileTbl.MyDataPresenter = null;
            if (this.isLoaded)
            {
                base.OnUnloaded(sender, e);
                this.isLoaded = false;
                //FB-21220,FB-22897 VA/Key Tone Full Screen Recording pop up is not getting closed 
                this.RecNavToolbarPageDVRSFileTbl.SelectVAFileDialog = null;
                AcpUI.AcpTextBoxFileBrowser.SelectVAFileDialog = null;
            }
        }

    #region Related to Multi Add
        private void OnMultiAddClick(object sender, RoutedEventArgs e)
        {
        }
    #endregion

        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            DVRSFileList record = null;
            object recordsetDataSource = RecNavToolbarPageDVRSFileTbl.MyRecordsetDataSource;

            this.currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(recordsetDataSource);
            // With no current item the cursor moves to the first record; on an empty collection
            // CurrentItem stays null and SwitchToFormView navigates to DVRSFileListPath.
            if (this.currentCollection.CurrentItem == null)
            {
                this.currentCollection.MoveCurrentToFirst();
            }
            record = (DVRSFileList)this.currentCollection.CurrentItem;
            this.SwitchToFormView(record);
        }

        private void SwitchToFormView(DVRSFileList record)
        {
            this.currentCollection.MoveCurrentTo(record);
            NavigationService navService = base.NavigationService;
            // A record opens its own UIPagePath; a null record opens the fixed list page instead.
            if (record != null)
            {
                navService.Navigate(new Uri(record.UIPagePath, System.UriKind.RelativeOrAbsolute));
            }
            else
            {
                navService.Navigate(new Uri(DVRSFileListPath, UriKind.RelativeOrAbsolute));
            }
        }
    }

    /// <summary>
    /// Implements the DVRS File List
    /// </summary>
    [Serializable()]
    public class DVRSFileList : FeatureNode
    {
        internal DVRSFileList(Recordset parent):base(parent)
        {
            this.FeatureName = "DVRS File List";
            this.UIName = AppResources.DVRS_File_List_ID;
            this.UIPagePath = @"SpecialFeatures;Component\DVRSFiles\DVRSFileList\DVRSFileList.xaml";

            // The status is saved, forced to DELETED while the section is built, then restored, so
            // only that construction sees DELETED.
            Common.CodeplugStatus currentStatus = Common.CodeplugStatusManager.Status;
            Common.CodeplugStatusManager.Status = Common.CodeplugStatus.DELETED;

            this.AddFeatureSection(new DVRSFileLabtoolSection(this));

            Common.CodeplugStatusManager.Status = currentStatus;
        }

        /// <summary>
        /// Deserialization sets the same names and page path but neither adds a section nor changes
        /// the codeplug status.
        /// </summary>
        protected DVRSFileList(System.Runtime.Serialization.SerializationInfo info,
           System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "DVRS File List";
            this.UIName = AppResources.DVRS_File_List_ID;
            this.UIPagePath = @"SpecialFeatures;Component\DVRSFiles\DVRSFileList\DVRSFileList.xaml";
        }

        public DVRSFileLabtoolSection Labtool
        {
            // Indexes the node by 10893 and casts, throwing InvalidCastException if that entry is
            // another type.
            get{ return (DVRSFileLabtoolSection)this[10893]; }
        }

        /// <summary>
        /// Returns the first node of the feature for the current mode; unlike SetDataContext,
        /// Compare mode reads the comparator document here.
        /// </summary>
        internal static IAcpFeatureNode GetDVRSFile()
        {
            IAcpFeatureNode DVRSFileFeature = null;
            if (AppInfoManager.AppMode == ApplicationMode.Browse)
            {
                DVRSFileFeature = AppInfoManager.DefaultDocument.GetFeature(4234)[0];
            }
            else if (AppInfoManager.AppMode == ApplicationMode.Compare)
            {
                DVRSFileFeature = AppInfoManager.ComparatorDocument.GetFeature(4234)[0];
            }
            else
            {
                DVRSFileFeature = FeatureManager.GetFeature(4234)[0];
            }
            return DVRSFileFeature;
        }
    }
}
