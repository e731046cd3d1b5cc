/*
 * Binding converters for radio-wide settings. The first maps integer radio units to a two-decimal
 * display string and back on a base-10 logarithmic scale. The second trims usernames for display,
 * then pads or stores them depending on application mode. The third decrypts stored text for
 * display and encrypts edits on the way back. Convert runs when the model value is shown and
 * ConvertBack when the edit is written back, so each pair is written as inverses.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using AcpBusinessLayer;
using SeldeTro;
using Common;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public sealed class ConvertTxPowerLevelValues : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int retValInRadioUnits = (int)value;
            double retValInDBM = 0;

            // Every 10000 units is a factor of ten, so 30000 gives 10^3/1000 = 1.00 and 20000
            // gives 0.10, while 0 gives 0.001, which shows as 0.00.
            retValInDBM = Math.Pow(10, (retValInRadioUnits * 1.0) / 10000.0) / 1000.0;
            retValInDBM = Math.Round(retValInDBM, 2);

            return retValInDBM.ToString("f2");
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double retValInDBM;
            int retValInRadioUnits = 0;
            if (double.TryParse((string)value, out retValInDBM) && retValInDBM > 0)
            {
                // This is the inverse of Convert, so "1.00" gives 10000 * log10(1000) = 30000.
                // Text that does not parse gives 0, as do zero or negative watts, which have no
                // finite logarithm.
                retValInRadioUnits = (int)Math.Round((10000 * Math.Log10(retValInDBM * 1000)));
            }

            return retValInRadioUnits;
        }
    }



    public sealed class UnpackNonListStringStripBlanksAndpackStringToMaxLength8AsChars : IValueConverter
    {
        /// <summary>
        /// The owning section must be a UserInformationAndPasswords, since both methods cast it to
        /// read the display text size field.
        /// </summary>
        private IAcpFeatureSection self;

        internal UnpackNonListStringStripBlanksAndpackStringToMaxLength8AsChars(IAcpFeatureSection selfSection)
        {
            self = selfSection;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            AcpSimpleRangeField field = (self as UserInformationAndPasswords).RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453;

            // An empty TrimEnd array trims whitespace, so padding added by ConvertBack is not
            // shown.
            return System.Convert.ToString(value).TrimEnd(new char[]{});
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            AcpSimpleRangeField field = (self as UserInformationAndPasswords).
                RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453;

            string username = System.Convert.ToString(value).TrimEnd(new char[] {});
            // In theme editor mode no padding is added. If the text ended in whitespace, the
            // trimmed text is written straight to the username field of the first radio-wide
            // record, and the trimmed text is returned.
            if (AppInfoManager.AppMode == ApplicationMode.ThemeEditor)
            {
                RadioWideRecset records = FeatureManager.GetFeature(2045) as RadioWideRecset;
                string valueToTrim = (string)value;
                if (valueToTrim.Length > valueToTrim.TrimEnd(new char[] {}).Length && records != null && records.Count >= 1)
                {
                    RadioWide radioWide = (RadioWide)records[0];
                    UserInformationAndPasswords usrinfopasswords = radioWide[10102] as UserInformationAndPasswords;
                    usrinfopasswords.RadWideUserInformationandPasswordsSoftIDUsername_A9169.SetValue(valueToTrim.TrimEnd(new char[]{}));
                }
            }
            else
            {
                // The text is padded with spaces up to the field's value, so with a size of 8,
                // "abc" becomes "abc" plus five spaces. Longer text is returned unchanged, not
                // cut.
                int strLength = username.Length;
                int expectedStrLength = field.Value;
                if(strLength < expectedStrLength)
                {
                    int countToAppendSpaces = expectedStrLength - strLength;
                    for (int i = 0; i < countToAppendSpaces; i++)
                    {
                        username = username + " ";
                    }
                    
                }
            }
            return username;
        }
    }

    public sealed class EncryptDecryptConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Decrypting and encrypting with the same default key lets the stored value round-trip
            // through an edit.
            return AESCryptoUtil.AESDecryptWithDefKey((string)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return AESCryptoUtil.AESEncryptWithDefKey((string)value);
        }
        #endregion
    }

}
