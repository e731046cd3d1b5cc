namespace BL.Core.Interface
{
    public static class FieldValueExtension
    {
        /// <summary>
        /// The field's value as text in the invariant culture, as it is stored.
        /// </summary>
        public static string GetFieldValueInvariantCulture(this IField field)
        {
            return field.StrValueCultureInsensitive;
        }
    }
}

namespace BL.Core.Interface
{
    public static class BLLIFieldStrValueExtention
    {
        /// <summary>
        /// The field's value as text, as it is stored (the invariant culture).
        /// </summary>
        public static string StrValue(this IField field)
        {
            return field.StrValueCultureInsensitive;
        }
    }
}
