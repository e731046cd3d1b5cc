/*
 * Code-behind for the DVRS Wide page. The constructor loads the XAML and sets the text direction.
 * On the first load only, OnLoaded gathers every AcpExpander that is a direct child of
 * MyStackPanel into Expanders and then calls the base handler. Focus goes to the first child on
 * every load. The isLoaded flag makes load and unload alternate, so the base unload handler runs
 * once per completed load. SetDataContext binds the page to feature 4142, read from the default
 * document in ACG mode or from the feature manager otherwise.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using AcpUI;
using SeldeTro;
using System.Windows.Controls.Primitives;

namespace Pritatro.MackinawCPS.CoreFeatures.DVRSWide
{
    /// <summary>
    /// Interaction logic for PageDVRSWide.xaml
    /// </summary>
    public partial class PageDVRSWide : AcpUI.AcpPageFeature
    {
        private bool isLoaded;

        public PageDVRSWide()
        {
            try
            {
                InitializeComponent();

                //Utility Call to Set RightToLeft Property 
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception) { }
        }

        //Called when Feature first loaded
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                AcpExpander ep = null;

                // Only direct children are scanned, so expanders nested inside other panels are
                // not collected.
                foreach (UIElement element in MyStackPanel.Children)
                {
                    ep = element as AcpExpander;
                    if (ep != null)
                        Expanders.Add(ep);
                }

                base.OnLoaded(sender, e);

                isLoaded = true;
            }
            // This runs on every load, including ones that skip the block above. Indexing throws
            // if MyStackPanel has no children.
            MyStackPanel.Children[0].Focus();
        }

        //Called when Features's Page UnLoaded  
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            if (isLoaded)
            {
                //inform the base class to clean up the event handler
                base.OnUnloaded(sender, e);

                isLoaded = false;
            }
        }

        public override void SetDataContext()
        {
            // The mode check uses the same lookup as DVRSWide.GetDVRSWide, but the whole result is
            // bound here, not just its first entry.
            if (AppInfoManager.AppMode == ApplicationMode.ACG_Mode)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(4142);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(4142);
            }

            if (AppInfoManager.AppMode == ApplicationMode.CPS_Mode)
            {
                var comparator = AppInfoManager.ComparatorDocument.GetFeature(4142);
            }
        }
    }
}
