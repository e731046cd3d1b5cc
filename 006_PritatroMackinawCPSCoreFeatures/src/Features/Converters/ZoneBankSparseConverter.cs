/*
 * Maps a fixed set of stored integers to localized display strings and back, using two parallel
 * arrays in which position i pairs a stored value with a resource key. The constructor resolves
 * every key once into cached display text; Convert looks up the stored value and ConvertBack looks
 * up the text in that cache, and both throw ArgumentException for anything outside the list.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Features.Converters
{
    public sealed class ZoneBankSparseConverter : IValueConverter
    {
        readonly int[] _dbValue;
        readonly string[] _uiValue;
        readonly string[] _resIds;
        /// <summary>
        /// Loops over dbValue's length and reads resIds at the same position, so resIds must be at
        /// least as long; a key with no resource string is shown as the key itself.
        /// </summary>
        public ZoneBankSparseConverter(int[] dbValue, string[] resIds)
        {
            _dbValue = dbValue;
            _uiValue = new string[resIds.Length];
            _resIds = resIds;
            for (int i = 0; i < dbValue.Length; i++)
            {
                _uiValue[i] = CommonResources.AcgResources.ResourceManager.GetString(_resIds[i], CommonResources.AcgResources.Culture);
                if (_uiValue[i] == null)
                {
                    _uiValue[i] = _resIds[i];
                }
            }
        }
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int val = (int)value;
            if (Array.IndexOf(_dbValue, val) != -1)
            {
                // With a culture the text is fetched fresh in that culture, whereas ConvertBack
                // only matches the strings cached at construction.
                if (culture != null)
                {
                    return CommonResources.AcgResources.ResourceManager.GetString(_resIds[Array.IndexOf(_dbValue, val)], culture);
                }
                else
                    return _uiValue[Array.IndexOf(_dbValue, val)];
            }
            else
                throw new ArgumentException(CommonResources.AcgResources.ID_THEVALUEOUTOFLOVRANGE);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string val = (string)value;
            int index = Array.IndexOf(_uiValue, val);
            // Text not found in the list is retried once: the ID_ZONEBANK text as ID_ZONEBANKUP
            // and the ID_KEYPADLOCK text as ID_KEYPADCONTROLSLOCK, so either form maps to the same
            // stored value.
            if (index == -1 && val.Equals(CommonResources.AcgResources.ID_ZONEBANK))
            {
                val = CommonResources.AcgResources.ID_ZONEBANKUP;
                index = Array.IndexOf(_uiValue, val);
            }
            if (index == -1 && val.Equals(CommonResources.AcgResources.ID_KEYPADLOCK))
            {
                val = CommonResources.AcgResources.ID_KEYPADCONTROLSLOCK;
                index = Array.IndexOf(_uiValue, val);
            }
            if (index != -1)
            {
                return _dbValue[index];
            }
            else
                throw new ArgumentException(CommonResources.AcgResources.ID_THESTRINGOUTOFLOVRANGE);
        }
        #endregion
    }
}
