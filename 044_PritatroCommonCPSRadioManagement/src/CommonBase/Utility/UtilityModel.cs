using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    /// <summary>
    /// Helpers of the client's UI models: server times shown in local time, text the server
    /// refuses, and the public properties that a model copies from another.
    /// </summary>
    public static partial class Utility
    {
        /// <summary>
        /// The server keeps its times in UTC; the client shows them in local time.
        /// </summary>
        public static DateTime? ServerDateTimeToUI(DateTime? serverTime)
        {
            if (!serverTime.HasValue)
            {
                return null;
            }
            return DateTime.SpecifyKind(serverTime.Value, DateTimeKind.Utc).ToLocalTime();
        }

        /// <summary>
        /// Typed text as it is kept: without surrounding blanks, and empty for none.
        /// </summary>
        public static string GetActualValue(this string text)
        {
            return text == null ? string.Empty : text.Trim();
        }

        /// <summary>
        /// Typed text as it is kept, given as the type the caller reads it as.
        /// </summary>
        public static T GetActualValue<T>(string text)
        {
            return (T)Convert.ChangeType(text.GetActualValue(), typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Drops the control characters, which the server's XML columns cannot hold.
        /// </summary>
        public static string FilterInvalidChar(string text)
        {
            if (text == null)
            {
                return null;
            }
            return new string(text.Where(c => !char.IsControl(c)).ToArray());
        }

        /// <summary>
        /// The names of the public instance properties of the object that can be read and written,
        /// less the excluded ones.
        /// </summary>
        public static IList<string> GetObjectPublicProperties(object source, params string[] excluded)
        {
            return CopyableProperties(source.GetType(), excluded).Select(p => p.Name).ToList();
        }

        /// <summary>
        /// Sets each public property of the target that the source has too, less the excluded ones,
        /// to the source's value.
        /// </summary>
        public static void CopyObjectPublicProperties(this object source, object target, params string[] excluded)
        {
            foreach (PropertyInfo property in CopyableProperties(source.GetType(), excluded))
            {
                PropertyInfo targetProperty = target.GetType().GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
                if (targetProperty != null && targetProperty.CanWrite && targetProperty.PropertyType.IsAssignableFrom(property.PropertyType))
                {
                    targetProperty.SetValue(target, property.GetValue(source, null), null);
                }
            }
        }

        /// <summary>
        /// The names of the public properties, less the excluded ones, whose values differ between
        /// the source and the target.
        /// </summary>
        public static IList<string> CheckObjectPublicPropertiesDifferent(this object source, object target, params string[] excluded)
        {
            List<string> different = new List<string>();
            foreach (PropertyInfo property in CopyableProperties(source.GetType(), excluded))
            {
                PropertyInfo targetProperty = target.GetType().GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
                if (targetProperty == null || !Equals(property.GetValue(source, null), targetProperty.GetValue(target, null)))
                {
                    different.Add(property.Name);
                }
            }
            return different;
        }

        /// <summary>
        /// Sets the named public property of the target from a CSV cell: the text is converted to
        /// the property's type in the current culture (enumerations by name, GUIDs by their text).
        /// The delete character clears a property that can be empty; any other one refuses it.
        /// </summary>
        public static void SetGeneralPropertyValue(string propertyName, string value, object target)
        {
            PropertyInfo property = target.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value.IsDeleteChar())
            {
                if (property.PropertyType.IsValueType && type == property.PropertyType)
                {
                    throw new CommonException(CommonErrorCode.Import_DeleteCharNotSupported, propertyName);
                }
                property.SetValue(target, null, null);
                return;
            }

            object converted;
            if (type.IsEnum)
            {
                converted = Enum.Parse(type, value, true);
            }
            else if (type == typeof(Guid))
            {
                converted = new Guid(value);
            }
            else
            {
                converted = Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            }
            property.SetValue(target, converted, null);
        }

        private static IEnumerable<PropertyInfo> CopyableProperties(Type type, string[] excluded)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !excluded.Contains(p.Name));
        }
    }
}
