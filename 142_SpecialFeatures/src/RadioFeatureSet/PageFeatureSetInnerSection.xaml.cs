/*
 * Code-behind page for one FeatureSetInner record: it loads the XAML layout, binds the record as
 * data context, then passes itself to Utility.SetDirection.
 */
namespace SpecialFeatures.RadioFeatureSet
{
    using AcpUI;
    using AcpUI.Common;
    using System;
    using System.Windows.Controls;

    public partial class PageFeatureSetInnerSection : AcpPageFeature
    {
        internal PageFeatureSetInnerSection(FeatureSetInner record)
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // A layout load failure is only logged, and the record is still bound.
                Console.WriteLine(ex.Message);
            }
            DataContext = record;
            Utility.SetDirection(this);
        }

        public override void SetDataContext()
        {

        }
    }
}
