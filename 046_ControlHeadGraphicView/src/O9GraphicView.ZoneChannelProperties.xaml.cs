/*
 * Exposes settings of the O9GraphicView user control as CLR properties backed by WPF dependency
 * properties. The settings are grouped per control: feature, index, status-message index, zone and
 * channel groups for the top buttons, plus top, left and right light-bar index groups. Most groups
 * have four boolean flags (IsAcpValid, IsAcpApplicable, IsAcpVisible and IsAcpEditable), a string
 * UIValue, and either an AcpListField or, for the status-message groups, an AcpRangeField<int,
 * string>. Each accessor only forwards to GetValue or SetValue on its matching ...Property
 * identifier. All state therefore lives in this control instance's dependency property store and
 * is shared with XAML bindings on the same identifiers, and no accessor needs another to be called
 * first.
 */
using System.Windows;
using System.Windows.Controls;
using AcpBusinessLayer;
using AcpUILib;

namespace ControlHeadGraphicView
{
    /// <summary>
    /// O9GraphicView.xaml 的互動邏輯
    /// </summary>
    public partial class O9GraphicView : UserControl
    {
        #region '=== TopButton4IndexList ==='

        /// <summary>
        /// TopButton4IndexList
        /// </summary>
        public AcpListField TopButton4IndexList
        {
            // The getter only casts what GetValue resolves as the effective value, which WPF takes
            // in precedence order from animation, local value, style triggers and setters, and
            // finally the identifier's default. If nothing has set this property, the default
            // comes back, and callers must be ready to receive it.
            get { return (AcpListField)GetValue(TopButton4IndexListProperty); }
            // Bindings and XAML write through SetValue on TopButton4IndexListProperty directly
            // rather than through this setter, so code added here would run only for calls made
            // from C#. Logic that must see every change belongs in the identifier's metadata
            // callbacks.
            set { SetValue(TopButton4IndexListProperty, value); }
        }

        #endregion

        #region '=== TopButton5FeatureIsAcpValid ==='

        /// <summary>
        /// TopButton5FeatureIsAcpValid
        /// </summary>
        public bool TopButton5FeatureIsAcpValid
        {
            // The (bool) cast unboxes the stored object. A null effective value would throw
            // NullReferenceException and any non-bool value would throw InvalidCastException, so
            // the identifier's default and every value written to it have to be a bool.
            get { return (bool)GetValue(TopButton5FeatureIsAcpValidProperty); }
            // Storing a value here creates a local value that outranks style setters and triggers.
            // For example, if a style setter supplies true and this setter stores false, the
            // getter returns false until ClearValue(TopButton5FeatureIsAcpValidProperty) lets the
            // style's true through again.
            set { SetValue(TopButton5FeatureIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton5FeatureIsAcpApplicable ==='

        /// <summary>
        /// TopButton5FeatureIsAcpApplicable
        /// </summary>
        public bool TopButton5FeatureIsAcpApplicable
        {
            // GetValue and SetValue check thread access through the DependencyObject base. Reading
            // or writing this flag from any thread other than the one that created the control
            // throws InvalidOperationException, so such calls must be marshalled through the
            // control's Dispatcher first.
            get { return (bool)GetValue(TopButton5FeatureIsAcpApplicableProperty); }
            // When this property is the target of a OneWay binding, calling the setter replaces
            // the binding with the local value, and later source changes stop arriving. On a
            // TwoWay binding, the new value is pushed back to the source instead.
            set { SetValue(TopButton5FeatureIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton5FeatureIsAcpVisible ==='

        /// <summary>
        /// TopButton5FeatureIsAcpVisible
        /// </summary>
        public bool TopButton5FeatureIsAcpVisible
        {
            // The flag is a plain bool, not a Visibility value, and the getter performs no
            // mapping. Anything that hides or shows an element from it has to convert true and
            // false itself.
            get { return (bool)GetValue(TopButton5FeatureIsAcpVisibleProperty); }
            // Because bool values are compared by value, storing the value the property already
            // holds raises no property change. Only a flip from true to false, or back, notifies
            // bindings and callbacks.
            set { SetValue(TopButton5FeatureIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton5FeatureIsAcpEditable ==='

        /// <summary>
        /// TopButton5FeatureIsAcpEditable
        /// </summary>
        public bool TopButton5FeatureIsAcpEditable
        {
            // These accessors read and write only TopButton5FeatureIsAcpEditableProperty. The
            // Valid, Applicable and Visible flags of the same feature group live in separate
            // identifiers, and nothing here reads or combines them.
            get { return (bool)GetValue(TopButton5FeatureIsAcpEditableProperty); }
            set { SetValue(TopButton5FeatureIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton5FeatureUIValue ==='

        /// <summary>
        /// TopButton5FeatureUIValue
        /// </summary>
        public string TopButton5FeatureUIValue
        {
            // A (string) cast lets null through without error, so a null stored value comes back
            // as null rather than as an empty string. Code that formats or parses this text must
            // handle both cases.
            get { return (string)GetValue(TopButton5FeatureUIValueProperty); }
            // The wrapper accepts any string, null or empty included, and does no trimming or
            // checking. Rules on the text belong in the identifier's validation or coercion
            // callbacks, or in the caller.
            set { SetValue(TopButton5FeatureUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton5FeatureList ==='

        /// <summary>
        /// TopButton5FeatureList
        /// </summary>
        public AcpListField TopButton5FeatureList
        {
            // Changing the returned object internally raises no property change on
            // TopButton5FeatureListProperty, since the dependency property system only sees values
            // passed to SetValue. Bindings to the list refresh only when a new object is assigned
            // through the setter.
            get { return (AcpListField)GetValue(TopButton5FeatureListProperty); }
            // The setter forwards its argument unchanged and adds no null check of its own, so any
            // rule about what may be stored here is enforced by the identifier or not at all.
            set { SetValue(TopButton5FeatureListProperty, value); }
        }

        #endregion

        #region '=== TopButton5IndexIsAcpValid ==='

        /// <summary>
        /// TopButton5IndexIsAcpValid
        /// </summary>
        public bool TopButton5IndexIsAcpValid
        {
            // Nothing in these accessors ties the index group's four IsAcp flags together. Code
            // that needs, for instance, both valid and applicable must read both properties and
            // combine them itself.
            get { return (bool)GetValue(TopButton5IndexIsAcpValidProperty); }
            // WPF expects the CLR name to match the identifier's name without its Property suffix,
            // as it does here. Renaming this wrapper or TopButton5IndexIsAcpValidProperty on its
            // own breaks that pairing for XAML and designer tools.
            set { SetValue(TopButton5IndexIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton5IndexIsAcpApplicable ==='

        /// <summary>
        /// TopButton5IndexIsAcpApplicable
        /// </summary>
        public bool TopButton5IndexIsAcpApplicable
        {
            // Once the setter has stored a local value, style setters and triggers no longer
            // change what this getter returns. Only an animation or a coercion callback on the
            // identifier can still override it.
            get { return (bool)GetValue(TopButton5IndexIsAcpApplicableProperty); }
            // Flag setters run no code beyond SetValue, so the cost of a change lies entirely in
            // whatever the change notification triggers in bindings and callbacks.
            set { SetValue(TopButton5IndexIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton5IndexIsAcpVisible ==='

        /// <summary>
        /// TopButton5IndexIsAcpVisible
        /// </summary>
        public bool TopButton5IndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton5IndexIsAcpVisibleProperty); }
            // SetValue runs the identifier's coercion and validation callbacks when any are
            // registered. The next read can therefore differ from the argument just passed, and a
            // value that fails validation makes SetValue throw ArgumentException.
            set { SetValue(TopButton5IndexIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton5IndexIsAcpEditable ==='

        /// <summary>
        /// TopButton5IndexIsAcpEditable
        /// </summary>
        public bool TopButton5IndexIsAcpEditable
        {
            get { return (bool)GetValue(TopButton5IndexIsAcpEditableProperty); }
            // To drop a value set here and fall back to the style or default value, call
            // ClearValue on TopButton5IndexIsAcpEditableProperty rather than assigning false.
            set { SetValue(TopButton5IndexIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton5IndexUIValue ==='

        /// <summary>
        /// TopButton5IndexUIValue
        /// </summary>
        public string TopButton5IndexUIValue
        {
            // The index is also exposed as TopButton5IndexList, but the wrapper does no conversion
            // between this text and that list. Code that sets one is responsible for keeping the
            // other consistent with it.
            get { return (string)GetValue(TopButton5IndexUIValueProperty); }
            // Strings are compared by value when stored, so writing "3" where "3" is already held
            // raises no change notification, while changing "3" to "03" does.
            set { SetValue(TopButton5IndexUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton5IndexList ==='

        /// <summary>
        /// TopButton5IndexList
        /// </summary>
        public AcpListField TopButton5IndexList
        {
            // The list is read through the same GetValue path as the flags. The cast fails with
            // InvalidCastException if the effective value is an object that is not an
            // AcpListField.
            get { return (AcpListField)GetValue(TopButton5IndexListProperty); }
            set { SetValue(TopButton5IndexListProperty, value); }
        }

        #endregion

        #region '=== TopButton1StsMsgIndexIsAcpValid ==='

        /// <summary>
        /// TopButton1StsMsgIndexIsAcpValid
        /// </summary>
        public bool TopButton1StsMsgIndexIsAcpValid
        {
            // Buttons 1 to 5 each have a status-message group that pairs four flags and a string
            // with a range field, with one identifier per member per button. Settings written for
            // one button therefore never reach another button through these accessors.
            get { return (bool)GetValue(TopButton1StsMsgIndexIsAcpValidProperty); }
            set { SetValue(TopButton1StsMsgIndexIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton1StsMsgIndexIsAcpApplicable ==='

        /// <summary>
        /// TopButton1StsMsgIndexIsAcpApplicable
        /// </summary>
        public bool TopButton1StsMsgIndexIsAcpApplicable
        {
            // Applicable and Valid are separate stored values, and setting one through its
            // accessor leaves the other's local value, binding or default untouched.
            get { return (bool)GetValue(TopButton1StsMsgIndexIsAcpApplicableProperty); }
            set { SetValue(TopButton1StsMsgIndexIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton1StsMsgIndexIsAcpVisible ==='

        /// <summary>
        /// TopButton1StsMsgIndexIsAcpVisible
        /// </summary>
        public bool TopButton1StsMsgIndexIsAcpVisible
        {
            // This getter reads the effective value, so when no local value has been stored, a
            // style trigger can change what it returns without any call to the setter.
            get { return (bool)GetValue(TopButton1StsMsgIndexIsAcpVisibleProperty); }
            set { SetValue(TopButton1StsMsgIndexIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton1StsMsgIndexIsAcpEditable ==='

        /// <summary>
        /// TopButton1StsMsgIndexIsAcpEditable
        /// </summary>
        public bool TopButton1StsMsgIndexIsAcpEditable
        {
            get { return (bool)GetValue(TopButton1StsMsgIndexIsAcpEditableProperty); }
            set { SetValue(TopButton1StsMsgIndexIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton1StsMsgIndexUIValue ==='

        /// <summary>
        /// TopButton1StsMsgIndexUIValue
        /// </summary>
        public string TopButton1StsMsgIndexUIValue
        {
            // This text is independent of TopButton1StsMsgIndexRange. The wrapper does not check
            // it against the range object, so any such check has to be done where the value is set
            // or coerced.
            get { return (string)GetValue(TopButton1StsMsgIndexUIValueProperty); }
            set { SetValue(TopButton1StsMsgIndexUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton1StsMsgIndexRange ==='

        /// <summary>
        /// TopButton1StsMsgIndexRange
        /// </summary>
        public AcpRangeField<int, string> TopButton1StsMsgIndexRange
        {
            // The cast names the closed type AcpRangeField<int, string>. An object built with
            // other type arguments, such as AcpRangeField<long, string>, is an unrelated type and
            // makes this getter throw InvalidCastException.
            get { return (AcpRangeField<int, string>)GetValue(TopButton1StsMsgIndexRangeProperty); }
            // Assigning a new range object here does not update TopButton1StsMsgIndexUIValue. The
            // two identifiers change independently unless callbacks on them link the values.
            set { SetValue(TopButton1StsMsgIndexRangeProperty, value); }
        }

        #endregion

        #region '=== TopButton2StsMsgIndexIsAcpValid ==='

        /// <summary>
        /// TopButton2StsMsgIndexIsAcpValid
        /// </summary>
        public bool TopButton2StsMsgIndexIsAcpValid
        {
            get { return (bool)GetValue(TopButton2StsMsgIndexIsAcpValidProperty); }
            set { SetValue(TopButton2StsMsgIndexIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton2StsMsgIndexIsAcpApplicable ==='

        /// <summary>
        /// TopButton2StsMsgIndexIsAcpApplicable
        /// </summary>
        public bool TopButton2StsMsgIndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton2StsMsgIndexIsAcpApplicableProperty); }
            set { SetValue(TopButton2StsMsgIndexIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton2StsMsgIndexIsAcpVisible ==='

        /// <summary>
        /// TopButton2StsMsgIndexIsAcpVisible
        /// </summary>
        public bool TopButton2StsMsgIndexIsAcpVisible
        {
            // The binding engine reads TopButton2StsMsgIndexIsAcpVisibleProperty directly, so a
            // breakpoint in this getter fires only for reads made from code, not for bound reads.
            get { return (bool)GetValue(TopButton2StsMsgIndexIsAcpVisibleProperty); }
            set { SetValue(TopButton2StsMsgIndexIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton2StsMsgIndexIsAcpEditable ==='

        /// <summary>
        /// TopButton2StsMsgIndexIsAcpEditable
        /// </summary>
        public bool TopButton2StsMsgIndexIsAcpEditable
        {
            // A false value stored here stays until something writes true or clears the local
            // value; nothing in this accessor pair resets it.
            get { return (bool)GetValue(TopButton2StsMsgIndexIsAcpEditableProperty); }
            set { SetValue(TopButton2StsMsgIndexIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton2StsMsgIndexUIValue ==='

        /// <summary>
        /// TopButton2StsMsgIndexUIValue
        /// </summary>
        public string TopButton2StsMsgIndexUIValue
        {
            get { return (string)GetValue(TopButton2StsMsgIndexUIValueProperty); }
            // Because string comparison is by value, writing an equal but distinct string instance
            // raises no change.
            set { SetValue(TopButton2StsMsgIndexUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton2StsMsgIndexRange ==='

        /// <summary>
        /// TopButton2StsMsgIndexRange
        /// </summary>
        public AcpRangeField<int, string> TopButton2StsMsgIndexRange
        {
            // Altering the returned range object's contents in place raises no change on
            // TopButton2StsMsgIndexRangeProperty. To make bindings to the range refresh, assign a
            // new object through the setter.
            get { return (AcpRangeField<int, string>)GetValue(TopButton2StsMsgIndexRangeProperty); }
            set { SetValue(TopButton2StsMsgIndexRangeProperty, value); }
        }

        #endregion

        #region '=== TopButton3StsMsgIndexIsAcpValid ==='

        /// <summary>
        /// TopButton3StsMsgIndexIsAcpValid
        /// </summary>
        public bool TopButton3StsMsgIndexIsAcpValid
        {
            get { return (bool)GetValue(TopButton3StsMsgIndexIsAcpValidProperty); }
            set { SetValue(TopButton3StsMsgIndexIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton3StsMsgIndexIsAcpApplicable ==='

        /// <summary>
        /// TopButton3StsMsgIndexIsAcpApplicable
        /// </summary>
        public bool TopButton3StsMsgIndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton3StsMsgIndexIsAcpApplicableProperty); }
            set { SetValue(TopButton3StsMsgIndexIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton3StsMsgIndexIsAcpVisible ==='

        /// <summary>
        /// TopButton3StsMsgIndexIsAcpVisible
        /// </summary>
        public bool TopButton3StsMsgIndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton3StsMsgIndexIsAcpVisibleProperty); }
            set { SetValue(TopButton3StsMsgIndexIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton3StsMsgIndexIsAcpEditable ==='

        /// <summary>
        /// TopButton3StsMsgIndexIsAcpEditable
        /// </summary>
        public bool TopButton3StsMsgIndexIsAcpEditable
        {
            // The setter only ever writes a bool, so an exception from this cast points to a
            // non-bool default on the identifier or to a value written through SetValue directly.
            get { return (bool)GetValue(TopButton3StsMsgIndexIsAcpEditableProperty); }
            set { SetValue(TopButton3StsMsgIndexIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton3StsMsgIndexUIValue ==='

        /// <summary>
        /// TopButton3StsMsgIndexUIValue
        /// </summary>
        public string TopButton3StsMsgIndexUIValue
        {
            get { return (string)GetValue(TopButton3StsMsgIndexUIValueProperty); }
            set { SetValue(TopButton3StsMsgIndexUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton3StsMsgIndexRange ==='

        /// <summary>
        /// TopButton3StsMsgIndexRange
        /// </summary>
        public AcpRangeField<int, string> TopButton3StsMsgIndexRange
        {
            // Reading the range runs no code beyond the cast, so it is cheap to call repeatedly,
            // though it must stay on the control's thread.
            get { return (AcpRangeField<int, string>)GetValue(TopButton3StsMsgIndexRangeProperty); }
            set { SetValue(TopButton3StsMsgIndexRangeProperty, value); }
        }

        #endregion

        #region '=== TopButton4StsMsgIndexIsAcpValid ==='

        /// <summary>
        /// TopButton4StsMsgIndexIsAcpValid
        /// </summary>
        public bool TopButton4StsMsgIndexIsAcpValid
        {
            // The IsAcp flags are value types, so each read returns a copy, and nothing a caller
            // does to that copy can change the stored flag.
            get { return (bool)GetValue(TopButton4StsMsgIndexIsAcpValidProperty); }
            set { SetValue(TopButton4StsMsgIndexIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton4StsMsgIndexIsAcpApplicable ==='

        /// <summary>
        /// TopButton4StsMsgIndexIsAcpApplicable
        /// </summary>
        public bool TopButton4StsMsgIndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton4StsMsgIndexIsAcpApplicableProperty); }
            set { SetValue(TopButton4StsMsgIndexIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton4StsMsgIndexIsAcpVisible ==='

        /// <summary>
        /// TopButton4StsMsgIndexIsAcpVisible
        /// </summary>
        public bool TopButton4StsMsgIndexIsAcpVisible
        {
            // The getter has no side effects, so reading it repeatedly cannot change the control's
            // state.
            get { return (bool)GetValue(TopButton4StsMsgIndexIsAcpVisibleProperty); }
            set { SetValue(TopButton4StsMsgIndexIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton4StsMsgIndexIsAcpEditable ==='

        /// <summary>
        /// TopButton4StsMsgIndexIsAcpEditable
        /// </summary>
        public bool TopButton4StsMsgIndexIsAcpEditable
        {
            // Setting true here enables nothing directly. It only changes
            // TopButton4StsMsgIndexIsAcpEditableProperty, and any reaction comes from bindings or
            // callbacks observing that identifier.
            get { return (bool)GetValue(TopButton4StsMsgIndexIsAcpEditableProperty); }
            set { SetValue(TopButton4StsMsgIndexIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton4StsMsgIndexUIValue ==='

        /// <summary>
        /// TopButton4StsMsgIndexUIValue
        /// </summary>
        public string TopButton4StsMsgIndexUIValue
        {
            get { return (string)GetValue(TopButton4StsMsgIndexUIValueProperty); }
            // Passing null stores null as a local value, which differs from ClearValue: a null
            // local value still hides any style or default string for this property.
            set { SetValue(TopButton4StsMsgIndexUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton4StsMsgIndexRange ==='

        /// <summary>
        /// TopButton4StsMsgIndexRange
        /// </summary>
        public AcpRangeField<int, string> TopButton4StsMsgIndexRange
        {
            // This returns the effective range object. Before anything sets it, that is the
            // identifier's default, and code reading the range before the control is set up should
            // allow for that.
            get { return (AcpRangeField<int, string>)GetValue(TopButton4StsMsgIndexRangeProperty); }
            set { SetValue(TopButton4StsMsgIndexRangeProperty, value); }
        }

        #endregion

        #region '=== TopButton5StsMsgIndexIsAcpValid ==='

        /// <summary>
        /// TopButton5StsMsgIndexIsAcpValid
        /// </summary>
        public bool TopButton5StsMsgIndexIsAcpValid
        {
            get { return (bool)GetValue(TopButton5StsMsgIndexIsAcpValidProperty); }
            set { SetValue(TopButton5StsMsgIndexIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton5StsMsgIndexIsAcpApplicable ==='

        /// <summary>
        /// TopButton5StsMsgIndexIsAcpApplicable
        /// </summary>
        public bool TopButton5StsMsgIndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton5StsMsgIndexIsAcpApplicableProperty); }
            // Button 5's status-message flags follow the same rules as those of buttons 1 to 4,
            // and only the identifier differs. Copying a block for another button therefore means
            // changing the identifier in both accessors.
            set { SetValue(TopButton5StsMsgIndexIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton5StsMsgIndexIsAcpVisible ==='

        /// <summary>
        /// TopButton5StsMsgIndexIsAcpVisible
        /// </summary>
        public bool TopButton5StsMsgIndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton5StsMsgIndexIsAcpVisibleProperty); }
            set { SetValue(TopButton5StsMsgIndexIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton5StsMsgIndexIsAcpEditable ==='

        /// <summary>
        /// TopButton5StsMsgIndexIsAcpEditable
        /// </summary>
        public bool TopButton5StsMsgIndexIsAcpEditable
        {
            // Like the other flags, this is a plain stored bool. Its setter triggers no layout or
            // rendering beyond what the identifier's metadata requests.
            get { return (bool)GetValue(TopButton5StsMsgIndexIsAcpEditableProperty); }
            set { SetValue(TopButton5StsMsgIndexIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton5StsMsgIndexUIValue ==='

        /// <summary>
        /// TopButton5StsMsgIndexUIValue
        /// </summary>
        public string TopButton5StsMsgIndexUIValue
        {
            get { return (string)GetValue(TopButton5StsMsgIndexUIValueProperty); }
            // The getter and setter must name the same identifier. If they differ, the code still
            // compiles, but the setter writes one member while the getter reads another.
            set { SetValue(TopButton5StsMsgIndexUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton5StsMsgIndexRange ==='

        /// <summary>
        /// TopButton5StsMsgIndexRange
        /// </summary>
        public AcpRangeField<int, string> TopButton5StsMsgIndexRange
        {
            get { return (AcpRangeField<int, string>)GetValue(TopButton5StsMsgIndexRangeProperty); }
            set { SetValue(TopButton5StsMsgIndexRangeProperty, value); }
        }

        #endregion

        #region '=== TopButton1ZoneIsAcpValid ==='

        /// <summary>
        /// TopButton1ZoneIsAcpValid
        /// </summary>
        public bool TopButton1ZoneIsAcpValid
        {
            // Each of the five zone groups has four flags, a string and an AcpListField, with one
            // identifier per member. A button's zone and channel groups are separate and are not
            // linked by these accessors.
            get { return (bool)GetValue(TopButton1ZoneIsAcpValidProperty); }
            set { SetValue(TopButton1ZoneIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton1ZoneIsAcpApplicable ==='

        /// <summary>
        /// TopButton1ZoneIsAcpApplicable
        /// </summary>
        public bool TopButton1ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton1ZoneIsAcpApplicableProperty); }
            set { SetValue(TopButton1ZoneIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton1ZoneIsAcpVisible ==='

        /// <summary>
        /// TopButton1ZoneIsAcpVisible
        /// </summary>
        public bool TopButton1ZoneIsAcpVisible
        {
            // Because this getter reads the effective value, it can return false even if nothing
            // has set it, whenever the identifier's default or a style supplies false.
            get { return (bool)GetValue(TopButton1ZoneIsAcpVisibleProperty); }
            set { SetValue(TopButton1ZoneIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton1ZoneIsAcpEditable ==='

        /// <summary>
        /// TopButton1ZoneIsAcpEditable
        /// </summary>
        public bool TopButton1ZoneIsAcpEditable
        {
            // The setter's bool argument is boxed on its way into SetValue and unboxed again by
            // the getter, so a value written here round-trips unchanged unless coercion alters it.
            get { return (bool)GetValue(TopButton1ZoneIsAcpEditableProperty); }
            set { SetValue(TopButton1ZoneIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton1ZoneUIValue ==='

        /// <summary>
        /// TopButton1ZoneUIValue
        /// </summary>
        public string TopButton1ZoneUIValue
        {
            // The zone value is text, and any parsing into a number is left to the caller. This
            // getter returns the stored string or null.
            get { return (string)GetValue(TopButton1ZoneUIValueProperty); }
            set { SetValue(TopButton1ZoneUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton1ZoneList ==='

        /// <summary>
        /// TopButton1ZoneList
        /// </summary>
        public AcpListField TopButton1ZoneList
        {
            // Editing the returned object in place does not notify, so code that changes the zone
            // list's contents should assign a new object through the setter.
            get { return (AcpListField)GetValue(TopButton1ZoneListProperty); }
            set { SetValue(TopButton1ZoneListProperty, value); }
        }

        #endregion

        #region '=== TopButton2ZoneIsAcpValid ==='

        /// <summary>
        /// TopButton2ZoneIsAcpValid
        /// </summary>
        public bool TopButton2ZoneIsAcpValid
        {
            get { return (bool)GetValue(TopButton2ZoneIsAcpValidProperty); }
            set { SetValue(TopButton2ZoneIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton2ZoneIsAcpApplicable ==='

        /// <summary>
        /// TopButton2ZoneIsAcpApplicable
        /// </summary>
        public bool TopButton2ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton2ZoneIsAcpApplicableProperty); }
            set { SetValue(TopButton2ZoneIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton2ZoneIsAcpVisible ==='

        /// <summary>
        /// TopButton2ZoneIsAcpVisible
        /// </summary>
        public bool TopButton2ZoneIsAcpVisible
        {
            // Called from code, this returns the same value a binding would see, because both read
            // TopButton2ZoneIsAcpVisibleProperty.
            get { return (bool)GetValue(TopButton2ZoneIsAcpVisibleProperty); }
            set { SetValue(TopButton2ZoneIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton2ZoneIsAcpEditable ==='

        /// <summary>
        /// TopButton2ZoneIsAcpEditable
        /// </summary>
        public bool TopButton2ZoneIsAcpEditable
        {
            get { return (bool)GetValue(TopButton2ZoneIsAcpEditableProperty); }
            set { SetValue(TopButton2ZoneIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton2ZoneUIValue ==='

        /// <summary>
        /// TopButton2ZoneUIValue
        /// </summary>
        public string TopButton2ZoneUIValue
        {
            get { return (string)GetValue(TopButton2ZoneUIValueProperty); }
            // Assigning this from a background task fails with InvalidOperationException at
            // SetValue's thread check, so run the assignment on the control's Dispatcher.
            set { SetValue(TopButton2ZoneUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton2ZoneList ==='

        /// <summary>
        /// TopButton2ZoneList
        /// </summary>
        public AcpListField TopButton2ZoneList
        {
            get { return (AcpListField)GetValue(TopButton2ZoneListProperty); }
            set { SetValue(TopButton2ZoneListProperty, value); }
        }

        #endregion

        #region '=== TopButton3ZoneIsAcpValid ==='

        /// <summary>
        /// TopButton3ZoneIsAcpValid
        /// </summary>
        public bool TopButton3ZoneIsAcpValid
        {
            get { return (bool)GetValue(TopButton3ZoneIsAcpValidProperty); }
            set { SetValue(TopButton3ZoneIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton3ZoneIsAcpApplicable ==='

        /// <summary>
        /// TopButton3ZoneIsAcpApplicable
        /// </summary>
        public bool TopButton3ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton3ZoneIsAcpApplicableProperty); }
            set { SetValue(TopButton3ZoneIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton3ZoneIsAcpVisible ==='

        /// <summary>
        /// TopButton3ZoneIsAcpVisible
        /// </summary>
        public bool TopButton3ZoneIsAcpVisible
        {
            get { return (bool)GetValue(TopButton3ZoneIsAcpVisibleProperty); }
            set { SetValue(TopButton3ZoneIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton3ZoneIsAcpEditable ==='

        /// <summary>
        /// TopButton3ZoneIsAcpEditable
        /// </summary>
        public bool TopButton3ZoneIsAcpEditable
        {
            // If a style trigger sets this flag, a later call to the setter takes over, since the
            // local value outranks the trigger until it is cleared.
            get { return (bool)GetValue(TopButton3ZoneIsAcpEditableProperty); }
            set { SetValue(TopButton3ZoneIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton3ZoneUIValue ==='

        /// <summary>
        /// TopButton3ZoneUIValue
        /// </summary>
        public string TopButton3ZoneUIValue
        {
            get { return (string)GetValue(TopButton3ZoneUIValueProperty); }
            set { SetValue(TopButton3ZoneUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton3ZoneList ==='

        /// <summary>
        /// TopButton3ZoneList
        /// </summary>
        public AcpListField TopButton3ZoneList
        {
            get { return (AcpListField)GetValue(TopButton3ZoneListProperty); }
            set { SetValue(TopButton3ZoneListProperty, value); }
        }

        #endregion

        #region '=== TopButton4ZoneIsAcpValid ==='

        /// <summary>
        /// TopButton4ZoneIsAcpValid
        /// </summary>
        public bool TopButton4ZoneIsAcpValid
        {
            get { return (bool)GetValue(TopButton4ZoneIsAcpValidProperty); }
            set { SetValue(TopButton4ZoneIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton4ZoneIsAcpApplicable ==='

        /// <summary>
        /// TopButton4ZoneIsAcpApplicable
        /// </summary>
        public bool TopButton4ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton4ZoneIsAcpApplicableProperty); }
            set { SetValue(TopButton4ZoneIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton4ZoneIsAcpVisible ==='

        /// <summary>
        /// TopButton4ZoneIsAcpVisible
        /// </summary>
        public bool TopButton4ZoneIsAcpVisible
        {
            // A change to a visible flag reaches consumers only through the dependency property
            // notification; the wrapper raises no INotifyPropertyChanged event of its own.
            get { return (bool)GetValue(TopButton4ZoneIsAcpVisibleProperty); }
            set { SetValue(TopButton4ZoneIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton4ZoneIsAcpEditable ==='

        /// <summary>
        /// TopButton4ZoneIsAcpEditable
        /// </summary>
        public bool TopButton4ZoneIsAcpEditable
        {
            get { return (bool)GetValue(TopButton4ZoneIsAcpEditableProperty); }
            set { SetValue(TopButton4ZoneIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton4ZoneUIValue ==='

        /// <summary>
        /// TopButton4ZoneUIValue
        /// </summary>
        public string TopButton4ZoneUIValue
        {
            // An empty string and null are different stored values here, so switching between them
            // counts as a change and notifies bindings.
            get { return (string)GetValue(TopButton4ZoneUIValueProperty); }
            set { SetValue(TopButton4ZoneUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton4ZoneList ==='

        /// <summary>
        /// TopButton4ZoneList
        /// </summary>
        public AcpListField TopButton4ZoneList
        {
            get { return (AcpListField)GetValue(TopButton4ZoneListProperty); }
            set { SetValue(TopButton4ZoneListProperty, value); }
        }

        #endregion

        #region '=== TopButton5ZoneIsAcpValid ==='

        /// <summary>
        /// TopButton5ZoneIsAcpValid
        /// </summary>
        public bool TopButton5ZoneIsAcpValid
        {
            get { return (bool)GetValue(TopButton5ZoneIsAcpValidProperty); }
            set { SetValue(TopButton5ZoneIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton5ZoneIsAcpApplicable ==='

        /// <summary>
        /// TopButton5ZoneIsAcpApplicable
        /// </summary>
        public bool TopButton5ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton5ZoneIsAcpApplicableProperty); }
            set { SetValue(TopButton5ZoneIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton5ZoneIsAcpVisible ==='

        /// <summary>
        /// TopButton5ZoneIsAcpVisible
        /// </summary>
        public bool TopButton5ZoneIsAcpVisible
        {
            get { return (bool)GetValue(TopButton5ZoneIsAcpVisibleProperty); }
            set { SetValue(TopButton5ZoneIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton5ZoneIsAcpEditable ==='

        /// <summary>
        /// TopButton5ZoneIsAcpEditable
        /// </summary>
        public bool TopButton5ZoneIsAcpEditable
        {
            get { return (bool)GetValue(TopButton5ZoneIsAcpEditableProperty); }
            set { SetValue(TopButton5ZoneIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton5ZoneUIValue ==='

        /// <summary>
        /// TopButton5ZoneUIValue
        /// </summary>
        public string TopButton5ZoneUIValue
        {
            get { return (string)GetValue(TopButton5ZoneUIValueProperty); }
            set { SetValue(TopButton5ZoneUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton5ZoneList ==='

        /// <summary>
        /// TopButton5ZoneList
        /// </summary>
        public AcpListField TopButton5ZoneList
        {
            get { return (AcpListField)GetValue(TopButton5ZoneListProperty); }
            set { SetValue(TopButton5ZoneListProperty, value); }
        }

        #endregion

        #region '=== TopButton1ChannelIsAcpValid ==='

        /// <summary>
        /// TopButton1ChannelIsAcpValid
        /// </summary>
        public bool TopButton1ChannelIsAcpValid
        {
            // The channel groups for buttons 1 to 5 mirror the zone groups member for member, each
            // with its own identifiers. A change to a zone setting therefore never alters the
            // matching channel setting through these accessors.
            get { return (bool)GetValue(TopButton1ChannelIsAcpValidProperty); }
            set { SetValue(TopButton1ChannelIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton1ChannelIsAcpApplicable ==='

        /// <summary>
        /// TopButton1ChannelIsAcpApplicable
        /// </summary>
        public bool TopButton1ChannelIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton1ChannelIsAcpApplicableProperty); }
            set { SetValue(TopButton1ChannelIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton1ChannelIsAcpVisible ==='

        /// <summary>
        /// TopButton1ChannelIsAcpVisible
        /// </summary>
        public bool TopButton1ChannelIsAcpVisible
        {
            get { return (bool)GetValue(TopButton1ChannelIsAcpVisibleProperty); }
            set { SetValue(TopButton1ChannelIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton1ChannelIsAcpEditable ==='

        /// <summary>
        /// TopButton1ChannelIsAcpEditable
        /// </summary>
        public bool TopButton1ChannelIsAcpEditable
        {
            get { return (bool)GetValue(TopButton1ChannelIsAcpEditableProperty); }
            // Writing this flag while a TwoWay binding is attached also updates the bound source,
            // so code that sets it can change the model behind the view as well as the screen.
            set { SetValue(TopButton1ChannelIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton1ChannelUIValue ==='

        /// <summary>
        /// TopButton1ChannelUIValue
        /// </summary>
        public string TopButton1ChannelUIValue
        {
            // This returns null if null was stored, and the getter does not tie the channel text
            // to TopButton1ChannelList.
            get { return (string)GetValue(TopButton1ChannelUIValueProperty); }
            set { SetValue(TopButton1ChannelUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton1ChannelList ==='

        /// <summary>
        /// TopButton1ChannelList
        /// </summary>
        public AcpListField TopButton1ChannelList
        {
            get { return (AcpListField)GetValue(TopButton1ChannelListProperty); }
            set { SetValue(TopButton1ChannelListProperty, value); }
        }

        #endregion

        #region '=== TopButton2ChannelIsAcpValid ==='

        /// <summary>
        /// TopButton2ChannelIsAcpValid
        /// </summary>
        public bool TopButton2ChannelIsAcpValid
        {
            get { return (bool)GetValue(TopButton2ChannelIsAcpValidProperty); }
            set { SetValue(TopButton2ChannelIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton2ChannelIsAcpApplicable ==='

        /// <summary>
        /// TopButton2ChannelIsAcpApplicable
        /// </summary>
        public bool TopButton2ChannelIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton2ChannelIsAcpApplicableProperty); }
            set { SetValue(TopButton2ChannelIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton2ChannelIsAcpVisible ==='

        /// <summary>
        /// TopButton2ChannelIsAcpVisible
        /// </summary>
        public bool TopButton2ChannelIsAcpVisible
        {
            get { return (bool)GetValue(TopButton2ChannelIsAcpVisibleProperty); }
            set { SetValue(TopButton2ChannelIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton2ChannelIsAcpEditable ==='

        /// <summary>
        /// TopButton2ChannelIsAcpEditable
        /// </summary>
        public bool TopButton2ChannelIsAcpEditable
        {
            get { return (bool)GetValue(TopButton2ChannelIsAcpEditableProperty); }
            // The accessors take no lock. Ordering of access relies on the control's single UI
            // thread rather than on anything in this code.
            set { SetValue(TopButton2ChannelIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton2ChannelUIValue ==='

        /// <summary>
        /// TopButton2ChannelUIValue
        /// </summary>
        public string TopButton2ChannelUIValue
        {
            get { return (string)GetValue(TopButton2ChannelUIValueProperty); }
            set { SetValue(TopButton2ChannelUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton2ChannelList ==='

        /// <summary>
        /// TopButton2ChannelList
        /// </summary>
        public AcpListField TopButton2ChannelList
        {
            get { return (AcpListField)GetValue(TopButton2ChannelListProperty); }
            set { SetValue(TopButton2ChannelListProperty, value); }
        }

        #endregion

        #region '=== TopButton3ChannelIsAcpValid ==='

        /// <summary>
        /// TopButton3ChannelIsAcpValid
        /// </summary>
        public bool TopButton3ChannelIsAcpValid
        {
            get { return (bool)GetValue(TopButton3ChannelIsAcpValidProperty); }
            set { SetValue(TopButton3ChannelIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton3ChannelIsAcpApplicable ==='

        /// <summary>
        /// TopButton3ChannelIsAcpApplicable
        /// </summary>
        public bool TopButton3ChannelIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton3ChannelIsAcpApplicableProperty); }
            set { SetValue(TopButton3ChannelIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton3ChannelIsAcpVisible ==='

        /// <summary>
        /// TopButton3ChannelIsAcpVisible
        /// </summary>
        public bool TopButton3ChannelIsAcpVisible
        {
            get { return (bool)GetValue(TopButton3ChannelIsAcpVisibleProperty); }
            set { SetValue(TopButton3ChannelIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton3ChannelIsAcpEditable ==='

        /// <summary>
        /// TopButton3ChannelIsAcpEditable
        /// </summary>
        public bool TopButton3ChannelIsAcpEditable
        {
            get { return (bool)GetValue(TopButton3ChannelIsAcpEditableProperty); }
            set { SetValue(TopButton3ChannelIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton3ChannelUIValue ==='

        /// <summary>
        /// TopButton3ChannelUIValue
        /// </summary>
        public string TopButton3ChannelUIValue
        {
            get { return (string)GetValue(TopButton3ChannelUIValueProperty); }
            set { SetValue(TopButton3ChannelUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton3ChannelList ==='

        /// <summary>
        /// TopButton3ChannelList
        /// </summary>
        public AcpListField TopButton3ChannelList
        {
            get { return (AcpListField)GetValue(TopButton3ChannelListProperty); }
            set { SetValue(TopButton3ChannelListProperty, value); }
        }

        #endregion

        #region '=== TopButton4ChannelIsAcpValid ==='

        /// <summary>
        /// TopButton4ChannelIsAcpValid
        /// </summary>
        public bool TopButton4ChannelIsAcpValid
        {
            get { return (bool)GetValue(TopButton4ChannelIsAcpValidProperty); }
            set { SetValue(TopButton4ChannelIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton4ChannelIsAcpApplicable ==='

        /// <summary>
        /// TopButton4ChannelIsAcpApplicable
        /// </summary>
        public bool TopButton4ChannelIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton4ChannelIsAcpApplicableProperty); }
            set { SetValue(TopButton4ChannelIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton4ChannelIsAcpVisible ==='

        /// <summary>
        /// TopButton4ChannelIsAcpVisible
        /// </summary>
        public bool TopButton4ChannelIsAcpVisible
        {
            // The fourth button's channel visibility is independent of its zone visibility, so
            // setting one leaves the other as it was.
            get { return (bool)GetValue(TopButton4ChannelIsAcpVisibleProperty); }
            set { SetValue(TopButton4ChannelIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton4ChannelIsAcpEditable ==='

        /// <summary>
        /// TopButton4ChannelIsAcpEditable
        /// </summary>
        public bool TopButton4ChannelIsAcpEditable
        {
            get { return (bool)GetValue(TopButton4ChannelIsAcpEditableProperty); }
            set { SetValue(TopButton4ChannelIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton4ChannelUIValue ==='

        /// <summary>
        /// TopButton4ChannelUIValue
        /// </summary>
        public string TopButton4ChannelUIValue
        {
            get { return (string)GetValue(TopButton4ChannelUIValueProperty); }
            set { SetValue(TopButton4ChannelUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton4ChannelList ==='

        /// <summary>
        /// TopButton4ChannelList
        /// </summary>
        public AcpListField TopButton4ChannelList
        {
            get { return (AcpListField)GetValue(TopButton4ChannelListProperty); }
            set { SetValue(TopButton4ChannelListProperty, value); }
        }

        #endregion

        #region '=== TopButton5ChannelIsAcpValid ==='

        /// <summary>
        /// TopButton5ChannelIsAcpValid
        /// </summary>
        public bool TopButton5ChannelIsAcpValid
        {
            get { return (bool)GetValue(TopButton5ChannelIsAcpValidProperty); }
            set { SetValue(TopButton5ChannelIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== TopButton5ChannelIsAcpApplicable ==='

        /// <summary>
        /// TopButton5ChannelIsAcpApplicable
        /// </summary>
        public bool TopButton5ChannelIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton5ChannelIsAcpApplicableProperty); }
            set { SetValue(TopButton5ChannelIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== TopButton5ChannelIsAcpVisible ==='

        /// <summary>
        /// TopButton5ChannelIsAcpVisible
        /// </summary>
        public bool TopButton5ChannelIsAcpVisible
        {
            // This reads the effective value, so when no local value has been stored, a styled or
            // default value may be returned.
            get { return (bool)GetValue(TopButton5ChannelIsAcpVisibleProperty); }
            set { SetValue(TopButton5ChannelIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== TopButton5ChannelIsAcpEditable ==='

        /// <summary>
        /// TopButton5ChannelIsAcpEditable
        /// </summary>
        public bool TopButton5ChannelIsAcpEditable
        {
            get { return (bool)GetValue(TopButton5ChannelIsAcpEditableProperty); }
            set { SetValue(TopButton5ChannelIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== TopButton5ChannelUIValue ==='

        /// <summary>
        /// TopButton5ChannelUIValue
        /// </summary>
        public string TopButton5ChannelUIValue
        {
            get { return (string)GetValue(TopButton5ChannelUIValueProperty); }
            // Channel text goes straight to SetValue with no formatting applied, so a value
            // written as " 5" keeps its leading space.
            set { SetValue(TopButton5ChannelUIValueProperty, value); }
        }

        #endregion

        #region '=== TopButton5ChannelList ==='

        /// <summary>
        /// TopButton5ChannelList
        /// </summary>
        public AcpListField TopButton5ChannelList
        {
            get { return (AcpListField)GetValue(TopButton5ChannelListProperty); }
            set { SetValue(TopButton5ChannelListProperty, value); }
        }

        #endregion

        #region '=== LightBarTopIndexIsAcpValid ==='

        /// <summary>
        /// LightBarTopIndexIsAcpValid
        /// </summary>
        public bool LightBarTopIndexIsAcpValid
        {
            // The light-bar groups use the same member pattern as the button groups. The top and
            // left groups each have four flags, a string and an AcpListField, and the right group
            // exposes Valid and Applicable flags; none is tied to any top button by these
            // accessors.
            get { return (bool)GetValue(LightBarTopIndexIsAcpValidProperty); }
            set { SetValue(LightBarTopIndexIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== LightBarTopIndexIsAcpApplicable ==='

        /// <summary>
        /// LightBarTopIndexIsAcpApplicable
        /// </summary>
        public bool LightBarTopIndexIsAcpApplicable
        {
            get { return (bool)GetValue(LightBarTopIndexIsAcpApplicableProperty); }
            set { SetValue(LightBarTopIndexIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== LightBarTopIndexIsAcpVisible ==='

        /// <summary>
        /// LightBarTopIndexIsAcpVisible
        /// </summary>
        public bool LightBarTopIndexIsAcpVisible
        {
            get { return (bool)GetValue(LightBarTopIndexIsAcpVisibleProperty); }
            set { SetValue(LightBarTopIndexIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== LightBarTopIndexIsAcpEditable ==='

        /// <summary>
        /// LightBarTopIndexIsAcpEditable
        /// </summary>
        public bool LightBarTopIndexIsAcpEditable
        {
            get { return (bool)GetValue(LightBarTopIndexIsAcpEditableProperty); }
            // This setter stores the top light bar's editable flag as a local value, which
            // outranks any style setter until ClearValue removes it.
            set { SetValue(LightBarTopIndexIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== LightBarTopIndexUIValue ==='

        /// <summary>
        /// LightBarTopIndexUIValue
        /// </summary>
        public string LightBarTopIndexUIValue
        {
            // The light-bar index text is returned as stored. Turning it into a position in
            // LightBarTopIndexList is left to whatever reads both.
            get { return (string)GetValue(LightBarTopIndexUIValueProperty); }
            set { SetValue(LightBarTopIndexUIValueProperty, value); }
        }

        #endregion

        #region '=== LightBarTopIndexList ==='

        /// <summary>
        /// LightBarTopIndexList
        /// </summary>
        public AcpListField LightBarTopIndexList
        {
            get { return (AcpListField)GetValue(LightBarTopIndexListProperty); }
            set { SetValue(LightBarTopIndexListProperty, value); }
        }

        #endregion

        #region '=== LightBarLeftIndexIsAcpValid ==='

        /// <summary>
        /// LightBarLeftIndexIsAcpValid
        /// </summary>
        public bool LightBarLeftIndexIsAcpValid
        {
            get { return (bool)GetValue(LightBarLeftIndexIsAcpValidProperty); }
            set { SetValue(LightBarLeftIndexIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== LightBarLeftIndexIsAcpApplicable ==='

        /// <summary>
        /// LightBarLeftIndexIsAcpApplicable
        /// </summary>
        public bool LightBarLeftIndexIsAcpApplicable
        {
            get { return (bool)GetValue(LightBarLeftIndexIsAcpApplicableProperty); }
            set { SetValue(LightBarLeftIndexIsAcpApplicableProperty, value); }
        }

        #endregion

        #region '=== LightBarLeftIndexIsAcpVisible ==='

        /// <summary>
        /// LightBarLeftIndexIsAcpVisible
        /// </summary>
        public bool LightBarLeftIndexIsAcpVisible
        {
            get { return (bool)GetValue(LightBarLeftIndexIsAcpVisibleProperty); }
            // The left light bar's visibility flag is read the same way as the top light bar's,
            // but through its own identifier, so the two can differ.
            set { SetValue(LightBarLeftIndexIsAcpVisibleProperty, value); }
        }

        #endregion

        #region '=== LightBarLeftIndexIsAcpEditable ==='

        /// <summary>
        /// LightBarLeftIndexIsAcpEditable
        /// </summary>
        public bool LightBarLeftIndexIsAcpEditable
        {
            get { return (bool)GetValue(LightBarLeftIndexIsAcpEditableProperty); }
            set { SetValue(LightBarLeftIndexIsAcpEditableProperty, value); }
        }

        #endregion

        #region '=== LightBarLeftIndexUIValue ==='

        /// <summary>
        /// LightBarLeftIndexUIValue
        /// </summary>
        public string LightBarLeftIndexUIValue
        {
            get { return (string)GetValue(LightBarLeftIndexUIValueProperty); }
            set { SetValue(LightBarLeftIndexUIValueProperty, value); }
        }

        #endregion

        #region '=== LightBarLeftIndexList ==='

        /// <summary>
        /// LightBarLeftIndexList
        /// </summary>
        public AcpListField LightBarLeftIndexList
        {
            get { return (AcpListField)GetValue(LightBarLeftIndexListProperty); }
            set { SetValue(LightBarLeftIndexListProperty, value); }
        }

        #endregion

        #region '=== LightBarRightIndexIsAcpValid ==='

        /// <summary>
        /// LightBarRightIndexIsAcpValid
        /// </summary>
        public bool LightBarRightIndexIsAcpValid
        {
            // This flag is read like every other: by an unboxing cast of the effective value,
            // which needs a bool default on the identifier.
            get { return (bool)GetValue(LightBarRightIndexIsAcpValidProperty); }
            set { SetValue(LightBarRightIndexIsAcpValidProperty, value); }
        }

        #endregion

        #region '=== LightBarRightIndexIsAcpApplicable ==='

        /// <summary>
        /// LightBarRightIndexIsAcpApplicable
        /// </summary>
        public bool LightBarRightIndexIsAcpApplicable
        {
            get { return (bool)GetValue(LightBarRightIndexIsAcpApplicableProperty); }
            // Setting Applicable does not set Valid, so for the right light bar both must be
            // assigned separately when code needs them to agree.
            set { SetValue(LightBarRightIndexIsAcpApplicableProperty, value); }
        }

        #endregion
    }
}
