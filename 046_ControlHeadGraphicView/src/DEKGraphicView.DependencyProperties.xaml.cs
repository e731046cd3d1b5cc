/*
 * Registers the dependency properties through which DEKGraphicView carries state for twenty-four
 * button slots, numbered 0 to 23. Each slot has four groups: Feature, Index, Zone and Channel.
 * Each group registers six properties: four bool flags, a string UIValue, and a choice source. The
 * choice source is an AcpListField for Feature, Zone and Channel, and an AcpRangeField<int, int>
 * for Index. That gives 24 × 4 × 6 = 576 registrations, all run by the static initializer before
 * the type is first used. No metadata or callbacks are passed, so every value starts at its type
 * default and changing it runs no code here.
 */
using System.Windows;
using System.Windows.Controls;
using SeldeTro;
using AcpBusinessLayer;
using AcpUILib;
using System.Runtime.CompilerServices;

namespace ControlHeadGraphicView
{
    /// <summary>
    /// Interaction logic for DEKGraphicView.xaml
    /// </summary>
    public partial class DEKGraphicView : UserControl
    {

        /// <summary>
        /// Register takes the property name, the value type and the owner type, and returns the
        /// identifier stored in this field. No PropertyMetadata is passed, so WPF supplies a
        /// default of false for this bool. The property has no change, coerce or validate callback,
        /// so any bool is accepted and setting it runs no code in this class. Each field name is
        /// the registered name plus the Property suffix, the convention WPF tools and readers use
        /// to pair the two.
        /// </summary>
        public static DependencyProperty DEKButton0FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton0FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        /// <summary>
        /// A second, independent bool for slot 0's Feature group. Nothing here links the four
        /// flags, so Applicable may be true while Valid is false; any combination callers set is
        /// stored as given.
        /// </summary>
        public static DependencyProperty DEKButton0FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton0FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        /// <summary>
        /// Visible flag for slot 0's Feature group, default false. No FrameworkPropertyMetadata
        /// options such as AffectsRender or AffectsMeasure are given, so a change does not by
        /// itself invalidate this control's layout. Only elements bound to the value react.
        /// </summary>
        public static DependencyProperty DEKButton0FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton0FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        /// <summary>
        /// Editable flag, default false. Like its three neighbours it is not marked Inherits, so
        /// its value does not flow to child elements. A child must bind to the owning control, for
        /// example by ElementName or RelativeSource, to read it.
        /// </summary>
        public static DependencyProperty DEKButton0FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton0FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        /// <summary>
        /// String value for slot 0's Feature group. A string registered without metadata defaults
        /// to null, not to an empty string, so code reading it through GetValue must allow for null
        /// until a value or binding arrives. BindsTwoWayByDefault is not set, so a binding on it
        /// with Mode Default resolves to OneWay. Passing values written here back to a source needs
        /// Mode TwoWay on the binding.
        /// </summary>
        public static DependencyProperty DEKButton0FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton0FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Choice source for slot 0's Feature group, typed AcpListField. The property system
        /// reports a change only when SetValue or a binding supplies a new value. Altering the
        /// object already stored never goes through SetValue, so bindings on it do not refresh
        /// until a different object is assigned.
        /// </summary>
        public static DependencyProperty DEKButton0FeatureListProperty =
            DependencyProperty.Register("DEKButton0FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 0 starts here. It repeats the four flags and the UIValue string of
        /// the Feature group, but its sixth property is a range rather than a list. Register throws
        /// ArgumentException when the same name is registered twice for DEKGraphicView, so a copied
        /// block needs its name string changed as well as its field name. The exception would
        /// surface as a TypeInitializationException and make the whole type unusable.
        /// </summary>
        public static DependencyProperty DEKButton0IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton0IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        /// <summary>
        /// Applicable flag for the Index group of slot 0, default false. Reading it before any
        /// SetValue or binding returns that default rather than throwing.
        /// </summary>
        public static DependencyProperty DEKButton0IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton0IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton0IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton0IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton0IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton0IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        /// <summary>
        /// The Index value is held as a string, and the range that follows is a separate property.
        /// Nothing here converts between them or checks the string against the range.
        /// </summary>
        public static DependencyProperty DEKButton0IndexUIValueProperty =
            DependencyProperty.Register("DEKButton0IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Sixth property of the Index group, typed as the closed generic AcpRangeField&lt;int,
        /// int&gt;. SetValue checks each value against this registered type. An instance of another
        /// construction, such as AcpRangeField&lt;int, long&gt;, is rejected with
        /// ArgumentException.
        /// </summary>
        public static DependencyProperty DEKButton0IndexRangeProperty =
            DependencyProperty.Register("DEKButton0IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 0: the same four flags and string as Feature, with an AcpListField as
        /// its choice source. The identifiers are static and shared by every DEKGraphicView
        /// instance, while the values are kept per instance. Two views can therefore hold different
        /// values for the same slot.
        /// </summary>
        public static DependencyProperty DEKButton0ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton0ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        /// <summary>
        /// Zone Applicable flag for slot 0. Like every bool flag here it cannot hold null: SetValue
        /// with null throws ArgumentException.
        /// </summary>
        public static DependencyProperty DEKButton0ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton0ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton0ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton0ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton0ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton0ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton0ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton0ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Zone choice source for slot 0. Its type matches the Feature and Channel lists, so the
        /// same template or helper code can serve all three, provided it reads the right slot's
        /// property.
        /// </summary>
        public static DependencyProperty DEKButton0ZoneListProperty =
            DependencyProperty.Register("DEKButton0ZoneList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Channel group of slot 0, the last of the four groups, completing the slot's twenty-four
        /// registrations (4 groups × 6 properties). Every property is typed the same as its
        /// counterpart in the other slots. A name built as "DEKButton" + n + "ChannelUIValue"
        /// therefore denotes a string property for every n from 0 to 23.
        /// </summary>
        public static DependencyProperty DEKButton0ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton0ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        /// <summary>
        /// Channel Applicable flag, default false, independent of the Zone and Feature Applicable
        /// flags of the same slot.
        /// </summary>
        public static DependencyProperty DEKButton0ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton0ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton0ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton0ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton0ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton0ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        /// <summary>
        /// Channel text for slot 0. It is not derived from the Channel list below, and writing
        /// either one leaves the other unchanged.
        /// </summary>
        public static DependencyProperty DEKButton0ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton0ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Last registration of slot 0. The next block repeats the same twenty-four names with the
        /// digit 1.
        /// </summary>
        public static DependencyProperty DEKButton0ChannelListProperty =
            DependencyProperty.Register("DEKButton0ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 1 begins here, laid out exactly like slot 0. The slots differ only in the digit
        /// inside each name string and field name; types, defaults and the absence of callbacks are
        /// identical. A change to one slot's shape has to be made in all twenty-four to keep them
        /// interchangeable.
        /// </summary>
        public static DependencyProperty DEKButton1FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton1FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton1FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton1FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton1FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton1FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton1FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton1FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        /// <summary>
        /// Feature text for slot 1, stored as a string. Numeric or enum data must be formatted by
        /// the caller before it is written here.
        /// </summary>
        public static DependencyProperty DEKButton1FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton1FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton1FeatureListProperty =
            DependencyProperty.Register("DEKButton1FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 1. Its UIValue string and its AcpRangeField&lt;int, int&gt; range
        /// are stored as two separate properties. A caller that changes the range must also set the
        /// string if the text is to match, because nothing here keeps them in step.
        /// </summary>
        public static DependencyProperty DEKButton1IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton1IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton1IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton1IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton1IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton1IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton1IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton1IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton1IndexUIValueProperty =
            DependencyProperty.Register("DEKButton1IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Range for slot 1's Index group. Its type is checked on every write, so only values of
        /// the AcpRangeField&lt;int, int&gt; type pass.
        /// </summary>
        public static DependencyProperty DEKButton1IndexRangeProperty =
            DependencyProperty.Register("DEKButton1IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 1. GetValue and SetValue on these identifiers must run on the thread
        /// that owns the control; from any other thread the property system throws
        /// InvalidOperationException. Results from background work must therefore reach these
        /// properties through the control's Dispatcher.
        /// </summary>
        public static DependencyProperty DEKButton1ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton1ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton1ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton1ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton1ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton1ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton1ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton1ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton1ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton1ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Zone list of slot 1. Assigning a new object raises change notification. Editing the
        /// object already stored does not, because no write reaches the property system.
        /// </summary>
        public static DependencyProperty DEKButton1ZoneListProperty =
            DependencyProperty.Register("DEKButton1ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 1. As in every group here, the flags default to false and the
        /// string and list to their type defaults. A newly created view returns false from all four
        /// flags of every slot until values or bindings are supplied.
        /// </summary>
        public static DependencyProperty DEKButton1ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton1ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton1ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton1ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton1ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton1ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton1ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton1ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton1ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton1ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton1ChannelListProperty =
            DependencyProperty.Register("DEKButton1ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 2, Feature group. Calling SetValue on one of these properties while it holds a
        /// OneWay binding replaces the binding with the local value, so later source changes no
        /// longer arrive. SetCurrentValue changes the value while keeping the binding in place.
        /// </summary>
        public static DependencyProperty DEKButton2FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton2FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton2FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton2FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton2FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton2FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton2FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2FeatureListProperty =
            DependencyProperty.Register("DEKButton2FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 2, with the range typed AcpRangeField&lt;int, int&gt;. SetValue
        /// checks each value against the registered type and throws ArgumentException on a
        /// mismatch. A range built with other type arguments, or a plain int, cannot be stored
        /// here.
        /// </summary>
        public static DependencyProperty DEKButton2IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton2IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton2IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton2IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton2IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton2IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2IndexUIValueProperty =
            DependencyProperty.Register("DEKButton2IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Range of slot 2's Index group. Until it is assigned, GetValue returns the type's default
        /// value, as set up by the registration.
        /// </summary>
        public static DependencyProperty DEKButton2IndexRangeProperty =
            DependencyProperty.Register("DEKButton2IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 2. No callback is registered, so code outside the class that must
        /// react to a change can attach one with
        /// DependencyPropertyDescriptor.FromProperty(identifier,
        /// typeof(DEKGraphicView)).AddValueChanged. The handler should be removed again with
        /// RemoveValueChanged, or the descriptor keeps the view referenced.
        /// </summary>
        public static DependencyProperty DEKButton2ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton2ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton2ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton2ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton2ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton2ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton2ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2ZoneListProperty =
            DependencyProperty.Register("DEKButton2ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 2. The property system compares bool and string values by value
        /// and other values by reference. Writing a flag or string equal to the current one raises
        /// no change, so bindings fire only on a real difference.
        /// </summary>
        public static DependencyProperty DEKButton2ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton2ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton2ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton2ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton2ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton2ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton2ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton2ChannelListProperty =
            DependencyProperty.Register("DEKButton2ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 3, Feature group. A Style or trigger aimed at DEKGraphicView can set any of these
        /// properties, and a local value from code or XAML outranks it. ClearValue removes the
        /// local value and lets the style's value, or the registered default, show through again.
        /// </summary>
        public static DependencyProperty DEKButton3FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton3FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton3FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton3FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton3FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton3FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton3FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton3FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton3FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton3FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Feature list of slot 3. With no metadata, no default object is registered here that
        /// writes to one view could alter for all views.
        /// </summary>
        public static DependencyProperty DEKButton3FeatureListProperty =
            DependencyProperty.Register("DEKButton3FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 3. Four bool flags, the string and the range make six properties,
        /// matching the other groups in count. Only the sixth differs in type, which code treating
        /// all four groups alike must allow for.
        /// </summary>
        public static DependencyProperty DEKButton3IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton3IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton3IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton3IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton3IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton3IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton3IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton3IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton3IndexUIValueProperty =
            DependencyProperty.Register("DEKButton3IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Index range of slot 3. Searching for the suffix IndexRange finds every range property:
        /// one per slot, 24 in all.
        /// </summary>
        public static DependencyProperty DEKButton3IndexRangeProperty =
            DependencyProperty.Register("DEKButton3IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 3, with AcpListField as its choice source like Feature and Channel.
        /// The four bool flags are separate registrations, so they are set and cleared one at a
        /// time; no single property switches a whole group.
        /// </summary>
        public static DependencyProperty DEKButton3ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton3ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton3ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton3ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton3ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton3ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton3ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton3ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton3ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton3ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton3ZoneListProperty =
            DependencyProperty.Register("DEKButton3ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 3. None of these registrations sets Inherits, so a value set on
        /// the view stays on the view. Elements inside its content reach it only through a binding
        /// whose source is the view.
        /// </summary>
        public static DependencyProperty DEKButton3ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton3ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton3ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton3ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton3ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton3ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton3ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton3ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton3ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton3ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton3ChannelListProperty =
            DependencyProperty.Register("DEKButton3ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 4, Feature group. An instance stores only properties whose value differs from the
        /// default. The 576 registrations therefore add little per view when most slots keep their
        /// defaults.
        /// </summary>
        public static DependencyProperty DEKButton4FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton4FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton4FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton4FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton4FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton4FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton4FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4FeatureListProperty =
            DependencyProperty.Register("DEKButton4FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 4. The range property holds whatever AcpRangeField&lt;int, int&gt;
        /// value is assigned. Nothing here reads or inspects it, and nothing checks UIValue against
        /// it.
        /// </summary>
        public static DependencyProperty DEKButton4IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton4IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton4IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton4IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton4IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton4IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4IndexUIValueProperty =
            DependencyProperty.Register("DEKButton4IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Index range of slot 4. Casting the result of GetValue to AcpRangeField&lt;int, int&gt;
        /// cannot fail for a value the property holds, since SetValue type-checks every write.
        /// </summary>
        public static DependencyProperty DEKButton4IndexRangeProperty =
            DependencyProperty.Register("DEKButton4IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 4. The registered names are plain string literals, so renaming a
        /// field does not rename the property. Bindings and lookups keyed on the name keep using
        /// the old string until the literal is edited to match.
        /// </summary>
        public static DependencyProperty DEKButton4ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton4ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton4ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton4ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton4ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton4ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton4ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4ZoneListProperty =
            DependencyProperty.Register("DEKButton4ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 4. With no FrameworkPropertyMetadata options, changing any of its
        /// six values does not, by itself, remeasure, rearrange or redraw the view. Only elements
        /// bound to the value update.
        /// </summary>
        public static DependencyProperty DEKButton4ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton4ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton4ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton4ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton4ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton4ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton4ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton4ChannelListProperty =
            DependencyProperty.Register("DEKButton4ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 5, Feature group. The registrations run in the static initializer in the order
        /// written, and all of them must succeed. If any throws, the type initializer fails and
        /// every later use of DEKGraphicView raises TypeInitializationException, not just use of
        /// one slot.
        /// </summary>
        public static DependencyProperty DEKButton5FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton5FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton5FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton5FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton5FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton5FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton5FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5FeatureListProperty =
            DependencyProperty.Register("DEKButton5FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 5. The groups of one slot are independent of each other. Their order
        /// of registration matters only for which exception, if any, surfaces first.
        /// </summary>
        public static DependencyProperty DEKButton5IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton5IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton5IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton5IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton5IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton5IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5IndexUIValueProperty =
            DependencyProperty.Register("DEKButton5IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Index range of slot 5, separate from slot 4's and slot 6's. Slots share a range object
        /// only if a caller assigns the same object to several.
        /// </summary>
        public static DependencyProperty DEKButton5IndexRangeProperty =
            DependencyProperty.Register("DEKButton5IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 5. The contents of its AcpListField are not watched here. Reassigning
        /// the property to a different object is what makes bindings on it refresh.
        /// </summary>
        public static DependencyProperty DEKButton5ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton5ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton5ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton5ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton5ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton5ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton5ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5ZoneListProperty =
            DependencyProperty.Register("DEKButton5ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 5. The flags have no coerce callback, so a caller can set Editable
        /// true while Visible is false, or Valid false while Applicable is true. Any such
        /// combination is stored as given.
        /// </summary>
        public static DependencyProperty DEKButton5ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton5ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton5ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton5ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton5ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton5ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton5ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton5ChannelListProperty =
            DependencyProperty.Register("DEKButton5ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 6, Feature group. A subclass of DEKGraphicView can give any of these properties its
        /// own default or change callback through OverrideMetadata on the identifier. It cannot
        /// change the registered name or value type.
        /// </summary>
        public static DependencyProperty DEKButton6FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton6FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton6FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton6FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton6FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton6FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton6FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6FeatureListProperty =
            DependencyProperty.Register("DEKButton6FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 6. Each Index group adds four bool properties, one string and one
        /// range. The 24 Index groups therefore hold 96 flags, 24 strings and 24 ranges among the
        /// 576 registrations.
        /// </summary>
        public static DependencyProperty DEKButton6IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton6IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton6IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton6IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton6IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton6IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6IndexUIValueProperty =
            DependencyProperty.Register("DEKButton6IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6IndexRangeProperty =
            DependencyProperty.Register("DEKButton6IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 6. Values reached through these identifiers belong to a single view.
        /// Two DEKGraphicView instances share only the static identifiers, so setting slot 6's zone
        /// on one leaves the other untouched.
        /// </summary>
        public static DependencyProperty DEKButton6ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton6ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton6ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton6ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton6ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton6ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton6ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6ZoneListProperty =
            DependencyProperty.Register("DEKButton6ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 6. GetValue on an unset property returns the registered default
        /// rather than throwing, so it cannot tell an unset flag from one set to false.
        /// ReadLocalValue can: it returns DependencyProperty.UnsetValue when nothing was set
        /// directly.
        /// </summary>
        public static DependencyProperty DEKButton6ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton6ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton6ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton6ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton6ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton6ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton6ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton6ChannelListProperty =
            DependencyProperty.Register("DEKButton6ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 7, Feature group. Each Feature list uses AcpListField, the same type as Zone and
        /// Channel. A helper that fills one list-typed property can fill the other two; only Index
        /// needs separate handling.
        /// </summary>
        public static DependencyProperty DEKButton7FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton7FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton7FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton7FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton7FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton7FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton7FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7FeatureListProperty =
            DependencyProperty.Register("DEKButton7FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 7. A binding that supplies a value of the wrong type to one of these
        /// properties does not throw. The conversion fails, a binding error goes to the trace
        /// output, and the property does not take the bound value.
        /// </summary>
        public static DependencyProperty DEKButton7IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton7IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton7IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton7IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton7IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton7IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7IndexUIValueProperty =
            DependencyProperty.Register("DEKButton7IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Slot 7's range. Within a slot, only the Index group's sixth property is a range; the
        /// other three groups' sixth properties are lists.
        /// </summary>
        public static DependencyProperty DEKButton7IndexRangeProperty =
            DependencyProperty.Register("DEKButton7IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 7. Its UIValue is a string that defaults to null. A TextBlock bound
        /// to it shows nothing in that case, but code calling string methods on the value read with
        /// GetValue must check for null first.
        /// </summary>
        public static DependencyProperty DEKButton7ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton7ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton7ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton7ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton7ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton7ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton7ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7ZoneListProperty =
            DependencyProperty.Register("DEKButton7ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 7. With it, slots 0 to 7, a third of the 24, hold 8 × 24 = 192 of
        /// the 576 registrations.
        /// </summary>
        public static DependencyProperty DEKButton7ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton7ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton7ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton7ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton7ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton7ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton7ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton7ChannelListProperty =
            DependencyProperty.Register("DEKButton7ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 8, Feature group. The identifiers are public, so any code holding a view can call
        /// GetValue and SetValue with them. Writes from any caller on the owning thread are treated
        /// alike.
        /// </summary>
        public static DependencyProperty DEKButton8FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton8FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton8FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton8FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton8FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton8FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton8FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8FeatureListProperty =
            DependencyProperty.Register("DEKButton8FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 8. The range and the string are separate dependency properties, so a
        /// caller setting both causes two separate change notifications. A listener on one may
        /// briefly see the new range with the old text, or the reverse.
        /// </summary>
        public static DependencyProperty DEKButton8IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton8IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton8IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton8IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton8IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton8IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8IndexUIValueProperty =
            DependencyProperty.Register("DEKButton8IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8IndexRangeProperty =
            DependencyProperty.Register("DEKButton8IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 8. The Zone flags and string are registered exactly like the Feature
        /// ones. Bindings written for one group work for the other after changing only the group
        /// word in the property name.
        /// </summary>
        public static DependencyProperty DEKButton8ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton8ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton8ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton8ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton8ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton8ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton8ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8ZoneListProperty =
            DependencyProperty.Register("DEKButton8ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 8. Change notification for these properties comes from the
        /// property system itself. Bindings that target or read them update without the view
        /// implementing INotifyPropertyChanged.
        /// </summary>
        public static DependencyProperty DEKButton8ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton8ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton8ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton8ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton8ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton8ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton8ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton8ChannelListProperty =
            DependencyProperty.Register("DEKButton8ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 9, Feature group, the last slot with a single-digit number. From slot 10 onward,
        /// names are one character longer. This matters to any code that extracts the slot number
        /// from a name by fixed position.
        /// </summary>
        public static DependencyProperty DEKButton9FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton9FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton9FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton9FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton9FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton9FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton9FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9FeatureListProperty =
            DependencyProperty.Register("DEKButton9FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 9. The range's two int type arguments are fixed at registration. A
        /// range of another type cannot be stored unless the property is registered with a
        /// different type.
        /// </summary>
        public static DependencyProperty DEKButton9IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton9IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton9IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton9IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton9IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton9IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9IndexUIValueProperty =
            DependencyProperty.Register("DEKButton9IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Index range of slot 9, the last range with a single-digit slot number.
        /// </summary>
        public static DependencyProperty DEKButton9IndexRangeProperty =
            DependencyProperty.Register("DEKButton9IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 9. Setting a property to its default value with SetValue still stores
        /// a local value, which then outranks styles. ClearValue is what removes it;
        /// SetValue(false) does not.
        /// </summary>
        public static DependencyProperty DEKButton9ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton9ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton9ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton9ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton9ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton9ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton9ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9ZoneListProperty =
            DependencyProperty.Register("DEKButton9ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 9. With it, slots 0 to 9 hold 10 × 24 = 240 identifiers; the
        /// remaining 14 slots add 336 more to reach 576.
        /// </summary>
        public static DependencyProperty DEKButton9ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton9ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton9ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton9ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton9ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton9ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton9ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton9ChannelListProperty =
            DependencyProperty.Register("DEKButton9ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 10, Feature group. The text "DEKButton1" matches slots 1 and 10 to 19 alike. A
        /// search for one slot should include the group word: "DEKButton1Feature" finds slot 1
        /// only.
        /// </summary>
        public static DependencyProperty DEKButton10FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton10FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton10FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton10FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton10FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton10FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton10FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10FeatureListProperty =
            DependencyProperty.Register("DEKButton10FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 10. Each field has the same name as its property plus the Property
        /// suffix, for example DEKButton10IndexRange and DEKButton10IndexRangeProperty. This
        /// pairing lets readers and tools find the identifier for a named property.
        /// </summary>
        public static DependencyProperty DEKButton10IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton10IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton10IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton10IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton10IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton10IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10IndexUIValueProperty =
            DependencyProperty.Register("DEKButton10IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Index range of slot 10, registered as "DEKButton10IndexRange". The property system
        /// records the literal, not the field name.
        /// </summary>
        public static DependencyProperty DEKButton10IndexRangeProperty =
            DependencyProperty.Register("DEKButton10IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 10. Its four flags are plain bool, not nullable bool. SetValue with
        /// null throws ArgumentException, and a binding source that yields null produces a binding
        /// error instead of a value.
        /// </summary>
        public static DependencyProperty DEKButton10ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton10ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton10ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton10ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton10ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton10ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton10ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10ZoneListProperty =
            DependencyProperty.Register("DEKButton10ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 10. Types are checked on each write, not at registration, so
        /// AcpListField is enforced here on every assignment. A value of an unrelated type is
        /// refused with ArgumentException.
        /// </summary>
        public static DependencyProperty DEKButton10ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton10ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton10ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton10ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton10ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton10ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton10ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton10ChannelListProperty =
            DependencyProperty.Register("DEKButton10ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 11, Feature group. The flag defaults of false and the type defaults of the other
        /// two properties come from WPF, since no metadata is given. To start a slot with other
        /// values, a default must be registered in metadata or values set after construction.
        /// </summary>
        public static DependencyProperty DEKButton11FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton11FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton11FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton11FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton11FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton11FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton11FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11FeatureListProperty =
            DependencyProperty.Register("DEKButton11FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 11. The range and the UIValue string may disagree, for instance with
        /// text naming a value outside the range. No validate callback is registered, so such a
        /// pair is stored as given.
        /// </summary>
        public static DependencyProperty DEKButton11IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton11IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton11IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton11IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton11IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton11IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11IndexUIValueProperty =
            DependencyProperty.Register("DEKButton11IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Range of slot 11's Index group, the last range in the first half of the slots.
        /// </summary>
        public static DependencyProperty DEKButton11IndexRangeProperty =
            DependencyProperty.Register("DEKButton11IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 11. Each property can be the target of a binding set in XAML or code,
        /// or the source of bindings on elements inside the view. Both directions reach it through
        /// the same identifier and registered name.
        /// </summary>
        public static DependencyProperty DEKButton11ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton11ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton11ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton11ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton11ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton11ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton11ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11ZoneListProperty =
            DependencyProperty.Register("DEKButton11ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 11, completing the first half of the slots: slots 0 to 11 hold 12
        /// × 24 = 288 identifiers, half of the 576.
        /// </summary>
        public static DependencyProperty DEKButton11ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton11ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton11ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton11ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton11ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton11ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton11ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton11ChannelListProperty =
            DependencyProperty.Register("DEKButton11ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 12, Feature group. Nothing here maps a slot number to its identifiers. Code that
        /// picks a slot at run time must select among these fields itself, by name or through its
        /// own table; the number inside the name is the only link.
        /// </summary>
        public static DependencyProperty DEKButton12FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton12FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton12FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton12FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton12FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton12FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton12FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12FeatureListProperty =
            DependencyProperty.Register("DEKButton12FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 12. GetValue returns object, so reading the range means casting to
        /// AcpRangeField&lt;int, int&gt;. A cast to another construction of the generic fails at
        /// run time.
        /// </summary>
        public static DependencyProperty DEKButton12IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton12IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton12IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton12IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton12IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton12IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12IndexUIValueProperty =
            DependencyProperty.Register("DEKButton12IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Index range of slot 12, the midpoint of the Index groups: twelve ranges are registered
        /// above and twelve from here on, counting this one.
        /// </summary>
        public static DependencyProperty DEKButton12IndexRangeProperty =
            DependencyProperty.Register("DEKButton12IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 12. No ValidateValueCallback is given, so the only check on a written
        /// value is its type. An AcpListField with no entries, an empty string or any bool passes.
        /// </summary>
        public static DependencyProperty DEKButton12ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton12ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton12ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton12ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton12ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton12ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton12ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12ZoneListProperty =
            DependencyProperty.Register("DEKButton12ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 12. ReadLocalValue on these identifiers returns one of three
        /// things: the directly set value, a BindingExpression if the property is bound, or
        /// UnsetValue if neither applies. This helps trace where a flag's value came from.
        /// </summary>
        public static DependencyProperty DEKButton12ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton12ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton12ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton12ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton12ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton12ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton12ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton12ChannelListProperty =
            DependencyProperty.Register("DEKButton12ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 13, Feature group. GetValue returns object, so callers cast: a flag to bool, the
        /// UIValue to string, the list to AcpListField. The casts cannot fail for values that
        /// passed SetValue's type check.
        /// </summary>
        public static DependencyProperty DEKButton13FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton13FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton13FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton13FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton13FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton13FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton13FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13FeatureListProperty =
            DependencyProperty.Register("DEKButton13FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 13. Its four flags are independent of the Feature, Zone and Channel
        /// flags of the same slot; setting one group's flags changes no other group's.
        /// </summary>
        public static DependencyProperty DEKButton13IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton13IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton13IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton13IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton13IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton13IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13IndexUIValueProperty =
            DependencyProperty.Register("DEKButton13IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13IndexRangeProperty =
            DependencyProperty.Register("DEKButton13IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 13. Touching any identifier here first runs the static initializer
        /// for DEKGraphicView, which registers all 576 properties at once. There is no way to
        /// register only the slots in use.
        /// </summary>
        public static DependencyProperty DEKButton13ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton13ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton13ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton13ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton13ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton13ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton13ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13ZoneListProperty =
            DependencyProperty.Register("DEKButton13ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 13. Its UIValue is not looked up in the list below it, so a string
        /// with no matching entry is stored without complaint.
        /// </summary>
        public static DependencyProperty DEKButton13ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton13ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton13ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton13ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton13ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton13ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton13ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton13ChannelListProperty =
            DependencyProperty.Register("DEKButton13ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 14, Feature group. A binding that reads one of these properties sees the default
        /// until a value arrives. For a null UIValue, TargetNullValue on the binding chooses the
        /// text shown, rather than a default registered here.
        /// </summary>
        public static DependencyProperty DEKButton14FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton14FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton14FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton14FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton14FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton14FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton14FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14FeatureListProperty =
            DependencyProperty.Register("DEKButton14FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 14. SetValue on the range with an int or a string instead of an
        /// AcpRangeField&lt;int, int&gt; throws ArgumentException. Index text belongs in this
        /// group's UIValue, not in the range.
        /// </summary>
        public static DependencyProperty DEKButton14IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton14IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton14IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton14IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton14IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton14IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14IndexUIValueProperty =
            DependencyProperty.Register("DEKButton14IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14IndexRangeProperty =
            DependencyProperty.Register("DEKButton14IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 14. The Visible and Editable flags only store values. They are
        /// separate from the Visibility and IsEnabled properties of WPF elements and affect those
        /// only through bindings. A bool needs a converter to drive Visibility, which is an enum.
        /// </summary>
        public static DependencyProperty DEKButton14ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton14ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton14ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton14ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton14ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton14ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton14ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14ZoneListProperty =
            DependencyProperty.Register("DEKButton14ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 14. Its flags and string are compared by value on write. Setting
        /// the same channel text again and again causes no binding updates after the first.
        /// </summary>
        public static DependencyProperty DEKButton14ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton14ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton14ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton14ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton14ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton14ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton14ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton14ChannelListProperty =
            DependencyProperty.Register("DEKButton14ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 15, Feature group. Each identifier is a distinct object. A handler such as an
        /// OnPropertyChanged override can compare e.Property with these fields to tell slots and
        /// groups apart.
        /// </summary>
        public static DependencyProperty DEKButton15FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton15FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton15FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton15FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton15FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton15FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton15FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15FeatureListProperty =
            DependencyProperty.Register("DEKButton15FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 15. The registered name and the field must stay in step for each of
        /// the six properties. For example, a field DEKButton15IndexRangeProperty registered as
        /// "DEKButton16IndexRange" would collide with slot 16's own registration and fail the type
        /// initializer.
        /// </summary>
        public static DependencyProperty DEKButton15IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton15IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton15IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton15IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton15IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton15IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15IndexUIValueProperty =
            DependencyProperty.Register("DEKButton15IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15IndexRangeProperty =
            DependencyProperty.Register("DEKButton15IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 15. The flags take the registered default of false whenever no
        /// higher-precedence source supplies a value. This includes after ClearValue and after a
        /// binding is removed with BindingOperations.ClearBinding.
        /// </summary>
        public static DependencyProperty DEKButton15ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton15ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton15ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton15ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton15ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton15ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton15ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15ZoneListProperty =
            DependencyProperty.Register("DEKButton15ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 15. With it, slots 0 to 15 account for 16 × 24 = 384
        /// registrations; the eight slots that follow add the last 192.
        /// </summary>
        public static DependencyProperty DEKButton15ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton15ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton15ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton15ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton15ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton15ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton15ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton15ChannelListProperty =
            DependencyProperty.Register("DEKButton15ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 16, Feature group. The Feature, Zone and Channel lists of one slot are three
        /// separate properties. The slot can offer different choices in each group, and changing
        /// one leaves the others alone.
        /// </summary>
        public static DependencyProperty DEKButton16FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton16FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton16FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton16FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton16FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton16FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton16FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton16FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton16FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton16FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton16FeatureListProperty =
            DependencyProperty.Register("DEKButton16FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 16. None of its six properties holds the index as an int; the
        /// UIValue string carries it, and numeric use requires parsing it.
        /// </summary>
        public static DependencyProperty DEKButton16IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton16IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton16IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton16IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton16IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton16IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton16IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton16IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton16IndexUIValueProperty =
            DependencyProperty.Register("DEKButton16IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Index range of slot 16. Its name differs from slot 6's only by the leading 1:
        /// DEKButton16IndexRange against DEKButton6IndexRange. Both are worth checking when editing
        /// either.
        /// </summary>
        public static DependencyProperty DEKButton16IndexRangeProperty =
            DependencyProperty.Register("DEKButton16IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 16. Values can be set as soon as the view is constructed, before it
        /// is loaded or shown. Bindings attached later read whatever was set earlier.
        /// </summary>
        public static DependencyProperty DEKButton16ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton16ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton16ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton16ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton16ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton16ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton16ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton16ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton16ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton16ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Zone list of slot 16. Assigning it alone leaves slot 16's Zone text as it was.
        /// </summary>
        public static DependencyProperty DEKButton16ZoneListProperty =
            DependencyProperty.Register("DEKButton16ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 16. The value passed to a change handler carries no slot number;
        /// the slot must be derived from the identifier. Comparing against the field, or reading
        /// e.Property.Name such as "DEKButton16ChannelUIValue", both work.
        /// </summary>
        public static DependencyProperty DEKButton16ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton16ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton16ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton16ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton16ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton16ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton16ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton16ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton16ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton16ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton16ChannelListProperty =
            DependencyProperty.Register("DEKButton16ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 17, Feature group. Property names are case-sensitive strings. A binding path with a
        /// wrong letter case does not resolve and reports a trace error instead of throwing.
        /// </summary>
        public static DependencyProperty DEKButton17FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton17FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton17FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton17FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton17FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton17FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton17FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17FeatureListProperty =
            DependencyProperty.Register("DEKButton17FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 17. Metadata is kept per owner type.
        /// GetMetadata(typeof(DEKGraphicView)).DefaultValue returns the defaults that apply here
        /// and in subclasses that do not override them.
        /// </summary>
        public static DependencyProperty DEKButton17IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton17IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton17IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton17IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton17IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton17IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17IndexUIValueProperty =
            DependencyProperty.Register("DEKButton17IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Slot 17's Index range. Assigning it does not update the UIValue of the same group; the
        /// two are written separately.
        /// </summary>
        public static DependencyProperty DEKButton17IndexRangeProperty =
            DependencyProperty.Register("DEKButton17IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 17. A value set in XAML on the view becomes a local value, the same
        /// precedence as SetValue from code, so whichever write happens later wins.
        /// </summary>
        public static DependencyProperty DEKButton17ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton17ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton17ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton17ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton17ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton17ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton17ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17ZoneListProperty =
            DependencyProperty.Register("DEKButton17ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 17. Its six properties are written independently. A caller
        /// replacing both the channel list and its text sets two properties and causes two rounds
        /// of binding updates, in the order of the writes.
        /// </summary>
        public static DependencyProperty DEKButton17ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton17ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton17ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton17ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton17ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton17ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton17ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton17ChannelListProperty =
            DependencyProperty.Register("DEKButton17ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 18, Feature group. The static fields are assigned once, during type initialization.
        /// Only GetValue and SetValue on an instance are tied to that instance's Dispatcher thread.
        /// </summary>
        public static DependencyProperty DEKButton18FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton18FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton18FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton18FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton18FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton18FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton18FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton18FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton18FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton18FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton18FeatureListProperty =
            DependencyProperty.Register("DEKButton18FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 18. If AcpRangeField is a class, the range is compared by reference
        /// on write. Handing back the same object after changing its contents raises nothing, so
        /// bindings see a change only when a new range object is assigned.
        /// </summary>
        public static DependencyProperty DEKButton18IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton18IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton18IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton18IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton18IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton18IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton18IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton18IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton18IndexUIValueProperty =
            DependencyProperty.Register("DEKButton18IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Slot 18's Index range, typed like the other twenty-three.
        /// </summary>
        public static DependencyProperty DEKButton18IndexRangeProperty =
            DependencyProperty.Register("DEKButton18IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 18. The registered value types are fixed. A source that exposes a
        /// zone as an int must be converted, with a converter or a string property, before binding
        /// it to UIValue.
        /// </summary>
        public static DependencyProperty DEKButton18ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton18ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton18ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton18ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton18ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton18ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton18ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton18ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton18ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton18ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton18ZoneListProperty =
            DependencyProperty.Register("DEKButton18ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 18. The four flags here have the same defaults as all others. A
        /// slot whose data never sets one of them leaves it false; it does not take the value from
        /// another group or slot.
        /// </summary>
        public static DependencyProperty DEKButton18ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton18ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton18ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton18ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton18ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton18ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton18ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton18ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton18ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton18ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Channel list of slot 18, the last registration of that slot.
        /// </summary>
        public static DependencyProperty DEKButton18ChannelListProperty =
            DependencyProperty.Register("DEKButton18ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 19, Feature group. The property system gives slots no order; slot 19 is not treated
        /// as following slot 18. Any order exists only in the code or markup that uses these
        /// identifiers.
        /// </summary>
        public static DependencyProperty DEKButton19FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton19FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton19FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton19FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton19FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton19FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton19FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19FeatureListProperty =
            DependencyProperty.Register("DEKButton19FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 19. DependencyPropertyDescriptor.FromName("DEKButton19IndexRange",
        /// typeof(DEKGraphicView), typeof(DEKGraphicView)) finds this property by its registered
        /// string. This is one reason the literal must name the intended slot.
        /// </summary>
        public static DependencyProperty DEKButton19IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton19IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton19IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton19IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton19IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton19IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19IndexUIValueProperty =
            DependencyProperty.Register("DEKButton19IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Slot 19's range. Reading it before any write returns the registration default rather
        /// than throwing.
        /// </summary>
        public static DependencyProperty DEKButton19IndexRangeProperty =
            DependencyProperty.Register("DEKButton19IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 19. GetValue never returns null for the four bool flags: they default
        /// to false, and SetValue refuses null for a bool property. The Zone string, by contrast,
        /// may be null.
        /// </summary>
        public static DependencyProperty DEKButton19ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton19ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton19ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton19ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton19ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton19ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton19ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19ZoneListProperty =
            DependencyProperty.Register("DEKButton19ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 19. For example, its text is registered as
        /// "DEKButton19ChannelUIValue", held in the field DEKButton19ChannelUIValueProperty, and
        /// its list as "DEKButton19ChannelList".
        /// </summary>
        public static DependencyProperty DEKButton19ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton19ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton19ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton19ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton19ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton19ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton19ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton19ChannelListProperty =
            DependencyProperty.Register("DEKButton19ChannelList", typeof(AcpListField), typeof(DEKGraphicView));

        /// <summary>
        /// Slot 20, Feature group. Setting the Feature Valid flag to false does not clear the
        /// Feature UIValue or list. Each keeps its value until it is written itself.
        /// </summary>
        public static DependencyProperty DEKButton20FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton20FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton20FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton20FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton20FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton20FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton20FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20FeatureListProperty =
            DependencyProperty.Register("DEKButton20FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 20. The view keeps whatever range object it is given, and nothing
        /// here clamps UIValue to it.
        /// </summary>
        public static DependencyProperty DEKButton20IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton20IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton20IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton20IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton20IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton20IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20IndexUIValueProperty =
            DependencyProperty.Register("DEKButton20IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Slot 20's range. The text "DEKButton2Index" finds only slot 2, while "DEKButton2" alone
        /// also matches slots 20 to 23.
        /// </summary>
        public static DependencyProperty DEKButton20IndexRangeProperty =
            DependencyProperty.Register("DEKButton20IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 20. Writing all six properties of a group one after another produces
        /// up to six separate change notifications. Listeners may see the flags change before the
        /// string and list catch up.
        /// </summary>
        public static DependencyProperty DEKButton20ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton20ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton20ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton20ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton20ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton20ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton20ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20ZoneListProperty =
            DependencyProperty.Register("DEKButton20ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 20. Like the others, its string defaults to null.
        /// string.IsNullOrEmpty treats a never-set UIValue and an empty one alike.
        /// </summary>
        public static DependencyProperty DEKButton20ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton20ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton20ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton20ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton20ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton20ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton20ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton20ChannelListProperty =
            DependencyProperty.Register("DEKButton20ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 21, Feature group. From this group to the end, three slots remain: 3 × 24 = 72
        /// identifiers, each registered the same way as slot 0's.
        /// </summary>
        public static DependencyProperty DEKButton21FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton21FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton21FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton21FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton21FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton21FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton21FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21FeatureListProperty =
            DependencyProperty.Register("DEKButton21FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 21. Index groups contain no list, so code visiting the list-typed
        /// properties finds Feature, Zone and Channel: three per slot, 72 across the view.
        /// </summary>
        public static DependencyProperty DEKButton21IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton21IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton21IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton21IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton21IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton21IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21IndexUIValueProperty =
            DependencyProperty.Register("DEKButton21IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21IndexRangeProperty =
            DependencyProperty.Register("DEKButton21IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 21. Binding paths must match these names exactly. A path that drops a
        /// part, such as the Acp in IsAcpVisible, fails silently apart from a trace message.
        /// </summary>
        public static DependencyProperty DEKButton21ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton21ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton21ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton21ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton21ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton21ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton21ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21ZoneListProperty =
            DependencyProperty.Register("DEKButton21ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 21. Its identifiers can be passed to BindingOperations.SetBinding
        /// with a view instance to bind from code, to the same effect as a binding written in XAML.
        /// </summary>
        public static DependencyProperty DEKButton21ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton21ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton21ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton21ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton21ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton21ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton21ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton21ChannelListProperty =
            DependencyProperty.Register("DEKButton21ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 22, Feature group. A view created without setting anything returns the registered
        /// defaults. After SetValue(true) followed by ClearValue, GetValue returns false again.
        /// </summary>
        public static DependencyProperty DEKButton22FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton22FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton22FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton22FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton22FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton22FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton22FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22FeatureListProperty =
            DependencyProperty.Register("DEKButton22FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 22. The four flags ahead of the string and range are the same kind
        /// as the other groups' flags and have no Index-specific behaviour here.
        /// </summary>
        public static DependencyProperty DEKButton22IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton22IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton22IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton22IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton22IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton22IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22IndexUIValueProperty =
            DependencyProperty.Register("DEKButton22IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22IndexRangeProperty =
            DependencyProperty.Register("DEKButton22IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 22. Writes are checked only for type, so the Zone UIValue and the
        /// Zone list can be set in either order. Nothing here rejects a string written before its
        /// list.
        /// </summary>
        public static DependencyProperty DEKButton22ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton22ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton22ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton22ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton22ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton22ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton22ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22ZoneListProperty =
            DependencyProperty.Register("DEKButton22ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 22. A handler switching on e.Property must compare against these
        /// fields. Registering a new identifier under an existing name would throw instead of
        /// matching.
        /// </summary>
        public static DependencyProperty DEKButton22ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton22ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton22ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton22ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton22ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton22ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton22ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton22ChannelListProperty =
            DependencyProperty.Register("DEKButton22ChannelList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Slot 23, Feature group, the last slot. Its number is the highest registered here, so
        /// code iterating slots must stop at 23; a name built for slot 24 matches no property.
        /// </summary>
        public static DependencyProperty DEKButton23FeatureIsAcpValidProperty =
            DependencyProperty.Register("DEKButton23FeatureIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton23FeatureIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton23FeatureIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton23FeatureIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton23FeatureIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton23FeatureIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton23FeatureIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton23FeatureUIValueProperty =
            DependencyProperty.Register("DEKButton23FeatureUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton23FeatureListProperty =
            DependencyProperty.Register("DEKButton23FeatureList", typeof(AcpListField), typeof(DEKGraphicView));

        
        /// <summary>
        /// Index group of slot 23, the last of the 24 Index groups.
        /// </summary>
        public static DependencyProperty DEKButton23IndexIsAcpValidProperty =
            DependencyProperty.Register("DEKButton23IndexIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton23IndexIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton23IndexIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton23IndexIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton23IndexIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton23IndexIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton23IndexIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton23IndexUIValueProperty =
            DependencyProperty.Register("DEKButton23IndexUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Last range property in the class, for slot 23; there are 24 in all, one per slot.
        /// </summary>
        public static DependencyProperty DEKButton23IndexRangeProperty =
            DependencyProperty.Register("DEKButton23IndexRange", typeof(AcpRangeField<int, int>), typeof(DEKGraphicView));

        
        /// <summary>
        /// Zone group of slot 23. As in every group of the class, its values are per instance, its
        /// identifiers are static, and its defaults are false or the type default.
        /// </summary>
        public static DependencyProperty DEKButton23ZoneIsAcpValidProperty =
            DependencyProperty.Register("DEKButton23ZoneIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton23ZoneIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton23ZoneIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton23ZoneIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton23ZoneIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton23ZoneIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton23ZoneIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton23ZoneUIValueProperty =
            DependencyProperty.Register("DEKButton23ZoneUIValue", typeof(string), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton23ZoneListProperty =
            DependencyProperty.Register("DEKButton23ZoneList", typeof(AcpListField), typeof(DEKGraphicView));


        /// <summary>
        /// Channel group of slot 23, holding registrations 571 to 576. Adding a slot means a new
        /// block of 24 registrations with unique names, following the same pattern.
        /// </summary>
        public static DependencyProperty DEKButton23ChannelIsAcpValidProperty =
            DependencyProperty.Register("DEKButton23ChannelIsAcpValid", typeof(bool), typeof(DEKGraphicView));

        public static DependencyProperty DEKButton23ChannelIsAcpApplicableProperty =
            DependencyProperty.Register("DEKButton23ChannelIsAcpApplicable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton23ChannelIsAcpVisibleProperty =
            DependencyProperty.Register("DEKButton23ChannelIsAcpVisible", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton23ChannelIsAcpEditableProperty =
            DependencyProperty.Register("DEKButton23ChannelIsAcpEditable", typeof(bool), typeof(DEKGraphicView));
            
        public static DependencyProperty DEKButton23ChannelUIValueProperty =
            DependencyProperty.Register("DEKButton23ChannelUIValue", typeof(string), typeof(DEKGraphicView));
            
        /// <summary>
        /// Final registration in the class, slot 23's Channel list. Once this call returns, the
        /// static initializer has registered all 576 properties.
        /// </summary>
        public static DependencyProperty DEKButton23ChannelListProperty =
            DependencyProperty.Register("DEKButton23ChannelList", typeof(AcpListField), typeof(DEKGraphicView));
    }
}
