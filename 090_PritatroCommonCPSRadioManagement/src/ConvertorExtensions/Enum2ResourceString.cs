using System;
using System.Linq;
using System.Reflection;
using ASK.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.ConvertorExtensions
{
    /// <summary>
    /// The texts the screens show for enumeration values: the resource string named
    /// "&lt;enumeration&gt;_&lt;value&gt;", e.g. "RegionName_EMEA". A value without one shows its name.
    /// </summary>
    public static class Enum2ResourceString
    {
        public static string ToResourceString(this UIJobStatus value)
        {
            return Text(value);
        }

        public static string ToResourceString(this JobContainerStatus value)
        {
            return Text(value);
        }

        public static string ToResourceString(this JobType value)
        {
            return Text(value);
        }

        public static string ToResourceString(this ASTROPasswordPolicy value)
        {
            return Text(value);
        }

        public static string ToResourceString(this PCRPasswordPolicy value)
        {
            return Text(value);
        }

        public static string ToResourceString(this RegionName value)
        {
            return Text(value);
        }

        public static string ToResourceString(this PreferLevel value)
        {
            return Text(value);
        }

        public static string ToResourceString(this ProductFamily value)
        {
            return Text(value);
        }

        /// <summary>
        /// No system type gives no text.
        /// </summary>
        public static string ToResourceString(this AstroSystemType? value)
        {
            return value.HasValue ? Text(value.Value) : string.Empty;
        }

        public static string ToResourceString(this AstroSystemSubType? value)
        {
            return value.HasValue ? Text(value.Value) : string.Empty;
        }

        public static class KeyTypeAndResouceConverter
        {
            public static string GetResouce(KeyType keyType)
            {
                return Text(keyType);
            }

            public static KeyType GetKeyType(string text)
            {
                return Value<KeyType>(text);
            }
        }

        public static class DataMiningQueryTypeConverter
        {
            public static string GetResouce(DataMiningQueryType queryType)
            {
                return Text(queryType);
            }

            public static DataMiningQueryType GetQueryType(string text)
            {
                return Value<DataMiningQueryType>(text);
            }
        }

        public static class DataMiningOperatorConverter
        {
            public static string GetResouce(Operator queryOperator)
            {
                return Text(queryOperator);
            }

            public static Operator GetOperator(string text)
            {
                return Value<Operator>(text);
            }
        }

        public static class ButtonBarModeConverter
        {
            public static string GetResouce(ButtonBarModeEnum mode)
            {
                return Text(mode);
            }

            public static ButtonBarModeEnum GetQueryType(string text)
            {
                return Value<ButtonBarModeEnum>(text);
            }
        }

        private static string Text(Enum value)
        {
            string key = value.GetType().Name + "_" + value;
            var text = typeof(Resources).GetField(key, BindingFlags.Public | BindingFlags.Static);
            if (text != null)
            {
                return (string)text.GetValue(null);
            }
            return Resources.ResourceManager.GetString(key, Resources.Culture) ?? value.ToString();
        }

        /// <summary>
        /// The value whose text is the one given; a text of none is refused.
        /// </summary>
        private static T Value<T>(string text) where T : struct
        {
            foreach (T value in Enum.GetValues(typeof(T)).Cast<T>())
            {
                if (Text((Enum)(object)value) == text)
                {
                    return value;
                }
            }
            throw new ArgumentException(text, nameof(text));
        }
    }
}
