/*
 * Tags a method with a set name; it can be applied several times to one method, and overriding
 * methods inherit it.
 */
using System;
using System.Runtime.Serialization;

namespace BL.Compile.Interface
{
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    [DataContract(IsReference = true)]
    public class UpdatedTopSetAttribute : Attribute
    {
        private string _setName;
        public UpdatedTopSetAttribute(string setName) 
        {
            SetName = setName;
        }
        /// <summary>
        /// Only this property is a data member, and the constructor stores the name through its
        /// setter without checks.
        /// </summary>
        [DataMember]
        public string SetName
        {
            get { return _setName; }
            set { _setName = value; }
        }
    }
}
