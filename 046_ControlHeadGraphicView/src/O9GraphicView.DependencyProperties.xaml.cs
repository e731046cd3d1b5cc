/*
 * Registers 436 dependency properties on O9GraphicView when the type initializer runs. Each one
 * gives every instance of the control its own bindable slot for one named element: bottom, top,
 * pursuit, data, light-bar, up/down, single-feature buttons and menu lists. Every group except the
 * four MenuItems registrations has six entries: four bool flags (IsAcpValid, IsAcpApplicable,
 * IsAcpVisible, IsAcpEditable), one string, and one typed field object (AcpListField,
 * AcpRecRefField, AcpRangeField<int, string> or AcpTextBox). Values come in through bindings or
 * SetValue and go out through GetValue or bindings, while the static fields act only as keys and
 * hold no state. No registration supplies a change, coercion or validation callback, so storing a
 * value runs no control code here.
 */
using System.Windows;
using System.Windows.Controls;
using AcpBusinessLayer;
using AcpUI;

namespace ControlHeadGraphicView
{
    public partial class O9GraphicView : UserControl
    {
        #region Acp Dependency Property Attachment Section

        /// <summary>
        /// Register with only a name, a type and an owner builds default metadata, so this bool
        /// starts at false and binds one-way unless a binding asks otherwise. The registered string
        /// must be unique for O9GraphicView. A second registration of the same name throws
        /// ArgumentException inside the type initializer, which surfaces as
        /// TypeInitializationException the first time the control is touched and leaves the type
        /// unusable for the rest of the process.
        /// </summary>
        public static DependencyProperty BottomButton1FeatureIsAcpValidProperty = DependencyProperty.Register("BottomButton1FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// The registered type is the value type bool, so SetValue with null, or with a non-bool
        /// such as the string "true", throws ArgumentException instead of storing anything. A XAML
        /// attribute is converted by the bool type converter before it is stored, so there "True"
        /// and "False" are accepted.
        /// </summary>
        public static DependencyProperty BottomButton1FeatureIsAcpApplicableProperty = DependencyProperty.Register("BottomButton1FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// Registered as bool, not as System.Windows.Visibility, so binding it straight to an
        /// element's Visibility needs a converter such as BooleanToVisibilityConverter. With the
        /// default of false, an element driven through that converter starts Collapsed and appears
        /// only once a source supplies true.
        /// </summary>
        public static DependencyProperty BottomButton1FeatureIsAcpVisibleProperty = DependencyProperty.Register("BottomButton1FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// No Inherits flag is set, so the value stays on the O9GraphicView instance and does not
        /// flow down the element tree. An inner control that should follow it must bind to the view
        /// explicitly, for example with RelativeSource AncestorType set to the view, or through
        /// ElementName.
        /// </summary>
        public static DependencyProperty BottomButton1FeatureIsAcpEditableProperty = DependencyProperty.Register("BottomButton1FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// String registrations without metadata default to null, not to an empty string. With no
        /// ValidateValueCallback, any string is accepted, including null and "". Code that reads it
        /// with (string)GetValue must therefore handle null. BottomButton1IndexUIValue below
        /// behaves differently and starts as string.Empty.
        /// </summary>
        public static DependencyProperty BottomButton1FeatureUIValueProperty = DependencyProperty.Register("BottomButton1FeatureUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// The value must be an AcpListField or an instance of a type derived from it; WPF checks
        /// this on every SetValue and every binding transfer and throws ArgumentException
        /// otherwise. The default is null, and nothing in these registrations creates a list, so
        /// consumers must handle the unset case before using it.
        /// </summary>
        public static DependencyProperty BottomButton1FeatureListProperty = DependencyProperty.Register("BottomButton1FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// The Index group repeats the Feature group's four flags under its own names, so the two
        /// flag sets of one button are independent. Setting BottomButton1FeatureIsAcpValid to false
        /// leaves BottomButton1IndexIsAcpValid at whatever it held, which is false on a fresh
        /// instance.
        /// </summary>
        public static DependencyProperty BottomButton1IndexIsAcpValidProperty = DependencyProperty.Register("BottomButton1IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton1IndexIsAcpApplicableProperty = DependencyProperty.Register("BottomButton1IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// A false read from this flag may be the default or a value someone set. ReadLocalValue
        /// returns DependencyProperty.UnsetValue when nothing was set locally, and
        /// DependencyPropertyHelper.GetValueSource reports whether the value came from a default, a
        /// style or a local value or binding, which helps when tracing why a flag is false.
        /// </summary>
        public static DependencyProperty BottomButton1IndexIsAcpVisibleProperty = DependencyProperty.Register("BottomButton1IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton1IndexIsAcpEditableProperty = DependencyProperty.Register("BottomButton1IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// This is one of only two registrations here that pass FrameworkPropertyMetadata. Its
        /// default is string.Empty, so an unset instance reads "" here while
        /// BottomButton2IndexUIValue reads null. BindsTwoWayByDefault makes a binding that omits
        /// Mode push edits back to its source. AffectsRender makes WPF invalidate the control's
        /// rendering whenever the value changes, for example when it goes from "" to "3".
        /// </summary>
        public static DependencyProperty BottomButton1IndexUIValueProperty = DependencyProperty.Register("BottomButton1IndexUIValue", typeof(string), typeof(O9GraphicView), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        /// <summary>
        /// Unlike every other Index list, this one is typed AcpRecRefField, so a value must be that
        /// type or derived from it; an object accepted by BottomButton2IndexList can be rejected
        /// here with ArgumentException. Its metadata matches the UIValue above: default null,
        /// two-way binding by default and render invalidation on change. Because the default
        /// binding is two-way, SetValue on a bound instance sends the new object to the source
        /// instead of discarding the binding.
        /// </summary>
        public static DependencyProperty BottomButton1IndexListProperty = DependencyProperty.Register("BottomButton1IndexList", typeof(AcpRecRefField), typeof(O9GraphicView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        /// <summary>
        /// From here on the Bottom button registrations use plain Register with no metadata. A
        /// binding that omits Mode is therefore one-way: the control shows source values, but
        /// values written to the property do not reach the source unless the binding states
        /// Mode=TwoWay.
        /// </summary>
        public static DependencyProperty BottomButton2FeatureIsAcpValidProperty = DependencyProperty.Register("BottomButton2FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton2FeatureIsAcpApplicableProperty = DependencyProperty.Register("BottomButton2FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton2FeatureIsAcpVisibleProperty = DependencyProperty.Register("BottomButton2FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton2FeatureIsAcpEditableProperty = DependencyProperty.Register("BottomButton2FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// SetValue on this property while it holds a one-way binding replaces the binding with the
        /// local value, so later source changes stop arriving. SetCurrentValue changes the value
        /// while leaving the binding in place, which matters whenever control code adjusts a bound
        /// property.
        /// </summary>
        public static DependencyProperty BottomButton2FeatureUIValueProperty = DependencyProperty.Register("BottomButton2FeatureUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// Values are kept per O9GraphicView instance. Two views on screen each hold their own
        /// BottomButton2FeatureList, and this static identifier only names the slot used by
        /// GetValue, SetValue, ClearValue and bindings.
        /// </summary>
        public static DependencyProperty BottomButton2FeatureListProperty = DependencyProperty.Register("BottomButton2FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty BottomButton2IndexIsAcpValidProperty = DependencyProperty.Register("BottomButton2IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton2IndexIsAcpApplicableProperty = DependencyProperty.Register("BottomButton2IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton2IndexIsAcpVisibleProperty = DependencyProperty.Register("BottomButton2IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton2IndexIsAcpEditableProperty = DependencyProperty.Register("BottomButton2IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// ClearValue on this identifier removes a local value and returns the property to what a
        /// style supplies, or else to its null default. Because a binding is set at the local-value
        /// level, ClearValue also discards a binding placed directly on the property.
        /// </summary>
        public static DependencyProperty BottomButton2IndexUIValueProperty = DependencyProperty.Register("BottomButton2IndexUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// Typed AcpListField, like every other Index list except the one for BottomButton1. Code
        /// that fills Index lists generically must handle BottomButton1IndexList separately rather
        /// than assume one list type for all of them.
        /// </summary>
        public static DependencyProperty BottomButton2IndexListProperty = DependencyProperty.Register("BottomButton2IndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// GetValue returns object, so callers cast. For example,
        /// (bool)view.GetValue(O9GraphicView.BottomButton3FeatureIsAcpValidProperty) yields false
        /// on a fresh instance, and a cast of an unset reference-typed property such as
        /// BottomButton3FeatureList yields null.
        /// </summary>
        public static DependencyProperty BottomButton3FeatureIsAcpValidProperty = DependencyProperty.Register("BottomButton3FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton3FeatureIsAcpApplicableProperty = DependencyProperty.Register("BottomButton3FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton3FeatureIsAcpVisibleProperty = DependencyProperty.Register("BottomButton3FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton3FeatureIsAcpEditableProperty = DependencyProperty.Register("BottomButton3FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// WPF's XAML processing relies on the identifier field being named after the registered
        /// string plus "Property", as in BottomButton3FeatureUIValueProperty for
        /// "BottomButton3FeatureUIValue". Renaming only the string, or only the field, breaks that
        /// by-name lookup, so rename both together.
        /// </summary>
        public static DependencyProperty BottomButton3FeatureUIValueProperty = DependencyProperty.Register("BottomButton3FeatureUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// typeof(O9GraphicView) as the third argument names the owner. If this line is copied into
        /// another control's class and that argument is left unchanged, the property is registered
        /// again against O9GraphicView, and that throws because the name is already taken.
        /// </summary>
        public static DependencyProperty BottomButton3FeatureListProperty = DependencyProperty.Register("BottomButton3FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty BottomButton3IndexIsAcpValidProperty = DependencyProperty.Register("BottomButton3IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton3IndexIsAcpApplicableProperty = DependencyProperty.Register("BottomButton3IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton3IndexIsAcpVisibleProperty = DependencyProperty.Register("BottomButton3IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton3IndexIsAcpEditableProperty = DependencyProperty.Register("BottomButton3IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton3IndexUIValueProperty = DependencyProperty.Register("BottomButton3IndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty BottomButton3IndexListProperty = DependencyProperty.Register("BottomButton3IndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// O9GraphicView is a DependencyObject bound to the thread that created it. GetValue and
        /// SetValue on any of these identifiers from another thread throw
        /// InvalidOperationException, so background producers must marshal through the control's
        /// Dispatcher, for example with Dispatcher.Invoke, before touching BottomButton4 or any
        /// other group.
        /// </summary>
        public static DependencyProperty BottomButton4FeatureIsAcpValidProperty = DependencyProperty.Register("BottomButton4FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton4FeatureIsAcpApplicableProperty = DependencyProperty.Register("BottomButton4FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton4FeatureIsAcpVisibleProperty = DependencyProperty.Register("BottomButton4FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton4FeatureIsAcpEditableProperty = DependencyProperty.Register("BottomButton4FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// Strings are stored as given, with no coercion that trims or limits them, so "", " " and
        /// null are three distinct values. Setting a string equal to the current value is not a
        /// change and sends no update to dependent bindings.
        /// </summary>
        public static DependencyProperty BottomButton4FeatureUIValueProperty = DependencyProperty.Register("BottomButton4FeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty BottomButton4FeatureListProperty = DependencyProperty.Register("BottomButton4FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty BottomButton4IndexIsAcpValidProperty = DependencyProperty.Register("BottomButton4IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton4IndexIsAcpApplicableProperty = DependencyProperty.Register("BottomButton4IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// Because none of these registrations has a PropertyChangedCallback, code that must react
        /// to a flag such as BottomButton4IndexIsAcpVisible has to observe it from outside. It can
        /// use a binding, a style trigger, or DependencyPropertyDescriptor.FromProperty with
        /// AddValueChanged on the instance.
        /// </summary>
        public static DependencyProperty BottomButton4IndexIsAcpVisibleProperty = DependencyProperty.Register("BottomButton4IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton4IndexIsAcpEditableProperty = DependencyProperty.Register("BottomButton4IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton4IndexUIValueProperty = DependencyProperty.Register("BottomButton4IndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty BottomButton4IndexListProperty = DependencyProperty.Register("BottomButton4IndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// The five Bottom buttons are separate names rather than an indexed collection. Code that
        /// loops over buttons must map each number to its own identifier, for example by building
        /// an array from BottomButton1FeatureListProperty through BottomButton5FeatureListProperty.
        /// Adding a sixth button means twelve new registrations with new unique names.
        /// </summary>
        public static DependencyProperty BottomButton5FeatureIsAcpValidProperty = DependencyProperty.Register("BottomButton5FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton5FeatureIsAcpApplicableProperty = DependencyProperty.Register("BottomButton5FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton5FeatureIsAcpVisibleProperty = DependencyProperty.Register("BottomButton5FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton5FeatureIsAcpEditableProperty = DependencyProperty.Register("BottomButton5FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton5FeatureUIValueProperty = DependencyProperty.Register("BottomButton5FeatureUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// A style Trigger or DataTrigger can react to any of these identifiers because they are
        /// dependency properties. For example, a Trigger with Property
        /// BottomButton5FeatureIsAcpEditable and Value True can change setters on the view without
        /// any code-behind.
        /// </summary>
        public static DependencyProperty BottomButton5FeatureListProperty = DependencyProperty.Register("BottomButton5FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty BottomButton5IndexIsAcpValidProperty = DependencyProperty.Register("BottomButton5IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton5IndexIsAcpApplicableProperty = DependencyProperty.Register("BottomButton5IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton5IndexIsAcpVisibleProperty = DependencyProperty.Register("BottomButton5IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton5IndexIsAcpEditableProperty = DependencyProperty.Register("BottomButton5IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty BottomButton5IndexUIValueProperty = DependencyProperty.Register("BottomButton5IndexUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// This is the last Bottom group. The Top button Feature and Index groups use the same
        /// layout, but they begin only after the ten label-line groups that follow.
        /// </summary>
        public static DependencyProperty BottomButton5IndexListProperty = DependencyProperty.Register("BottomButton5IndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// Label-line groups put a plain string Value first and end with a Text property typed
        /// AcpTextBox, instead of the UIValue string and list field used by button groups. Value
        /// defaults to null like the other strings without metadata, so a label that has never been
        /// set reads null, not empty text.
        /// </summary>
        public static DependencyProperty TopButton1LabelLine1ValueProperty = DependencyProperty.Register("TopButton1LabelLine1Value", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton1LabelLine1IsAcpValidProperty = DependencyProperty.Register("TopButton1LabelLine1IsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1LabelLine1IsAcpApplicableProperty = DependencyProperty.Register("TopButton1LabelLine1IsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// Like every other IsAcpVisible flag, this one is a bool with default false. A template
        /// that hides TopButton1LabelLine1 when the flag is false therefore shows it only after a
        /// source or a setter supplies true.
        /// </summary>
        public static DependencyProperty TopButton1LabelLine1IsAcpVisibleProperty = DependencyProperty.Register("TopButton1LabelLine1IsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1LabelLine1IsAcpEditableProperty = DependencyProperty.Register("TopButton1LabelLine1IsAcpEditable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// Text is typed AcpTextBox, a type from the imported Acp namespaces rather than a
        /// primitive. A value must be an instance of it or of a derived type, and it starts null.
        /// Value and Text are separate properties with no link in metadata, so setting one raises a
        /// change only for that one.
        /// </summary>
        public static DependencyProperty TopButton1LabelLine1TextProperty = DependencyProperty.Register("TopButton1LabelLine1Text", typeof(AcpTextBox), typeof(O9GraphicView));
        public static DependencyProperty TopButton1LabelLine2ValueProperty = DependencyProperty.Register("TopButton1LabelLine2Value", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton1LabelLine2IsAcpValidProperty = DependencyProperty.Register("TopButton1LabelLine2IsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1LabelLine2IsAcpApplicableProperty = DependencyProperty.Register("TopButton1LabelLine2IsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1LabelLine2IsAcpVisibleProperty = DependencyProperty.Register("TopButton1LabelLine2IsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1LabelLine2IsAcpEditableProperty = DependencyProperty.Register("TopButton1LabelLine2IsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1LabelLine2TextProperty = DependencyProperty.Register("TopButton1LabelLine2Text", typeof(AcpTextBox), typeof(O9GraphicView));
        /// <summary>
        /// The ten label-line groups, two for each Top button 1 through 5, appear in button order.
        /// A button's two label lines are adjacent and the next button's follow, so
        /// TopButton2LabelLine1 comes right after TopButton1LabelLine2.
        /// </summary>
        public static DependencyProperty TopButton2LabelLine1ValueProperty = DependencyProperty.Register("TopButton2LabelLine1Value", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton2LabelLine1IsAcpValidProperty = DependencyProperty.Register("TopButton2LabelLine1IsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2LabelLine1IsAcpApplicableProperty = DependencyProperty.Register("TopButton2LabelLine1IsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2LabelLine1IsAcpVisibleProperty = DependencyProperty.Register("TopButton2LabelLine1IsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2LabelLine1IsAcpEditableProperty = DependencyProperty.Register("TopButton2LabelLine1IsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2LabelLine1TextProperty = DependencyProperty.Register("TopButton2LabelLine1Text", typeof(AcpTextBox), typeof(O9GraphicView));
        /// <summary>
        /// A local value set through SetValue outranks style setters. A style that sets
        /// TopButton2LabelLine2Value therefore has no effect on an instance where code already set
        /// the property, until ClearValue removes the local value.
        /// </summary>
        public static DependencyProperty TopButton2LabelLine2ValueProperty = DependencyProperty.Register("TopButton2LabelLine2Value", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton2LabelLine2IsAcpValidProperty = DependencyProperty.Register("TopButton2LabelLine2IsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2LabelLine2IsAcpApplicableProperty = DependencyProperty.Register("TopButton2LabelLine2IsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2LabelLine2IsAcpVisibleProperty = DependencyProperty.Register("TopButton2LabelLine2IsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2LabelLine2IsAcpEditableProperty = DependencyProperty.Register("TopButton2LabelLine2IsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2LabelLine2TextProperty = DependencyProperty.Register("TopButton2LabelLine2Text", typeof(AcpTextBox), typeof(O9GraphicView));
        public static DependencyProperty TopButton3LabelLine1ValueProperty = DependencyProperty.Register("TopButton3LabelLine1Value", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton3LabelLine1IsAcpValidProperty = DependencyProperty.Register("TopButton3LabelLine1IsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3LabelLine1IsAcpApplicableProperty = DependencyProperty.Register("TopButton3LabelLine1IsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3LabelLine1IsAcpVisibleProperty = DependencyProperty.Register("TopButton3LabelLine1IsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3LabelLine1IsAcpEditableProperty = DependencyProperty.Register("TopButton3LabelLine1IsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3LabelLine1TextProperty = DependencyProperty.Register("TopButton3LabelLine1Text", typeof(AcpTextBox), typeof(O9GraphicView));
        public static DependencyProperty TopButton3LabelLine2ValueProperty = DependencyProperty.Register("TopButton3LabelLine2Value", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton3LabelLine2IsAcpValidProperty = DependencyProperty.Register("TopButton3LabelLine2IsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3LabelLine2IsAcpApplicableProperty = DependencyProperty.Register("TopButton3LabelLine2IsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3LabelLine2IsAcpVisibleProperty = DependencyProperty.Register("TopButton3LabelLine2IsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3LabelLine2IsAcpEditableProperty = DependencyProperty.Register("TopButton3LabelLine2IsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3LabelLine2TextProperty = DependencyProperty.Register("TopButton3LabelLine2Text", typeof(AcpTextBox), typeof(O9GraphicView));
        /// <summary>
        /// Static field initializers run in the order they appear in the source, but no
        /// registration here reads another. Reordering these lines changes only the order in which
        /// properties are registered, not their names, types or defaults.
        /// </summary>
        public static DependencyProperty TopButton4LabelLine1ValueProperty = DependencyProperty.Register("TopButton4LabelLine1Value", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton4LabelLine1IsAcpValidProperty = DependencyProperty.Register("TopButton4LabelLine1IsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4LabelLine1IsAcpApplicableProperty = DependencyProperty.Register("TopButton4LabelLine1IsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4LabelLine1IsAcpVisibleProperty = DependencyProperty.Register("TopButton4LabelLine1IsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4LabelLine1IsAcpEditableProperty = DependencyProperty.Register("TopButton4LabelLine1IsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4LabelLine1TextProperty = DependencyProperty.Register("TopButton4LabelLine1Text", typeof(AcpTextBox), typeof(O9GraphicView));
        public static DependencyProperty TopButton4LabelLine2ValueProperty = DependencyProperty.Register("TopButton4LabelLine2Value", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton4LabelLine2IsAcpValidProperty = DependencyProperty.Register("TopButton4LabelLine2IsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4LabelLine2IsAcpApplicableProperty = DependencyProperty.Register("TopButton4LabelLine2IsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4LabelLine2IsAcpVisibleProperty = DependencyProperty.Register("TopButton4LabelLine2IsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4LabelLine2IsAcpEditableProperty = DependencyProperty.Register("TopButton4LabelLine2IsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4LabelLine2TextProperty = DependencyProperty.Register("TopButton4LabelLine2Text", typeof(AcpTextBox), typeof(O9GraphicView));
        /// <summary>
        /// TopButton5's label lines have the same shape as those of buttons 1 to 4: Value and Text
        /// per line, each with four flags. A loop that builds label identifiers from the pattern
        /// "TopButton{n}LabelLine{m}" covers n from 1 to 5 and m from 1 to 2.
        /// </summary>
        public static DependencyProperty TopButton5LabelLine1ValueProperty = DependencyProperty.Register("TopButton5LabelLine1Value", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton5LabelLine1IsAcpValidProperty = DependencyProperty.Register("TopButton5LabelLine1IsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5LabelLine1IsAcpApplicableProperty = DependencyProperty.Register("TopButton5LabelLine1IsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5LabelLine1IsAcpVisibleProperty = DependencyProperty.Register("TopButton5LabelLine1IsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5LabelLine1IsAcpEditableProperty = DependencyProperty.Register("TopButton5LabelLine1IsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5LabelLine1TextProperty = DependencyProperty.Register("TopButton5LabelLine1Text", typeof(AcpTextBox), typeof(O9GraphicView));
        public static DependencyProperty TopButton5LabelLine2ValueProperty = DependencyProperty.Register("TopButton5LabelLine2Value", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton5LabelLine2IsAcpValidProperty = DependencyProperty.Register("TopButton5LabelLine2IsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5LabelLine2IsAcpApplicableProperty = DependencyProperty.Register("TopButton5LabelLine2IsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5LabelLine2IsAcpVisibleProperty = DependencyProperty.Register("TopButton5LabelLine2IsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5LabelLine2IsAcpEditableProperty = DependencyProperty.Register("TopButton5LabelLine2IsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5LabelLine2TextProperty = DependencyProperty.Register("TopButton5LabelLine2Text", typeof(AcpTextBox), typeof(O9GraphicView));
        /// <summary>
        /// Top buttons carry more groups than Bottom buttons. Besides Feature and Index, each Top
        /// button 1 to 5 has StsMsgIndex, Zone and Channel groups registered further down, plus the
        /// two label lines above, and all of them are told apart only by the button number in the
        /// name.
        /// </summary>
        public static DependencyProperty TopButton1FeatureIsAcpValidProperty = DependencyProperty.Register("TopButton1FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1FeatureIsAcpApplicableProperty = DependencyProperty.Register("TopButton1FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1FeatureIsAcpVisibleProperty = DependencyProperty.Register("TopButton1FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1FeatureIsAcpEditableProperty = DependencyProperty.Register("TopButton1FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// UIValue and the List are separate properties, and nothing in their registration ties
        /// them together. Keeping the chosen string consistent with the entries of
        /// TopButton1FeatureList depends on whoever sets them, and a change to one notifies only
        /// bindings on that one.
        /// </summary>
        public static DependencyProperty TopButton1FeatureUIValueProperty = DependencyProperty.Register("TopButton1FeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton1FeatureListProperty = DependencyProperty.Register("TopButton1FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton1IndexIsAcpValidProperty = DependencyProperty.Register("TopButton1IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1IndexIsAcpApplicableProperty = DependencyProperty.Register("TopButton1IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1IndexIsAcpVisibleProperty = DependencyProperty.Register("TopButton1IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1IndexIsAcpEditableProperty = DependencyProperty.Register("TopButton1IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// Unlike BottomButton1IndexUIValue, this index value has no FrameworkPropertyMetadata. It
        /// starts null, binds one-way unless a binding states otherwise, and does not by itself
        /// invalidate rendering when it changes.
        /// </summary>
        public static DependencyProperty TopButton1IndexUIValueProperty = DependencyProperty.Register("TopButton1IndexUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// TopButton1IndexList is AcpListField, not AcpRecRefField. One source object can feed both
        /// this list and BottomButton1IndexList only if its type satisfies both registered types,
        /// otherwise one of the two transfers is rejected.
        /// </summary>
        public static DependencyProperty TopButton1IndexListProperty = DependencyProperty.Register("TopButton1IndexList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton2FeatureIsAcpValidProperty = DependencyProperty.Register("TopButton2FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2FeatureIsAcpApplicableProperty = DependencyProperty.Register("TopButton2FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2FeatureIsAcpVisibleProperty = DependencyProperty.Register("TopButton2FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2FeatureIsAcpEditableProperty = DependencyProperty.Register("TopButton2FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2FeatureUIValueProperty = DependencyProperty.Register("TopButton2FeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton2FeatureListProperty = DependencyProperty.Register("TopButton2FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton2IndexIsAcpValidProperty = DependencyProperty.Register("TopButton2IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2IndexIsAcpApplicableProperty = DependencyProperty.Register("TopButton2IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2IndexIsAcpVisibleProperty = DependencyProperty.Register("TopButton2IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2IndexIsAcpEditableProperty = DependencyProperty.Register("TopButton2IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2IndexUIValueProperty = DependencyProperty.Register("TopButton2IndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton2IndexListProperty = DependencyProperty.Register("TopButton2IndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// Each name is a separate key, so values for one Top button never affect another. Binding
        /// TopButton3FeatureUIValue changes nothing on TopButton2 or TopButton4, even when all of
        /// them read the same source path.
        /// </summary>
        public static DependencyProperty TopButton3FeatureIsAcpValidProperty = DependencyProperty.Register("TopButton3FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3FeatureIsAcpApplicableProperty = DependencyProperty.Register("TopButton3FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3FeatureIsAcpVisibleProperty = DependencyProperty.Register("TopButton3FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3FeatureIsAcpEditableProperty = DependencyProperty.Register("TopButton3FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3FeatureUIValueProperty = DependencyProperty.Register("TopButton3FeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton3FeatureListProperty = DependencyProperty.Register("TopButton3FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton3IndexIsAcpValidProperty = DependencyProperty.Register("TopButton3IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3IndexIsAcpApplicableProperty = DependencyProperty.Register("TopButton3IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3IndexIsAcpVisibleProperty = DependencyProperty.Register("TopButton3IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3IndexIsAcpEditableProperty = DependencyProperty.Register("TopButton3IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3IndexUIValueProperty = DependencyProperty.Register("TopButton3IndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton3IndexListProperty = DependencyProperty.Register("TopButton3IndexList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton4FeatureIsAcpValidProperty = DependencyProperty.Register("TopButton4FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4FeatureIsAcpApplicableProperty = DependencyProperty.Register("TopButton4FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4FeatureIsAcpVisibleProperty = DependencyProperty.Register("TopButton4FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4FeatureIsAcpEditableProperty = DependencyProperty.Register("TopButton4FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4FeatureUIValueProperty = DependencyProperty.Register("TopButton4FeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton4FeatureListProperty = DependencyProperty.Register("TopButton4FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton4IndexIsAcpValidProperty = DependencyProperty.Register("TopButton4IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4IndexIsAcpApplicableProperty = DependencyProperty.Register("TopButton4IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4IndexIsAcpVisibleProperty = DependencyProperty.Register("TopButton4IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4IndexIsAcpEditableProperty = DependencyProperty.Register("TopButton4IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4IndexUIValueProperty = DependencyProperty.Register("TopButton4IndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton4IndexListProperty = DependencyProperty.Register("TopButton4IndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// The fifth Top Feature group has the same four flags, string and AcpListField as the
        /// others. Its flags default to false and its string and list to null until a source
        /// supplies them.
        /// </summary>
        public static DependencyProperty TopButton5FeatureIsAcpValidProperty = DependencyProperty.Register("TopButton5FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5FeatureIsAcpApplicableProperty = DependencyProperty.Register("TopButton5FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5FeatureIsAcpVisibleProperty = DependencyProperty.Register("TopButton5FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5FeatureIsAcpEditableProperty = DependencyProperty.Register("TopButton5FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5FeatureUIValueProperty = DependencyProperty.Register("TopButton5FeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton5FeatureListProperty = DependencyProperty.Register("TopButton5FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton5IndexIsAcpValidProperty = DependencyProperty.Register("TopButton5IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5IndexIsAcpApplicableProperty = DependencyProperty.Register("TopButton5IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5IndexIsAcpVisibleProperty = DependencyProperty.Register("TopButton5IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5IndexIsAcpEditableProperty = DependencyProperty.Register("TopButton5IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5IndexUIValueProperty = DependencyProperty.Register("TopButton5IndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton5IndexListProperty = DependencyProperty.Register("TopButton5IndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// The StsMsgIndex groups swap the list field for a range field, AcpRangeField&lt;int,
        /// string&gt;. Generic types must match exactly: a value typed AcpRangeField&lt;long,
        /// string&gt; or AcpRangeField&lt;int, object&gt; is a different closed type, and SetValue
        /// rejects it with ArgumentException.
        /// </summary>
        public static DependencyProperty TopButton1StsMsgIndexIsAcpValidProperty = DependencyProperty.Register("TopButton1StsMsgIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1StsMsgIndexIsAcpApplicableProperty = DependencyProperty.Register("TopButton1StsMsgIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1StsMsgIndexIsAcpVisibleProperty = DependencyProperty.Register("TopButton1StsMsgIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1StsMsgIndexIsAcpEditableProperty = DependencyProperty.Register("TopButton1StsMsgIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// The UIValue stays a string even though the range's first type argument is int.
        /// Converting between the typed range and this text is left to the code or converters that
        /// bind the two; the property system performs no such conversion.
        /// </summary>
        public static DependencyProperty TopButton1StsMsgIndexUIValueProperty = DependencyProperty.Register("TopButton1StsMsgIndexUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// The default is null. With no range set, a reader that looks up bounds or entries on
        /// TopButton1StsMsgIndexRange must check for null first.
        /// </summary>
        public static DependencyProperty TopButton1StsMsgIndexRangeProperty = DependencyProperty.Register("TopButton1StsMsgIndexRange", typeof(AcpRangeField<int, string>), typeof(O9GraphicView));
        public static DependencyProperty TopButton2StsMsgIndexIsAcpValidProperty = DependencyProperty.Register("TopButton2StsMsgIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2StsMsgIndexIsAcpApplicableProperty = DependencyProperty.Register("TopButton2StsMsgIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2StsMsgIndexIsAcpVisibleProperty = DependencyProperty.Register("TopButton2StsMsgIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2StsMsgIndexIsAcpEditableProperty = DependencyProperty.Register("TopButton2StsMsgIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2StsMsgIndexUIValueProperty = DependencyProperty.Register("TopButton2StsMsgIndexUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// Every Top button has its own range slot keyed by number, so setting
        /// TopButton2StsMsgIndexRange leaves TopButton1 and TopButton3 at their current values,
        /// null if never set.
        /// </summary>
        public static DependencyProperty TopButton2StsMsgIndexRangeProperty = DependencyProperty.Register("TopButton2StsMsgIndexRange", typeof(AcpRangeField<int, string>), typeof(O9GraphicView));
        public static DependencyProperty TopButton3StsMsgIndexIsAcpValidProperty = DependencyProperty.Register("TopButton3StsMsgIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3StsMsgIndexIsAcpApplicableProperty = DependencyProperty.Register("TopButton3StsMsgIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3StsMsgIndexIsAcpVisibleProperty = DependencyProperty.Register("TopButton3StsMsgIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3StsMsgIndexIsAcpEditableProperty = DependencyProperty.Register("TopButton3StsMsgIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3StsMsgIndexUIValueProperty = DependencyProperty.Register("TopButton3StsMsgIndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton3StsMsgIndexRangeProperty = DependencyProperty.Register("TopButton3StsMsgIndexRange", typeof(AcpRangeField<int, string>), typeof(O9GraphicView));
        public static DependencyProperty TopButton4StsMsgIndexIsAcpValidProperty = DependencyProperty.Register("TopButton4StsMsgIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4StsMsgIndexIsAcpApplicableProperty = DependencyProperty.Register("TopButton4StsMsgIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4StsMsgIndexIsAcpVisibleProperty = DependencyProperty.Register("TopButton4StsMsgIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4StsMsgIndexIsAcpEditableProperty = DependencyProperty.Register("TopButton4StsMsgIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4StsMsgIndexUIValueProperty = DependencyProperty.Register("TopButton4StsMsgIndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton4StsMsgIndexRangeProperty = DependencyProperty.Register("TopButton4StsMsgIndexRange", typeof(AcpRangeField<int, string>), typeof(O9GraphicView));
        public static DependencyProperty TopButton5StsMsgIndexIsAcpValidProperty = DependencyProperty.Register("TopButton5StsMsgIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5StsMsgIndexIsAcpApplicableProperty = DependencyProperty.Register("TopButton5StsMsgIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5StsMsgIndexIsAcpVisibleProperty = DependencyProperty.Register("TopButton5StsMsgIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5StsMsgIndexIsAcpEditableProperty = DependencyProperty.Register("TopButton5StsMsgIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5StsMsgIndexUIValueProperty = DependencyProperty.Register("TopButton5StsMsgIndexUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// This is the last StsMsgIndex range. After it the Zone groups return to the list layout
        /// used by Feature and Index.
        /// </summary>
        public static DependencyProperty TopButton5StsMsgIndexRangeProperty = DependencyProperty.Register("TopButton5StsMsgIndexRange", typeof(AcpRangeField<int, string>), typeof(O9GraphicView));
        /// <summary>
        /// Zone groups use four flags, a UIValue string and an AcpListField, one group for each Top
        /// button 1 to 5, in button order.
        /// </summary>
        public static DependencyProperty TopButton1ZoneIsAcpValidProperty = DependencyProperty.Register("TopButton1ZoneIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1ZoneIsAcpApplicableProperty = DependencyProperty.Register("TopButton1ZoneIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1ZoneIsAcpVisibleProperty = DependencyProperty.Register("TopButton1ZoneIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1ZoneIsAcpEditableProperty = DependencyProperty.Register("TopButton1ZoneIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// The Zone, Channel, Feature and Index values of one Top button are independent keys.
        /// Setting TopButton1ZoneUIValue leaves TopButton1ChannelUIValue and
        /// TopButton1FeatureUIValue unchanged.
        /// </summary>
        public static DependencyProperty TopButton1ZoneUIValueProperty = DependencyProperty.Register("TopButton1ZoneUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton1ZoneListProperty = DependencyProperty.Register("TopButton1ZoneList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton2ZoneIsAcpValidProperty = DependencyProperty.Register("TopButton2ZoneIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2ZoneIsAcpApplicableProperty = DependencyProperty.Register("TopButton2ZoneIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2ZoneIsAcpVisibleProperty = DependencyProperty.Register("TopButton2ZoneIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2ZoneIsAcpEditableProperty = DependencyProperty.Register("TopButton2ZoneIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2ZoneUIValueProperty = DependencyProperty.Register("TopButton2ZoneUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton2ZoneListProperty = DependencyProperty.Register("TopButton2ZoneList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton3ZoneIsAcpValidProperty = DependencyProperty.Register("TopButton3ZoneIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3ZoneIsAcpApplicableProperty = DependencyProperty.Register("TopButton3ZoneIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3ZoneIsAcpVisibleProperty = DependencyProperty.Register("TopButton3ZoneIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3ZoneIsAcpEditableProperty = DependencyProperty.Register("TopButton3ZoneIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3ZoneUIValueProperty = DependencyProperty.Register("TopButton3ZoneUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton3ZoneListProperty = DependencyProperty.Register("TopButton3ZoneList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton4ZoneIsAcpValidProperty = DependencyProperty.Register("TopButton4ZoneIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4ZoneIsAcpApplicableProperty = DependencyProperty.Register("TopButton4ZoneIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4ZoneIsAcpVisibleProperty = DependencyProperty.Register("TopButton4ZoneIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4ZoneIsAcpEditableProperty = DependencyProperty.Register("TopButton4ZoneIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4ZoneUIValueProperty = DependencyProperty.Register("TopButton4ZoneUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton4ZoneListProperty = DependencyProperty.Register("TopButton4ZoneList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton5ZoneIsAcpValidProperty = DependencyProperty.Register("TopButton5ZoneIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5ZoneIsAcpApplicableProperty = DependencyProperty.Register("TopButton5ZoneIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5ZoneIsAcpVisibleProperty = DependencyProperty.Register("TopButton5ZoneIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5ZoneIsAcpEditableProperty = DependencyProperty.Register("TopButton5ZoneIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5ZoneUIValueProperty = DependencyProperty.Register("TopButton5ZoneUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton5ZoneListProperty = DependencyProperty.Register("TopButton5ZoneList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// Channel groups mirror the Zone layout exactly: the same six suffixes per button and the
        /// same types. A helper that builds identifiers from a button number and a group name can
        /// treat Zone and Channel alike.
        /// </summary>
        public static DependencyProperty TopButton1ChannelIsAcpValidProperty = DependencyProperty.Register("TopButton1ChannelIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1ChannelIsAcpApplicableProperty = DependencyProperty.Register("TopButton1ChannelIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1ChannelIsAcpVisibleProperty = DependencyProperty.Register("TopButton1ChannelIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1ChannelIsAcpEditableProperty = DependencyProperty.Register("TopButton1ChannelIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton1ChannelUIValueProperty = DependencyProperty.Register("TopButton1ChannelUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// TopButton1ChannelList defaults to null and has no default two-way binding. Changing
        /// which AcpListField object it holds through a one-way binding therefore only flows from
        /// source to view.
        /// </summary>
        public static DependencyProperty TopButton1ChannelListProperty = DependencyProperty.Register("TopButton1ChannelList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton2ChannelIsAcpValidProperty = DependencyProperty.Register("TopButton2ChannelIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2ChannelIsAcpApplicableProperty = DependencyProperty.Register("TopButton2ChannelIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2ChannelIsAcpVisibleProperty = DependencyProperty.Register("TopButton2ChannelIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2ChannelIsAcpEditableProperty = DependencyProperty.Register("TopButton2ChannelIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton2ChannelUIValueProperty = DependencyProperty.Register("TopButton2ChannelUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton2ChannelListProperty = DependencyProperty.Register("TopButton2ChannelList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton3ChannelIsAcpValidProperty = DependencyProperty.Register("TopButton3ChannelIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3ChannelIsAcpApplicableProperty = DependencyProperty.Register("TopButton3ChannelIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3ChannelIsAcpVisibleProperty = DependencyProperty.Register("TopButton3ChannelIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3ChannelIsAcpEditableProperty = DependencyProperty.Register("TopButton3ChannelIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton3ChannelUIValueProperty = DependencyProperty.Register("TopButton3ChannelUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton3ChannelListProperty = DependencyProperty.Register("TopButton3ChannelList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton4ChannelIsAcpValidProperty = DependencyProperty.Register("TopButton4ChannelIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4ChannelIsAcpApplicableProperty = DependencyProperty.Register("TopButton4ChannelIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4ChannelIsAcpVisibleProperty = DependencyProperty.Register("TopButton4ChannelIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4ChannelIsAcpEditableProperty = DependencyProperty.Register("TopButton4ChannelIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton4ChannelUIValueProperty = DependencyProperty.Register("TopButton4ChannelUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton4ChannelListProperty = DependencyProperty.Register("TopButton4ChannelList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty TopButton5ChannelIsAcpValidProperty = DependencyProperty.Register("TopButton5ChannelIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5ChannelIsAcpApplicableProperty = DependencyProperty.Register("TopButton5ChannelIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5ChannelIsAcpVisibleProperty = DependencyProperty.Register("TopButton5ChannelIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5ChannelIsAcpEditableProperty = DependencyProperty.Register("TopButton5ChannelIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty TopButton5ChannelUIValueProperty = DependencyProperty.Register("TopButton5ChannelUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty TopButton5ChannelListProperty = DependencyProperty.Register("TopButton5ChannelList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// Light-bar groups are keyed by position (Top, Left, Right) instead of by number. The
        /// three Index groups come first and the three Action groups follow, each set in Top, Left,
        /// Right order.
        /// </summary>
        public static DependencyProperty LightBarTopIndexIsAcpValidProperty = DependencyProperty.Register("LightBarTopIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarTopIndexIsAcpApplicableProperty = DependencyProperty.Register("LightBarTopIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarTopIndexIsAcpVisibleProperty = DependencyProperty.Register("LightBarTopIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarTopIndexIsAcpEditableProperty = DependencyProperty.Register("LightBarTopIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarTopIndexUIValueProperty = DependencyProperty.Register("LightBarTopIndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty LightBarTopIndexListProperty = DependencyProperty.Register("LightBarTopIndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// LightBarLeftIndex has its own flags, separate from LightBarTopIndex. Hiding one position
        /// by setting its IsAcpVisible flag to false leaves the other positions as they were.
        /// </summary>
        public static DependencyProperty LightBarLeftIndexIsAcpValidProperty = DependencyProperty.Register("LightBarLeftIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarLeftIndexIsAcpApplicableProperty = DependencyProperty.Register("LightBarLeftIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarLeftIndexIsAcpVisibleProperty = DependencyProperty.Register("LightBarLeftIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarLeftIndexIsAcpEditableProperty = DependencyProperty.Register("LightBarLeftIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarLeftIndexUIValueProperty = DependencyProperty.Register("LightBarLeftIndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty LightBarLeftIndexListProperty = DependencyProperty.Register("LightBarLeftIndexList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty LightBarRightIndexIsAcpValidProperty = DependencyProperty.Register("LightBarRightIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarRightIndexIsAcpApplicableProperty = DependencyProperty.Register("LightBarRightIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarRightIndexIsAcpVisibleProperty = DependencyProperty.Register("LightBarRightIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarRightIndexIsAcpEditableProperty = DependencyProperty.Register("LightBarRightIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarRightIndexUIValueProperty = DependencyProperty.Register("LightBarRightIndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty LightBarRightIndexListProperty = DependencyProperty.Register("LightBarRightIndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// The Action groups use the same six-part layout as the Index groups.
        /// LightBarTopActionList and LightBarTopIndexList are two separate AcpListField slots, both
        /// null until set.
        /// </summary>
        public static DependencyProperty LightBarTopActionIsAcpValidProperty = DependencyProperty.Register("LightBarTopActionIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarTopActionIsAcpApplicableProperty = DependencyProperty.Register("LightBarTopActionIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarTopActionIsAcpVisibleProperty = DependencyProperty.Register("LightBarTopActionIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarTopActionIsAcpEditableProperty = DependencyProperty.Register("LightBarTopActionIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// No light-bar registration asks for measure, arrange or render invalidation in metadata.
        /// A change to LightBarTopActionUIValue redraws something only where a bound element
        /// updates in response.
        /// </summary>
        public static DependencyProperty LightBarTopActionUIValueProperty = DependencyProperty.Register("LightBarTopActionUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty LightBarTopActionListProperty = DependencyProperty.Register("LightBarTopActionList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty LightBarLeftActionIsAcpValidProperty = DependencyProperty.Register("LightBarLeftActionIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarLeftActionIsAcpApplicableProperty = DependencyProperty.Register("LightBarLeftActionIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarLeftActionIsAcpVisibleProperty = DependencyProperty.Register("LightBarLeftActionIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarLeftActionIsAcpEditableProperty = DependencyProperty.Register("LightBarLeftActionIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarLeftActionUIValueProperty = DependencyProperty.Register("LightBarLeftActionUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty LightBarLeftActionListProperty = DependencyProperty.Register("LightBarLeftActionList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty LightBarRightActionIsAcpValidProperty = DependencyProperty.Register("LightBarRightActionIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarRightActionIsAcpApplicableProperty = DependencyProperty.Register("LightBarRightActionIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarRightActionIsAcpVisibleProperty = DependencyProperty.Register("LightBarRightActionIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarRightActionIsAcpEditableProperty = DependencyProperty.Register("LightBarRightActionIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty LightBarRightActionUIValueProperty = DependencyProperty.Register("LightBarRightActionUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty LightBarRightActionListProperty = DependencyProperty.Register("LightBarRightActionList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// The data-button groups pair a Cnv group with a CnvIndex group and a Trk group with a
        /// TrkIndex group. The first of each pair uses the bare name, so DataButtonCnvList and
        /// DataButtonCnvIndexList are two distinct list slots.
        /// </summary>
        public static DependencyProperty DataButtonCnvIsAcpValidProperty = DependencyProperty.Register("DataButtonCnvIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonCnvIsAcpApplicableProperty = DependencyProperty.Register("DataButtonCnvIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonCnvIsAcpVisibleProperty = DependencyProperty.Register("DataButtonCnvIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonCnvIsAcpEditableProperty = DependencyProperty.Register("DataButtonCnvIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonCnvUIValueProperty = DependencyProperty.Register("DataButtonCnvUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// DataButtonCnvList is AcpListField with a null default. A binding that supplies some
        /// other list type here is rejected rather than stored.
        /// </summary>
        public static DependencyProperty DataButtonCnvListProperty = DependencyProperty.Register("DataButtonCnvList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// The CnvIndex group registers its own four flags. The editability of DataButtonCnv and of
        /// DataButtonCnvIndex can therefore differ, and setting one flag never changes the other.
        /// </summary>
        public static DependencyProperty DataButtonCnvIndexIsAcpValidProperty = DependencyProperty.Register("DataButtonCnvIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonCnvIndexIsAcpApplicableProperty = DependencyProperty.Register("DataButtonCnvIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonCnvIndexIsAcpVisibleProperty = DependencyProperty.Register("DataButtonCnvIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonCnvIndexIsAcpEditableProperty = DependencyProperty.Register("DataButtonCnvIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonCnvIndexUIValueProperty = DependencyProperty.Register("DataButtonCnvIndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty DataButtonCnvIndexListProperty = DependencyProperty.Register("DataButtonCnvIndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// The Trk pair repeats the Cnv pair name for name with Cnv replaced by Trk, so code
        /// written for one pair carries over by swapping that part of each identifier.
        /// </summary>
        public static DependencyProperty DataButtonTrkIsAcpValidProperty = DependencyProperty.Register("DataButtonTrkIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonTrkIsAcpApplicableProperty = DependencyProperty.Register("DataButtonTrkIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonTrkIsAcpVisibleProperty = DependencyProperty.Register("DataButtonTrkIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonTrkIsAcpEditableProperty = DependencyProperty.Register("DataButtonTrkIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonTrkUIValueProperty = DependencyProperty.Register("DataButtonTrkUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty DataButtonTrkListProperty = DependencyProperty.Register("DataButtonTrkList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// DataButtonTrkIndexList, like the other Index lists outside BottomButton1, is typed
        /// AcpListField and starts null.
        /// </summary>
        public static DependencyProperty DataButtonTrkIndexIsAcpValidProperty = DependencyProperty.Register("DataButtonTrkIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonTrkIndexIsAcpApplicableProperty = DependencyProperty.Register("DataButtonTrkIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonTrkIndexIsAcpVisibleProperty = DependencyProperty.Register("DataButtonTrkIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonTrkIndexIsAcpEditableProperty = DependencyProperty.Register("DataButtonTrkIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DataButtonTrkIndexUIValueProperty = DependencyProperty.Register("DataButtonTrkIndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty DataButtonTrkIndexListProperty = DependencyProperty.Register("DataButtonTrkIndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// The emergency button has only a Feature group and no Index group, so no identifier named
        /// EmergencyButtonIndex-something exists here for a binding to target.
        /// </summary>
        public static DependencyProperty EmergencyButtonFeatureIsAcpValidProperty = DependencyProperty.Register("EmergencyButtonFeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty EmergencyButtonFeatureIsAcpApplicableProperty = DependencyProperty.Register("EmergencyButtonFeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty EmergencyButtonFeatureIsAcpVisibleProperty = DependencyProperty.Register("EmergencyButtonFeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty EmergencyButtonFeatureIsAcpEditableProperty = DependencyProperty.Register("EmergencyButtonFeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty EmergencyButtonFeatureUIValueProperty = DependencyProperty.Register("EmergencyButtonFeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty EmergencyButtonFeatureListProperty = DependencyProperty.Register("EmergencyButtonFeatureList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// Pursuit buttons are numbered 0 to 3, unlike the Bottom and Top buttons, which run 1 to
        /// 5. Code that maps a position to an identifier must start at 0 here: the third pursuit
        /// button is PursuitButton2.
        /// </summary>
        public static DependencyProperty PursuitButton0FeatureIsAcpValidProperty = DependencyProperty.Register("PursuitButton0FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton0FeatureIsAcpApplicableProperty = DependencyProperty.Register("PursuitButton0FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton0FeatureIsAcpVisibleProperty = DependencyProperty.Register("PursuitButton0FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton0FeatureIsAcpEditableProperty = DependencyProperty.Register("PursuitButton0FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton0FeatureUIValueProperty = DependencyProperty.Register("PursuitButton0FeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton0FeatureListProperty = DependencyProperty.Register("PursuitButton0FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// PursuitButton0's Index group follows its Feature group, the same Feature-then-Index
        /// order used for the Bottom and Top buttons.
        /// </summary>
        public static DependencyProperty PursuitButton0IndexIsAcpValidProperty = DependencyProperty.Register("PursuitButton0IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton0IndexIsAcpApplicableProperty = DependencyProperty.Register("PursuitButton0IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton0IndexIsAcpVisibleProperty = DependencyProperty.Register("PursuitButton0IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton0IndexIsAcpEditableProperty = DependencyProperty.Register("PursuitButton0IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton0IndexUIValueProperty = DependencyProperty.Register("PursuitButton0IndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton0IndexListProperty = DependencyProperty.Register("PursuitButton0IndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// PursuitButton1FeatureIsAcpValid starts false like every other bool here. A template that
        /// shows an invalid marker whenever the flag is false will show it on a new view until a
        /// source supplies true.
        /// </summary>
        public static DependencyProperty PursuitButton1FeatureIsAcpValidProperty = DependencyProperty.Register("PursuitButton1FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton1FeatureIsAcpApplicableProperty = DependencyProperty.Register("PursuitButton1FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton1FeatureIsAcpVisibleProperty = DependencyProperty.Register("PursuitButton1FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton1FeatureIsAcpEditableProperty = DependencyProperty.Register("PursuitButton1FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton1FeatureUIValueProperty = DependencyProperty.Register("PursuitButton1FeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton1FeatureListProperty = DependencyProperty.Register("PursuitButton1FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton1IndexIsAcpValidProperty = DependencyProperty.Register("PursuitButton1IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton1IndexIsAcpApplicableProperty = DependencyProperty.Register("PursuitButton1IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton1IndexIsAcpVisibleProperty = DependencyProperty.Register("PursuitButton1IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton1IndexIsAcpEditableProperty = DependencyProperty.Register("PursuitButton1IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton1IndexUIValueProperty = DependencyProperty.Register("PursuitButton1IndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton1IndexListProperty = DependencyProperty.Register("PursuitButton1IndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// PursuitButton2 has twelve registrations, six for Feature and six for Index, the same as
        /// Pursuit 0, 1 and 3.
        /// </summary>
        public static DependencyProperty PursuitButton2FeatureIsAcpValidProperty = DependencyProperty.Register("PursuitButton2FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton2FeatureIsAcpApplicableProperty = DependencyProperty.Register("PursuitButton2FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton2FeatureIsAcpVisibleProperty = DependencyProperty.Register("PursuitButton2FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton2FeatureIsAcpEditableProperty = DependencyProperty.Register("PursuitButton2FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton2FeatureUIValueProperty = DependencyProperty.Register("PursuitButton2FeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton2FeatureListProperty = DependencyProperty.Register("PursuitButton2FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton2IndexIsAcpValidProperty = DependencyProperty.Register("PursuitButton2IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton2IndexIsAcpApplicableProperty = DependencyProperty.Register("PursuitButton2IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton2IndexIsAcpVisibleProperty = DependencyProperty.Register("PursuitButton2IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton2IndexIsAcpEditableProperty = DependencyProperty.Register("PursuitButton2IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton2IndexUIValueProperty = DependencyProperty.Register("PursuitButton2IndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton2IndexListProperty = DependencyProperty.Register("PursuitButton2IndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// PursuitButton3 is the highest pursuit number registered. A fifth pursuit button would
        /// need new identifiers named PursuitButton4 with unique registered strings.
        /// </summary>
        public static DependencyProperty PursuitButton3FeatureIsAcpValidProperty = DependencyProperty.Register("PursuitButton3FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton3FeatureIsAcpApplicableProperty = DependencyProperty.Register("PursuitButton3FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton3FeatureIsAcpVisibleProperty = DependencyProperty.Register("PursuitButton3FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton3FeatureIsAcpEditableProperty = DependencyProperty.Register("PursuitButton3FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton3FeatureUIValueProperty = DependencyProperty.Register("PursuitButton3FeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton3FeatureListProperty = DependencyProperty.Register("PursuitButton3FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton3IndexIsAcpValidProperty = DependencyProperty.Register("PursuitButton3IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton3IndexIsAcpApplicableProperty = DependencyProperty.Register("PursuitButton3IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton3IndexIsAcpVisibleProperty = DependencyProperty.Register("PursuitButton3IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton3IndexIsAcpEditableProperty = DependencyProperty.Register("PursuitButton3IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton3IndexUIValueProperty = DependencyProperty.Register("PursuitButton3IndexUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty PursuitButton3IndexListProperty = DependencyProperty.Register("PursuitButton3IndexList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// The four MenuItems registrations break the six-property pattern. They are two
        /// AcpListField lists and two bool visibility flags, with no IsAcp flags and no UIValue
        /// strings.
        /// </summary>
        public static DependencyProperty MenuItemsConventionalSelectedListProperty = DependencyProperty.Register("MenuItemsConventionalSelectedList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// MenuItemsTrunkingSelectedList is a separate slot from MenuItemsConventionalSelectedList.
        /// Both default to null and accept only AcpListField or derived instances.
        /// </summary>
        public static DependencyProperty MenuItemsTrunkingSelectedListProperty = DependencyProperty.Register("MenuItemsTrunkingSelectedList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// Despite "Visibility" in the name, the registered type is bool, not
        /// System.Windows.Visibility. Assigning Visibility.Visible through SetValue throws
        /// ArgumentException, and binding it to an element's Visibility needs a bool-to-Visibility
        /// converter.
        /// </summary>
        public static DependencyProperty MenuItemsConventionalSelectedListVisibilityProperty = DependencyProperty.Register("MenuItemsConventionalSelectedListVisibility", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// MenuItemsTrunkingSelectedListVisibility defaults to false, so with a
        /// BooleanToVisibilityConverter binding the trunking list starts Collapsed.
        /// </summary>
        public static DependencyProperty MenuItemsTrunkingSelectedListVisibilityProperty = DependencyProperty.Register("MenuItemsTrunkingSelectedListVisibility", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// The Up and Down buttons use the six-part layout with no Feature or Index part in the
        /// name, so their identifiers end directly in IsAcpValid, UIValue or List after "UpButton"
        /// or "DownButton".
        /// </summary>
        public static DependencyProperty UpButtonIsAcpValidProperty = DependencyProperty.Register("UpButtonIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty UpButtonIsAcpApplicableProperty = DependencyProperty.Register("UpButtonIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty UpButtonIsAcpVisibleProperty = DependencyProperty.Register("UpButtonIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty UpButtonIsAcpEditableProperty = DependencyProperty.Register("UpButtonIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// UpButtonUIValue is a plain string with a null default and no metadata options. It
        /// differs from BottomButton1IndexUIValue, which starts as "" and binds two-way by default.
        /// </summary>
        public static DependencyProperty UpButtonUIValueProperty = DependencyProperty.Register("UpButtonUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty UpButtonListProperty = DependencyProperty.Register("UpButtonList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// DownButton's flags and list are separate from UpButton's. Disabling editing for one
        /// through its IsAcpEditable flag does not affect the other.
        /// </summary>
        public static DependencyProperty DownButtonIsAcpValidProperty = DependencyProperty.Register("DownButtonIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DownButtonIsAcpApplicableProperty = DependencyProperty.Register("DownButtonIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DownButtonIsAcpVisibleProperty = DependencyProperty.Register("DownButtonIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DownButtonIsAcpEditableProperty = DependencyProperty.Register("DownButtonIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty DownButtonUIValueProperty = DependencyProperty.Register("DownButtonUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty DownButtonListProperty = DependencyProperty.Register("DownButtonList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// Airhorn, Manual, Wail, Yelp, Hilo and PA each get a single Feature group and no Index
        /// group, named after the button with "ButtonFeature" and a suffix.
        /// </summary>
        public static DependencyProperty AirhornButtonFeatureIsAcpValidProperty = DependencyProperty.Register("AirhornButtonFeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty AirhornButtonFeatureIsAcpApplicableProperty = DependencyProperty.Register("AirhornButtonFeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty AirhornButtonFeatureIsAcpVisibleProperty = DependencyProperty.Register("AirhornButtonFeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty AirhornButtonFeatureIsAcpEditableProperty = DependencyProperty.Register("AirhornButtonFeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty AirhornButtonFeatureUIValueProperty = DependencyProperty.Register("AirhornButtonFeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty AirhornButtonFeatureListProperty = DependencyProperty.Register("AirhornButtonFeatureList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// ManualButtonFeature follows the same types as AirhornButtonFeature: four bool flags
        /// defaulting to false, a string defaulting to null, and an AcpListField defaulting to
        /// null.
        /// </summary>
        public static DependencyProperty ManualButtonFeatureIsAcpValidProperty = DependencyProperty.Register("ManualButtonFeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty ManualButtonFeatureIsAcpApplicableProperty = DependencyProperty.Register("ManualButtonFeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty ManualButtonFeatureIsAcpVisibleProperty = DependencyProperty.Register("ManualButtonFeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty ManualButtonFeatureIsAcpEditableProperty = DependencyProperty.Register("ManualButtonFeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty ManualButtonFeatureUIValueProperty = DependencyProperty.Register("ManualButtonFeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty ManualButtonFeatureListProperty = DependencyProperty.Register("ManualButtonFeatureList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// WailButtonFeatureList accepts only AcpListField or derived instances, like the other
        /// Feature lists.
        /// </summary>
        public static DependencyProperty WailButtonFeatureIsAcpValidProperty = DependencyProperty.Register("WailButtonFeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty WailButtonFeatureIsAcpApplicableProperty = DependencyProperty.Register("WailButtonFeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty WailButtonFeatureIsAcpVisibleProperty = DependencyProperty.Register("WailButtonFeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty WailButtonFeatureIsAcpEditableProperty = DependencyProperty.Register("WailButtonFeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty WailButtonFeatureUIValueProperty = DependencyProperty.Register("WailButtonFeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty WailButtonFeatureListProperty = DependencyProperty.Register("WailButtonFeatureList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// YelpButtonFeatureIsAcpApplicable is a separate flag from IsAcpVisible, so the two can be
        /// set independently on the same button.
        /// </summary>
        public static DependencyProperty YelpButtonFeatureIsAcpValidProperty = DependencyProperty.Register("YelpButtonFeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty YelpButtonFeatureIsAcpApplicableProperty = DependencyProperty.Register("YelpButtonFeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty YelpButtonFeatureIsAcpVisibleProperty = DependencyProperty.Register("YelpButtonFeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty YelpButtonFeatureIsAcpEditableProperty = DependencyProperty.Register("YelpButtonFeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty YelpButtonFeatureUIValueProperty = DependencyProperty.Register("YelpButtonFeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty YelpButtonFeatureListProperty = DependencyProperty.Register("YelpButtonFeatureList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// The Hilo Feature group has no metadata options, so a binding on HiloButtonFeatureUIValue
        /// that omits Mode is one-way.
        /// </summary>
        public static DependencyProperty HiloButtonFeatureIsAcpValidProperty = DependencyProperty.Register("HiloButtonFeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty HiloButtonFeatureIsAcpApplicableProperty = DependencyProperty.Register("HiloButtonFeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty HiloButtonFeatureIsAcpVisibleProperty = DependencyProperty.Register("HiloButtonFeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty HiloButtonFeatureIsAcpEditableProperty = DependencyProperty.Register("HiloButtonFeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty HiloButtonFeatureUIValueProperty = DependencyProperty.Register("HiloButtonFeatureUIValue", typeof(string), typeof(O9GraphicView));
        public static DependencyProperty HiloButtonFeatureListProperty = DependencyProperty.Register("HiloButtonFeatureList", typeof(AcpListField), typeof(O9GraphicView));
        /// <summary>
        /// PAButtonFeature is the last group in the region and uses the same six-part layout as the
        /// other single-feature buttons.
        /// </summary>
        public static DependencyProperty PAButtonFeatureIsAcpValidProperty = DependencyProperty.Register("PAButtonFeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PAButtonFeatureIsAcpApplicableProperty = DependencyProperty.Register("PAButtonFeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PAButtonFeatureIsAcpVisibleProperty = DependencyProperty.Register("PAButtonFeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PAButtonFeatureIsAcpEditableProperty = DependencyProperty.Register("PAButtonFeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public static DependencyProperty PAButtonFeatureUIValueProperty = DependencyProperty.Register("PAButtonFeatureUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// Any registration added after this one must keep the same rules: a name unique for
        /// O9GraphicView, a field named after that name plus "Property", and a registered type that
        /// every caller and binding source supplies exactly or by derivation.
        /// </summary>
        public static DependencyProperty PAButtonFeatureListProperty = DependencyProperty.Register("PAButtonFeatureList", typeof(AcpListField), typeof(O9GraphicView));

        #endregion Acp Dependency Property Attachment Section
    }
}
