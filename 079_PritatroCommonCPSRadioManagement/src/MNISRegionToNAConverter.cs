namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// The class is used to convert RegionName of MNIS NAI to string
    /// Because the value of RegionName in MNIS NAI is DON'T CARE, 
    /// this converter will convert DON'T CARE to N/A 
    /// </summary>
    public class MNISRegionToNAConverter : IMultiValueConverter
    {
        /// <summary>
        /// values[0] is the RegionName and values[1] is a nullable ProductFamily. When the region
        /// is still unset an empty string is shown.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            Debug.Assert(values.Length == 2);

            if (values[0] == DependencyProperty.UnsetValue)
            {
                return string.Empty;
            }

            bool isNA = false;
            // An unset family is treated as not being a network, so the region name itself is
            // shown.
            if (!(values[1] == DependencyProperty.UnsetValue))
            {
                ProductFamily? productfamily = (ProductFamily?)values[1];
                // For the two network families the region has no meaning, so "N/A" replaces it
                // whatever the region is.
                if (productfamily == ProductFamily.EnterpriseMNISNetwork
                    || productfamily == ProductFamily.EnterpriseNetwork)
                {
                    isNA = true;
                }
            }

            if (isNA)
            {
                return "N/A";
            }
            else
            {
                return ((RegionName)values[0]).ToResourceString();
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // ConvertBack returns only one element for a two-source binding, so the second source
            // gets no value.
            return new object[] { value };
        }
    }
}
