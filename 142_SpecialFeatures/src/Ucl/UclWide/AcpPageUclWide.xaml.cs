/*
 * Code-behind for the Call List Wide page, bound to feature 2222. The constructor sets the feature
 * id, then binds the DataContext to that feature. Where the feature comes from depends on the
 * application mode. OnLoaded and OnUnloaded share the isLoaded flag, so each stage runs once per
 * load/unload cycle. On load, the page gathers the expanders in MyStackPanel into Expanders,
 * focuses the first child and calls the base handler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls.Primitives;

using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.UndoRedo;
using AcpFileHandlerLib;
using AcpUI;
using AcpUILib; 
using AcpUI.Common;

using CommonResources;
using SpecialFeatures.Ucl.UclWide;
using SpecialFeatures.Ucl;

namespace SpecialFeatures.Ucl.UclWide
{
    /// <summary>
    /// Represents UI file for Call List Wide
    /// </summary>
    public partial class PageUclWide : AcpUI.AcpPageFeature, AcpUILib.IAcpPageFeature
    {
       
        #region 'Members'
        /// <summary>
        /// Guards against repeated Loaded/Unloaded events so the setup and teardown do not run
        /// twice in a row.
        /// </summary>
        private bool isLoaded = false;
        #endregion
        #region 'Constructors'

        public PageUclWide()
        {
            InitializeComponent();

            // Must be set before SetDataContext, which uses it as the lookup key.
            PageFeatureId = 2222;

            SetDataContext();
            AcpUI.Common.Utility.SetDirection(this);
        }
        #endregion
         /// <summary>
        /// Sets the DataContext for feature tree
        /// </summary>

        public override void SetDataContext()
        {
            // In CodeplugEditor mode the feature comes from the default document. In every other
            // mode it comes from FeatureManager.
            if ( AppInfoManager.AppMode == ApplicationMode.CodeplugEditor)
                base.DataContext = AppInfoManager.DefaultDocument.GetFeature(PageFeatureId);
            else
                base.DataContext = FeatureManager.GetFeature(PageFeatureId);

            if (AppInfoManager.AppMode == ApplicationMode.Comparator)
                AppInfoManager.ComparatorDocument.GetFeature(2222);
        }
        
         /// <summary>
        /// Call back method to perform actions on page load
        /// </summary>
      
        public override void OnLoaded(Object sender, System.Windows.RoutedEventArgs e)
        {
            // WPF can raise Loaded more than once. Without this check, the expanders would be
            // added to Expanders again.
            if (isLoaded != true)
            {
                AcpExpander acpExpander = null;

                foreach (Object eKid in this.MyStackPanel.Children)
                {                   
                    // Children that are not AcpExpander give null here and are skipped.
                    acpExpander = eKid as AcpExpander;
                    if (acpExpander != null)
                        Expanders.Add(acpExpander);
                }               
                
                // Assumes the panel has at least one child. An empty panel would throw here.
                MyStackPanel.Children[0].Focus();
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }

         /// <summary>
        /// Call back method to perform actions on unloading page
        /// </summary>
        public override void OnUnloaded(Object sender, System.Windows.RoutedEventArgs e)
        {
            if (isLoaded == true)
            {
                base.OnUnloaded(sender, e);
                // Clearing the flag lets the next Loaded event run the setup again.
                isLoaded = false;
            }           
        }

    }  


}
