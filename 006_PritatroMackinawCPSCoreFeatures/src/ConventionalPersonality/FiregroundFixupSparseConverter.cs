/*
 * Converts between integer stored values and display strings for a WPF binding, using parallel
 * arrays in which position i links a stored number to a resource id and its text. The constructor
 * looks up each text once; Convert maps a number to text and ConvertBack maps text back, both
 * throwing ArgumentException for values outside the list.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public sealed class FiregroundFixupSparseConverter : IValueConverter
    {
        private int[] dbValue;
        private string[] uiValue;
        private string[] resIds;

        public FiregroundFixupSparseConverter(int[] DBvalue, string[] ResIds)
        {
            dbValue = DBvalue;
            uiValue = new string[ResIds.Length];
            resIds = ResIds;
            for (int i = 0; i < DBvalue.Length; i++)
            {
                uiValue[i] = AcgResources.ResourceManager.GetString(resIds[i], AcgResources.Culture);
                // A missing resource falls back to the id itself, so every entry still has text.
                if (uiValue[i] == null)
                {
                    uiValue[i] = resIds[i];
                }

            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int dbval = (int)value;
            if (Array.IndexOf(dbValue, dbval) != -1)
            {
                // A null culture uses the text cached at construction; any other culture looks the
                // text up again.
                if (culture == null)
                {
                    return uiValue[Array.IndexOf(dbValue, dbval)];
                }
                else
                {
                    return AcgResources.ResourceManager.GetString(
                        resIds[Array.IndexOf(dbValue, dbval)], culture);
                }
            }
            throw new ArgumentException(AcgResources.ID_THEVALUEOUTOFLOVRANGE);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string uival = (string)value;
            int i = Array.IndexOf(uiValue, uival);

            // Text equal to the fireground resource is retried as the personnel accountability
            // text, so both give the same number.
            if (i == -1 && uival.Equals(AcgResources.ID_FIREGROUND))
            {
                uival = AcgResources.ID_PERSONNELACCOUNTABILITY;
                i = Array.IndexOf(uiValue, uival);
            }

            if (i != -1)
            {
                return dbValue[i];
            }
            throw new ArgumentException(AcgResources.ID_THESTRINGOUTOFLOVRANGE);
        }
    }
}
