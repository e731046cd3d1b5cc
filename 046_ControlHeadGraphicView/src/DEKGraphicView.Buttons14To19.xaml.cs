/*
 * Gives buttons 14 through 19 of the DEKGraphicView control their typed CLR properties, each one
 * forwarding to GetValue or SetValue with a matching dependency property identifier. Properties
 * are grouped by button and then by Feature, Index, Zone or Channel. A full group holds four
 * boolean flags, a UIValue string and a value-source object, which is an AcpRangeField<int, int>
 * for Index groups and an AcpListField for the others. Because the state lives in the dependency
 * property system, bindings, styles and code all see one value per property. Reads and writes may
 * come in any order, but only on the thread that owns the control.
 */
using System.Windows;
using System.Windows.Controls;


namespace ControlHeadGraphicView
{
    /// <summary>
    /// Interaction logic for DEKGraphicView.xaml
    /// </summary>
    public partial class DEKGraphicView : UserControl
    {
        #region Properties
        
        /// <summary>
        /// Zone visibility flag of button 14. Keep this wrapper free of logic. Bindings, XAML
        /// attributes, styles and animations go straight to the property system with
        /// DEKButton14ZoneIsAcpVisibleProperty and never call this setter, so a check placed here
        /// would run only for assignments written in C#.
        /// </summary>
        public bool DEKButton14ZoneIsAcpVisible
        {
            get
            {
                // GetValue returns the effective value, which is not always the last one set
                // through this wrapper: a binding, a style setter or the default given at
                // registration can supply it. The (bool) cast unboxes, so it depends on the stored
                // value being a bool.
                return (bool)GetValue(DEKButton14ZoneIsAcpVisibleProperty);
            }
            set
            {
                // SetValue stores a local value, which outranks style setters and the default.
                // Example: a style sets true and this setter then sets false, so the getter reads
                // false until ClearValue on the identifier lets the style's true show again. A
                // local value also replaces a OneWay binding on this property.
                SetValue(DEKButton14ZoneIsAcpVisibleProperty, value);
            }
        }

        /// <summary>
        /// Editability flag for button 14's zone, kept apart from the visibility flag above. Each
        /// accessor here touches only its own identifier, so setting one flag leaves the other as
        /// it was.
        /// </summary>
        public bool DEKButton14ZoneIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton14ZoneIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton14ZoneIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// Text for button 14's zone. The (string) cast is a reference conversion, so a stored null
        /// comes back as null rather than failing. Code that formats or compares this text should
        /// allow for null.
        /// </summary>
        public string DEKButton14ZoneUIValue
        {
            get
            {
                return (string)GetValue(DEKButton14ZoneUIValueProperty);
            }
            set
            {
                SetValue(DEKButton14ZoneUIValueProperty, value);
            }
        }

        /// <summary>
        /// AcpListField for button 14's zone. Changing members of the object that the getter
        /// returns is not seen by the property system as a change of this property. Only assigning
        /// a different object through SetValue counts as a change and notifies bindings that read
        /// it.
        /// </summary>
        public AcpBusinessLayer.AcpListField DEKButton14ZoneList
        {
            get
            {
                // A stored object of any other type makes this cast throw InvalidCastException,
                // while a stored null passes through as null. Readers should therefore check for
                // null before using the list.
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton14ZoneListProperty);
            }
            set
            {
                SetValue(DEKButton14ZoneListProperty, value);
            }
        }

        /// <summary>
        /// Start of button 14's Channel group, laid out in the order used by every full group in
        /// this file: the validity, applicability, visibility and editability flags, then the
        /// UIValue text and the list or range object. Keeping that order across groups makes each
        /// block easy to check line by line against its neighbours.
        /// </summary>
        public bool DEKButton14ChannelIsAcpValid
        {
            get
            {
                // Reads from DEKButton14ChannelIsAcpValidProperty. Keep the wrapper's name equal
                // to the name the identifier was registered with, because XAML and binding paths
                // resolve dependency properties by that registered name and not through this
                // wrapper.
                return (bool)GetValue(DEKButton14ChannelIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton14ChannelIsAcpValidProperty, value);
            }
        }

        public bool DEKButton14ChannelIsAcpApplicable
        {
            get
            {
                // GetValue and SetValue verify the calling thread. Touching this flag, or any
                // property here, from a worker thread throws InvalidOperationException, so the
                // call has to be marshalled through the control's Dispatcher first.
                return (bool)GetValue(DEKButton14ChannelIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton14ChannelIsAcpApplicableProperty, value);
            }
        }

        /// <summary>
        /// Visibility flag for button 14's channel. It is a bool, not a System.Windows.Visibility
        /// value, so a binding that drives an element's Visibility from it needs a converter
        /// between the two types.
        /// </summary>
        public bool DEKButton14ChannelIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton14ChannelIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton14ChannelIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton14ChannelIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton14ChannelIsAcpEditableProperty);
            }
            set
            {
                // Because this is a dependency property, a change made here notifies any binding
                // that reads it without the control implementing INotifyPropertyChanged. Writing
                // the value it already holds notifies nothing, since old and new values are
                // compared first.
                SetValue(DEKButton14ChannelIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// Text for button 14's channel. It is stored exactly as given: these accessors do no
        /// trimming or parsing, and they do not check the text against DEKButton14ChannelList.
        /// </summary>
        public string DEKButton14ChannelUIValue
        {
            get
            {
                return (string)GetValue(DEKButton14ChannelUIValueProperty);
            }
            set
            {
                SetValue(DEKButton14ChannelUIValueProperty, value);
            }
        }

        /// <summary>
        /// AcpListField for button 14's channel. Assigning the reference it already holds is not a
        /// change, because the property system compares old and new values before notifying. To
        /// make readers refresh, a different object has to be assigned.
        /// </summary>
        public AcpBusinessLayer.AcpListField DEKButton14ChannelList
        {
            get
            {
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton14ChannelListProperty);
            }
            set
            {
                SetValue(DEKButton14ChannelListProperty, value);
            }
        }

        /// <summary>
        /// Button 15's Feature group, in the six-member order Valid, Applicable, Visible, Editable,
        /// UIValue, List that the Zone and Channel groups repeat. Index groups replace the last
        /// member with a range. A new button block follows this group and the three after it, with
        /// the button number changed in every property name and identifier.
        /// </summary>
        public bool DEKButton15FeatureIsAcpValid
        {
            get
            {
                // With no binding, style or local value in place, this returns the default set
                // when DEKButton15FeatureIsAcpValidProperty was registered, not a value chosen by
                // this getter.
                return (bool)GetValue(DEKButton15FeatureIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton15FeatureIsAcpValidProperty, value);
            }
        }

        public bool DEKButton15FeatureIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton15FeatureIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton15FeatureIsAcpApplicableProperty, value);
            }
        }

        /// <summary>
        /// Each read goes through the property system's lookup rather than a plain field. Code that
        /// tests this flag many times in a loop can read it once into a local variable.
        /// </summary>
        public bool DEKButton15FeatureIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton15FeatureIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton15FeatureIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton15FeatureIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton15FeatureIsAcpEditableProperty);
            }
            set
            {
                // With a TwoWay binding on this property, the value set here is also written back
                // to the binding's source. With a OneWay binding, the local value replaces the
                // binding instead.
                SetValue(DEKButton15FeatureIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// Text for button 15's feature, held apart from DEKButton15FeatureList. Nothing in these
        /// accessors checks that the text matches an entry of that list.
        /// </summary>
        public string DEKButton15FeatureUIValue
        {
            get
            {
                return (string)GetValue(DEKButton15FeatureUIValueProperty);
            }
            set
            {
                SetValue(DEKButton15FeatureUIValueProperty, value);
            }
        }

        /// <summary>
        /// List object for button 15's feature. Its type is AcpListField, as in the Zone and
        /// Channel groups, in contrast to the Index group that follows.
        /// </summary>
        public AcpBusinessLayer.AcpListField DEKButton15FeatureList
        {
            get
            {
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton15FeatureListProperty);
            }
            set
            {
                SetValue(DEKButton15FeatureListProperty, value);
            }
        }

        /// <summary>
        /// Button 15's Index group. Its four flags behave like the Feature flags above. The
        /// difference is the last member, an AcpRangeField&lt;int, int&gt; where the other groups
        /// keep an AcpListField.
        /// </summary>
        public bool DEKButton15IndexIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton15IndexIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton15IndexIsAcpValidProperty, value);
            }
        }

        public bool DEKButton15IndexIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton15IndexIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton15IndexIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton15IndexIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton15IndexIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton15IndexIsAcpVisibleProperty, value);
            }
        }

        /// <summary>
        /// Setting false here stores a local false. That is not the same as calling ClearValue on
        /// DEKButton15IndexIsAcpEditableProperty, which removes the local value so that a style or
        /// the registered default can apply again.
        /// </summary>
        public bool DEKButton15IndexIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton15IndexIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton15IndexIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// The index text and the index range are separate properties, and these accessors do no
        /// parsing or range check. Example: storing "7" here leaves DEKButton15IndexRange
        /// unchanged, and assigning a new range leaves this text as it was.
        /// </summary>
        public string DEKButton15IndexUIValue
        {
            get
            {
                return (string)GetValue(DEKButton15IndexUIValueProperty);
            }
            set
            {
                SetValue(DEKButton15IndexUIValueProperty, value);
            }
        }

        /// <summary>
        /// The cast names the closed type AcpRangeField&lt;int, int&gt;. Generic types with
        /// different arguments are distinct types, so a stored range built with other type
        /// arguments fails the cast with InvalidCastException, while a stored null comes back as
        /// null.
        /// </summary>
        public AcpBusinessLayer.AcpRangeField<int, int> DEKButton15IndexRange
        {
            get
            {
                return (AcpBusinessLayer.AcpRangeField<int, int>)GetValue(DEKButton15IndexRangeProperty);
            }
            set
            {
                SetValue(DEKButton15IndexRangeProperty, value);
            }
        }

        /// <summary>
        /// Button 15's Zone group, laid out like its Feature group, with an AcpListField as its
        /// final member.
        /// </summary>
        public bool DEKButton15ZoneIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton15ZoneIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton15ZoneIsAcpValidProperty, value);
            }
        }

        public bool DEKButton15ZoneIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton15ZoneIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton15ZoneIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton15ZoneIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton15ZoneIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton15ZoneIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton15ZoneIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton15ZoneIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton15ZoneIsAcpEditableProperty, value);
            }
        }

        public string DEKButton15ZoneUIValue
        {
            get
            {
                return (string)GetValue(DEKButton15ZoneUIValueProperty);
            }
            set
            {
                SetValue(DEKButton15ZoneUIValueProperty, value);
            }
        }

        /// <summary>
        /// Zone list for button 15. The property system sees a change only when the whole object is
        /// replaced through this setter; editing members of the current object is not seen as a
        /// change.
        /// </summary>
        public AcpBusinessLayer.AcpListField DEKButton15ZoneList
        {
            get
            {
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton15ZoneListProperty);
            }
            set
            {
                SetValue(DEKButton15ZoneListProperty, value);
            }
        }

        /// <summary>
        /// Button 15's Channel group, the last of its four groups. Its members match button 14's
        /// Channel group, with only the number changed in each name and identifier.
        /// </summary>
        public bool DEKButton15ChannelIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton15ChannelIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton15ChannelIsAcpValidProperty, value);
            }
        }

        public bool DEKButton15ChannelIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton15ChannelIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton15ChannelIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton15ChannelIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton15ChannelIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton15ChannelIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton15ChannelIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton15ChannelIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton15ChannelIsAcpEditableProperty, value);
            }
        }

        public string DEKButton15ChannelUIValue
        {
            get
            {
                return (string)GetValue(DEKButton15ChannelUIValueProperty);
            }
            set
            {
                SetValue(DEKButton15ChannelUIValueProperty, value);
            }
        }

        /// <summary>
        /// Channel list for button 15, ending that button's block. Button 16 starts the same
        /// four-group layout again directly after it.
        /// </summary>
        public AcpBusinessLayer.AcpListField DEKButton15ChannelList
        {
            get
            {
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton15ChannelListProperty);
            }
            set
            {
                SetValue(DEKButton15ChannelListProperty, value);
            }
        }

        /// <summary>
        /// Button 16 repeats button 15's four groups member for member, with only the number
        /// changed in names and identifiers. A mismatch, such as a button 16 getter reading a
        /// button 15 identifier, would tie two buttons together without any error, so compare the
        /// numbers when editing these blocks.
        /// </summary>
        public bool DEKButton16FeatureIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton16FeatureIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton16FeatureIsAcpValidProperty, value);
            }
        }

        public bool DEKButton16FeatureIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton16FeatureIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton16FeatureIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton16FeatureIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton16FeatureIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton16FeatureIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton16FeatureIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton16FeatureIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton16FeatureIsAcpEditableProperty, value);
            }
        }

        public string DEKButton16FeatureUIValue
        {
            get
            {
                return (string)GetValue(DEKButton16FeatureUIValueProperty);
            }
            set
            {
                SetValue(DEKButton16FeatureUIValueProperty, value);
            }
        }

        public AcpBusinessLayer.AcpListField DEKButton16FeatureList
        {
            get
            {
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton16FeatureListProperty);
            }
            set
            {
                SetValue(DEKButton16FeatureListProperty, value);
            }
        }

        /// <summary>
        /// Button 16's Index group. As with button 15, the flags are plain bools and the final
        /// member is a range rather than a list.
        /// </summary>
        public bool DEKButton16IndexIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton16IndexIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton16IndexIsAcpValidProperty, value);
            }
        }

        public bool DEKButton16IndexIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton16IndexIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton16IndexIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton16IndexIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton16IndexIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton16IndexIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton16IndexIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton16IndexIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton16IndexIsAcpEditableProperty, value);
            }
        }

        public string DEKButton16IndexUIValue
        {
            get
            {
                return (string)GetValue(DEKButton16IndexUIValueProperty);
            }
            set
            {
                SetValue(DEKButton16IndexUIValueProperty, value);
            }
        }

        /// <summary>
        /// Range object for button 16's index, read with the same closed AcpRangeField&lt;int,
        /// int&gt; cast as button 15's. Both the property type and the stored object must use these
        /// two int arguments.
        /// </summary>
        public AcpBusinessLayer.AcpRangeField<int, int> DEKButton16IndexRange
        {
            get
            {
                return (AcpBusinessLayer.AcpRangeField<int, int>)GetValue(DEKButton16IndexRangeProperty);
            }
            set
            {
                SetValue(DEKButton16IndexRangeProperty, value);
            }
        }

        /// <summary>
        /// Button 16's Zone group. The validity flag comes first, followed by applicability,
        /// visibility and editability, then UIValue and the list.
        /// </summary>
        public bool DEKButton16ZoneIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton16ZoneIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton16ZoneIsAcpValidProperty, value);
            }
        }

        public bool DEKButton16ZoneIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton16ZoneIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton16ZoneIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton16ZoneIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton16ZoneIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton16ZoneIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton16ZoneIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton16ZoneIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton16ZoneIsAcpEditableProperty, value);
            }
        }

        public string DEKButton16ZoneUIValue
        {
            get
            {
                return (string)GetValue(DEKButton16ZoneUIValueProperty);
            }
            set
            {
                SetValue(DEKButton16ZoneUIValueProperty, value);
            }
        }

        public AcpBusinessLayer.AcpListField DEKButton16ZoneList
        {
            get
            {
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton16ZoneListProperty);
            }
            set
            {
                SetValue(DEKButton16ZoneListProperty, value);
            }
        }

        /// <summary>
        /// Button 16's Channel group, which closes that button with an AcpListField.
        /// </summary>
        public bool DEKButton16ChannelIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton16ChannelIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton16ChannelIsAcpValidProperty, value);
            }
        }

        public bool DEKButton16ChannelIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton16ChannelIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton16ChannelIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton16ChannelIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton16ChannelIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton16ChannelIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton16ChannelIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton16ChannelIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton16ChannelIsAcpEditableProperty, value);
            }
        }

        public string DEKButton16ChannelUIValue
        {
            get
            {
                return (string)GetValue(DEKButton16ChannelUIValueProperty);
            }
            set
            {
                SetValue(DEKButton16ChannelUIValueProperty, value);
            }
        }

        public AcpBusinessLayer.AcpListField DEKButton16ChannelList
        {
            get
            {
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton16ChannelListProperty);
            }
            set
            {
                SetValue(DEKButton16ChannelListProperty, value);
            }
        }

        /// <summary>
        /// Button 17 begins with its Feature group, in the same six-member layout as buttons 15 and
        /// 16.
        /// </summary>
        public bool DEKButton17FeatureIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton17FeatureIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton17FeatureIsAcpValidProperty, value);
            }
        }

        public bool DEKButton17FeatureIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton17FeatureIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton17FeatureIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton17FeatureIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton17FeatureIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton17FeatureIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton17FeatureIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton17FeatureIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton17FeatureIsAcpEditableProperty, value);
            }
        }

        public string DEKButton17FeatureUIValue
        {
            get
            {
                return (string)GetValue(DEKButton17FeatureUIValueProperty);
            }
            set
            {
                SetValue(DEKButton17FeatureUIValueProperty, value);
            }
        }

        public AcpBusinessLayer.AcpListField DEKButton17FeatureList
        {
            get
            {
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton17FeatureListProperty);
            }
            set
            {
                SetValue(DEKButton17FeatureListProperty, value);
            }
        }

        /// <summary>
        /// Button 17's Index group. The two int arguments of its range type are fixed by the
        /// property type below, so code that sets it must build an AcpRangeField&lt;int, int&gt;.
        /// </summary>
        public bool DEKButton17IndexIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton17IndexIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton17IndexIsAcpValidProperty, value);
            }
        }

        public bool DEKButton17IndexIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton17IndexIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton17IndexIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton17IndexIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton17IndexIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton17IndexIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton17IndexIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton17IndexIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton17IndexIsAcpEditableProperty, value);
            }
        }

        public string DEKButton17IndexUIValue
        {
            get
            {
                return (string)GetValue(DEKButton17IndexUIValueProperty);
            }
            set
            {
                SetValue(DEKButton17IndexUIValueProperty, value);
            }
        }

        /// <summary>
        /// Range object for button 17's index. It is typed exactly like the index ranges of buttons
        /// 15, 16 and 18, so code that handles one of these ranges can handle any of them.
        /// </summary>
        public AcpBusinessLayer.AcpRangeField<int, int> DEKButton17IndexRange
        {
            get
            {
                return (AcpBusinessLayer.AcpRangeField<int, int>)GetValue(DEKButton17IndexRangeProperty);
            }
            set
            {
                SetValue(DEKButton17IndexRangeProperty, value);
            }
        }

        /// <summary>
        /// Button 17's Zone group, with the same flag order as the other Zone groups.
        /// </summary>
        public bool DEKButton17ZoneIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton17ZoneIsAcpValidProperty);
            }
            set
            {
                // SetValue takes an object, so the bool is boxed at this call on every write. This
                // matters only in code that writes flags at a high rate.
                SetValue(DEKButton17ZoneIsAcpValidProperty, value);
            }
        }

        public bool DEKButton17ZoneIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton17ZoneIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton17ZoneIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton17ZoneIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton17ZoneIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton17ZoneIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton17ZoneIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton17ZoneIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton17ZoneIsAcpEditableProperty, value);
            }
        }

        public string DEKButton17ZoneUIValue
        {
            get
            {
                return (string)GetValue(DEKButton17ZoneUIValueProperty);
            }
            set
            {
                SetValue(DEKButton17ZoneUIValueProperty, value);
            }
        }

        public AcpBusinessLayer.AcpListField DEKButton17ZoneList
        {
            get
            {
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton17ZoneListProperty);
            }
            set
            {
                SetValue(DEKButton17ZoneListProperty, value);
            }
        }

        /// <summary>
        /// Button 17's Channel group. Its UIValue and List are independent properties, so setting
        /// the list through these accessors does not reset the text or the flags.
        /// </summary>
        public bool DEKButton17ChannelIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton17ChannelIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton17ChannelIsAcpValidProperty, value);
            }
        }

        public bool DEKButton17ChannelIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton17ChannelIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton17ChannelIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton17ChannelIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton17ChannelIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton17ChannelIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton17ChannelIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton17ChannelIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton17ChannelIsAcpEditableProperty, value);
            }
        }

        public string DEKButton17ChannelUIValue
        {
            get
            {
                return (string)GetValue(DEKButton17ChannelUIValueProperty);
            }
            set
            {
                SetValue(DEKButton17ChannelUIValueProperty, value);
            }
        }

        public AcpBusinessLayer.AcpListField DEKButton17ChannelList
        {
            get
            {
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton17ChannelListProperty);
            }
            set
            {
                SetValue(DEKButton17ChannelListProperty, value);
            }
        }

        /// <summary>
        /// Button 18's Feature group, again matching the layout of buttons 15 to 17, with only the
        /// number changed.
        /// </summary>
        public bool DEKButton18FeatureIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton18FeatureIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton18FeatureIsAcpValidProperty, value);
            }
        }

        public bool DEKButton18FeatureIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton18FeatureIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton18FeatureIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton18FeatureIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton18FeatureIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton18FeatureIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton18FeatureIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton18FeatureIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton18FeatureIsAcpEditableProperty, value);
            }
        }

        public string DEKButton18FeatureUIValue
        {
            get
            {
                return (string)GetValue(DEKButton18FeatureUIValueProperty);
            }
            set
            {
                SetValue(DEKButton18FeatureUIValueProperty, value);
            }
        }

        public AcpBusinessLayer.AcpListField DEKButton18FeatureList
        {
            get
            {
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton18FeatureListProperty);
            }
            set
            {
                SetValue(DEKButton18FeatureListProperty, value);
            }
        }

        /// <summary>
        /// Button 18's Index group, with its own range object further down.
        /// </summary>
        public bool DEKButton18IndexIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton18IndexIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton18IndexIsAcpValidProperty, value);
            }
        }

        public bool DEKButton18IndexIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton18IndexIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton18IndexIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton18IndexIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton18IndexIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton18IndexIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton18IndexIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton18IndexIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton18IndexIsAcpEditableProperty, value);
            }
        }

        public string DEKButton18IndexUIValue
        {
            get
            {
                return (string)GetValue(DEKButton18IndexUIValueProperty);
            }
            set
            {
                SetValue(DEKButton18IndexUIValueProperty, value);
            }
        }

        /// <summary>
        /// Index range of button 18, the last range property in this file. The property type admits
        /// null, so readers should handle a range that is not set.
        /// </summary>
        public AcpBusinessLayer.AcpRangeField<int, int> DEKButton18IndexRange
        {
            get
            {
                return (AcpBusinessLayer.AcpRangeField<int, int>)GetValue(DEKButton18IndexRangeProperty);
            }
            set
            {
                SetValue(DEKButton18IndexRangeProperty, value);
            }
        }

        /// <summary>
        /// Button 18's Zone group, following the same pattern as the Zone groups before it.
        /// </summary>
        public bool DEKButton18ZoneIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton18ZoneIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton18ZoneIsAcpValidProperty, value);
            }
        }

        public bool DEKButton18ZoneIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton18ZoneIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton18ZoneIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton18ZoneIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton18ZoneIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton18ZoneIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton18ZoneIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton18ZoneIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton18ZoneIsAcpEditableProperty, value);
            }
        }

        public string DEKButton18ZoneUIValue
        {
            get
            {
                return (string)GetValue(DEKButton18ZoneUIValueProperty);
            }
            set
            {
                SetValue(DEKButton18ZoneUIValueProperty, value);
            }
        }

        public AcpBusinessLayer.AcpListField DEKButton18ZoneList
        {
            get
            {
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton18ZoneListProperty);
            }
            set
            {
                SetValue(DEKButton18ZoneListProperty, value);
            }
        }

        /// <summary>
        /// Button 18's Channel group, which closes the last block in this file that has all four
        /// groups.
        /// </summary>
        public bool DEKButton18ChannelIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton18ChannelIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton18ChannelIsAcpValidProperty, value);
            }
        }

        public bool DEKButton18ChannelIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton18ChannelIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton18ChannelIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton18ChannelIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton18ChannelIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton18ChannelIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton18ChannelIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton18ChannelIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton18ChannelIsAcpEditableProperty, value);
            }
        }

        public string DEKButton18ChannelUIValue
        {
            get
            {
                return (string)GetValue(DEKButton18ChannelUIValueProperty);
            }
            set
            {
                SetValue(DEKButton18ChannelUIValueProperty, value);
            }
        }

        public AcpBusinessLayer.AcpListField DEKButton18ChannelList
        {
            get
            {
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton18ChannelListProperty);
            }
            set
            {
                SetValue(DEKButton18ChannelListProperty, value);
            }
        }

        /// <summary>
        /// Button 19's Feature group, a full six-member group like the earlier Feature groups.
        /// </summary>
        public bool DEKButton19FeatureIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton19FeatureIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton19FeatureIsAcpValidProperty, value);
            }
        }

        public bool DEKButton19FeatureIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton19FeatureIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton19FeatureIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton19FeatureIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton19FeatureIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton19FeatureIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton19FeatureIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton19FeatureIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton19FeatureIsAcpEditableProperty, value);
            }
        }

        public string DEKButton19FeatureUIValue
        {
            get
            {
                return (string)GetValue(DEKButton19FeatureUIValueProperty);
            }
            set
            {
                SetValue(DEKButton19FeatureUIValueProperty, value);
            }
        }

        public AcpBusinessLayer.AcpListField DEKButton19FeatureList
        {
            get
            {
                return (AcpBusinessLayer.AcpListField)GetValue(DEKButton19FeatureListProperty);
            }
            set
            {
                SetValue(DEKButton19FeatureListProperty, value);
            }
        }

        /// <summary>
        /// Button 19's Index group. Its flags follow the same Valid, Applicable, Visible, Editable
        /// order as the other Index groups.
        /// </summary>
        public bool DEKButton19IndexIsAcpValid
        {
            get
            {
                return (bool)GetValue(DEKButton19IndexIsAcpValidProperty);
            }
            set
            {
                SetValue(DEKButton19IndexIsAcpValidProperty, value);
            }
        }

        public bool DEKButton19IndexIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(DEKButton19IndexIsAcpApplicableProperty);
            }
            set
            {
                SetValue(DEKButton19IndexIsAcpApplicableProperty, value);
            }
        }

        public bool DEKButton19IndexIsAcpVisible
        {
            get
            {
                return (bool)GetValue(DEKButton19IndexIsAcpVisibleProperty);
            }
            set
            {
                SetValue(DEKButton19IndexIsAcpVisibleProperty, value);
            }
        }

        public bool DEKButton19IndexIsAcpEditable
        {
            get
            {
                return (bool)GetValue(DEKButton19IndexIsAcpEditableProperty);
            }
            set
            {
                SetValue(DEKButton19IndexIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// Index text for button 19, the last property here. Like the other UIValue strings, it is
        /// stored and returned with no parsing, and a stored null comes back as null.
        /// </summary>
        public string DEKButton19IndexUIValue
        {
            get
            {
                return (string)GetValue(DEKButton19IndexUIValueProperty);
            }
            set
            {
                SetValue(DEKButton19IndexUIValueProperty, value);
            }
        }
        #endregion
    }
}
