/*
 * Maps LinkType values to integers for WPF bindings and back: Unknown pairs with 0, Local and
 * Private with their own enum values, and any other value throws in either direction.
 */
using System;
using System.Windows.Data;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    public class LinkTypeToIntConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }
            // The boxed value must be a LinkType; a null value has already returned null.
            switch ((LinkType)value)
            {
                case LinkType.Unknown:
                    return 0;
                case LinkType.Local:
                    return (int)(LinkType.Local);
                case LinkType.Private:
                    return (int)(LinkType.Private);
                default:
                    throw new NotImplementedException("error");
            }
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing needs value to be a boxed int. Duplicate case labels would not compile, so
            // Local and Private cannot equal 0.
            switch ((int)value)
            {
                case 0:
                    return LinkType.Unknown;
                case (int)LinkType.Local:
                    return LinkType.Local;
                case (int)LinkType.Private:
                    return LinkType.Private;
                default:
                    throw new NotImplementedException("error");
            }
        }

    }
}
