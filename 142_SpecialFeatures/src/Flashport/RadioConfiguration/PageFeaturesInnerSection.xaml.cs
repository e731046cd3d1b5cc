using System.Windows;
using System.Windows.Data;
using AcpUI.Common;
using System;
namespace SpecialFeatures.Flashport.RadioConfiguration
{
    /// <summary>
    /// Page section that shows a single feature row of the radio configuration feature list.
    /// </summary>
    public partial class PageRadioConfigurationFeaturesInnerSection
    {
        public CollectionView myCollectionView;

        internal PageRadioConfigurationFeaturesInnerSection(RadioConfigurationFeaturesInner record)
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception exp)
            {
                // Markup load failures are only written to the console; construction continues.
                System.Console.WriteLine(exp.Message);
            }
            // Each section binds to its own feature record rather than the page context.
            base.DataContext = record;
            // Applies the layout direction for the current culture once the content exists.
            Utility.SetDirection(this);
        }

        public override void SetDataContext()
        {
            //Inner feature section follows the parent context.
        }
    }
}
