namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Windows.Data;
    using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// Convert password policy collection to list of strings
    /// </summary>
    public class CheckforPasswordCollectionConverter : IMultiValueConverter
    {
        /// <summary>
        /// The Convert method for PasswordCollection
        /// </summary>
        /// <param name="value">input value</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture info</param>
        /// <returns>the list of string in the collection</returns>
       public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            List<string> stringList = new List<string>();

            try
            {
                ObservableCollection<PCRPasswordPolicy> list = value[0] as ObservableCollection<PCRPasswordPolicy>;
                // A missing or wrongly typed collection gives an empty list rather than an error,
                // so the selector simply shows nothing.
                if (list == null)
		        {
			        return stringList;
		        }

                // extract the region name and isedittunable flag 
                RegionName regionName = (RegionName)value[1];
                bool isEditTunnable = (bool)value[2];

                foreach (PCRPasswordPolicy policy in list)
                {
                    // So, as a special case, the "MST" has to be removed from
                    // availible selection when the radio is TUNABLE or EU.
                    if ((regionName == RegionName.EMEA || isEditTunnable) && policy == PCRPasswordPolicy.MostSecureTier)
                    {
                        continue;
                    }

                    // The list contains resource strings, not the policies themselves, so the
                    // selected item comes back as display text.
                    stringList.Add(policy.ToResourceString());
                }

                return stringList;
            }
            catch(Exception)
            {
                return stringList;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
