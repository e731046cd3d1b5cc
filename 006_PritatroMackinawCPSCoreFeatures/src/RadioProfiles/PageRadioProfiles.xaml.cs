/*
 * Shows the radio profiles recordset. In the microphone TX and speaker RX audio group boxes, it
 * narrows two grid columns whenever no radio-side label in that box is visible. SetDataContext
 * takes the recordset from the default document in comparator mode or from FeatureManager
 * otherwise; in CPS mode it also gives the comparator document's recordset to the navigation
 * toolbar as a secondary source. On load, the page gathers its expanders and subscribes to the
 * visibility of the radio-side labels it finds by walking each group box. Each visibility change
 * finds that box's 11-column grid and sets columns 2 and 5 to their saved widths or to Auto, and
 * unload removes the subscriptions.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using SeldeTro;
using AcpUI;
using CommonResources;
using AcpUILib;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public partial class PageRadioProfiles : AcpUI.AcpPageFeature
    {
        public PageRadioProfiles()
        {
            // An exception from either call is caught and not rethrown, so the page object is
            // still created.
            try
            {
                InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
              
            }
            catch (Exception ex)
            {


            }
        }

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Expander collection and the base handler run only when the page is not already
            // marked loaded, which avoids repeating them for a second Loaded event without an
            // Unloaded in between.
            if (!isLoaded)
            {
                AcpUI.AcpExpander ex = null;

                // Only direct children of MyStackPanel that are AcpExpander instances are added;
                // other element types give null from the cast and are skipped.
                foreach (var item in MyStackPanel.Children)
                {
                    ex = (item as UIElement) as AcpUI.AcpExpander;
                    if (ex != null)
                    {
                        Expanders.Add(ex);
                    }
                }
                
                base.OnLoaded(sender, e);
                isLoaded = true;
                
            }
            
            // These two steps run on every Loaded event, including ones skipped by the guard
            // above. Focusing child 0 assumes MyStackPanel has at least one child, since the
            // indexer throws on an empty collection.
            PostOnLoaded(sender, e);
            MyStackPanel.Children[0].Focus();
            
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // The base handler and the flag reset run only once per load. Detaching the label
            // handlers happens every time.
            if ( isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;               
            }
            PostOnUnloaded(sender, e);
        }

        /// <summary>
        /// Sets the data context.
        /// </summary>
        public override void SetDataContext()
        {
            // Comparator mode reads the recordset feature from the default document, and every
            // other mode asks FeatureManager. The cast to IAcpRecordset on the next step throws if
            // the feature is some other type.
            if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                DataContext = AppInfoManager.DefaultDocument.GetFeature((int)ParentFeatureId.RadioProfilesRecordset);
            }
            else
            {
                DataContext = FeatureManager.GetFeature((int)ParentFeatureId.RadioProfilesRecordset);
            }
            RecNavToolbarPageRadioProfiles.DataContext = (IAcpRecordset)DataContext;

            // In CPS mode a null comparator recordset leaves the secondary source as it was; every
            // other mode clears it.
            if (AppInfoManager.AppMode == ApplicationMode.Cps)
            {
                object recordset = AppInfoManager.ComparatorDocument.GetFeature((int)ParentFeatureId.RadioProfilesRecordset);
                if (recordset != null)
                {
                    RecNavToolbarPageRadioProfiles.MySecondaryRecordsetDataSource = (IAcpRecordset)recordset;
                }
            }
            else
            {
                RecNavToolbarPageRadioProfiles.MySecondaryRecordsetDataSource = null;
            }
        }

        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            // Only clicks raised by this page's own toolbar, matched by its Name, lead to
            // navigation to the current recordset's UIPagePath.
            if (sender is AcpUI.AcpRecNavToolbar)
            {
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarPageRadioProfiles")
                {
                    IAcpRecordset acpRecordset = RecNavToolbarPageRadioProfiles.MyRecordsetDataSource;
                    if (acpRecordset != null)
                    {
                        NavigationService.Navigate(new Uri(acpRecordset.UIPagePath, UriKind.RelativeOrAbsolute));
                    }
                }
            }
        }

        /// <summary>
        /// Operations that run after the run the on loaded.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">RoutedEventArgs e</param>
        private void PostOnLoaded(object sender, RoutedEventArgs e)
        {
            this.ForAudioSettingFeatureRadioSideColumnAutoHiddenEventBinding();
        }

        /// <summary>
        /// Operations that run after the run the on unloaded.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">RoutedEventArgs e</param>
        private void PostOnUnloaded(object sender, RoutedEventArgs e)
        {
            this.ForAudioSettingFeatureRadioSideColumnAutoHiddenEventUnbinding();
        }

        private void ForAudioSettingFeatureRadioSideColumnAutoHiddenEventBinding()
        {
            // A null list means no search has yet found any AcpLabel, so the walk runs again. Once
            // the list exists, even empty, the search and subscription for that box are skipped.
            if (MicrophoneTXSettingAcpLableRadioSideFieldList == null)
            {
                // The predicate always returns false, so no label is taken as the result and the
                // walk goes on through every AcpLabel below the group box, filling the list as a
                // side effect.
                Infragistics.Windows.Utilities.GetDescendantFromType<AcpLabel>(GrpBoxExpanderRadioProfilesAudioSettingsMicrophoneTXSettings, false, MicrophoneTXSettingFindRadioSideLabledField);
                if (MicrophoneTXSettingAcpLableRadioSideFieldList != null && MicrophoneTXSettingAcpLableRadioSideFieldList.Count > 0)
                {
                    foreach (var acpLabel in MicrophoneTXSettingAcpLableRadioSideFieldList)
                    {
                        acpLabel.IsVisibleChanged += new DependencyPropertyChangedEventHandler(this.MicrophoneTXSettingsRadioSide_IsVisibleChanged);
                    }
                }
            }

            if (SpeakerRXSettingAcpLableRadioSideFieldList == null)
            {
                Infragistics.Windows.Utilities.GetDescendantFromType<AcpLabel>(GrpBoxExpanderRadioProfilesAudioSettingsSpeakerRXSettings, false, SpeakerRXSettingFindRadioSideLabledField);
                if (SpeakerRXSettingAcpLableRadioSideFieldList != null && SpeakerRXSettingAcpLableRadioSideFieldList.Count > 0)
                {
                    foreach (var acpLabel in SpeakerRXSettingAcpLableRadioSideFieldList)
                    {
                        acpLabel.IsVisibleChanged += new DependencyPropertyChangedEventHandler(this.SpeakerRXSettingsRadioSide_IsVisibleChanged);
                    }
                }
            }

            // Both handlers are called once now, so column widths match the labels' current
            // visibility without waiting for a change event.
            MicrophoneTXSettingsRadioSide_IsVisibleChanged(this, new DependencyPropertyChangedEventArgs());
            SpeakerRXSettingsRadioSide_IsVisibleChanged(this, new DependencyPropertyChangedEventArgs());
        }

        private void MicrophoneTXSettingsRadioSide_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The callback accepts the first Grid with 11 column definitions, which stops the
            // search; any other Grid is rejected and the walk continues.
            Infragistics.Windows.Utilities.GetDescendantFromType<Grid>(GrpBoxExpanderRadioProfilesAudioSettingsMicrophoneTXSettings, false, GrpBoxExpanderRadioProfilesAudioSettingsMicrophoneTXSettingsCallback);
        }

        private void SpeakerRXSettingsRadioSide_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            Infragistics.Windows.Utilities.GetDescendantFromType<Grid>(GrpBoxExpanderRadioProfilesAudioSettingsSpeakerRXSettings, false, GrpBoxExpanderRadioProfilesAudioSettingsSpeakerRXSettingsCallback);
        }

        /// <summary>
        /// Saves the widths of columns 2 and 5 only once, in static fields shared by every instance
        /// and by both group boxes. For example, a column 2 declared at 120 pixels is stored as 120
        /// and restored from there later. Both callbacks call this before ApplyColumnDefinitions,
        /// so the stored widths are the declared ones and not Auto.
        /// </summary>
        private static void SetDefindedLength(Grid grid)
        {
            if (setDefinedLength == false)
            {
                fieldGridLength = grid.ColumnDefinitions[2].Width;
                compareGridLength = grid.ColumnDefinitions[5].Width;
                setDefinedLength = true;
            }
        }

        private bool MicrophoneTXSettingFindRadioSideLabledField(AcpLabel acplabel)
        {
            if (MicrophoneTXSettingAcpLableRadioSideFieldList == null)
            {
                MicrophoneTXSettingAcpLableRadioSideFieldList = new List<AcpLabel>();
            }

            // A label counts as radio-side when it has a business object marked IgnoreOnPrint and
            // its content text equals the ID_RADIO resource string; labels with null MyBLObject or
            // Content are skipped.
            if (acplabel.MyBLObject != null && acplabel.Content != null)
            {
                if (acplabel.MyBLObject.IgnoreOnPrint && acplabel.Content.ToString().Equals(CommonResources.AcgResources.ID_RADIO))
                {
                    MicrophoneTXSettingAcpLableRadioSideFieldList.Add(acplabel);                  
                }
            }

            // Returning false keeps the descendant walk going so every label is examined.
            return false;
        }
        private bool SpeakerRXSettingFindRadioSideLabledField(AcpLabel acplabel)
        {
            if (SpeakerRXSettingAcpLableRadioSideFieldList == null)
            {
                SpeakerRXSettingAcpLableRadioSideFieldList = new List<AcpLabel>();
            }

            if (acplabel.MyBLObject != null && acplabel.Content != null)
            {
                if (acplabel.MyBLObject.IgnoreOnPrint && acplabel.Content.ToString().Equals(CommonResources.AcgResources.ID_RADIO))
                {
                    SpeakerRXSettingAcpLableRadioSideFieldList.Add(acplabel);
                    
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true as soon as one label is visible and false for an empty list. A null list
        /// makes the foreach throw.
        /// </summary>
        private bool HasLabelFieldVisble(IList<AcpUI.AcpLabel> listlabel)
        {
            foreach (var acpLabel in listlabel)
            {
                if (acpLabel.IsVisible == true)
                {
                    return true;     
                }
            }

            return false;
        }

        private bool GrpBoxExpanderRadioProfilesAudioSettingsMicrophoneTXSettingsCallback(Grid grid)
        {
            // Grids without exactly 11 columns are skipped, so indexes 2 and 5 always exist when
            // the widths are read and written.
            if (grid.ColumnDefinitions.Count != 11)
            {
                return false;
            }

            SetDefindedLength(grid);

            ApplyColumnDefinitions(MicrophoneTXSettingAcpLableRadioSideFieldList, grid);

            return true;
        }

        private bool GrpBoxExpanderRadioProfilesAudioSettingsSpeakerRXSettingsCallback(Grid grid)
        {
            if (grid.ColumnDefinitions.Count != 11)
            {
                return false;
            }

            SetDefindedLength(grid);

            ApplyColumnDefinitions(SpeakerRXSettingAcpLableRadioSideFieldList, grid);

            return true;
        }

        private void ApplyColumnDefinitions(IList<AcpUI.AcpLabel> listlable, Grid grid)
        {
            // For example, with two radio-side labels where one is visible, the saved widths come
            // back. With both hidden, columns 2 and 5 become Auto and shrink to their content.
            if (this.HasLabelFieldVisble(listlable) == true)
            {
                grid.ColumnDefinitions[2].Width = fieldGridLength;
                grid.ColumnDefinitions[5].Width = compareGridLength;
            }
            else
            {
                grid.ColumnDefinitions[2].Width = GridLength.Auto;
                grid.ColumnDefinitions[5].Width = GridLength.Auto;
            }
        }
        

        private void ForAudioSettingFeatureRadioSideColumnAutoHiddenEventUnbinding()
        {
            if (MicrophoneTXSettingAcpLableRadioSideFieldList != null && MicrophoneTXSettingAcpLableRadioSideFieldList.Count > 0)
            {
                foreach (var acpLabel in MicrophoneTXSettingAcpLableRadioSideFieldList)
                {
                    // Removal works with a new delegate because delegates compare equal by target
                    // and method, so this detaches the handler added during binding.
                    acpLabel.IsVisibleChanged -= new DependencyPropertyChangedEventHandler(this.MicrophoneTXSettingsRadioSide_IsVisibleChanged);
                }
            }

            if (SpeakerRXSettingAcpLableRadioSideFieldList != null && SpeakerRXSettingAcpLableRadioSideFieldList.Count > 0)
            {
                foreach (var acpLabel in SpeakerRXSettingAcpLableRadioSideFieldList)
                {
                    acpLabel.IsVisibleChanged -= new DependencyPropertyChangedEventHandler(this.SpeakerRXSettingsRadioSide_IsVisibleChanged);
                }
            }
        }
    }
}
