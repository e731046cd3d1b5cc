/*
 * Builds the emergency-wide feature page. On load, it registers each expander in its stack panel
 * with the base page and focuses the panel's first child. It also binds the page's data context to
 * the emergency-wide feature, taken from a source that depends on the application mode. The
 * isLoaded flag pairs each base load with one base unload.
 */
using AcpUI;
using AcpUI.Common;
using System;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.EmergencyWide
{
    public partial class PageEmergencyWide : AcpPageFeature
    {
        /// <summary>
        /// Stays true between a completed load and the next unload, so a repeated OnLoaded adds no
        /// duplicate expanders.
        /// </summary>
        private bool isLoaded = false;
        public PageEmergencyWide()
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
        #region Override methods
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                AcpExpander exp = null;
                // Only direct children that are AcpExpander instances are collected; other
                // children are skipped.
                foreach (var child in MyStackPanel.Children)
                {
                    exp = child as AcpExpander;
                    if (exp != null)
                    {
                        this.Expanders.Add(exp);
                    }
                }
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
            // Runs on every load, outside the guard, and needs the panel to hold at least one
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
            // CPS2 mode reads the feature from the default document; every other mode asks the
            // feature manager.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.CPS2)
            {
                DataContext = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(FeatureIDs.EmergencyWide);
            }
            else
            {
                DataContext = SeldeTro.FeatureManager.GetFeature(FeatureIDs.EmergencyWide);
            }

            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Comparator)
            {
                SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(FeatureIDs.EmergencyWide);
            }
        }
        #endregion
    }
}
