using System;
using System.Linq.Expressions;

namespace Pritatro.CommonCPS.Common.CommonUtility
{
    public static class PropertyHelper
    {
        /// <summary>
        /// The name of the property the expression reads: "ESN" for () =&gt; info.ESN.
        /// </summary>
        public static string GetPropertyName<T>(Expression<Func<T>> property)
        {
            return ((MemberExpression)property.Body).Member.Name;
        }
    }
}
