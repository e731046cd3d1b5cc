/*
 * Converts in both directions between integer database codes and localized display strings for a
 * sparse list of values. The constructor resolves each resource id once into a cached display
 * array, which Convert uses when no culture is given. ConvertBack first maps the mode-up and
 * mode-down texts onto the resource strings for codes 64 and 65, then looks the trimmed text up in
 * the cached array.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Text;

using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    public sealed class ModeUpDownSparseConverter : IValueConverter
    {
        private int[] dbValue;
        private string[] uiValue;
        private string[] resIds;

        /// <summary>
        /// ResIds must have at least as many entries as DBvalue, because the loop indexes it by
        /// DBvalue's length; a resource id with no string is shown as the id itself.
        /// </summary>
        public ModeUpDownSparseConverter(int[] DBvalue, string[] ResIds)
        {
           this.dbValue = DBvalue;
           this.uiValue = new string[ResIds.Length];
           this.resIds = ResIds;
           for (int i = 0; i < DBvalue.Length; i++)
           {
               this.uiValue[i] = AcgResources.ResourceManager.GetString(resIds[i], AcgResources.Culture);
               if (this.uiValue[i] == null)
               {
                   this.uiValue[i] = resIds[i];
               }
           }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed int for this cast, and a code not in dbValue raises
            // ArgumentException instead of returning a fallback.
            int index = (int)value;
            if (Array.IndexOf(this.dbValue, index) != -1)
            {
                if (culture == null)
                {
                    return this.uiValue[Array.IndexOf(this.dbValue, index)];
                }
                else
                {
                    // When a culture is given, the string is fetched anew for that culture, so the
                    // fallback to the raw id used by the cached array does not apply here.
                    return AcgResources.ResourceManager.GetString(resIds[Array.IndexOf(this.dbValue, index)], culture);
                }
            }
            else
            {
                throw new ArgumentException(AcgResources.ID_THEVALUEOUTOFLOVRANGE);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string uiText = (string)value;
            string modeUp = AcgResources.ID_MODEUP;     // reclassify strings so we don't just return the UI Value
            string modeDown = AcgResources.ID_MODEDOWN;   
            int modeUpIndex = 0x40;  // mode up = 64 decimal
            int modeDownIndex = 0x41; // mode down = 65 decimal
            if (modeUp.Equals(uiText))
            {
                uiText = AcgResources.ResourceManager.GetString(resIds[Array.IndexOf(this.dbValue, modeUpIndex)], culture);
            }
            else if (modeDown.Equals(uiText))
            { 
                uiText = AcgResources.ResourceManager.GetString(resIds[Array.IndexOf(this.dbValue, modeDownIndex)], culture);
            }

            // The match is against the cached strings from the constructor, so text localized in
            // another culture is found only if it equals those strings.
            if (Array.IndexOf(this.uiValue, uiText.Trim()) != -1)
            {
                return dbValue[Array.IndexOf(this.uiValue, uiText.Trim())];
            }
            else
            {
                throw new ArgumentException(AcgResources.ID_THESTRINGOUTOFLOVRANGE);
            }
        }
    }
}
