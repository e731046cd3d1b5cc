/*
 * Turns five bound values into a boolean for a parent control. In Compare mode, for a
 * differentiated entity, a visible parent with a non-empty UI value gives false. Every other case
 * returns the null-check value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using SeldeTro;

namespace SpecialFeatures.VoiceAnnouncements.List
{
    public class VAParentControlVisibilityConverter : IMultiValueConverter
    {
        // 0 -> Mode
        // 1 -> Differentiated entity
        // 2 -> Parent visibility
        // 3 -> Null check
        // 4 -> UIValue is empty check

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // If any binding is still unresolved the result is false, which avoids parsing
            // UnsetValue.
            if (values[0] != System.Windows.DependencyProperty.UnsetValue &&
                values[1] != System.Windows.DependencyProperty.UnsetValue &&
                values[2] != System.Windows.DependencyProperty.UnsetValue &&
                values[3] != System.Windows.DependencyProperty.UnsetValue &&
                values[4] != System.Windows.DependencyProperty.UnsetValue)
            {
                if ((ApplicationMode)values[0] == ApplicationMode.Compare &&
                    Boolean.Parse(values[1].ToString()))
                {
                    // The result is false only when the parent is visible and the empty check is
                    // false. In every other case the flow falls through to the null-check value.
                    if (Boolean.Parse(values[2].ToString()) && !Boolean.Parse(values[4].ToString()))
                    {
                        return false;
                    }

                    return Boolean.Parse(values[3].ToString());
                }

                return Boolean.Parse(values[3].ToString());
            }

            return false;
        }

        public System.Object[] ConvertBack(System.Object value, System.Type[] targetType, System.Object parameter, System.Globalization.CultureInfo culture)
        {
            // The binding is one-way only; writing back is rejected.
            throw new System.NotSupportedException();
        }
    }
}
