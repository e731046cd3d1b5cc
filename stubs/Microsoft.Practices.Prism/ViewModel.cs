// Stand-in for the view-model helpers of the composite application library, version 4 (assembly
// Microsoft.Practices.Prism, not served): the property-change notifying base class and the
// extraction of a property name from a lambda.
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace Microsoft.Practices.Prism.ViewModel
{
    /// <summary>
    /// Raises PropertyChanged for named properties. The event is a field-like event, so its
    /// handlers live in a private field of the same name.
    /// </summary>
    [Serializable]
    public abstract class NotificationObject : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            this.RaisePropertyChanged(PropertySupport.ExtractPropertyName(propertyExpression));
        }
    }

    public static class PropertySupport
    {
        /// <summary>
        /// The name of the instance property that the lambda reads, e.g. "Name" for
        /// () => this.Name.
        /// </summary>
        public static string ExtractPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            if (propertyExpression == null)
            {
                throw new ArgumentNullException("propertyExpression");
            }

            var memberExpression = propertyExpression.Body as MemberExpression;
            if (memberExpression == null)
            {
                throw new ArgumentException("The expression is not a member access expression.", "propertyExpression");
            }

            var property = memberExpression.Member as PropertyInfo;
            if (property == null)
            {
                throw new ArgumentException("The member access expression does not access a property.", "propertyExpression");
            }

            if (property.GetGetMethod(true).IsStatic)
            {
                throw new ArgumentException("The referenced property is a static property.", "propertyExpression");
            }

            return property.Name;
        }
    }
}
