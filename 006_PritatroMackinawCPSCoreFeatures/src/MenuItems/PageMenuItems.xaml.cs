/*
 * Code-behind for the menu items page. OnLoaded collects the AcpExpander children of MyStackPanel
 * into Expanders once, with isLoaded keeping load and unload work paired. SetDataContext binds the
 * page to feature 2088, the ID MenuItemsRecset gives itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SeldeTro;
using AcpUI;
using AcpUI.Common;

using Pritatro.MackinawCPS.CoreFeatures.MenuItems;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.MenuItems
{
    public partial class PageMenuItems : AcpPageFeature
    {
        /// <summary>
        /// Set by OnLoaded and cleared by OnUnloaded, so expanders are added and the base handlers
        /// run once per load and unload cycle.
        /// </summary>
        private bool isLoaded = false;

        
        override public void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (this.isLoaded == false)
            {
                AcpExpander ae = null;

                foreach (UIElement child in this.MyStackPanel.Children)
                {
                    ae = child as AcpExpander;
                    if (ae != null)
                    {
                        this.Expanders.Add(ae);
                    }
                }

                base.OnLoaded(sender, e);
                this.isLoaded = true;
            }

            // Runs on every load, including repeated ones, and expects MyStackPanel to have at
            // least one child.
            this.MyStackPanel.Children[0].Focus();
        }


        override public void OnUnloaded(object sender, RoutedEventArgs e)
        {
            if (this.isLoaded == true)
            {
                base.OnUnloaded(sender, e);
                this.isLoaded = false;
            }
        }

        public PageMenuItems()
        {
            // Any exception while building the XAML tree is swallowed, leaving the page without
            // its controls.
            try
            {
                this.InitializeComponent();
                Utility.SetDirection(this);
            }
            catch (System.Exception)
            {
            }
        }

        public override void SetDataContext()
        {
            // Generate mode reads from the default document; other modes use FeatureManager.
            if (AppInfoManager.AppMode == ApplicationMode.Generate)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(2088);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(2088) ;
            }

            if (AppInfoManager.AppMode == ApplicationMode.Compare)
            {
                AppInfoManager.ComparatorDocument.GetFeature(2088);
            }
        }
    }
}
