/*
 * A WPF feature page that, on its first load, gathers each AcpExpander directly inside
 * MyStackPanel into Expanders before the base load handler runs. Unloading clears the loaded flag,
 * so the next load gathers them again. Its data context is feature 2023, taken from the default
 * document in Default mode and from FeatureManager otherwise.
 */
using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using AcpUI.Common;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.MackinawCPS.CoreFeatures.ScanWide
{
    public partial class PageScanWide : AcpPageFeature
    {
        #region Private Declaration(s)
        /// <summary>
        /// Pairs the load and unload handlers so each base handler runs once per load and unload
        /// cycle.
        /// </summary>
        bool isLoaded = false;
        #endregion
        public PageScanWide()
        {
            try
            {
                InitializeComponent();
                Utility.SetDirection(this);
            }
            catch (Exception)
            {
              
            }
        }

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                AcpExpander acpExpander = null;
                // Only direct children are scanned, so expanders nested inside other controls are
                // not added.
                foreach (var control in MyStackPanel.Children)
                {
                    acpExpander = control as AcpExpander;
                    if (acpExpander != null)
                    {
                        Expanders.Add(acpExpander);
                    }
                }
                base.OnLoaded(sender, e);
                isLoaded = true;
            }

            // Runs on every load, not just the first, and needs the panel to hold at least one
            // child.
            MyStackPanel.Children[0].Focus();
          
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        public override void SetDataContext()
        {
            if (AppInfoManager.AppMode == ApplicationMode.Default)
            {
                DataContext = AppInfoManager.DefaultDocument.GetFeature(2023);
            }
            else
            {
                DataContext = FeatureManager.GetFeature(2023);
            }

            if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                AppInfoManager.ComparatorDocument.GetFeature(2023);
            }
        }
    }
}
