using System;
using System.ComponentModel;
using System.Globalization;
using SeldeTro.UndoRedo;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A field holding one value of type T, with its default
    /// </summary>
    /// <typeparam name="T">Type of the value</typeparam>
    [Serializable]
    public class AcpField<T> : AcpFieldBase
    {
        /// <summary>
        /// Current value
        /// </summary>
        protected T value;

        public AcpField(T defaultValue, FeatureSection parent, string elementName, string uiName)
            : base(parent, elementName, uiName)
        {
            value = defaultValue;
            DefaultValue = defaultValue;
        }

        public AcpField(T defaultValue, FeatureSection parent, string elementName, string uiName, string[] legacyTitles)
            : this(defaultValue, parent, elementName, uiName)
        {
            LegacyTitles = legacyTitles;
        }

        public AcpField(FeatureSection parent, string elementName, string uiName)
            : this(default(T), parent, elementName, uiName)
        {
        }

        /// <summary>
        /// A field read as its value
        /// </summary>
        public static implicit operator T(AcpField<T> field)
        {
            return field.Value;
        }

        /// <summary>
        /// Value given at construction, restored by ResetToDefault
        /// </summary>
        public T DefaultValue { get; set; }

        /// <summary>
        /// The value; setting it evaluates the fields that depend on it
        /// </summary>
        public virtual T Value
        {
            get { return value; }
            set { SetValue(value, null); }
        }

        /// <summary>
        /// Sets the value
        /// </summary>
        public void SetValue(T newValue)
        {
            Value = newValue;
        }

        /// <summary>
        /// Sets the value, running the dependents' value setters in the task when there is one
        /// </summary>
        public virtual void SetValue(T newValue, ContainerTask task)
        {
            if (Equals(value, newValue))
            {
                return;
            }
            if (parentSection != null)
            {
                parentSection.OnFieldValueChanging(this);
            }
            value = newValue;
            OnValueChanged(task);
        }

        /// <summary>
        /// A task that sets the value
        /// </summary>
        public UndoableTask GetModifyDataTask(T newValue)
        {
            return new UndoRedo.ModifyDataTask<T>(this, newValue);
        }

        public override Type DataType
        {
            get { return typeof(T); }
        }

        public override object ObjectValue
        {
            get { return value; }
            set { Value = ConvertFrom(value); }
        }

        internal override void SetObjectValue(object newValue, ContainerTask task)
        {
            SetValue(ConvertFrom(newValue), task);
        }

        /// <summary>
        /// A value of another type (a string, another number type) as T
        /// </summary>
        protected static T ConvertFrom(object source)
        {
            if (source is T)
            {
                return (T)source;
            }
            if (source is string)
            {
                return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString((string)source);
            }
            return (T)Convert.ChangeType(source, typeof(T), CultureInfo.InvariantCulture);
        }

        protected internal override string UIText
        {
            get { return converter != null ? ConvertToUI(value) : Convert.ToString(value, CultureInfo.InvariantCulture); }
            set { Value = ConvertFrom(converter != null ? ConvertFromUI(value) : value); }
        }

        public override object DefaultObjectValue
        {
            get { return DefaultValue; }
        }

        public override void ResetToDefault()
        {
            Value = DefaultValue;
        }

        public override void ParseDefaultValueFrom(string text)
        {
            DefaultValue = ConvertFrom(text);
        }
    }
}
