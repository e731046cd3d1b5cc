/*
 * Hosts the radio configuration page. The constructor builds a recordset holding one default
 * record, then binds DataContext to the feature FlashDataManager returns for that recordset's id.
 * OnLoaded gathers the grid's expanders and sets initial focus. The other handlers block record
 * activation, enable F1 help, and show help or close the page.
 */
using System;
using System.Windows;
using System.Windows.Input;
using AcpUI;
using AcpUI.Common;
using AcpUILib;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Data;
using Infragistics.Windows.DataPresenter.Events;
using System.Threading;

namespace SpecialFeatures.Flashport.RadioConfiguration
{
    /// <summary>
    /// Interaction logic for RadioConfiguration.xaml
    /// </summary>
    public partial class PageRadioConfiguration : AcpPageFeature, IAcpPageFeature
    {
        public CollectionView myCollectionView;
        RadioConfigurationRecset fkeyConfigRecSet;

        public PageRadioConfiguration()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception )
            {
                
            }
            // Must run before SetDataContext, which reads fkeyConfigRecSet.RecsetId and would find
            // the field still null otherwise.
            InitRadioConfigRecset();
            SetDataContext();
            // For cultures whose name starts with "ar", the current FLASHcode value keeps
            // left-to-right flow but is right-aligned.
            if (Thread.CurrentThread.CurrentCulture.Name.ToLower().StartsWith("ar"))
            {
                RadioConfigCurrentFlashcodeValue.FlowDirection = FlowDirection.LeftToRight;
                RadioConfigCurrentFlashcodeValue.TextAlignment = TextAlignment.Right;
            }
        }
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            AcpExpander expander = null;
            // Only AcpExpander children are added to Expanders; other grid children are skipped.
            foreach (UIElement element in FeaturesGrid.Children)
            {
                expander = element as AcpExpander;
                if(expander != null)
                    Expanders.Add(expander);
                
            }
            // Assumes FeaturesGrid has at least one child; if focusing it leaves keyboard focus
            // outside the page, the page itself takes focus.
            FeaturesGrid.Children[0].Focus();
            if (!IsKeyboardFocusWithin)
                Keyboard.Focus(this);
        }      

        /// <summary>
        /// Binds this page's data context to the feature that FlashDataManager holds
        /// for the radio configuration recordset.
        /// </summary>
        public override void SetDataContext()
        {
            DataContext = FlashDataManager.GetFeature(fkeyConfigRecSet.RecsetId);
        }

        private void InitRadioConfigRecset()
        {
            fkeyConfigRecSet = new RadioConfigurationRecset();
            fkeyConfigRecSet.AddRecord(fkeyConfigRecSet.CreateDefaultRecord());
        }
        private void ExpanderRadioCfgFeaturesTable_RecordActivating(object sender, RecordActivatingEventArgs e)
        {
            // Cancelling every activation keeps rows of the features table from becoming active.
            e.Cancel = true;
        }

        private void F1HelpCommandCanExcute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Method handles the Help button click
        /// </summary>
        /// <param name="sender"> Source of call</param>
        /// <param name="e"> Eventargs</param>
        private void ButtonHelp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ACPBrowser.Utility.CloseHelpWindowIfOpen();
                // Any open help window is closed first; exceptions from either call are swallowed.
                ACPBrowser.Utility.DisplayCPSHelpDITA("#497bb116");
            }
            catch (Exception )
            {

            }
        }
        /// <summary>
        /// The page's Parent must be a Window for this cast to succeed.
        /// </summary>
        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            ((Window)Parent).Close();
        }
    }
}
