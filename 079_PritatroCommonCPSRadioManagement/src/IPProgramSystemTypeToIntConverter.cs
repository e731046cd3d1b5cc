/*
 * Maps IPProgramSystemType to a fixed int index and back, so Analog, Digital and None become 0, 1
 * and 2 in both directions.
 */
namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    using System;
    using System.Globalization;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System.Windows.Data;

    /// <summary>
    /// Converter to convert between IPProgramSystemType and int
    /// </summary>
    public class IPProgramSystemTypeToIntConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is cast straight to the enum, so a null or non-enum value fails on the
            // cast before any case is tested, and an enum value outside the three cases throws
            // NotImplementedException.
            switch ((IPProgramSystemType)value)
            {
                case IPProgramSystemType.Analog:
                    return 0;
                case IPProgramSystemType.Digital:
                    return 1;
                case IPProgramSystemType.None:
                    return 2;
                default:
                    throw new NotImplementedException("error");
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This is the inverse of Convert: 2 maps back to None, and any int other than 0, 1 or
            // 2 throws.
            switch ((int)value)
            {
                case 0:
                    return IPProgramSystemType.Analog;
                case 1:
                    return IPProgramSystemType.Digital;
                case 2:
                    return IPProgramSystemType.None;
                default:
                    throw new NotImplementedException("error");
            }
        }
    }
}
