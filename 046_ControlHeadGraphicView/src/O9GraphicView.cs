/*
 * Exposes per-button state of a WPF UserControl as typed CLR properties. Bottom buttons 3 to 5 and
 * top buttons 1 and 2 each have a feature group and an index group, each group carrying four flags
 * (valid, applicable, visible, editable), and most also carry a display string and an
 * AcpListField. Top buttons 1 to 5 each have two label lines, and each line carries a value
 * string, the same four flags and an AcpUI.AcpTextBox. Every accessor only forwards to GetValue or
 * SetValue with the dependency property identifier of the same name, so the WPF property system
 * holds all of the state. Bindings, styles, defaults and change notification all flow through that
 * system, and no accessor validates, converts or caches anything.
 */
using AcpBusinessLayer;
using SeldeTro;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace ControlHeadGraphicView
{
    /// <summary>
    /// Interaction logic for O9GraphicView.xaml
    /// </summary>
    public partial class O9GraphicView : UserControl
    {
        /// <summary>
        /// Has no backing field: the value lives in the property system under
        /// BottomButton3FeatureIsAcpValidProperty. A read returns the current effective value,
        /// whether that came from a local assignment, a binding, a style setter or the registered
        /// default.
        /// </summary>
        public bool BottomButton3FeatureIsAcpValid
        {
            get
            {
                // The (bool) cast unboxes the object that GetValue returns. It throws if the
                // stored value is null or is not a bool, so the registered default and any value
                // written through the identifier must be a real bool. The setter's bool parameter
                // cannot introduce null.
                return (bool)GetValue(BottomButton3FeatureIsAcpValidProperty);
            }
            // Bindings, styles and XAML attributes write through the identifier with SetValue, not
            // through this setter. Any code added inside the setter therefore runs only when C#
            // code assigns the property by name.
            set
            {
                // SetValue gives the property a local value. On a target with a OneWay binding,
                // this replaces the binding; on a TwoWay binding, the value is pushed back to the
                // source instead. After that, later source changes stop reaching a OneWay target.
                SetValue(BottomButton3FeatureIsAcpValidProperty, value);
            }
        }

        /// <summary>
        /// Applicable is an independent property, separate from valid, visible and editable. None
        /// of these accessors derives one flag from another, so setting applicable to false leaves
        /// the other three exactly as they were.
        /// </summary>
        public bool BottomButton3FeatureIsAcpApplicable
        {
            get
            {
                // GetValue and SetValue go through the DependencyObject, which checks thread
                // access. Reading or writing from any thread other than the one that created the
                // control throws InvalidOperationException.
                return (bool)GetValue(BottomButton3FeatureIsAcpApplicableProperty);
            }
            set
            {
                SetValue(BottomButton3FeatureIsAcpApplicableProperty, value);
            }
        }

        /// <summary>
        /// Visibility is stored as a bool, not as the WPF Visibility enum. Anything that shows or
        /// hides an element from this flag must map true and false to Visibility values itself.
        /// </summary>
        public bool BottomButton3FeatureIsAcpVisible
        {
            get
            {
                // A false read here is an ordinary stored value, not an unset marker. The getter
                // cannot tell whether false came from the default, a style or an assignment.
                return (bool)GetValue(BottomButton3FeatureIsAcpVisibleProperty);
            }
            set
            {
                SetValue(BottomButton3FeatureIsAcpVisibleProperty, value);
            }
        }

        /// <summary>
        /// Editable is only a stored bool. Writing false changes this value and whatever is bound
        /// to it; these accessors touch no IsEnabled or read-only state on any element.
        /// </summary>
        public bool BottomButton3FeatureIsAcpEditable
        {
            get
            {
                return (bool)GetValue(BottomButton3FeatureIsAcpEditableProperty);
            }
            set
            {
                // Change notification fires only when the effective value changes. Setting true,
                // then true again, notifies bound targets once, after the first assignment.
                SetValue(BottomButton3FeatureIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// The feature's display text is a plain string. The (string) cast lets null through
        /// unchanged, so a reader gets null back rather than an exception, unlike the bool getters
        /// above.
        /// </summary>
        public string BottomButton3FeatureUIValue
        {
            get
            {
                // A stored value that is not a string, written through the identifier, makes this
                // cast throw InvalidCastException. Null and any string pass.
                return (string)GetValue(BottomButton3FeatureUIValueProperty);
            }
            set
            {
                // The string is stored verbatim: no trimming, parsing or length check happens
                // here. Assigning "  A " reads back as "  A ", and the empty string stays distinct
                // from null.
                SetValue(BottomButton3FeatureUIValueProperty, value);
            }
        }

        /// <summary>
        /// Holds the list data for the feature as an AcpListField. The cast accepts null, and any
        /// other type stored under the identifier throws InvalidCastException.
        /// </summary>
        public AcpListField BottomButton3FeatureList
        {
            get
            {
                return (AcpListField)GetValue(BottomButton3FeatureListProperty);
            }
            set
            {
                // Assigning a different AcpListField instance changes the effective value and
                // notifies bound targets. Assigning the same reference again compares equal and
                // raises no notification.
                SetValue(BottomButton3FeatureListProperty, value);
            }
        }

        /// <summary>
        /// The index of bottom button 3 has its own six identifiers, separate from the feature
        /// group above. The two groups can therefore disagree; for example, the feature can be
        /// valid while the index is not.
        /// </summary>
        public bool BottomButton3IndexIsAcpValid
        {
            get
            {
                // Each wrapper must pass the identifier of its own name. A wrapper that kept
                // another group's identifier would silently read and write that group's value
                // instead.
                return (bool)GetValue(BottomButton3IndexIsAcpValidProperty);
            }
            set
            {
                SetValue(BottomButton3IndexIsAcpValidProperty, value);
            }
        }

        public bool BottomButton3IndexIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(BottomButton3IndexIsAcpApplicableProperty);
            }
            set
            {
                // A local value set here outranks style setters and the default until ClearValue
                // is called on the identifier. For example, with a style setting true and a local
                // false, the getter returns false; after ClearValue it returns true.
                SetValue(BottomButton3IndexIsAcpApplicableProperty, value);
            }
        }

        public bool BottomButton3IndexIsAcpVisible
        {
            get
            {
                return (bool)GetValue(BottomButton3IndexIsAcpVisibleProperty);
            }
            set
            {
                // An active animation on the property outranks the local value. A read right after
                // this set can therefore return the animated value rather than the one just
                // written.
                SetValue(BottomButton3IndexIsAcpVisibleProperty, value);
            }
        }

        public bool BottomButton3IndexIsAcpEditable
        {
            get
            {
                return (bool)GetValue(BottomButton3IndexIsAcpEditableProperty);
            }
            set
            {
                SetValue(BottomButton3IndexIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// The index is carried as a string, not a number, so nothing here parses or range-checks
        /// it. A value such as "07" reads back exactly as "07", not as 7.
        /// </summary>
        public string BottomButton3IndexUIValue
        {
            get
            {
                return (string)GetValue(BottomButton3IndexUIValueProperty);
            }
            set
            {
                SetValue(BottomButton3IndexUIValueProperty, value);
            }
        }

        /// <summary>
        /// The index list is a separate AcpListField from the feature list. Replacing one leaves
        /// the other reference untouched.
        /// </summary>
        public AcpListField BottomButton3IndexList
        {
            get
            {
                return (AcpListField)GetValue(BottomButton3IndexListProperty);
            }
            set
            {
                SetValue(BottomButton3IndexListProperty, value);
            }
        }

        /// <summary>
        /// Bottom button 4 repeats button 3's twelve-property layout: a feature group, then an
        /// index group, each with four flags, a UI string and an AcpListField, all under
        /// identifiers carrying the button 4 prefix.
        /// </summary>
        public bool BottomButton4FeatureIsAcpValid
        {
            get
            {
                return (bool)GetValue(BottomButton4FeatureIsAcpValidProperty);
            }
            set
            {
                // Writes only BottomButton4FeatureIsAcpValidProperty. Button 3's flag of the same
                // kind is unaffected, because each button's values live under distinct
                // identifiers.
                SetValue(BottomButton4FeatureIsAcpValidProperty, value);
            }
        }

        public bool BottomButton4FeatureIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(BottomButton4FeatureIsAcpApplicableProperty);
            }
            set
            {
                SetValue(BottomButton4FeatureIsAcpApplicableProperty, value);
            }
        }

        public bool BottomButton4FeatureIsAcpVisible
        {
            get
            {
                return (bool)GetValue(BottomButton4FeatureIsAcpVisibleProperty);
            }
            set
            {
                SetValue(BottomButton4FeatureIsAcpVisibleProperty, value);
            }
        }

        public bool BottomButton4FeatureIsAcpEditable
        {
            get
            {
                return (bool)GetValue(BottomButton4FeatureIsAcpEditableProperty);
            }
            set
            {
                SetValue(BottomButton4FeatureIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// A null assignment is stored as null and reads back as null. A bound target then receives
        /// null, not an empty string.
        /// </summary>
        public string BottomButton4FeatureUIValue
        {
            get
            {
                return (string)GetValue(BottomButton4FeatureUIValueProperty);
            }
            set
            {
                SetValue(BottomButton4FeatureUIValueProperty, value);
            }
        }

        /// <summary>
        /// Bound targets see only the instance currently stored here. The getter returns the
        /// effective value, which a binding may have supplied in place of a local assignment.
        /// </summary>
        public AcpListField BottomButton4FeatureList
        {
            get
            {
                return (AcpListField)GetValue(BottomButton4FeatureListProperty);
            }
            set
            {
                SetValue(BottomButton4FeatureListProperty, value);
            }
        }

        /// <summary>
        /// The button 4 index flags follow the same four-flag pattern as the feature flags. Each
        /// can be set in any order, since the setter of one neither reads nor checks another.
        /// </summary>
        public bool BottomButton4IndexIsAcpValid
        {
            get
            {
                return (bool)GetValue(BottomButton4IndexIsAcpValidProperty);
            }
            set
            {
                SetValue(BottomButton4IndexIsAcpValidProperty, value);
            }
        }

        public bool BottomButton4IndexIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(BottomButton4IndexIsAcpApplicableProperty);
            }
            set
            {
                SetValue(BottomButton4IndexIsAcpApplicableProperty, value);
            }
        }

        public bool BottomButton4IndexIsAcpVisible
        {
            get
            {
                return (bool)GetValue(BottomButton4IndexIsAcpVisibleProperty);
            }
            set
            {
                SetValue(BottomButton4IndexIsAcpVisibleProperty, value);
            }
        }

        public bool BottomButton4IndexIsAcpEditable
        {
            get
            {
                return (bool)GetValue(BottomButton4IndexIsAcpEditableProperty);
            }
            set
            {
                SetValue(BottomButton4IndexIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// The index UI string for button 4 stays independent of the index list below. Nothing here
        /// checks that this string matches an entry of that AcpListField.
        /// </summary>
        public string BottomButton4IndexUIValue
        {
            get
            {
                return (string)GetValue(BottomButton4IndexUIValueProperty);
            }
            set
            {
                SetValue(BottomButton4IndexUIValueProperty, value);
            }
        }

        public AcpListField BottomButton4IndexList
        {
            get
            {
                return (AcpListField)GetValue(BottomButton4IndexListProperty);
            }
            set
            {
                SetValue(BottomButton4IndexListProperty, value);
            }
        }

        /// <summary>
        /// Bottom button 5 closes the bottom-button set with the same twelve properties. Across
        /// buttons 3, 4 and 5 there are thirty-six such wrappers, all reaching the property system
        /// directly.
        /// </summary>
        public bool BottomButton5FeatureIsAcpValid
        {
            get
            {
                return (bool)GetValue(BottomButton5FeatureIsAcpValidProperty);
            }
            set
            {
                SetValue(BottomButton5FeatureIsAcpValidProperty, value);
            }
        }

        /// <summary>
        /// The setter takes a non-nullable bool. The only way a null can reach this getter's
        /// unboxing cast is a write or default applied through the identifier itself.
        /// </summary>
        public bool BottomButton5FeatureIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(BottomButton5FeatureIsAcpApplicableProperty);
            }
            set
            {
                SetValue(BottomButton5FeatureIsAcpApplicableProperty, value);
            }
        }

        public bool BottomButton5FeatureIsAcpVisible
        {
            get
            {
                return (bool)GetValue(BottomButton5FeatureIsAcpVisibleProperty);
            }
            set
            {
                SetValue(BottomButton5FeatureIsAcpVisibleProperty, value);
            }
        }

        public bool BottomButton5FeatureIsAcpEditable
        {
            get
            {
                return (bool)GetValue(BottomButton5FeatureIsAcpEditableProperty);
            }
            set
            {
                SetValue(BottomButton5FeatureIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// Reading this property from a background thread throws. Code preparing display text off
        /// the UI thread has to marshal the assignment to the control's dispatcher.
        /// </summary>
        public string BottomButton5FeatureUIValue
        {
            get
            {
                return (string)GetValue(BottomButton5FeatureUIValueProperty);
            }
            set
            {
                SetValue(BottomButton5FeatureUIValueProperty, value);
            }
        }

        /// <summary>
        /// The cast is the only check on this value. Storing an object of another type through the
        /// identifier fails here, at the first read, not at the time of the write.
        /// </summary>
        public AcpListField BottomButton5FeatureList
        {
            get
            {
                return (AcpListField)GetValue(BottomButton5FeatureListProperty);
            }
            set
            {
                SetValue(BottomButton5FeatureListProperty, value);
            }
        }

        /// <summary>
        /// The index validity of button 5 is tracked apart from its feature validity. A caller that
        /// needs both valid must read both properties.
        /// </summary>
        public bool BottomButton5IndexIsAcpValid
        {
            get
            {
                return (bool)GetValue(BottomButton5IndexIsAcpValidProperty);
            }
            set
            {
                SetValue(BottomButton5IndexIsAcpValidProperty, value);
            }
        }

        public bool BottomButton5IndexIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(BottomButton5IndexIsAcpApplicableProperty);
            }
            set
            {
                SetValue(BottomButton5IndexIsAcpApplicableProperty, value);
            }
        }

        public bool BottomButton5IndexIsAcpVisible
        {
            get
            {
                return (bool)GetValue(BottomButton5IndexIsAcpVisibleProperty);
            }
            set
            {
                SetValue(BottomButton5IndexIsAcpVisibleProperty, value);
            }
        }

        public bool BottomButton5IndexIsAcpEditable
        {
            get
            {
                return (bool)GetValue(BottomButton5IndexIsAcpEditableProperty);
            }
            set
            {
                SetValue(BottomButton5IndexIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// The same verbatim-string rule applies to this index value. Whitespace and leading zeros
        /// survive a round trip unchanged.
        /// </summary>
        public string BottomButton5IndexUIValue
        {
            get
            {
                return (string)GetValue(BottomButton5IndexUIValueProperty);
            }
            set
            {
                SetValue(BottomButton5IndexUIValueProperty, value);
            }
        }

        public AcpListField BottomButton5IndexList
        {
            get
            {
                return (AcpListField)GetValue(BottomButton5IndexListProperty);
            }
            set
            {
                SetValue(BottomButton5IndexListProperty, value);
            }
        }

        /// <summary>
        /// Top buttons use a different shape: each has two label lines. Each line carries a value
        /// string, the four flags and an AcpUI.AcpTextBox, giving six properties per line and
        /// twelve per button.
        /// </summary>
        public string TopButton1LabelLine1Value
        {
            get
            {
                return (string)GetValue(TopButton1LabelLine1ValueProperty);
            }
            set
            {
                // Setting the label value does not touch the matching Text property. The two are
                // stored under separate identifiers.
                SetValue(TopButton1LabelLine1ValueProperty, value);
            }
        }

        public bool TopButton1LabelLine1IsAcpValid
        {
            get
            {
                return (bool)GetValue(TopButton1LabelLine1IsAcpValidProperty);
            }
            set
            {
                SetValue(TopButton1LabelLine1IsAcpValidProperty, value);
            }
        }

        /// <summary>
        /// Label-line flags are independent of the top button's feature and index flags. Making a
        /// label inapplicable changes nothing in those groups.
        /// </summary>
        public bool TopButton1LabelLine1IsAcpApplicable
        {
            get
            {
                return (bool)GetValue(TopButton1LabelLine1IsAcpApplicableProperty);
            }
            set
            {
                SetValue(TopButton1LabelLine1IsAcpApplicableProperty, value);
            }
        }

        public bool TopButton1LabelLine1IsAcpVisible
        {
            get
            {
                return (bool)GetValue(TopButton1LabelLine1IsAcpVisibleProperty);
            }
            set
            {
                SetValue(TopButton1LabelLine1IsAcpVisibleProperty, value);
            }
        }

        public bool TopButton1LabelLine1IsAcpEditable
        {
            get
            {
                return (bool)GetValue(TopButton1LabelLine1IsAcpEditableProperty);
            }
            set
            {
                SetValue(TopButton1LabelLine1IsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// Holds an AcpUI.AcpTextBox object, separate from TopButton1LabelLine1Value. Nothing in
        /// these accessors copies text between the two, so keeping them in step is left to whoever
        /// sets them or binds to them.
        /// </summary>
        public AcpUI.AcpTextBox TopButton1LabelLine1Text
        {
            get
            {
                // The cast passes null through. Any stored object that is not an AcpUI.AcpTextBox
                // throws InvalidCastException when read.
                return (AcpUI.AcpTextBox)GetValue(TopButton1LabelLine1TextProperty);
            }
            set
            {
                SetValue(TopButton1LabelLine1TextProperty, value);
            }
        }

        public string TopButton1LabelLine2Value
        {
            get
            {
                return (string)GetValue(TopButton1LabelLine2ValueProperty);
            }
            set
            {
                SetValue(TopButton1LabelLine2ValueProperty, value);
            }
        }

        public bool TopButton1LabelLine2IsAcpValid
        {
            get
            {
                return (bool)GetValue(TopButton1LabelLine2IsAcpValidProperty);
            }
            set
            {
                SetValue(TopButton1LabelLine2IsAcpValidProperty, value);
            }
        }

        public bool TopButton1LabelLine2IsAcpApplicable
        {
            get
            {
                return (bool)GetValue(TopButton1LabelLine2IsAcpApplicableProperty);
            }
            set
            {
                SetValue(TopButton1LabelLine2IsAcpApplicableProperty, value);
            }
        }

        public bool TopButton1LabelLine2IsAcpVisible
        {
            get
            {
                return (bool)GetValue(TopButton1LabelLine2IsAcpVisibleProperty);
            }
            set
            {
                SetValue(TopButton1LabelLine2IsAcpVisibleProperty, value);
            }
        }

        public bool TopButton1LabelLine2IsAcpEditable
        {
            get
            {
                return (bool)GetValue(TopButton1LabelLine2IsAcpEditableProperty);
            }
            set
            {
                SetValue(TopButton1LabelLine2IsAcpEditableProperty, value);
            }
        }

        public AcpUI.AcpTextBox TopButton1LabelLine2Text
        {
            get
            {
                return (AcpUI.AcpTextBox)GetValue(TopButton1LabelLine2TextProperty);
            }
            set
            {
                SetValue(TopButton1LabelLine2TextProperty, value);
            }
        }

        public string TopButton2LabelLine1Value
        {
            get
            {
                return (string)GetValue(TopButton2LabelLine1ValueProperty);
            }
            set
            {
                SetValue(TopButton2LabelLine1ValueProperty, value);
            }
        }

        public bool TopButton2LabelLine1IsAcpValid
        {
            get
            {
                return (bool)GetValue(TopButton2LabelLine1IsAcpValidProperty);
            }
            set
            {
                SetValue(TopButton2LabelLine1IsAcpValidProperty, value);
            }
        }

        public bool TopButton2LabelLine1IsAcpApplicable
        {
            get
            {
                return (bool)GetValue(TopButton2LabelLine1IsAcpApplicableProperty);
            }
            set
            {
                SetValue(TopButton2LabelLine1IsAcpApplicableProperty, value);
            }
        }

        public bool TopButton2LabelLine1IsAcpVisible
        {
            get
            {
                return (bool)GetValue(TopButton2LabelLine1IsAcpVisibleProperty);
            }
            set
            {
                SetValue(TopButton2LabelLine1IsAcpVisibleProperty, value);
            }
        }

        public bool TopButton2LabelLine1IsAcpEditable
        {
            get
            {
                return (bool)GetValue(TopButton2LabelLine1IsAcpEditableProperty);
            }
            set
            {
                SetValue(TopButton2LabelLine1IsAcpEditableProperty, value);
            }
        }

        public AcpUI.AcpTextBox TopButton2LabelLine1Text
        {
            get
            {
                return (AcpUI.AcpTextBox)GetValue(TopButton2LabelLine1TextProperty);
            }
            set
            {
                // Replacing this AcpUI.AcpTextBox with a new instance notifies bound targets.
                // Whatever held the previous instance keeps its own reference.
                SetValue(TopButton2LabelLine1TextProperty, value);
            }
        }

        public string TopButton2LabelLine2Value
        {
            get
            {
                return (string)GetValue(TopButton2LabelLine2ValueProperty);
            }
            set
            {
                SetValue(TopButton2LabelLine2ValueProperty, value);
            }
        }

        public bool TopButton2LabelLine2IsAcpValid
        {
            get
            {
                return (bool)GetValue(TopButton2LabelLine2IsAcpValidProperty);
            }
            set
            {
                SetValue(TopButton2LabelLine2IsAcpValidProperty, value);
            }
        }

        public bool TopButton2LabelLine2IsAcpApplicable
        {
            get
            {
                return (bool)GetValue(TopButton2LabelLine2IsAcpApplicableProperty);
            }
            set
            {
                SetValue(TopButton2LabelLine2IsAcpApplicableProperty, value);
            }
        }

        public bool TopButton2LabelLine2IsAcpVisible
        {
            get
            {
                return (bool)GetValue(TopButton2LabelLine2IsAcpVisibleProperty);
            }
            set
            {
                SetValue(TopButton2LabelLine2IsAcpVisibleProperty, value);
            }
        }

        public bool TopButton2LabelLine2IsAcpEditable
        {
            get
            {
                return (bool)GetValue(TopButton2LabelLine2IsAcpEditableProperty);
            }
            set
            {
                SetValue(TopButton2LabelLine2IsAcpEditableProperty, value);
            }
        }

        public AcpUI.AcpTextBox TopButton2LabelLine2Text
        {
            get
            {
                return (AcpUI.AcpTextBox)GetValue(TopButton2LabelLine2TextProperty);
            }
            set
            {
                SetValue(TopButton2LabelLine2TextProperty, value);
            }
        }

        /// <summary>
        /// Top button 3's two label lines follow the same twelve-property pattern. Their values,
        /// flags and text objects are each stored under distinct identifiers.
        /// </summary>
        public string TopButton3LabelLine1Value
        {
            get
            {
                return (string)GetValue(TopButton3LabelLine1ValueProperty);
            }
            set
            {
                SetValue(TopButton3LabelLine1ValueProperty, value);
            }
        }

        public bool TopButton3LabelLine1IsAcpValid
        {
            get
            {
                return (bool)GetValue(TopButton3LabelLine1IsAcpValidProperty);
            }
            set
            {
                SetValue(TopButton3LabelLine1IsAcpValidProperty, value);
            }
        }

        public bool TopButton3LabelLine1IsAcpApplicable
        {
            get
            {
                return (bool)GetValue(TopButton3LabelLine1IsAcpApplicableProperty);
            }
            set
            {
                SetValue(TopButton3LabelLine1IsAcpApplicableProperty, value);
            }
        }

        public bool TopButton3LabelLine1IsAcpVisible
        {
            get
            {
                return (bool)GetValue(TopButton3LabelLine1IsAcpVisibleProperty);
            }
            set
            {
                SetValue(TopButton3LabelLine1IsAcpVisibleProperty, value);
            }
        }

        public bool TopButton3LabelLine1IsAcpEditable
        {
            get
            {
                return (bool)GetValue(TopButton3LabelLine1IsAcpEditableProperty);
            }
            set
            {
                // The editable flag of a label line is only a stored bool. Whether the
                // AcpUI.AcpTextBox on the same line accepts input depends on whatever reads this
                // flag, not on these accessors.
                SetValue(TopButton3LabelLine1IsAcpEditableProperty, value);
            }
        }

        public AcpUI.AcpTextBox TopButton3LabelLine1Text
        {
            get
            {
                return (AcpUI.AcpTextBox)GetValue(TopButton3LabelLine1TextProperty);
            }
            set
            {
                SetValue(TopButton3LabelLine1TextProperty, value);
            }
        }

        public string TopButton3LabelLine2Value
        {
            get
            {
                return (string)GetValue(TopButton3LabelLine2ValueProperty);
            }
            set
            {
                SetValue(TopButton3LabelLine2ValueProperty, value);
            }
        }

        public bool TopButton3LabelLine2IsAcpValid
        {
            get
            {
                return (bool)GetValue(TopButton3LabelLine2IsAcpValidProperty);
            }
            set
            {
                SetValue(TopButton3LabelLine2IsAcpValidProperty, value);
            }
        }

        public bool TopButton3LabelLine2IsAcpApplicable
        {
            get
            {
                return (bool)GetValue(TopButton3LabelLine2IsAcpApplicableProperty);
            }
            set
            {
                SetValue(TopButton3LabelLine2IsAcpApplicableProperty, value);
            }
        }

        public bool TopButton3LabelLine2IsAcpVisible
        {
            get
            {
                return (bool)GetValue(TopButton3LabelLine2IsAcpVisibleProperty);
            }
            set
            {
                SetValue(TopButton3LabelLine2IsAcpVisibleProperty, value);
            }
        }

        public bool TopButton3LabelLine2IsAcpEditable
        {
            get
            {
                return (bool)GetValue(TopButton3LabelLine2IsAcpEditableProperty);
            }
            set
            {
                SetValue(TopButton3LabelLine2IsAcpEditableProperty, value);
            }
        }

        public AcpUI.AcpTextBox TopButton3LabelLine2Text
        {
            get
            {
                return (AcpUI.AcpTextBox)GetValue(TopButton3LabelLine2TextProperty);
            }
            set
            {
                SetValue(TopButton3LabelLine2TextProperty, value);
            }
        }

        /// <summary>
        /// Top button 4's label lines repeat the pattern with their own identifiers. Up to here,
        /// the top-button label section holds forty-eight wrappers.
        /// </summary>
        public string TopButton4LabelLine1Value
        {
            get
            {
                return (string)GetValue(TopButton4LabelLine1ValueProperty);
            }
            set
            {
                SetValue(TopButton4LabelLine1ValueProperty, value);
            }
        }

        public bool TopButton4LabelLine1IsAcpValid
        {
            get
            {
                return (bool)GetValue(TopButton4LabelLine1IsAcpValidProperty);
            }
            set
            {
                SetValue(TopButton4LabelLine1IsAcpValidProperty, value);
            }
        }

        public bool TopButton4LabelLine1IsAcpApplicable
        {
            get
            {
                return (bool)GetValue(TopButton4LabelLine1IsAcpApplicableProperty);
            }
            set
            {
                SetValue(TopButton4LabelLine1IsAcpApplicableProperty, value);
            }
        }

        public bool TopButton4LabelLine1IsAcpVisible
        {
            get
            {
                return (bool)GetValue(TopButton4LabelLine1IsAcpVisibleProperty);
            }
            set
            {
                SetValue(TopButton4LabelLine1IsAcpVisibleProperty, value);
            }
        }

        public bool TopButton4LabelLine1IsAcpEditable
        {
            get
            {
                return (bool)GetValue(TopButton4LabelLine1IsAcpEditableProperty);
            }
            set
            {
                SetValue(TopButton4LabelLine1IsAcpEditableProperty, value);
            }
        }

        public AcpUI.AcpTextBox TopButton4LabelLine1Text
        {
            get
            {
                return (AcpUI.AcpTextBox)GetValue(TopButton4LabelLine1TextProperty);
            }
            set
            {
                SetValue(TopButton4LabelLine1TextProperty, value);
            }
        }

        public string TopButton4LabelLine2Value
        {
            get
            {
                return (string)GetValue(TopButton4LabelLine2ValueProperty);
            }
            set
            {
                SetValue(TopButton4LabelLine2ValueProperty, value);
            }
        }

        public bool TopButton4LabelLine2IsAcpValid
        {
            get
            {
                return (bool)GetValue(TopButton4LabelLine2IsAcpValidProperty);
            }
            set
            {
                SetValue(TopButton4LabelLine2IsAcpValidProperty, value);
            }
        }

        public bool TopButton4LabelLine2IsAcpApplicable
        {
            get
            {
                return (bool)GetValue(TopButton4LabelLine2IsAcpApplicableProperty);
            }
            set
            {
                SetValue(TopButton4LabelLine2IsAcpApplicableProperty, value);
            }
        }

        public bool TopButton4LabelLine2IsAcpVisible
        {
            get
            {
                return (bool)GetValue(TopButton4LabelLine2IsAcpVisibleProperty);
            }
            set
            {
                SetValue(TopButton4LabelLine2IsAcpVisibleProperty, value);
            }
        }

        public bool TopButton4LabelLine2IsAcpEditable
        {
            get
            {
                return (bool)GetValue(TopButton4LabelLine2IsAcpEditableProperty);
            }
            set
            {
                SetValue(TopButton4LabelLine2IsAcpEditableProperty, value);
            }
        }

        public AcpUI.AcpTextBox TopButton4LabelLine2Text
        {
            get
            {
                return (AcpUI.AcpTextBox)GetValue(TopButton4LabelLine2TextProperty);
            }
            set
            {
                SetValue(TopButton4LabelLine2TextProperty, value);
            }
        }

        /// <summary>
        /// Top button 5 completes the label section. Top buttons 1 to 5 expose sixty label-line
        /// wrappers in all, two lines of six per button.
        /// </summary>
        public string TopButton5LabelLine1Value
        {
            get
            {
                return (string)GetValue(TopButton5LabelLine1ValueProperty);
            }
            set
            {
                SetValue(TopButton5LabelLine1ValueProperty, value);
            }
        }

        public bool TopButton5LabelLine1IsAcpValid
        {
            get
            {
                return (bool)GetValue(TopButton5LabelLine1IsAcpValidProperty);
            }
            set
            {
                SetValue(TopButton5LabelLine1IsAcpValidProperty, value);
            }
        }

        public bool TopButton5LabelLine1IsAcpApplicable
        {
            get
            {
                return (bool)GetValue(TopButton5LabelLine1IsAcpApplicableProperty);
            }
            set
            {
                SetValue(TopButton5LabelLine1IsAcpApplicableProperty, value);
            }
        }

        public bool TopButton5LabelLine1IsAcpVisible
        {
            get
            {
                return (bool)GetValue(TopButton5LabelLine1IsAcpVisibleProperty);
            }
            set
            {
                SetValue(TopButton5LabelLine1IsAcpVisibleProperty, value);
            }
        }

        public bool TopButton5LabelLine1IsAcpEditable
        {
            get
            {
                return (bool)GetValue(TopButton5LabelLine1IsAcpEditableProperty);
            }
            set
            {
                SetValue(TopButton5LabelLine1IsAcpEditableProperty, value);
            }
        }

        public AcpUI.AcpTextBox TopButton5LabelLine1Text
        {
            get
            {
                return (AcpUI.AcpTextBox)GetValue(TopButton5LabelLine1TextProperty);
            }
            set
            {
                // Like every setter here, this one runs only for assignments made by name in C#. A
                // binding that updates TopButton5LabelLine1TextProperty bypasses it entirely.
                SetValue(TopButton5LabelLine1TextProperty, value);
            }
        }

        public string TopButton5LabelLine2Value
        {
            get
            {
                return (string)GetValue(TopButton5LabelLine2ValueProperty);
            }
            set
            {
                SetValue(TopButton5LabelLine2ValueProperty, value);
            }
        }

        public bool TopButton5LabelLine2IsAcpValid
        {
            get
            {
                return (bool)GetValue(TopButton5LabelLine2IsAcpValidProperty);
            }
            set
            {
                SetValue(TopButton5LabelLine2IsAcpValidProperty, value);
            }
        }

        public bool TopButton5LabelLine2IsAcpApplicable
        {
            get
            {
                return (bool)GetValue(TopButton5LabelLine2IsAcpApplicableProperty);
            }
            set
            {
                SetValue(TopButton5LabelLine2IsAcpApplicableProperty, value);
            }
        }

        public bool TopButton5LabelLine2IsAcpVisible
        {
            get
            {
                return (bool)GetValue(TopButton5LabelLine2IsAcpVisibleProperty);
            }
            set
            {
                SetValue(TopButton5LabelLine2IsAcpVisibleProperty, value);
            }
        }

        public bool TopButton5LabelLine2IsAcpEditable
        {
            get
            {
                return (bool)GetValue(TopButton5LabelLine2IsAcpEditableProperty);
            }
            set
            {
                SetValue(TopButton5LabelLine2IsAcpEditableProperty, value);
            }
        }

        public AcpUI.AcpTextBox TopButton5LabelLine2Text
        {
            get
            {
                return (AcpUI.AcpTextBox)GetValue(TopButton5LabelLine2TextProperty);
            }
            set
            {
                SetValue(TopButton5LabelLine2TextProperty, value);
            }
        }

        /// <summary>
        /// Top buttons 1 and 2 also carry the feature and index groups that bottom buttons 3 to 5
        /// use, with the same six-property shape, in addition to their label lines.
        /// </summary>
        public bool TopButton1FeatureIsAcpValid
        {
            get
            {
                return (bool)GetValue(TopButton1FeatureIsAcpValidProperty);
            }
            set
            {
                // Top button 1's feature flags are distinct from bottom button 3's, although both
                // groups share the same set of property suffixes. Each writes only its own
                // identifier.
                SetValue(TopButton1FeatureIsAcpValidProperty, value);
            }
        }

        public bool TopButton1FeatureIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(TopButton1FeatureIsAcpApplicableProperty);
            }
            set
            {
                SetValue(TopButton1FeatureIsAcpApplicableProperty, value);
            }
        }

        public bool TopButton1FeatureIsAcpVisible
        {
            get
            {
                return (bool)GetValue(TopButton1FeatureIsAcpVisibleProperty);
            }
            set
            {
                SetValue(TopButton1FeatureIsAcpVisibleProperty, value);
            }
        }

        public bool TopButton1FeatureIsAcpEditable
        {
            get
            {
                return (bool)GetValue(TopButton1FeatureIsAcpEditableProperty);
            }
            set
            {
                SetValue(TopButton1FeatureIsAcpEditableProperty, value);
            }
        }

        public string TopButton1FeatureUIValue
        {
            get
            {
                return (string)GetValue(TopButton1FeatureUIValueProperty);
            }
            set
            {
                SetValue(TopButton1FeatureUIValueProperty, value);
            }
        }

        /// <summary>
        /// The feature list of top button 1 is stored apart from any bottom-button list. Two
        /// buttons can hold the same AcpListField reference only if both are assigned it.
        /// </summary>
        public AcpListField TopButton1FeatureList
        {
            get
            {
                return (AcpListField)GetValue(TopButton1FeatureListProperty);
            }
            set
            {
                SetValue(TopButton1FeatureListProperty, value);
            }
        }

        /// <summary>
        /// Top button 1's index group pairs with the feature group just above. Its validity,
        /// applicability, visibility and editability can each differ from those of the feature.
        /// </summary>
        public bool TopButton1IndexIsAcpValid
        {
            get
            {
                return (bool)GetValue(TopButton1IndexIsAcpValidProperty);
            }
            set
            {
                SetValue(TopButton1IndexIsAcpValidProperty, value);
            }
        }

        public bool TopButton1IndexIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(TopButton1IndexIsAcpApplicableProperty);
            }
            set
            {
                SetValue(TopButton1IndexIsAcpApplicableProperty, value);
            }
        }

        public bool TopButton1IndexIsAcpVisible
        {
            get
            {
                return (bool)GetValue(TopButton1IndexIsAcpVisibleProperty);
            }
            set
            {
                SetValue(TopButton1IndexIsAcpVisibleProperty, value);
            }
        }

        public bool TopButton1IndexIsAcpEditable
        {
            get
            {
                return (bool)GetValue(TopButton1IndexIsAcpEditableProperty);
            }
            set
            {
                SetValue(TopButton1IndexIsAcpEditableProperty, value);
            }
        }

        public string TopButton1IndexUIValue
        {
            get
            {
                return (string)GetValue(TopButton1IndexUIValueProperty);
            }
            set
            {
                // The index string is stored verbatim. Nothing checks it against
                // TopButton1IndexList, so a value with no matching entry is kept as written.
                SetValue(TopButton1IndexUIValueProperty, value);
            }
        }

        public AcpListField TopButton1IndexList
        {
            get
            {
                return (AcpListField)GetValue(TopButton1IndexListProperty);
            }
            set
            {
                SetValue(TopButton1IndexListProperty, value);
            }
        }

        /// <summary>
        /// Top button 2's feature group mirrors top button 1's under its own identifiers. A change
        /// to one group leaves the other untouched.
        /// </summary>
        public bool TopButton2FeatureIsAcpValid
        {
            get
            {
                return (bool)GetValue(TopButton2FeatureIsAcpValidProperty);
            }
            set
            {
                SetValue(TopButton2FeatureIsAcpValidProperty, value);
            }
        }

        public bool TopButton2FeatureIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(TopButton2FeatureIsAcpApplicableProperty);
            }
            set
            {
                SetValue(TopButton2FeatureIsAcpApplicableProperty, value);
            }
        }

        public bool TopButton2FeatureIsAcpVisible
        {
            get
            {
                return (bool)GetValue(TopButton2FeatureIsAcpVisibleProperty);
            }
            set
            {
                SetValue(TopButton2FeatureIsAcpVisibleProperty, value);
            }
        }

        public bool TopButton2FeatureIsAcpEditable
        {
            get
            {
                return (bool)GetValue(TopButton2FeatureIsAcpEditableProperty);
            }
            set
            {
                SetValue(TopButton2FeatureIsAcpEditableProperty, value);
            }
        }

        public string TopButton2FeatureUIValue
        {
            get
            {
                return (string)GetValue(TopButton2FeatureUIValueProperty);
            }
            set
            {
                // The first equal assignment after a change raises no further notification.
                // Setting "B" after "A" notifies once; setting "B" again does nothing.
                SetValue(TopButton2FeatureUIValueProperty, value);
            }
        }

        public AcpListField TopButton2FeatureList
        {
            get
            {
                return (AcpListField)GetValue(TopButton2FeatureListProperty);
            }
            set
            {
                SetValue(TopButton2FeatureListProperty, value);
            }
        }

        /// <summary>
        /// Top button 2's index group begins here. Its four flags follow the same independent-bool
        /// pattern as every other group in this class.
        /// </summary>
        public bool TopButton2IndexIsAcpValid
        {
            get
            {
                return (bool)GetValue(TopButton2IndexIsAcpValidProperty);
            }
            set
            {
                SetValue(TopButton2IndexIsAcpValidProperty, value);
            }
        }

        public bool TopButton2IndexIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(TopButton2IndexIsAcpApplicableProperty);
            }
            set
            {
                SetValue(TopButton2IndexIsAcpApplicableProperty, value);
            }
        }

        /// <summary>
        /// This getter unboxes the stored value in the same way as the other bool getters. It needs
        /// a bool default and is readable only on the control's thread.
        /// </summary>
        public bool TopButton2IndexIsAcpVisible
        {
            get
            {
                return (bool)GetValue(TopButton2IndexIsAcpVisibleProperty);
            }
            set
            {
                SetValue(TopButton2IndexIsAcpVisibleProperty, value);
            }
        }

        public bool TopButton2IndexIsAcpEditable
        {
            get
            {
                return (bool)GetValue(TopButton2IndexIsAcpEditableProperty);
            }
            set
            {
                // This last setter, like all the others, only calls SetValue. Any rule tying this
                // flag to another property has to live outside these accessors.
                SetValue(TopButton2IndexIsAcpEditableProperty, value);
            }
        }
    }
}
