/*
 * Gives tool buttons 9 to 14 of the DEKGraphicView user control typed CLR properties that read and
 * write WPF dependency properties through GetValue and SetValue. A field (Feature, Index, Zone or
 * Channel) is described by the flags IsAcpValid, IsAcpApplicable, IsAcpVisible and IsAcpEditable,
 * a UIValue string, and an AcpListField, or for Index an AcpRangeField<int, int>. Every accessor
 * forwards to the static identifier whose name is the property name plus Property. Values
 * therefore live in the control's dependency property store, where bindings, styles and code all
 * see the same entry. No accessor reads another, keeps state of its own or depends on call order.
 */
using System.Windows;
using System.Windows.Controls;

using AcpBusinessLayer;
using SeldeTro;

namespace ControlHeadGraphicView
{
    public partial class DEKGraphicView : UserControl
    {
        #region POI Tool Button 9 Properties

        /// <summary>
        /// The getter casts the stored object straight to AcpListField. A stored value of another
        /// type throws InvalidCastException, while a null passes the cast and reaches the caller as
        /// null.
        /// </summary>
        public AcpListField DEKButton9ZoneList
        {
            // GetValue returns the effective value WPF resolves by precedence: animation, local
            // value, style, inheritance or the registered default. That is not necessarily what
            // the setter last wrote.
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton9ZoneListProperty);
            }
            // SetValue stores a local value, which outranks style setters and the registered
            // default. A later style change stays hidden until the local value is removed with
            // ClearValue on the same identifier.
            set
            {
                this.SetValue(DEKGraphicView.DEKButton9ZoneListProperty, value);
            }
        }

        /// <summary>
        /// Button 9's Channel field has four separate boolean entries, and no setter here touches
        /// another. Marking the channel invalid leaves the applicable, visible and editable flags
        /// exactly as they were.
        /// </summary>
        public bool DEKButton9ChannelIsAcpValid
        {
            get
            {
                // Unboxing with (bool) needs a boolean effective value. A null would throw
                // NullReferenceException here, so these flags must always resolve to true or
                // false.
                return (bool)this.GetValue(DEKGraphicView.DEKButton9ChannelIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton9ChannelIsAcpValidProperty, value);
            }
        }

        /// <summary>
        /// Change notification follows the effective value. Writing true when the flag already
        /// resolves to true raises no property-changed callback and updates no binding, so repeated
        /// writes of the same value are silent.
        /// </summary>
        public bool DEKButton9ChannelIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton9ChannelIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton9ChannelIsAcpApplicableProperty, value);
            }
        }

        /// <summary>
        /// Only a boolean is stored. The setter changes no element's Visibility itself, so any
        /// on-screen effect comes from whatever reads this property.
        /// </summary>
        public bool DEKButton9ChannelIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton9ChannelIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton9ChannelIsAcpVisibleProperty, value);
            }
        }

        /// <summary>
        /// Editable is not tied to Visible or Valid in these accessors. A channel stored as hidden
        /// can still read back true here.
        /// </summary>
        public bool DEKButton9ChannelIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton9ChannelIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton9ChannelIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// The UI value is kept as text, with no parsing, trimming or conversion in these
        /// accessors. Writing "7" reads back as "7" as long as nothing of higher precedence
        /// overrides the local value.
        /// </summary>
        public string DEKButton9ChannelUIValue
        {
            get
            {
                // A direct cast to string lets null through, unlike the boolean casts above, so
                // callers must expect a null UI value.
                return (string)this.GetValue(DEKGraphicView.DEKButton9ChannelUIValueProperty);
            }
            set
            {
                // Assigning null stores a local null. It does not bring back the registered
                // default; only ClearValue on this identifier does that.
                this.SetValue(DEKGraphicView.DEKButton9ChannelUIValueProperty, value);
            }
        }

        /// <summary>
        /// Getter and setter both name DEKButton9ChannelListProperty and must stay paired. A
        /// mismatched identifier would still compile, but reads and writes would go to different
        /// entries.
        /// </summary>
        public AcpListField DEKButton9ChannelList
        {
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton9ChannelListProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton9ChannelListProperty, value);
            }
        }

        #endregion

        #region POI Tool Button 10 Properties

        /// <summary>
        /// Button 10 carries all four fields (Feature, Index, Zone and Channel), each with the four
        /// flags and a UIValue. Feature, Zone and Channel add a list; Index adds a range.
        /// </summary>
        public bool DEKButton10FeatureIsAcpValid
        {
            get
            {
                // GetValue and SetValue check the caller against the control's dispatcher thread.
                // Reaching any of these properties from a worker thread throws
                // InvalidOperationException, so background code has to go through the Dispatcher.
                return (bool)this.GetValue(DEKGraphicView.DEKButton10FeatureIsAcpValidProperty);
            }
            set
            {
                // SetValue checks the value against the type the identifier was registered with,
                // and throws ArgumentException when it does not fit.
                this.SetValue(DEKGraphicView.DEKButton10FeatureIsAcpValidProperty, value);
            }
        }

        /// <summary>
        /// Applicable and Valid are separate entries because neither setter reads the other. A
        /// feature can be stored as applicable but not valid, or the reverse.
        /// </summary>
        public bool DEKButton10FeatureIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10FeatureIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10FeatureIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton10FeatureIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10FeatureIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10FeatureIsAcpVisibleProperty, value);
            }
        }

        /// <summary>
        /// XAML bindings, styles and animations call GetValue and SetValue on
        /// DEKButton10FeatureIsAcpEditableProperty directly and skip this wrapper. Logic added to
        /// these accessors would therefore run only for callers that use the CLR property.
        /// </summary>
        public bool DEKButton10FeatureIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10FeatureIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10FeatureIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// The displayed feature value and its list are stored apart. These accessors accept a
        /// UIValue whether or not it appears in DEKButton10FeatureList.
        /// </summary>
        public string DEKButton10FeatureUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton10FeatureUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10FeatureUIValueProperty, value);
            }
        }
        /// <summary>
        /// Writing a new AcpListField replaces only the local value of this entry.
        /// DEKButton10FeatureUIValue is not reset or rechecked when the list changes.
        /// </summary>
        public AcpListField DEKButton10FeatureList
        {
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton10FeatureListProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10FeatureListProperty, value);
            }
        }
        /// <summary>
        /// Index repeats the four-flag pattern, but its UIValue is paired with an AcpRangeField
        /// instead of an AcpListField.
        /// </summary>
        public bool DEKButton10IndexIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10IndexIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10IndexIsAcpValidProperty, value);
            }
        }

        public bool DEKButton10IndexIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10IndexIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10IndexIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton10IndexIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10IndexIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10IndexIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton10IndexIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10IndexIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10IndexIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// The index is still exchanged as a string: writing "12" stores the text "12". No
        /// conversion to int happens here, even though the range is typed with int arguments.
        /// </summary>
        public string DEKButton10IndexUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton10IndexUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10IndexUIValueProperty, value);
            }
        }

        /// <summary>
        /// The cast names both generic arguments, so only an AcpRangeField&lt;int, int&gt; passes.
        /// A stored range with other type arguments throws InvalidCastException on read.
        /// </summary>
        public AcpRangeField<int, int> DEKButton10IndexRange
        {
            get
            {
                return (AcpRangeField<int, int>)this.GetValue(DEKGraphicView.DEKButton10IndexRangeProperty);
            }
            set
            {
                // Each SetValue runs its change callbacks and binding updates before returning. If
                // a caller writes the range before the UIValue, anything reacting to the range
                // still sees the previous UIValue.
                this.SetValue(DEKGraphicView.DEKButton10IndexRangeProperty, value);
            }
        }

        /// <summary>
        /// Button 10's Zone flags are separate from its Feature and Index flags. Clearing Feature
        /// validity, for example, leaves DEKButton10ZoneIsAcpValid untouched.
        /// </summary>
        public bool DEKButton10ZoneIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10ZoneIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10ZoneIsAcpValidProperty, value);
            }
        }

        public bool DEKButton10ZoneIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10ZoneIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10ZoneIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton10ZoneIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10ZoneIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10ZoneIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton10ZoneIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10ZoneIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10ZoneIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// When WPF decides whether the effective value changed, strings compare by content.
        /// Writing a different string instance with the same text raises no change.
        /// </summary>
        public string DEKButton10ZoneUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton10ZoneUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10ZoneUIValueProperty, value);
            }
        }
        /// <summary>
        /// Zone values come with an AcpListField, the same type used for Feature and Channel; only
        /// Index uses a range.
        /// </summary>
        public AcpListField DEKButton10ZoneList
        {
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton10ZoneListProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10ZoneListProperty, value);
            }
        }
        /// <summary>
        /// Channel closes button 10 with the same six-member shape as Zone: four flags, a UIValue
        /// and a list.
        /// </summary>
        public bool DEKButton10ChannelIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10ChannelIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10ChannelIsAcpValidProperty, value);
            }
        }

        public bool DEKButton10ChannelIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10ChannelIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10ChannelIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton10ChannelIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10ChannelIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10ChannelIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton10ChannelIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton10ChannelIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10ChannelIsAcpEditableProperty, value);
            }
        }

        public string DEKButton10ChannelUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton10ChannelUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10ChannelUIValueProperty, value);
            }
        }

        /// <summary>
        /// If this property is the target of a TwoWay binding, a value written through SetValue
        /// flows back to the source. A OneWay binding on it is instead replaced by the local value.
        /// </summary>
        public AcpListField DEKButton10ChannelList
        {
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton10ChannelListProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton10ChannelListProperty, value);
            }
        }

        #endregion

        #region POI Tool Button 11 Properties

        /// <summary>
        /// Button 11 mirrors button 10 member for member, with every identifier carrying the number
        /// 11. When a block is copied to another button, the number in the property name and in
        /// both accessors has to change together.
        /// </summary>
        public bool DEKButton11FeatureIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11FeatureIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11FeatureIsAcpValidProperty, value);
            }
        }

        public bool DEKButton11FeatureIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11FeatureIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11FeatureIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton11FeatureIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11FeatureIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11FeatureIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton11FeatureIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11FeatureIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11FeatureIsAcpEditableProperty, value);
            }
        }
        /// <summary>
        /// Before any write, the getter returns the default the identifier was registered with, or
        /// a value that a style or binding supplies.
        /// </summary>
        public string DEKButton11FeatureUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton11FeatureUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11FeatureUIValueProperty, value);
            }
        }
        /// <summary>
        /// The list for button 11's Feature is its own entry. Nothing in these accessors copies a
        /// list from one button to another.
        /// </summary>
        public AcpListField DEKButton11FeatureList
        {
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton11FeatureListProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11FeatureListProperty, value);
            }
        }
        /// <summary>
        /// Reading a flag that was never written gives the registered default, so this getter
        /// cannot tell an unset flag from one set to that value. ReadLocalValue on
        /// DEKButton11IndexIsAcpValidProperty returns DependencyProperty.UnsetValue in the unset
        /// case.
        /// </summary>
        public bool DEKButton11IndexIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11IndexIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11IndexIsAcpValidProperty, value);
            }
        }

        public bool DEKButton11IndexIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11IndexIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11IndexIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton11IndexIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11IndexIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11IndexIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton11IndexIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11IndexIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11IndexIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// For button 11 too, UIValue and the range are stored independently. These accessors do
        /// not compare the text against the range.
        /// </summary>
        public string DEKButton11IndexUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton11IndexUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11IndexUIValueProperty, value);
            }
        }

        /// <summary>
        /// Every Index range in this file, for buttons 10 to 14, is typed AcpRangeField&lt;int,
        /// int&gt;, so code handling these ranges can treat all five buttons alike.
        /// </summary>
        public AcpRangeField<int, int> DEKButton11IndexRange
        {
            get
            {
                return (AcpRangeField<int, int>)this.GetValue(DEKGraphicView.DEKButton11IndexRangeProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11IndexRangeProperty, value);
            }
        }

        /// <summary>
        /// These Zone flags for button 11 are stored independently from Index and Channel. The
        /// getter casts on every read rather than caching, so a binding or style change shows on
        /// the next read.
        /// </summary>
        public bool DEKButton11ZoneIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11ZoneIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11ZoneIsAcpValidProperty, value);
            }
        }

        public bool DEKButton11ZoneIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11ZoneIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11ZoneIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton11ZoneIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11ZoneIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11ZoneIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton11ZoneIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11ZoneIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11ZoneIsAcpEditableProperty, value);
            }
        }

        public string DEKButton11ZoneUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton11ZoneUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11ZoneUIValueProperty, value);
            }
        }
        /// <summary>
        /// Getter and setter both use DEKButton11ZoneListProperty. The name follows the convention
        /// that a dependency property identifier is the wrapper name plus the suffix Property.
        /// </summary>
        public AcpListField DEKButton11ZoneList
        {
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton11ZoneListProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11ZoneListProperty, value);
            }
        }
        /// <summary>
        /// Each Channel setter for button 11 writes only its own entry. Showing a channel and
        /// making it editable are two separate writes.
        /// </summary>
        public bool DEKButton11ChannelIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11ChannelIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11ChannelIsAcpValidProperty, value);
            }
        }

        public bool DEKButton11ChannelIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11ChannelIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11ChannelIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton11ChannelIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11ChannelIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11ChannelIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton11ChannelIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton11ChannelIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11ChannelIsAcpEditableProperty, value);
            }
        }

        public string DEKButton11ChannelUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton11ChannelUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11ChannelUIValueProperty, value);
            }
        }

        /// <summary>
        /// Renaming this wrapper means renaming DEKButton11ChannelListProperty as well, along with
        /// any XAML that refers to either name, because XAML finds the identifier by that naming
        /// pattern.
        /// </summary>
        public AcpListField DEKButton11ChannelList
        {
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton11ChannelListProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton11ChannelListProperty, value);
            }
        }

        #endregion

        #region POI Tool Button 12 Properties

        /// <summary>
        /// Button 12 starts its own set of twenty-four members in the same order: Feature, Index,
        /// Zone and Channel, six members each.
        /// </summary>
        public bool DEKButton12FeatureIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12FeatureIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12FeatureIsAcpValidProperty, value);
            }
        }

        public bool DEKButton12FeatureIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12FeatureIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12FeatureIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton12FeatureIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12FeatureIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12FeatureIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton12FeatureIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12FeatureIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12FeatureIsAcpEditableProperty, value);
            }
        }
        /// <summary>
        /// Feature text for button 12 is read and written only as a string. Converting it to or
        /// from list entries is not done in these accessors.
        /// </summary>
        public string DEKButton12FeatureUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton12FeatureUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12FeatureUIValueProperty, value);
            }
        }
        /// <summary>
        /// Button 12's feature list is kept in its own entry, apart from the lists of buttons 11
        /// and 13.
        /// </summary>
        public AcpListField DEKButton12FeatureList
        {
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton12FeatureListProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12FeatureListProperty, value);
            }
        }
        /// <summary>
        /// Calling GetValue or SetValue on the control with DEKButton12IndexIsAcpValidProperty does
        /// the same as this wrapper; that is the route generic code and XAML take.
        /// </summary>
        public bool DEKButton12IndexIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12IndexIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12IndexIsAcpValidProperty, value);
            }
        }

        public bool DEKButton12IndexIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12IndexIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12IndexIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton12IndexIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12IndexIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12IndexIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton12IndexIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12IndexIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12IndexIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// As with the other index values, this text is not parsed. Writing "03" reads back "03",
        /// not "3".
        /// </summary>
        public string DEKButton12IndexUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton12IndexUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12IndexUIValueProperty, value);
            }
        }

        /// <summary>
        /// Both accessors use DEKButton12IndexRangeProperty, so button 12's range never shares an
        /// entry with another button's range.
        /// </summary>
        public AcpRangeField<int, int> DEKButton12IndexRange
        {
            get
            {
                return (AcpRangeField<int, int>)this.GetValue(DEKGraphicView.DEKButton12IndexRangeProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12IndexRangeProperty, value);
            }
        }

        /// <summary>
        /// For every field in buttons 10 to 13, the four flags appear in the order Valid,
        /// Applicable, Visible, Editable; button 12's Zone flags start that sequence here.
        /// </summary>
        public bool DEKButton12ZoneIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12ZoneIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12ZoneIsAcpValidProperty, value);
            }
        }

        public bool DEKButton12ZoneIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12ZoneIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12ZoneIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton12ZoneIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12ZoneIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12ZoneIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton12ZoneIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12ZoneIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12ZoneIsAcpEditableProperty, value);
            }
        }

        public string DEKButton12ZoneUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton12ZoneUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12ZoneUIValueProperty, value);
            }
        }
        /// <summary>
        /// Like every list getter in this file, button 12's zone list is cast on read to
        /// AcpListField.
        /// </summary>
        public AcpListField DEKButton12ZoneList
        {
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton12ZoneListProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12ZoneListProperty, value);
            }
        }
        /// <summary>
        /// The wrappers hold no state of their own. Resetting a whole channel means writing or
        /// clearing each of its entries one by one.
        /// </summary>
        public bool DEKButton12ChannelIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12ChannelIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12ChannelIsAcpValidProperty, value);
            }
        }

        public bool DEKButton12ChannelIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12ChannelIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12ChannelIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton12ChannelIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12ChannelIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12ChannelIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton12ChannelIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton12ChannelIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12ChannelIsAcpEditableProperty, value);
            }
        }

        public string DEKButton12ChannelUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton12ChannelUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12ChannelUIValueProperty, value);
            }
        }

        /// <summary>
        /// The last member of button 12 works like the others: one GetValue and one cast on each
        /// read, with nothing cached between reads.
        /// </summary>
        public AcpListField DEKButton12ChannelList
        {
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton12ChannelListProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton12ChannelListProperty, value);
            }
        }

        #endregion

        #region POI Tool Button 13 Properties

        /// <summary>
        /// Button 13 repeats the twenty-four-member layout of buttons 10 to 12. Each of its
        /// accessors reads or writes only the identifier with 13 in its name.
        /// </summary>
        public bool DEKButton13FeatureIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13FeatureIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13FeatureIsAcpValidProperty, value);
            }
        }

        public bool DEKButton13FeatureIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13FeatureIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13FeatureIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton13FeatureIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13FeatureIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13FeatureIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton13FeatureIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13FeatureIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13FeatureIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// A string equal to the current value raises no change, while any different text does,
        /// even one differing only in case, such as "A" and "a".
        /// </summary>
        public string DEKButton13FeatureUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton13FeatureUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13FeatureUIValueProperty, value);
            }
        }

        /// <summary>
        /// Feature choices for button 13 are held as an AcpListField. Nothing here limits button
        /// 13's UIValue to entries of this list.
        /// </summary>
        public AcpListField DEKButton13FeatureList
        {
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton13FeatureListProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13FeatureListProperty, value);
            }
        }

        /// <summary>
        /// These accessors apply no rule between flags. If Valid false and Editable true are both
        /// stored for button 13's Index, readers see exactly those values.
        /// </summary>
        public bool DEKButton13IndexIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13IndexIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13IndexIsAcpValidProperty, value);
            }
        }

        public bool DEKButton13IndexIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13IndexIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13IndexIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton13IndexIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13IndexIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13IndexIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton13IndexIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13IndexIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13IndexIsAcpEditableProperty, value);
            }
        }

        public string DEKButton13IndexUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton13IndexUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13IndexUIValueProperty, value);
            }
        }

        /// <summary>
        /// The range for button 13's index is read back with the same two int type arguments it has
        /// to be stored with.
        /// </summary>
        public AcpRangeField<int, int> DEKButton13IndexRange
        {
            get
            {
                return (AcpRangeField<int, int>)this.GetValue(DEKGraphicView.DEKButton13IndexRangeProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13IndexRangeProperty, value);
            }
        }

        /// <summary>
        /// Button 13's Zone flags are independent of its Feature and Index flags and are written
        /// one entry at a time.
        /// </summary>
        public bool DEKButton13ZoneIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13ZoneIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13ZoneIsAcpValidProperty, value);
            }
        }

        public bool DEKButton13ZoneIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13ZoneIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13ZoneIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton13ZoneIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13ZoneIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13ZoneIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton13ZoneIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13ZoneIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13ZoneIsAcpEditableProperty, value);
            }
        }

        public string DEKButton13ZoneUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton13ZoneUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13ZoneUIValueProperty, value);
            }
        }

        /// <summary>
        /// Button 13's zone list is cast directly, so a stored value of the wrong type fails on the
        /// read rather than further on.
        /// </summary>
        public AcpListField DEKButton13ZoneList
        {
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton13ZoneListProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13ZoneListProperty, value);
            }
        }

        /// <summary>
        /// Channel flags for button 13 follow the same order and independence as the Zone flags
        /// above them.
        /// </summary>
        public bool DEKButton13ChannelIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13ChannelIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13ChannelIsAcpValidProperty, value);
            }
        }

        public bool DEKButton13ChannelIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13ChannelIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13ChannelIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton13ChannelIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13ChannelIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13ChannelIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton13ChannelIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton13ChannelIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13ChannelIsAcpEditableProperty, value);
            }
        }

        public string DEKButton13ChannelUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton13ChannelUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13ChannelUIValueProperty, value);
            }
        }

        /// <summary>
        /// This cast, like every one in this file, is a plain C# cast and not an as-cast. A wrong
        /// type fails with an exception instead of reading as null.
        /// </summary>
        public AcpListField DEKButton13ChannelList
        {
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton13ChannelListProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton13ChannelListProperty, value);
            }
        }

        #endregion

        #region POI Tool Button 14 Properties

        /// <summary>
        /// Button 14 begins with the same Feature block as buttons 10 to 13: four flags, a UIValue
        /// and a list.
        /// </summary>
        public bool DEKButton14FeatureIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton14FeatureIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton14FeatureIsAcpValidProperty, value);
            }
        }

        public bool DEKButton14FeatureIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton14FeatureIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton14FeatureIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton14FeatureIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton14FeatureIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton14FeatureIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton14FeatureIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton14FeatureIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton14FeatureIsAcpEditableProperty, value);
            }
        }
        /// <summary>
        /// Feature text for button 14 is stored as given; its getter returns null only if null is
        /// the effective value.
        /// </summary>
        public string DEKButton14FeatureUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton14FeatureUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton14FeatureUIValueProperty, value);
            }
        }
        /// <summary>
        /// Button 14's feature list uses DEKButton14FeatureListProperty in both accessors, keeping
        /// it separate from the lists of the other buttons.
        /// </summary>
        public AcpListField DEKButton14FeatureList
        {
            get
            {
                return (AcpListField)this.GetValue(DEKGraphicView.DEKButton14FeatureListProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton14FeatureListProperty, value);
            }
        }
        /// <summary>
        /// The Index flags for button 14 use the same unboxing cast, so each must resolve to a
        /// boolean.
        /// </summary>
        public bool DEKButton14IndexIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton14IndexIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton14IndexIsAcpValidProperty, value);
            }
        }

        public bool DEKButton14IndexIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton14IndexIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton14IndexIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton14IndexIsAcpVisible
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton14IndexIsAcpVisibleProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton14IndexIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton14IndexIsAcpEditable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton14IndexIsAcpEditableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton14IndexIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// Index text for button 14 needs no conversion: writing "0" stores and reads back the
        /// one-character string "0".
        /// </summary>
        public string DEKButton14IndexUIValue
        {
            get
            {
                return (string)this.GetValue(DEKGraphicView.DEKButton14IndexUIValueProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton14IndexUIValueProperty, value);
            }
        }

        /// <summary>
        /// Button 14's range shares the AcpRangeField&lt;int, int&gt; type of the other Index
        /// ranges in this file.
        /// </summary>
        public AcpRangeField<int, int> DEKButton14IndexRange
        {
            get
            {
                return (AcpRangeField<int, int>)this.GetValue(DEKGraphicView.DEKButton14IndexRangeProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton14IndexRangeProperty, value);
            }
        }

        /// <summary>
        /// Each of button 14's Zone flags in this region is a separate boolean entry, like the
        /// flags of the other buttons.
        /// </summary>
        public bool DEKButton14ZoneIsAcpValid
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton14ZoneIsAcpValidProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton14ZoneIsAcpValidProperty, value);
            }
        }

        /// <summary>
        /// This accessor follows the same pattern, so the unboxing rule applies: the effective
        /// value of DEKButton14ZoneIsAcpApplicableProperty must be a boolean, or the read throws.
        /// </summary>
        public bool DEKButton14ZoneIsAcpApplicable
        {
            get
            {
                return (bool)this.GetValue(DEKGraphicView.DEKButton14ZoneIsAcpApplicableProperty);
            }
            set
            {
                this.SetValue(DEKGraphicView.DEKButton14ZoneIsAcpApplicableProperty, value);
            }
        }
        #endregion
    }


}
