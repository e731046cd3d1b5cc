using System;
using System.Text;
using System.Windows.Data;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;


namespace Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation
{
    /// <summary>
    /// Maps a boolean to the localized Yes/No text and back; any text other than Yes converts back
    /// to false.
    /// </summary>
    public sealed class PackUnpackYesNoToTrueFalse : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is unboxed directly, so a null or non-bool value throws.
            if ((bool)value == true)
            {
                return AcgResources.ID_YES;
            }
            return AcgResources.ID_NO;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((string)value == AcgResources.ID_YES)
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// This is generic value converter class used to map DB and UI values in case
    /// UI value is lookup string which is a resource id and DB value is integer list.
    /// Applicable for sparse list scenarios where the list is sparse enough to miss a common 
    /// range which can be mapped using a mathematical expression.
    /// COnstructor takes 2 arrays as input. The first one is the list of DB values and the second 
    /// list is the corresponding UI lookupstring or Res ids as its called in this converter.
    /// </summary>
    public sealed class SirenTypeSparseConverter : IValueConverter
    {
        private int[] dbValue;
        private string[] uiValue;
        private string[] resIds;

        /// <summary>
        /// The two arrays are parallel: entry i of DBvalue is shown with resource id i. The loop
        /// runs over DBvalue, so ResIds must be at least as long.
        /// </summary>
        public SirenTypeSparseConverter(int[] DBvalue, string[] ResIds)
        {
            dbValue = DBvalue;
            uiValue = new string[ResIds.Length];
            resIds = ResIds;
            for (int i = 0; i < DBvalue.Length; i++)
            {
                uiValue[i] = AcgResources.ResourceManager.GetString(resIds[i],
                            AcgResources.Culture);
                if (uiValue[i] == null)
                {
                    // An id with no resource string is shown as the id itself.
                    uiValue[i] = resIds[i];
                }
            }
        }


        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int regsteredValue = (int)value;
            if (Array.IndexOf(dbValue, regsteredValue) != -1)
            {
                // Without a culture the cached text from construction is used; otherwise the
                // string is looked up again for that culture and may be null.
                if (culture == null)
                {
                    return uiValue[Array.IndexOf(dbValue, regsteredValue)];
                }
                else
                {
                    return AcgResources.ResourceManager.GetString(resIds[Array.IndexOf(dbValue, regsteredValue)], culture);
                }
            }
            else
            {
                // Values not in the list throw rather than show blank text.
                throw new System.ArgumentException(AcgResources.ID_THEVALUEOUTOFLOVRANGE);
            }
        }


        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // When "Off" is not found in the list, it is looked up again as "Siren off".
            string uiString = (string)value; 
            // Matching is against the cached texts, so a string produced for another culture is
            // not found.
            int result = Array.IndexOf(uiValue, uiString);
            if (result == -1 && uiString.Equals(AcgResources.ID_OFF))
            {
                uiString = AcgResources.ID_SIRENOFF;
                result = Array.IndexOf(uiValue, uiString);
            }

            if (result != -1)
            {
                return dbValue[result];
            }
            else
            {
                throw new System.ArgumentException(AcgResources.ID_THESTRINGOUTOFLOVRANGE);
            }
        }
    }
}
