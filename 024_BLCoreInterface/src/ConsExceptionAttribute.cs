using System;
using System.Runtime.Serialization;

namespace BL.Core.Interface
{
    /// <summary>
    /// Attribute (Custom Attribute)  to get the Method Constraint associated with any delegate
    /// </summary>
    [DataContractAttribute(IsReference = true)]
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple=false)]
    public class ConsExceptionAttribute : Attribute
    {
        /// <summary>
        /// Only one per method and not inherited by overrides. Source stays None unless it is set
        /// where the attribute is applied.
        /// </summary>
        [DataMemberAttribute]
        private ConsExceptionType consExceptionType = ConsExceptionType.None;
        public ConsExceptionType Source
        {
            get { return consExceptionType; }
            set { consExceptionType = value; }
        }
    }
}
