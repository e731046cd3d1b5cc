/*
 * Base for field converters. Subclasses implement Pack and UnPack, while the base supplies a
 * checked downcast, flags that decide whether packing or unpacking is needed, and a callback for
 * reading another field's BL value. Init must run before GetBLValueOfOtherField, which throws
 * otherwise. Loger starts null, so it must be set before a subclass logs through it.
 */
using System;
using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// Base class for Value Converter
    /// </summary>
    public abstract class AbstractBLValueConverter : IBLValueConverter
    {
        /// <summary>
        /// With these defaults both NeedRunUnpack and NeedRunPack return false. Subclasses change
        /// this by setting the protected flags.
        /// </summary>
        protected bool checkCPValueForUnpack = true;
        protected bool isStandardConverter = false;
        protected bool checkCPValueForNonCPFieldWhenPacking = false;

        public abstract void Pack(IField dlField);
        public abstract void UnPack(IField dlField);
       
        object converterContext = null;
        ExecuteConverterFunc converterCaller = null;

        /// <summary>
        /// Returns the field as T, or throws with its full name, so a non-null field of the wrong
        /// type is not returned as null.
        /// </summary>
        public T ConvertTo<T>(IField dlField)
        {
            if (dlField is T)
            {
                return (T)dlField;
            }

            throw new Exception("unexpected type: " + dlField.FullName);
        }

        public void Pack<T>(IField dlField) where T : class, IField
        {
            var settedField = dlField as T;


            if (settedField != null)
            {

            }
        }

        #region IStdBLValueConverter<T> Members

        public void Init(ExecuteConverterFunc ConverterCaller, object context)
        {
            converterContext = context;
            converterCaller = ConverterCaller;
        }

        #endregion

        public virtual bool NeedRunUnpack(IField field)
        {
            return !checkCPValueForUnpack;
        }

        public virtual bool NeedRunPack(IField dlField)
        {
            return checkCPValueForNonCPFieldWhenPacking;
        }

        /// <summary>
        /// Forwards the field and the context stored by Init to the callback stored by Init.
        /// </summary>
        public object GetBLValueOfOtherField(IField field)
        {
            if (converterCaller == null)
            {
                throw new Exception("internal error");
            }

            return converterCaller(field, converterContext);
        }

        public virtual bool IsStandardConverter
        {
            get
            {
                return isStandardConverter;
            }
            set
            {
                isStandardConverter = value;
            }
        }

        ICallbackLoger _loger = null;

        public ICallbackLoger Loger
        {
            get
            {
                return _loger;
            }
            set
            {
                _loger = value;
            }
        }
    }
}
