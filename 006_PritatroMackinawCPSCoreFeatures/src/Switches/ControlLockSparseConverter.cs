using System;
using System.Globalization;
using System.Windows.Data;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    #region ControlLockSparseConverter

    /// <summary>
    /// A sparseConverter specialized for ControlLock switch that converts control lock Code [0, 1, 2] to a UIName ["Lock", "Lock & Display Lock", "Control Head only mode]
    /// </summary>
    public sealed class ControlLockSparseConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Parallel arrays: index i of dbValue, uiValue and resIds describe the same control lock
        /// code, so all three must keep the same order.
        /// </summary>
        private int[] dbValue;
        private string[] uiValue;
        private string[] resIds;
        /// <summary>
        /// Constructor with database values(0,1,2) and resource ids as input parameters
        /// </summary>
        public ControlLockSparseConverter(int[] DBvalue, string[] ResIds)
        {
            dbValue = DBvalue;
            // Sized from ResIds but filled by looping over DBvalue, so ResIds must have at least
            // as many entries as DBvalue.
            uiValue = new string[ResIds.Length];
            resIds = ResIds;

            // Gettting corresponding UI strings for dbValues from resource.
            for (int i = 0; i < DBvalue.Length; i++)
            {
                uiValue[i] = AcgResources.ResourceManager.GetString(resIds[i], AcgResources.Culture);

                if (uiValue[i] == null)
                {
                    // A missing resource falls back to the resource id itself, so the entry still
                    // round-trips through ConvertBack.
                    uiValue[i] = resIds[i];
                }
            }
        }

        public Object Convert(Object value, System.Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            int x = (int)value;
            if (Array.IndexOf(dbValue,x) != -1)
            {
                if (culture != null)
                {
                    // With a culture the name is looked up again per call and can be null; without
                    // one the name cached at construction is used.
                    return AcgResources.ResourceManager.GetString(resIds[Array.IndexOf(dbValue, x)], culture);
                }
                return uiValue[Array.IndexOf(dbValue, x)];
            }
            throw new ArgumentException(AcgResources.ID_THEVALUEOUTOFLOVRANGE);
        }

        public Object ConvertBack(Object value, System.Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            string val = (string)value;
            // Matching is exact and case-sensitive against the names cached at construction.
            int index = Array.IndexOf(uiValue, val);

            // Rectifying name inconsistency
            if (index == -1 && val.Equals(AcgResources.ID_KEYPADLOCK))
            {
                val = AcgResources.ID_KEYPADCONTROLSLOCK;
                index = Array.IndexOf(uiValue, val);
            }

            if (index != -1)
            {
                return dbValue[index];
            }
            throw new ArgumentException(AcgResources.ID_THESTRINGOUTOFLOVRANGE);
        }
    }

    #endregion

}
