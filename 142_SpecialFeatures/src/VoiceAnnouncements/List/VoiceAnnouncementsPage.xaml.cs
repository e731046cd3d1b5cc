/*
 * Code-behind for the voice announcement table page. It binds a data presenter and a record
 * navigation toolbar to the voice announcement recordset, taken from the default document in edit
 * mode and from FeatureManager otherwise, and in compare mode it adds a second recordset from the
 * comparator document. On load it caches the default collection view and, when bOpenFromRMC is
 * set, installs a custom file selection dialog; unload removes that dialog again. The multi-add
 * handler copies the chosen paths into the recordset's static voiceFiles array and resets vaCount,
 * which the recordset reads as records are added. The mode button opens the form view of the
 * current record.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SeldeTro;
using AcpUI;
using System.Collections.Generic;
using System.Windows.Data;


namespace SpecialFeatures.VoiceAnnouncements.List
{
    /// <summary>
    /// Interaction logic for VoiceAnnouncementsPage.xaml
    /// </summary>
    public partial class VoiceAnnouncementListPageTbl : AcpPageFeature
    {
        /// <summary>
        /// Form page used when there is no current record to navigate to.
        /// </summary>
        private const string VoiceAnnouncementListPath = @"SpecialFeatures;Component\VoiceAnnouncements\VoiceAnnouncementList\VoiceAnnouncementList.xaml";
               
        #region properties

        //Sets the current Collection view to Recordset's Collection View
        private CollectionView currentCollection = null;

        /// <summary>
        /// Pairs OnLoaded with OnUnloaded so the base handlers and the dialog hooks run once per
        /// load, even if WPF raises Loaded more than once.
        /// </summary>
        bool isLoaded = false;

        #endregion properties

        #region methods
        public VoiceAnnouncementListPageTbl()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception) { }

            AcpUI.Common.Utility.SetDirection(this);
        }

        /// <summary>
        /// The same recordset object is both the presenter's data source and the toolbar's context,
        /// cast to IEnumerable and IAcpRecordset respectively.
        /// </summary>
        public override void SetDataContext()
        {
            if (AppInfoManager.AppMode == ApplicationMode.Edit)
                DataContext = AppInfoManager.DefaultDocument.GetFeature(FeatureManager.Ids.VoiceAnnouncementList);
            else
                DataContext = FeatureManager.GetFeature(FeatureManager.Ids.VoiceAnnouncementList);


            VoiceAnnouncementListDataPresenter.DataSource = (IEnumerable)DataContext;
            RecNavToolbarPageVoiceAnnouncementTbl.DataContext = (IAcpRecordset)DataContext;
            RecNavToolbarPageVoiceAnnouncementTbl.MyDataPresenter = VoiceAnnouncementListDataPresenter;
            base.MyBaseRecNavToolbar = RecNavToolbarPageVoiceAnnouncementTbl;
            if (AppInfoManager.AppMode == ApplicationMode.Compare)
            {
                object _valueGetter = AppInfoManager.ComparatorDocument.GetFeature(FeatureManager.Ids.VoiceAnnouncementList);
                RecNavToolbarPageVoiceAnnouncementTbl.MySecondaryRecordsetDataSource = (IAcpRecordset)_valueGetter;
            }
            else
            {
                // Cleared outside compare mode so a comparator recordset from an earlier session
                // is not kept.
                RecNavToolbarPageVoiceAnnouncementTbl.MySecondaryRecordsetDataSource = null;
            }
        }

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                base.OnLoaded(sender, e);

                object _valueGetter = RecNavToolbarPageVoiceAnnouncementTbl.MyRecordsetDataSource;
                // Cached here; OnModeClick fetches the view again from the same source before
                // using it.
                currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(_valueGetter);
                isLoaded = true;

                // The toolbar and AcpTextBoxFileBrowser get the same delegate, and OnUnloaded sets
                // both back to null.
                if (ConstraintHelper.UtilityMack.bOpenFromRMC)
                {
                    RecNavToolbarPageVoiceAnnouncementTbl.SelectVAFileDialog = this.AcpVoiceAnnRecNavToolBar_customSelectVAFileDialog;
                    AcpTextBoxFileBrowser.SelectVAFileDialog = this.AcpVoiceAnnRecNavToolBar_customSelectVAFileDialog;
                }
            }
        }

        /// <summary>
        /// Opens CustomVASelectWindow in the given list selection mode. It returns the selected
        /// paths when the dialog is accepted, and null when ShowDialog returns false or null.
        /// </summary>
        private List<string> AcpVoiceAnnRecNavToolBar_customSelectVAFileDialog(SelectionMode selectionMode)
        {
            CustomVASelectWindow dlg = new CustomVASelectWindow();
            dlg.VAFileListBoxSelectionMethod = selectionMode;

            if (dlg.ShowDialog() == true)
            {
                return dlg.SelectedVAFiles;
            }
            else
            {
                return null;
            }
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // These two are cleared on every unload, even when isLoaded is already false.
            RecNavToolbarPageVoiceAnnouncementTbl.DataContext = null;
            RecNavToolbarPageVoiceAnnouncementTbl.MyDataPresenter = null;

            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;

                RecNavToolbarPageVoiceAnnouncementTbl.SelectVAFileDialog = null;
                AcpTextBoxFileBrowser.SelectVAFileDialog = null;
            }


        }

        /// <summary>
        /// Only a toolbar sender is handled. vaCount goes to 0 even when no files were chosen. When
        /// VoiceAnnFiles is null the previous voiceFiles array stays; otherwise a fresh array
        /// receives a copy of the chosen paths, so the following adds read them from index 0.
        /// </summary>
        private void OnMultiAddClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpVoiceAnnRecNavToolBar)
            {
                AcpVoiceAnnRecNavToolBar recordToolBar = sender as AcpVoiceAnnRecNavToolBar;
                VoiceAnnouncementListRecSet.vaCount = 0;
                if(recordToolBar.VoiceAnnFiles != null)
                {
                    if (VoiceAnnouncementListRecSet.voiceFiles == null)
                    {
                        VoiceAnnouncementListRecSet.voiceFiles = new string[recordToolBar.VoiceAnnFiles.Length];
                    }
                    else
                    {
                        VoiceAnnouncementListRecSet.voiceFiles = null;
                        VoiceAnnouncementListRecSet.voiceFiles = new string[recordToolBar.VoiceAnnFiles.Length];
                    }
                    recordToolBar.VoiceAnnFiles.CopyTo(VoiceAnnouncementListRecSet.voiceFiles, 0);
                }
            }
        }

        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            VoiceAnnouncementList record = null;
            object _valueGetter = RecNavToolbarPageVoiceAnnouncementTbl.MyRecordsetDataSource;
            currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(_valueGetter);

            // On an empty list MoveCurrentToFirst leaves CurrentItem null, so record stays null
            // and SwitchToFormView falls back to VoiceAnnouncementListPath.
            if (currentCollection.CurrentItem == null)
            {
                currentCollection.MoveCurrentToFirst();
            }
            record = (VoiceAnnouncementList)currentCollection.CurrentItem;

            this.SwitchToFormView(record);
        }



        /// <summary>
        /// The record is made current before navigating so the form page opens on it. A non-null
        /// record is opened at its own UIPagePath.
        /// </summary>
        private void SwitchToFormView(VoiceAnnouncementList record)
        {
            currentCollection.MoveCurrentTo(record);
            NavigationService toPage = this.NavigationService;
            if (record != null)
                toPage.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
            else
                toPage.Navigate(new Uri(VoiceAnnouncementListPath, UriKind.RelativeOrAbsolute));
        }
        #endregion methods
    }
}
