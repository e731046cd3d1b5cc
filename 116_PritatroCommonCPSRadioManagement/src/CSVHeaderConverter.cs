using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// The columns of a radio CSV file. A header is the name of the import request's field it
    /// fills: plain values (text, numbers, flags, enums) of the PAC's request. Other headers
    /// (TemplateName, ConfigurationName and the like) are no request field.
    /// </summary>
    public static class CSVHeaderConverter
    {
        public static string ConvertHeaderToField(string header, PacIdentifier pac)
        {
            Type requestType = pac == PacIdentifier.ASTRO ? typeof(ImportAPXRadioFromCSVRequest) : typeof(ImportRadioFromCSVRequest);
            return GetFields(requestType).FirstOrDefault(name => string.Equals(name, header, StringComparison.Ordinal));
        }

        public static IList<string> GetAllCSVHeaderList()
        {
            return GetFields(typeof(ImportAPXRadioFromCSVRequest)).ToList();
        }

        private static IEnumerable<string> GetFields(Type requestType)
        {
            foreach (PropertyInfo property in requestType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (property.CanWrite && (type == typeof(string) || type.IsPrimitive || type.IsEnum))
                {
                    yield return property.Name;
                }
            }
        }
    }
}
