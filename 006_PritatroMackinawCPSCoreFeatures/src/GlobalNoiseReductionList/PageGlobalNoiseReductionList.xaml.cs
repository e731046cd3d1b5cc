/*
 * Defines the WPF page for the global noise reduction list. On the first load it gathers the
 * AcpExpander children of MyStackPanel into Expanders before calling the base handler. An isLoaded
 * flag pairs loads with unloads. SetDataContext binds the page and its record-navigation toolbar
 * to feature 2131, taken from the default document in Comparator mode or from FeatureManager
 * otherwise. In ComparatorDiff mode the toolbar also gets the comparator document's copy as a
 * secondary source. OnModeClick navigates to the recordset's UIPagePath.
 */
using System;
using System.Windows;

using AcpUILib;
using AcpUI;
using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.GlobalNoiseReductionList
{
    /// <summary>
    /// Interaction logic for PageGlobalNoiseReductionList.xaml
    /// </summary>
    public partial class PageGlobalNoiseReductionList : AcpUI.AcpPageFeature
    {
        bool isLoaded = false;
        public PageGlobalNoiseReductionList()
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

        /// <summary>
        /// load global nr list control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Loaded can be raised more than once, so the expander collection and the base setup
            // run only when the page is not already marked loaded.
            if (!isLoaded)
            {
                AcpExpander theExpander = null;
                foreach (System.Windows.UIElement uIE in MyStackPanel.Children)
                {
                    theExpander = uIE as AcpExpander;
                    if (theExpander != null)
                    {
                        Expanders.Add(theExpander);
                    }
                }
                base.OnLoaded(sender, e);
                isLoaded = true;
            }

            // Focus is set on every load, including repeated ones. The indexer throws if
            // MyStackPanel has no children.
            MyStackPanel.Children[0].Focus();
        }


        /// <summary>
        /// unload global nr list control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                // Clearing the flag lets the next OnLoaded run the setup block again.
                isLoaded = false;
            }
        }
        /// <summary>
        /// sets fields whose dataContext has to be global nr list recordset type
        /// </summary>
        public override void SetDataContext()
        {
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Comparator)
            {
                DataContext = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(2131);
            }
            else
            {
                DataContext = SeldeTro.FeatureManager.GetFeature(2131);
            }
            // A null DataContext casts to null. A non-null value that is not an IAcpRecordset
            // throws InvalidCastException.
            RecNavToolbarPageGlobalNoiseReductionList.DataContext = (IAcpRecordset)DataContext;
            // Only ComparatorDiff gets a secondary source. Every other mode, plain Comparator
            // included, sets it to null so no earlier comparison data stays attached.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.ComparatorDiff)
            {
                object listSecondaryData;
                listSecondaryData = SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(2131);
                if (listSecondaryData != null)
                {
                    ((IAcpRecNavToolbar)RecNavToolbarPageGlobalNoiseReductionList).MySecondaryRecordsetDataSource = (IAcpRecordset)listSecondaryData;
                }
            }
            else
            {
                ((IAcpRecNavToolbar)RecNavToolbarPageGlobalNoiseReductionList).MySecondaryRecordsetDataSource = null;
            }

        }
        /// <summary>
        /// On view type click, displays appropriate view
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            // The handler acts only when the sender is this page's own toolbar, identified by its
            // Name.
            if (sender is AcpRecNavToolbar && ((AcpRecNavToolbar)sender).Name == "RecNavToolbarPageGlobalNoiseReductionList")
            {
                IAcpRecordset recordSet = RecNavToolbarPageGlobalNoiseReductionList.MyRecordsetDataSource;
                // UIPagePath is the string set in the recordset's SetValues, and
                // RelativeOrAbsolute accepts either form.
                if (recordSet != null)
                    NavigationService.Navigate(new Uri(recordSet.UIPagePath, UriKind.RelativeOrAbsolute));
            }
        }

    }
}
