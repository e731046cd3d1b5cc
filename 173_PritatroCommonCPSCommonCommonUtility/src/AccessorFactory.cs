using System;
using System.Collections.Generic;
using System.Reflection;

namespace Pritatro.CommonCPS.Common.CommonUtility
{
    /// <summary>
    /// Builds the accessor of an entity type over its public instance properties.
    /// </summary>
    public static class AccessorFactory
    {
        public static IAccessor BuildAccessor<T>()
        {
            return new PropertyAccessor(typeof(T));
        }

        private class PropertyAccessor : IAccessor
        {
            private readonly Dictionary<string, PropertyInfo> properties = new Dictionary<string, PropertyInfo>();

            internal PropertyAccessor(Type type)
            {
                foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    properties[property.Name] = property;
                }
            }

            /// <summary>
            /// A name that the type has no property for throws KeyNotFoundException.
            /// </summary>
            public void SetValue(object target, string propertyName, object value)
            {
                properties[propertyName].SetValue(target, value, null);
            }
        }
    }
}
