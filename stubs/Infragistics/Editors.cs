// Part of the Infragistics WPF v12.1 stand-in (see DataPresenter.cs): the value editors that the
// Radio Management controls derive from and that the grids host in their cells, on the plain WPF
// Control. An editor shows its Template; StartEditMode switches it to its EditTemplate (when it has
// one) after EditModeStarting, which may cancel; EndEditMode switches back.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Infragistics.Windows.Editors.Events;

[assembly: XmlnsDefinition("http://infragistics.com/Editors", "Infragistics.Windows.Editors")]

namespace Infragistics.Windows.Editors
{
    public abstract class ValueEditor : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(object), typeof(ValueEditor),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty ValueTypeProperty = DependencyProperty.Register(
            "ValueType", typeof(Type), typeof(ValueEditor));

        public static readonly DependencyProperty EditTemplateProperty = DependencyProperty.Register(
            "EditTemplate", typeof(ControlTemplate), typeof(ValueEditor));

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            "IsReadOnly", typeof(bool), typeof(ValueEditor));

        public static readonly DependencyProperty ValueToDisplayTextConverterProperty = DependencyProperty.Register(
            "ValueToDisplayTextConverter", typeof(IValueConverter), typeof(ValueEditor));

        /// <summary>
        /// Raised when the value changes (the grids' cell editors' styles handle it with an
        /// EventSetter).
        /// </summary>
        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
            "ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(ValueEditor));

        private ControlTemplate displayTemplate;

        public event RoutedPropertyChangedEventHandler<object> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        public event EventHandler<EditModeStartingEventArgs> EditModeStarting;

        public event EventHandler<EditModeStartedEventArgs> EditModeStarted;

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public ControlTemplate EditTemplate
        {
            get { return (ControlTemplate)GetValue(EditTemplateProperty); }
            set { SetValue(EditTemplateProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public IValueConverter ValueToDisplayTextConverter
        {
            get { return (IValueConverter)GetValue(ValueToDisplayTextConverterProperty); }
            set { SetValue(ValueToDisplayTextConverterProperty, value); }
        }

        public bool IsInEditMode { get; private set; }

        /// <summary>
        /// Enters edit mode unless a listener cancels; false when it did not.
        /// </summary>
        public bool StartEditMode()
        {
            if (IsInEditMode)
            {
                return true;
            }
            EditModeStartingEventArgs starting = new EditModeStartingEventArgs();
            OnEditModeStarting(starting);
            if (starting.Cancel)
            {
                return false;
            }
            IsInEditMode = true;
            if (EditTemplate != null)
            {
                displayTemplate = Template;
                Template = EditTemplate;
                ApplyTemplate();
            }
            OnEditModeStarted(new EditModeStartedEventArgs());
            return true;
        }

        public void EndEditMode(bool acceptChanges, bool force)
        {
            if (!IsInEditMode)
            {
                return;
            }
            IsInEditMode = false;
            if (displayTemplate != null)
            {
                Template = displayTemplate;
                displayTemplate = null;
            }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == ValueProperty)
            {
                RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, ValueChangedEvent));
            }
        }

        protected virtual void OnEditModeStarting(EditModeStartingEventArgs args)
        {
            EditModeStarting?.Invoke(this, args);
        }

        protected virtual void OnEditModeStarted(EditModeStartedEventArgs args)
        {
            EditModeStarted?.Invoke(this, args);
        }
    }

    /// <summary>
    /// An editor that shows its value as text, through ValueToDisplayTextConverter when one is set.
    /// </summary>
    public abstract class TextEditorBase : ValueEditor
    {
        public string DisplayText
        {
            get
            {
                IValueConverter converter = ValueToDisplayTextConverter;
                object text = converter == null ? Value : converter.Convert(Value, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture);
                return text == null ? string.Empty : text.ToString();
            }
        }
    }

    public class XamTextEditor : TextEditorBase
    {
    }

    /// <summary>
    /// A masked text editor: its text is its value.
    /// </summary>
    public class XamMaskedEditor : TextEditorBase
    {
        public string Text
        {
            get { return DisplayText; }
            set { Value = value; }
        }
    }

    public class XamCheckEditor : ValueEditor
    {
    }

    public class XamComboEditor : TextEditorBase
    {
        public bool IsDropDownOpen { get; set; }
    }
}

namespace Infragistics.Windows.Editors.Events
{
    public class EditModeStartingEventArgs : Infragistics.Windows.Controls.Events.CancelableRoutedEventArgs
    {
    }

    public class EditModeStartedEventArgs : EventArgs
    {
    }
}

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// The masked text input that the Radio Management masked input builds on.
    /// </summary>
    public class XamMaskedInput : TextBox
    {
    }
}
