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
