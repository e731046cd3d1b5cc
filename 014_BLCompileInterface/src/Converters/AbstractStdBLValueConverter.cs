/*
 * Internal generic base that maps the untyped Pack and UnPack onto typed overloads. Pack reads the
 * field's Value property by reflection and hands it over, and UnPack hands over the field's
 * CPValue.
 */
using System;
using BL.Core.Interface;
using System.Reflection;

namespace BL.Compile.Interface.Converters
{
    abstract class AbstractStdBLValueConverter<T> : AbstractBLValueConverter, IStdBLValueConverter<T> where T : IField
    {
        #region IStdBLValueConverter<T> Members

        public abstract void Pack(T dlField, object value);

        public abstract void Unpack(T dlField, object cpValue);

        #endregion

        #region IBLValueConvertor Members

        public override void Pack(IField dlField)
        {
            T typedField = this.ConvertTo<T>(dlField);

            if (typedField != null)
            {
                Pack(typedField, GetFieldValue(typedField));
            }
            else
            {
                throw new Exception("converter internal error!");
            }
        }

        public override void UnPack(IField dlField)
        {
            T typedField = this.ConvertTo<T>(dlField);
            if (typedField != null)
            {
                Unpack(typedField, typedField.CPValue);
            }
            else
            {
                throw new Exception("converter internal error!");
            }
        }

        /// <summary>
        /// The lookup uses typeof(T). When T is an interface, reflection does not search its base
        /// interfaces, so Value must be declared on T itself or this throws.
        /// </summary>
        object GetFieldValue(T field)
        {
            PropertyInfo pi = typeof(T).GetProperty("Value");

            if (pi == null)
            {
                throw new Exception("internal error");
            }

            return pi.GetValue(field);
        }

        #endregion
    }
}
