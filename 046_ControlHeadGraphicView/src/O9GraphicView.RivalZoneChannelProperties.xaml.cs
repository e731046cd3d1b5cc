/*
 * Exposes per-button field state of O9GraphicView as CLR properties that wrap WPF dependency
 * properties, so XAML bindings, styles and code share one value store on each control instance.
 * Properties are grouped by top button number and field (Feature, Index, StsMsgIndex, Zone,
 * Channel), and a full group holds four bool flags, a string UIValue and a list or range object.
 * No accessor validates, converts or raises events: getters cast what GetValue returns and setters
 * pass the value to SetValue, so defaults, coercion and change callbacks come from each
 * ...Property registration. All calls must run on the control's owning thread.
 */
using System.Windows.Controls;

using System.Windows;
using System.Windows.Markup;
using System.Resources;
using System.Linq.Expressions;

using AcpBusinessLayer;
using IgsControls;
using ComLib;

namespace ControlHeadGraphicView
{
    public partial class O9GraphicView : UserControl, IComponentConnector
    {
        /// <summary>
        /// Text value of the TopButton2 Index group, paired with the list below. Like every UIValue
        /// in this class it is typed string, so any parsing into a number or list entry happens
        /// outside these accessors.
        /// </summary>
        public string TopButton2IndexUIValue
        {
            // The (string) reference cast lets null through, so an unset or cleared value comes
            // back as null unless the registered default is something else. A stored object that
            // is not a string would make this getter throw InvalidCastException.
            get { return (string)GetValue(TopButton2IndexUIValueProperty); }
            // WPF bindings and XAML attribute values write the dependency property directly
            // without calling this setter. Logic added here would therefore run only when code
            // assigns the CLR property; anything that must run on every change belongs in a
            // property-changed callback.
            set { SetValue(TopButton2IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Holds an AcpListField by reference. Storing a different object through the setter is a
        /// dependency property change, but storing the same reference again, or mutating the
        /// contents of the stored object, is not seen as one, because WPF compares the old and new
        /// values.
        /// </summary>
        public AcpListField TopButton2IndexList
        {
            // A null stored value passes the cast and is returned as null, so code reading the
            // list directly must check for null before enumerating or querying it.
            get { return (AcpListField)GetValue(TopButton2IndexListProperty); }
            set { SetValue(TopButton2IndexListProperty, value); }
        }

        /// <summary>
        /// Starts the TopButton3 Feature group, with all six members in the order Valid,
        /// Applicable, Visible, Editable, UIValue, List. The Index, Zone and Channel groups below
        /// repeat this order, and the StsMsgIndex groups swap the List for a Range.
        /// </summary>
        public bool TopButton3FeatureIsAcpValid
        {
            // (bool) unboxes the stored object, so this getter works only while the stored value
            // is a boxed bool. A null would throw NullReferenceException and any other type would
            // throw InvalidCastException.
            get { return (bool)GetValue(TopButton3FeatureIsAcpValidProperty); }
            // Assigning from code sets a local value, which outranks styles and the default. For
            // example, if a style sets this flag to false and code assigns true, GetValue returns
            // true until ClearValue removes the local value, after which the style's false applies
            // again. A OneWay binding on the property is replaced by the assignment, while a
            // TwoWay binding stays and pushes the value to its source.
            set { SetValue(TopButton3FeatureIsAcpValidProperty, value); }
        }

        /// <summary>
        /// The four flags of a group are independent dependency properties. Nothing in these
        /// accessors ties Visible to Applicable or Editable to Valid, so any rule linking them must
        /// be kept by whoever sets them.
        /// </summary>
        public bool TopButton3FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton3FeatureIsAcpApplicableProperty); }
            set { SetValue(TopButton3FeatureIsAcpApplicableProperty, value); }
        }

        public bool TopButton3FeatureIsAcpVisible
        {
            // GetValue returns the effective value after WPF's precedence rules. The result can
            // therefore come from a binding, style, trigger or the registered default rather than
            // from the last value assigned through the setter.
            get { return (bool)GetValue(TopButton3FeatureIsAcpVisibleProperty); }
            set { SetValue(TopButton3FeatureIsAcpVisibleProperty, value); }
        }

        public bool TopButton3FeatureIsAcpEditable
        {
            get { return (bool)GetValue(TopButton3FeatureIsAcpEditableProperty); }
            // SetValue checks the calling thread through DispatcherObject and throws
            // InvalidOperationException off the owning thread. Background work must marshal
            // through the control's Dispatcher before assigning this or any other property here.
            set { SetValue(TopButton3FeatureIsAcpEditableProperty, value); }
        }

        public string TopButton3FeatureUIValue
        {
            get { return (string)GetValue(TopButton3FeatureUIValueProperty); }
            // Assigning null stores null as a local value, which is not the same as ClearValue.
            // The local null hides styles and the registered default, whereas ClearValue lets them
            // apply again.
            set { SetValue(TopButton3FeatureUIValueProperty, value); }
        }

        /// <summary>
        /// Each group's list is a separate property. Two buttons share one AcpListField only if the
        /// same reference is stored in both, and a change to that shared object's contents then
        /// shows in both without raising a property change for either.
        /// </summary>
        public AcpListField TopButton3FeatureList
        {
            get { return (AcpListField)GetValue(TopButton3FeatureListProperty); }
            set { SetValue(TopButton3FeatureListProperty, value); }
        }

        /// <summary>
        /// Index groups carry the same six member kinds as the Feature groups but use their own
        /// identifiers. Setting TopButton3IndexIsAcpValid leaves TopButton3FeatureIsAcpValid
        /// untouched, and the reverse also holds.
        /// </summary>
        public bool TopButton3IndexIsAcpValid
        {
            get { return (bool)GetValue(TopButton3IndexIsAcpValidProperty); }
            set { SetValue(TopButton3IndexIsAcpValidProperty, value); }
        }

        public bool TopButton3IndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton3IndexIsAcpApplicableProperty); }
            set { SetValue(TopButton3IndexIsAcpApplicableProperty, value); }
        }

        public bool TopButton3IndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton3IndexIsAcpVisibleProperty); }
            set { SetValue(TopButton3IndexIsAcpVisibleProperty, value); }
        }

        public bool TopButton3IndexIsAcpEditable
        {
            get { return (bool)GetValue(TopButton3IndexIsAcpEditableProperty); }
            set { SetValue(TopButton3IndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Text and list are separate properties with no link in these accessors. A UIValue with no
        /// matching entry in TopButton3IndexList is still stored as given, so matching text to a
        /// list entry is left to whatever reads both.
        /// </summary>
        public string TopButton3IndexUIValue
        {
            get { return (string)GetValue(TopButton3IndexUIValueProperty); }
            set { SetValue(TopButton3IndexUIValueProperty, value); }
        }

        public AcpListField TopButton3IndexList
        {
            get { return (AcpListField)GetValue(TopButton3IndexListProperty); }
            set { SetValue(TopButton3IndexListProperty, value); }
        }

        /// <summary>
        /// Each wrapper's name matches its identifier without the Property suffix. WPF tooling and
        /// XAML expect a wrapper named X for an identifier XProperty registered under X, so a new
        /// member needs all three names kept in step.
        /// </summary>
        public bool TopButton4FeatureIsAcpValid
        {
            get { return (bool)GetValue(TopButton4FeatureIsAcpValidProperty); }
            set { SetValue(TopButton4FeatureIsAcpValidProperty, value); }
        }

        public bool TopButton4FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton4FeatureIsAcpApplicableProperty); }
            set { SetValue(TopButton4FeatureIsAcpApplicableProperty, value); }
        }

        public bool TopButton4FeatureIsAcpVisible
        {
            get { return (bool)GetValue(TopButton4FeatureIsAcpVisibleProperty); }
            set { SetValue(TopButton4FeatureIsAcpVisibleProperty, value); }
        }

        public bool TopButton4FeatureIsAcpEditable
        {
            get { return (bool)GetValue(TopButton4FeatureIsAcpEditableProperty); }
            set { SetValue(TopButton4FeatureIsAcpEditableProperty, value); }
        }

        public string TopButton4FeatureUIValue
        {
            get { return (string)GetValue(TopButton4FeatureUIValueProperty); }
            set { SetValue(TopButton4FeatureUIValueProperty, value); }
        }

        public AcpListField TopButton4FeatureList
        {
            get { return (AcpListField)GetValue(TopButton4FeatureListProperty); }
            set { SetValue(TopButton4FeatureListProperty, value); }
        }

        /// <summary>
        /// Every flag of every group is its own property, with no aggregate among these accessors.
        /// Marking a whole button invalid means setting its Feature, Index, StsMsgIndex, Zone and
        /// Channel IsAcpValid flags one by one.
        /// </summary>
        public bool TopButton4IndexIsAcpValid
        {
            get { return (bool)GetValue(TopButton4IndexIsAcpValidProperty); }
            set { SetValue(TopButton4IndexIsAcpValidProperty, value); }
        }

        public bool TopButton4IndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton4IndexIsAcpApplicableProperty); }
            set { SetValue(TopButton4IndexIsAcpApplicableProperty, value); }
        }

        public bool TopButton4IndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton4IndexIsAcpVisibleProperty); }
            set { SetValue(TopButton4IndexIsAcpVisibleProperty, value); }
        }

        public bool TopButton4IndexIsAcpEditable
        {
            get { return (bool)GetValue(TopButton4IndexIsAcpEditableProperty); }
            set { SetValue(TopButton4IndexIsAcpEditableProperty, value); }
        }

        public string TopButton4IndexUIValue
        {
            get { return (string)GetValue(TopButton4IndexUIValueProperty); }
            set { SetValue(TopButton4IndexUIValueProperty, value); }
        }

        public AcpListField TopButton4IndexList
        {
            get { return (AcpListField)GetValue(TopButton4IndexListProperty); }
            set { SetValue(TopButton4IndexListProperty, value); }
        }

        /// <summary>
        /// Bindings such as Path=TopButton5FeatureIsAcpValid resolve by these exact names. Renaming
        /// a wrapper without its identifier and registration breaks such bindings silently, because
        /// WPF reports a failed path as trace output rather than throwing.
        /// </summary>
        public bool TopButton5FeatureIsAcpValid
        {
            get { return (bool)GetValue(TopButton5FeatureIsAcpValidProperty); }
            set { SetValue(TopButton5FeatureIsAcpValidProperty, value); }
        }

        public bool TopButton5FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton5FeatureIsAcpApplicableProperty); }
            set { SetValue(TopButton5FeatureIsAcpApplicableProperty, value); }
        }

        public bool TopButton5FeatureIsAcpVisible
        {
            get { return (bool)GetValue(TopButton5FeatureIsAcpVisibleProperty); }
            set { SetValue(TopButton5FeatureIsAcpVisibleProperty, value); }
        }

        public bool TopButton5FeatureIsAcpEditable
        {
            get { return (bool)GetValue(TopButton5FeatureIsAcpEditableProperty); }
            set { SetValue(TopButton5FeatureIsAcpEditableProperty, value); }
        }

        public string TopButton5FeatureUIValue
        {
            get { return (string)GetValue(TopButton5FeatureUIValueProperty); }
            set { SetValue(TopButton5FeatureUIValueProperty, value); }
        }

        public AcpListField TopButton5FeatureList
        {
            get { return (AcpListField)GetValue(TopButton5FeatureListProperty); }
            set { SetValue(TopButton5FeatureListProperty, value); }
        }

        public bool TopButton5IndexIsAcpValid
        {
            get { return (bool)GetValue(TopButton5IndexIsAcpValidProperty); }
            set { SetValue(TopButton5IndexIsAcpValidProperty, value); }
        }

        public bool TopButton5IndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton5IndexIsAcpApplicableProperty); }
            set { SetValue(TopButton5IndexIsAcpApplicableProperty, value); }
        }

        public bool TopButton5IndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton5IndexIsAcpVisibleProperty); }
            set { SetValue(TopButton5IndexIsAcpVisibleProperty, value); }
        }

        public bool TopButton5IndexIsAcpEditable
        {
            get { return (bool)GetValue(TopButton5IndexIsAcpEditableProperty); }
            set { SetValue(TopButton5IndexIsAcpEditableProperty, value); }
        }

        public string TopButton5IndexUIValue
        {
            get { return (string)GetValue(TopButton5IndexUIValueProperty); }
            set { SetValue(TopButton5IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Last of the Index groups, for button 5. Like the other lists, it returns whatever
        /// AcpListField reference is stored, or null when none is.
        /// </summary>
        public AcpListField TopButton5IndexList
        {
            get { return (AcpListField)GetValue(TopButton5IndexListProperty); }
            set { SetValue(TopButton5IndexListProperty, value); }
        }

        /// <summary>
        /// StsMsgIndex groups differ from the others only in their last member, an
        /// AcpRangeField&lt;int, string&gt; instead of an AcpListField. The four flags and the
        /// UIValue behave as in the other groups.
        /// </summary>
        public bool TopButton1StsMsgIndexIsAcpValid
        {
            get { return (bool)GetValue(TopButton1StsMsgIndexIsAcpValidProperty); }
            set { SetValue(TopButton1StsMsgIndexIsAcpValidProperty, value); }
        }

        public bool TopButton1StsMsgIndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton1StsMsgIndexIsAcpApplicableProperty); }
            set { SetValue(TopButton1StsMsgIndexIsAcpApplicableProperty, value); }
        }

        public bool TopButton1StsMsgIndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton1StsMsgIndexIsAcpVisibleProperty); }
            set { SetValue(TopButton1StsMsgIndexIsAcpVisibleProperty, value); }
        }

        public bool TopButton1StsMsgIndexIsAcpEditable
        {
            get { return (bool)GetValue(TopButton1StsMsgIndexIsAcpEditableProperty); }
            set { SetValue(TopButton1StsMsgIndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Even though the paired range is typed with int, this value is held as string. Converting
        /// between this text and the range's int values is not done here, so the text "7" and the
        /// int 7 are not compared by these accessors.
        /// </summary>
        public string TopButton1StsMsgIndexUIValue
        {
            get { return (string)GetValue(TopButton1StsMsgIndexUIValueProperty); }
            set { SetValue(TopButton1StsMsgIndexUIValueProperty, value); }
        }

        /// <summary>
        /// The getter's cast names the closed generic type AcpRangeField&lt;int, string&gt;. An
        /// AcpRangeField with other type arguments is a different type and would fail the cast, so
        /// every StsMsgIndex range must be built with int and string.
        /// </summary>
        public AcpRangeField<int, string> TopButton1StsMsgIndexRange
        {
            // Null passes this reference cast and is returned as is, so code reading the range
            // must handle an unset value before using its bounds.
            get { return (AcpRangeField<int, string>)GetValue(TopButton1StsMsgIndexRangeProperty); }
            set { SetValue(TopButton1StsMsgIndexRangeProperty, value); }
        }

        public bool TopButton2StsMsgIndexIsAcpValid
        {
            get { return (bool)GetValue(TopButton2StsMsgIndexIsAcpValidProperty); }
            set { SetValue(TopButton2StsMsgIndexIsAcpValidProperty, value); }
        }

        public bool TopButton2StsMsgIndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton2StsMsgIndexIsAcpApplicableProperty); }
            set { SetValue(TopButton2StsMsgIndexIsAcpApplicableProperty, value); }
        }

        public bool TopButton2StsMsgIndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton2StsMsgIndexIsAcpVisibleProperty); }
            set { SetValue(TopButton2StsMsgIndexIsAcpVisibleProperty, value); }
        }

        public bool TopButton2StsMsgIndexIsAcpEditable
        {
            get { return (bool)GetValue(TopButton2StsMsgIndexIsAcpEditableProperty); }
            set { SetValue(TopButton2StsMsgIndexIsAcpEditableProperty, value); }
        }

        public string TopButton2StsMsgIndexUIValue
        {
            get { return (string)GetValue(TopButton2StsMsgIndexUIValueProperty); }
            set { SetValue(TopButton2StsMsgIndexUIValueProperty, value); }
        }

        /// <summary>
        /// Each button's range is a separate property. Buttons may hold different range objects or
        /// one shared reference, and the getter returns whichever reference was stored for this
        /// button.
        /// </summary>
        public AcpRangeField<int, string> TopButton2StsMsgIndexRange
        {
            get { return (AcpRangeField<int, string>)GetValue(TopButton2StsMsgIndexRangeProperty); }
            set { SetValue(TopButton2StsMsgIndexRangeProperty, value); }
        }

        public bool TopButton3StsMsgIndexIsAcpValid
        {
            get { return (bool)GetValue(TopButton3StsMsgIndexIsAcpValidProperty); }
            set { SetValue(TopButton3StsMsgIndexIsAcpValidProperty, value); }
        }

        public bool TopButton3StsMsgIndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton3StsMsgIndexIsAcpApplicableProperty); }
            set { SetValue(TopButton3StsMsgIndexIsAcpApplicableProperty, value); }
        }

        public bool TopButton3StsMsgIndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton3StsMsgIndexIsAcpVisibleProperty); }
            set { SetValue(TopButton3StsMsgIndexIsAcpVisibleProperty, value); }
        }

        public bool TopButton3StsMsgIndexIsAcpEditable
        {
            get { return (bool)GetValue(TopButton3StsMsgIndexIsAcpEditableProperty); }
            set { SetValue(TopButton3StsMsgIndexIsAcpEditableProperty, value); }
        }

        public string TopButton3StsMsgIndexUIValue
        {
            get { return (string)GetValue(TopButton3StsMsgIndexUIValueProperty); }
            set { SetValue(TopButton3StsMsgIndexUIValueProperty, value); }
        }

        public AcpRangeField<int, string> TopButton3StsMsgIndexRange
        {
            get { return (AcpRangeField<int, string>)GetValue(TopButton3StsMsgIndexRangeProperty); }
            set { SetValue(TopButton3StsMsgIndexRangeProperty, value); }
        }

        public bool TopButton4StsMsgIndexIsAcpValid
        {
            get { return (bool)GetValue(TopButton4StsMsgIndexIsAcpValidProperty); }
            set { SetValue(TopButton4StsMsgIndexIsAcpValidProperty, value); }
        }

        public bool TopButton4StsMsgIndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton4StsMsgIndexIsAcpApplicableProperty); }
            set { SetValue(TopButton4StsMsgIndexIsAcpApplicableProperty, value); }
        }

        public bool TopButton4StsMsgIndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton4StsMsgIndexIsAcpVisibleProperty); }
            set { SetValue(TopButton4StsMsgIndexIsAcpVisibleProperty, value); }
        }

        public bool TopButton4StsMsgIndexIsAcpEditable
        {
            get { return (bool)GetValue(TopButton4StsMsgIndexIsAcpEditableProperty); }
            set { SetValue(TopButton4StsMsgIndexIsAcpEditableProperty, value); }
        }

        public string TopButton4StsMsgIndexUIValue
        {
            get { return (string)GetValue(TopButton4StsMsgIndexUIValueProperty); }
            set { SetValue(TopButton4StsMsgIndexUIValueProperty, value); }
        }

        /// <summary>
        /// The StsMsgIndex groups run from button 1 to 5 with identical shapes. Adding a button
        /// means adding all six wrappers and their identifiers in the same order and naming.
        /// </summary>
        public AcpRangeField<int, string> TopButton4StsMsgIndexRange
        {
            get { return (AcpRangeField<int, string>)GetValue(TopButton4StsMsgIndexRangeProperty); }
            set { SetValue(TopButton4StsMsgIndexRangeProperty, value); }
        }

        public bool TopButton5StsMsgIndexIsAcpValid
        {
            get { return (bool)GetValue(TopButton5StsMsgIndexIsAcpValidProperty); }
            set { SetValue(TopButton5StsMsgIndexIsAcpValidProperty, value); }
        }

        public bool TopButton5StsMsgIndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton5StsMsgIndexIsAcpApplicableProperty); }
            set { SetValue(TopButton5StsMsgIndexIsAcpApplicableProperty, value); }
        }

        public bool TopButton5StsMsgIndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton5StsMsgIndexIsAcpVisibleProperty); }
            set { SetValue(TopButton5StsMsgIndexIsAcpVisibleProperty, value); }
        }

        public bool TopButton5StsMsgIndexIsAcpEditable
        {
            get { return (bool)GetValue(TopButton5StsMsgIndexIsAcpEditableProperty); }
            set { SetValue(TopButton5StsMsgIndexIsAcpEditableProperty, value); }
        }

        public string TopButton5StsMsgIndexUIValue
        {
            get { return (string)GetValue(TopButton5StsMsgIndexUIValueProperty); }
            set { SetValue(TopButton5StsMsgIndexUIValueProperty, value); }
        }

        public AcpRangeField<int, string> TopButton5StsMsgIndexRange
        {
            get { return (AcpRangeField<int, string>)GetValue(TopButton5StsMsgIndexRangeProperty); }
            set { SetValue(TopButton5StsMsgIndexRangeProperty, value); }
        }

        /// <summary>
        /// Zone groups return to the list shape: four flags, a string UIValue and an AcpListField,
        /// one group for each of buttons 1 to 5.
        /// </summary>
        public bool TopButton1ZoneIsAcpValid
        {
            get { return (bool)GetValue(TopButton1ZoneIsAcpValidProperty); }
            set { SetValue(TopButton1ZoneIsAcpValidProperty, value); }
        }

        public bool TopButton1ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton1ZoneIsAcpApplicableProperty); }
            set { SetValue(TopButton1ZoneIsAcpApplicableProperty, value); }
        }

        public bool TopButton1ZoneIsAcpVisible
        {
            get { return (bool)GetValue(TopButton1ZoneIsAcpVisibleProperty); }
            set { SetValue(TopButton1ZoneIsAcpVisibleProperty, value); }
        }

        public bool TopButton1ZoneIsAcpEditable
        {
            get { return (bool)GetValue(TopButton1ZoneIsAcpEditableProperty); }
            set { SetValue(TopButton1ZoneIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Text for button 1's zone. Reading it yields the effective value, so a binding or style
        /// can supply it even when no code has assigned one.
        /// </summary>
        public string TopButton1ZoneUIValue
        {
            get { return (string)GetValue(TopButton1ZoneUIValueProperty); }
            set { SetValue(TopButton1ZoneUIValueProperty, value); }
        }

        /// <summary>
        /// Zone list for button 1. Replacing the object raises a property change, but editing the
        /// contents of the stored list does not.
        /// </summary>
        public AcpListField TopButton1ZoneList
        {
            get { return (AcpListField)GetValue(TopButton1ZoneListProperty); }
            set { SetValue(TopButton1ZoneListProperty, value); }
        }

        public bool TopButton2ZoneIsAcpValid
        {
            get { return (bool)GetValue(TopButton2ZoneIsAcpValidProperty); }
            set { SetValue(TopButton2ZoneIsAcpValidProperty, value); }
        }

        public bool TopButton2ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton2ZoneIsAcpApplicableProperty); }
            set { SetValue(TopButton2ZoneIsAcpApplicableProperty, value); }
        }

        public bool TopButton2ZoneIsAcpVisible
        {
            get { return (bool)GetValue(TopButton2ZoneIsAcpVisibleProperty); }
            set { SetValue(TopButton2ZoneIsAcpVisibleProperty, value); }
        }

        public bool TopButton2ZoneIsAcpEditable
        {
            get { return (bool)GetValue(TopButton2ZoneIsAcpEditableProperty); }
            set { SetValue(TopButton2ZoneIsAcpEditableProperty, value); }
        }

        public string TopButton2ZoneUIValue
        {
            get { return (string)GetValue(TopButton2ZoneUIValueProperty); }
            set { SetValue(TopButton2ZoneUIValueProperty, value); }
        }

        public AcpListField TopButton2ZoneList
        {
            get { return (AcpListField)GetValue(TopButton2ZoneListProperty); }
            set { SetValue(TopButton2ZoneListProperty, value); }
        }

        public bool TopButton3ZoneIsAcpValid
        {
            get { return (bool)GetValue(TopButton3ZoneIsAcpValidProperty); }
            set { SetValue(TopButton3ZoneIsAcpValidProperty, value); }
        }

        public bool TopButton3ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton3ZoneIsAcpApplicableProperty); }
            set { SetValue(TopButton3ZoneIsAcpApplicableProperty, value); }
        }

        public bool TopButton3ZoneIsAcpVisible
        {
            get { return (bool)GetValue(TopButton3ZoneIsAcpVisibleProperty); }
            set { SetValue(TopButton3ZoneIsAcpVisibleProperty, value); }
        }

        public bool TopButton3ZoneIsAcpEditable
        {
            get { return (bool)GetValue(TopButton3ZoneIsAcpEditableProperty); }
            set { SetValue(TopButton3ZoneIsAcpEditableProperty, value); }
        }

        public string TopButton3ZoneUIValue
        {
            get { return (string)GetValue(TopButton3ZoneUIValueProperty); }
            set { SetValue(TopButton3ZoneUIValueProperty, value); }
        }

        public AcpListField TopButton3ZoneList
        {
            get { return (AcpListField)GetValue(TopButton3ZoneListProperty); }
            set { SetValue(TopButton3ZoneListProperty, value); }
        }

        public bool TopButton4ZoneIsAcpValid
        {
            get { return (bool)GetValue(TopButton4ZoneIsAcpValidProperty); }
            set { SetValue(TopButton4ZoneIsAcpValidProperty, value); }
        }

        public bool TopButton4ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton4ZoneIsAcpApplicableProperty); }
            set { SetValue(TopButton4ZoneIsAcpApplicableProperty, value); }
        }

        public bool TopButton4ZoneIsAcpVisible
        {
            get { return (bool)GetValue(TopButton4ZoneIsAcpVisibleProperty); }
            set { SetValue(TopButton4ZoneIsAcpVisibleProperty, value); }
        }

        public bool TopButton4ZoneIsAcpEditable
        {
            get { return (bool)GetValue(TopButton4ZoneIsAcpEditableProperty); }
            set { SetValue(TopButton4ZoneIsAcpEditableProperty, value); }
        }

        public string TopButton4ZoneUIValue
        {
            get { return (string)GetValue(TopButton4ZoneUIValueProperty); }
            set { SetValue(TopButton4ZoneUIValueProperty, value); }
        }

        /// <summary>
        /// As with the other lists, the getter cast accepts any AcpListField or subclass instance
        /// and null. Consumers relying on a specific subclass must check the type themselves.
        /// </summary>
        public AcpListField TopButton4ZoneList
        {
            get { return (AcpListField)GetValue(TopButton4ZoneListProperty); }
            set { SetValue(TopButton4ZoneListProperty, value); }
        }

        public bool TopButton5ZoneIsAcpValid
        {
            get { return (bool)GetValue(TopButton5ZoneIsAcpValidProperty); }
            set { SetValue(TopButton5ZoneIsAcpValidProperty, value); }
        }

        public bool TopButton5ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton5ZoneIsAcpApplicableProperty); }
            set { SetValue(TopButton5ZoneIsAcpApplicableProperty, value); }
        }

        public bool TopButton5ZoneIsAcpVisible
        {
            get { return (bool)GetValue(TopButton5ZoneIsAcpVisibleProperty); }
            set { SetValue(TopButton5ZoneIsAcpVisibleProperty, value); }
        }

        public bool TopButton5ZoneIsAcpEditable
        {
            get { return (bool)GetValue(TopButton5ZoneIsAcpEditableProperty); }
            set { SetValue(TopButton5ZoneIsAcpEditableProperty, value); }
        }

        public string TopButton5ZoneUIValue
        {
            get { return (string)GetValue(TopButton5ZoneUIValueProperty); }
            set { SetValue(TopButton5ZoneUIValueProperty, value); }
        }

        /// <summary>
        /// Last Zone member, for button 5. The next group starts the Channel properties in the same
        /// six-member layout.
        /// </summary>
        public AcpListField TopButton5ZoneList
        {
            get { return (AcpListField)GetValue(TopButton5ZoneListProperty); }
            set { SetValue(TopButton5ZoneListProperty, value); }
        }

        /// <summary>
        /// Channel groups follow the Zone layout, with an AcpListField as the last member of each
        /// complete group, and use their own identifiers per button.
        /// </summary>
        public bool TopButton1ChannelIsAcpValid
        {
            get { return (bool)GetValue(TopButton1ChannelIsAcpValidProperty); }
            set { SetValue(TopButton1ChannelIsAcpValidProperty, value); }
        }

        public bool TopButton1ChannelIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton1ChannelIsAcpApplicableProperty); }
            set { SetValue(TopButton1ChannelIsAcpApplicableProperty, value); }
        }

        public bool TopButton1ChannelIsAcpVisible
        {
            get { return (bool)GetValue(TopButton1ChannelIsAcpVisibleProperty); }
            set { SetValue(TopButton1ChannelIsAcpVisibleProperty, value); }
        }

        public bool TopButton1ChannelIsAcpEditable
        {
            get { return (bool)GetValue(TopButton1ChannelIsAcpEditableProperty); }
            set { SetValue(TopButton1ChannelIsAcpEditableProperty, value); }
        }

        public string TopButton1ChannelUIValue
        {
            get { return (string)GetValue(TopButton1ChannelUIValueProperty); }
            set { SetValue(TopButton1ChannelUIValueProperty, value); }
        }

        /// <summary>
        /// Channel list for button 1. It is independent of TopButton1ZoneList; the two are neither
        /// linked nor kept in step by these accessors.
        /// </summary>
        public AcpListField TopButton1ChannelList
        {
            get { return (AcpListField)GetValue(TopButton1ChannelListProperty); }
            set { SetValue(TopButton1ChannelListProperty, value); }
        }

        public bool TopButton2ChannelIsAcpValid
        {
            get { return (bool)GetValue(TopButton2ChannelIsAcpValidProperty); }
            set { SetValue(TopButton2ChannelIsAcpValidProperty, value); }
        }

        public bool TopButton2ChannelIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton2ChannelIsAcpApplicableProperty); }
            set { SetValue(TopButton2ChannelIsAcpApplicableProperty, value); }
        }

        public bool TopButton2ChannelIsAcpVisible
        {
            get { return (bool)GetValue(TopButton2ChannelIsAcpVisibleProperty); }
            set { SetValue(TopButton2ChannelIsAcpVisibleProperty, value); }
        }

        public bool TopButton2ChannelIsAcpEditable
        {
            get { return (bool)GetValue(TopButton2ChannelIsAcpEditableProperty); }
            set { SetValue(TopButton2ChannelIsAcpEditableProperty, value); }
        }

        public string TopButton2ChannelUIValue
        {
            get { return (string)GetValue(TopButton2ChannelUIValueProperty); }
            set { SetValue(TopButton2ChannelUIValueProperty, value); }
        }

        public AcpListField TopButton2ChannelList
        {
            get { return (AcpListField)GetValue(TopButton2ChannelListProperty); }
            set { SetValue(TopButton2ChannelListProperty, value); }
        }

        /// <summary>
        /// Button 3's Channel group repeats the Valid, Applicable, Visible, Editable, UIValue, List
        /// order used by buttons 1 and 2.
        /// </summary>
        public bool TopButton3ChannelIsAcpValid
        {
            get { return (bool)GetValue(TopButton3ChannelIsAcpValidProperty); }
            set { SetValue(TopButton3ChannelIsAcpValidProperty, value); }
        }

        public bool TopButton3ChannelIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton3ChannelIsAcpApplicableProperty); }
            set { SetValue(TopButton3ChannelIsAcpApplicableProperty, value); }
        }

        public bool TopButton3ChannelIsAcpVisible
        {
            get { return (bool)GetValue(TopButton3ChannelIsAcpVisibleProperty); }
            set { SetValue(TopButton3ChannelIsAcpVisibleProperty, value); }
        }

        public bool TopButton3ChannelIsAcpEditable
        {
            get { return (bool)GetValue(TopButton3ChannelIsAcpEditableProperty); }
            set { SetValue(TopButton3ChannelIsAcpEditableProperty, value); }
        }

        public string TopButton3ChannelUIValue
        {
            get { return (string)GetValue(TopButton3ChannelUIValueProperty); }
            set { SetValue(TopButton3ChannelUIValueProperty, value); }
        }

        public AcpListField TopButton3ChannelList
        {
            get { return (AcpListField)GetValue(TopButton3ChannelListProperty); }
            set { SetValue(TopButton3ChannelListProperty, value); }
        }

        /// <summary>
        /// Wraps TopButton4ChannelIsAcpValidProperty like the other IsAcpValid flags. The getter
        /// unboxes the stored value and the setter stores a local value on the owning thread.
        /// </summary>
        public bool TopButton4ChannelIsAcpValid
        {
            get { return (bool)GetValue(TopButton4ChannelIsAcpValidProperty); }
            set { SetValue(TopButton4ChannelIsAcpValidProperty, value); }
        }
    }
}
