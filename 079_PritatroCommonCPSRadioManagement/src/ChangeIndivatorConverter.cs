/*
 * Turns an integer change-indicator bit mask into one display line, with one resource string per
 * set flag joined by " & ". Convert hands the bound value to the static
 * ConvertChangeIndicatorToString, which other code can also call. ConvertBack throws.
 */
namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.ResourceRepository;

    #endregion Using Directives

    public class ChangeIndivatorConverter : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast throws InvalidCastException if the bound value is null or not a boxed int.
            return ConvertChangeIndicatorToString((int)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }


        #endregion

        public static string ConvertChangeIndicatorToString(int changeIndicator)
        {
            IList<string> modifiedItems = new List<string>();
            // -1 gives an empty string without any bit being tested.
            if (changeIndicator != -1)
            {
                if ((changeIndicator & 1) == 1)
                {
                    modifiedItems.Add(Resources.RMC_CodeplugModified);
                }
                if ((changeIndicator & 2) == 2)
                {
                    modifiedItems.Add(Resources.RMC_FirmwareModified);
                }
                if ((changeIndicator & 4) == 4)
                {
                    modifiedItems.Add(Resources.RMC_VoiceFilesModified);
                }
                if ((changeIndicator & 8) == 8)
                {
                    modifiedItems.Add(Resources.RMC_LanguagePackModified);
                }
                if ((changeIndicator & 16) == 16)
                {
                    modifiedItems.Add(Resources.RMC_FlashCodeModified);
                }
                if ((changeIndicator & 32) == 32)
                {
                    modifiedItems.Add(Resources.RMC_RadioLicenseModified);
                }
                // Bit 64 has no check, so a mask carrying only that bit gives an empty result;
                // flags are tested in ascending order, which fixes the order of the listed items.
                if ((changeIndicator & 128) == 128)
                {
                    modifiedItems.Add(Resources.RMC_ProvisioningPackage_Modified);
                }
                if ((changeIndicator & 256) == 256)
                {
                    modifiedItems.Add(Resources.RMC_APKApplication_Modified);
                }
            }
            string result = string.Empty;
            foreach (string item in modifiedItems)
            {
                // The first item is taken as is and each later one gets a " & " prefix; for
                // example a mask of 5 (1 | 4) gives the codeplug string, " & ", then the voice
                // files string. An empty resource string is appended with no separator.
                if (string.IsNullOrEmpty(result) || string.IsNullOrEmpty(item))
                {
                    result += item;
                }
                else
                {
                    result = result + " & " + item;
                }
            }
            return result;
        }
    }
}
