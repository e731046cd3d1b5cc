/*
 * Builds, once per process, a map from the names of Record properties marked with
 * CreateBLFieldAttribute (CreateBLField true) to a type tag. It then uses that map to copy those
 * property values from a Record onto same-named fields of an IRecord. SetCommonProperty builds the
 * map under a lock on first access and returns the same instance afterwards. ApplyValue walks the
 * map and formats each value under the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Globalization;
using System.Threading;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.DBNodeOperation
{
    public class CommonProperty
    {
        /// <summary>
        /// Only in two formats: DateTime or String
        /// </summary>
        public const string DateType_DateTime = "DateTime";
        public const string DateType_String = "String";

        private static object lockObj = new object();

        /// <summary>
        /// Stays null until the first SetCommonProperty read; after that it is never replaced.
        /// </summary>
        static Dictionary<string, string> setCommonProperty;
        public static Dictionary<string, string> SetCommonProperty
        {
            get
            {
                if (setCommonProperty == null)
                {
                    lock (lockObj)
                    {
                        // The second check inside the lock stops a thread that waited on the lock
                        // from building the map a second time.
                        if (setCommonProperty == null)
                        {
                            InitCommonProperty();
                        }
                    }
                }

                return setCommonProperty;
            }
        }

        private static void InitCommonProperty()
        {
            Type myType = typeof(Record);
            PropertyInfo[] props = myType.GetProperties();

            // Filled in a local and published only once complete, so a reader skipping the outer
            // null check never sees a partly built dictionary.
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (PropertyInfo info in props)
            {
                CreateBLFieldAttribute att = (CreateBLFieldAttribute)Attribute.GetCustomAttribute(info, typeof(CreateBLFieldAttribute));
                if (att != null && att.CreateBLField)
                {
                    result.Add(info.Name, ConvertDBFieldType(info.PropertyType));
                }
            }
            Volatile.Write(ref setCommonProperty, result);
        }

        private static string ConvertDBFieldType(Type type)
        {
            // Only the exact type name DateTime maps to the DateTime tag; every other property
            // type, including a nullable DateTime whose type name is Nullable`1, maps to String.
            if (type.Name == typeof(DateTime).Name)
            {
                return DateType_DateTime;
            }
            else
            {
                return DateType_String;
            }
        }

        public static void ApplyValue(Record node, IRecord record)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;

            try
            {
                // The invariant culture makes ToString on numbers and dates produce
                // culture-independent text, which the reverse path reads back with DateTime.Parse
                // under the invariant culture.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

                foreach (KeyValuePair<string, string> kvp in CommonProperty.SetCommonProperty)
                {
                    IField field = record.GetField(kvp.Key);

                    // Every common property must exist as a field on the record; one missing name
                    // aborts the copy with an exception, and fields set in earlier iterations keep
                    // their new values.
                    if (field == null)
                    {
                        string error = $"ApplyValue(), Record {record.FullName}, the Field {kvp.Key} not found.\n";
                        if (record.Document != null && (record.Parent as IRecSetInternal).DefRecord != null)
                        {
                            error += $"Doc hash: '{record.Document.GetHashCode()}', Record hash: '{record.GetHashCode()}', DefRecord hash: '{(record.Parent as IRecSetInternal).DefRecord.GetHashCode()}'.";
                        }

                        throw new Exception(string.Format(CultureInfo.InvariantCulture, error));
                    }

                    object value = node.GetType().GetProperty(kvp.Key).GetValue(node, null);
                    // A null property value is written as an empty string.
                    string fieldValue = value == null ? string.Empty : value.ToString();

                    field.SetFieldValue(fieldValue);
                }

                record.Timestamp = node.Timestamp;
            }
            finally
            {
                // Restored in finally so the caller's thread culture comes back even when a
                // missing field throws.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
