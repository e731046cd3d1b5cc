/*
 * Gives buttons 19 through 23 of the DEK view typed CLR properties. None of them keeps its own
 * state: every read goes to GetValue and every write goes to SetValue on the matching dependency
 * property identifier. Buttons 20 to 23 each have four groups, Feature, Index, Zone and Channel.
 * Each group holds IsAcpValid, IsAcpApplicable, IsAcpVisible and IsAcpEditable flags, a string
 * UIValue, and either an AcpListField or, for Index, an AcpRangeField<int, int>. Button 19 has
 * only its Index range plus its Zone and Channel groups here. Since the values live in the
 * dependency property store, bindings, styles and these wrappers all see the same effective value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using AcpBusinessLayer;


namespace ControlHeadGraphicView {
    /// <summary>
    /// Interaction logic for DEKGraphicView.xaml
    /// </summary>
    public partial class DEKGraphicView : UserControl {

        /// <summary>
        /// Holds button 19's Index value as an AcpRangeField&lt;int, int&gt;, whereas the Zone and
        /// Channel members that follow carry an AcpListField instead.
        /// </summary>
        public AcpRangeField<int, int> DEKButton19IndexRange {
            // GetValue returns the effective value after WPF precedence: a local value, a bound or
            // styled value, or the registered default. For this reference type the cast passes a
            // null stored value through as null. A stored object of any other type, including
            // another AcpRangeField instantiation, makes the cast throw InvalidCastException.
            get { return (AcpRangeField<int, int>)GetValue(DEKButton19IndexRangeProperty); }
            // SetValue stores a local value, which outranks style setters and the default.
            // Assigning from code over a one-way binding replaces that binding, while over a
            // two-way binding the new value is pushed to the binding source instead.
            set { SetValue(DEKButton19IndexRangeProperty, value); }
        }

        /// <summary>
        /// Starts button 19's Zone group. The four IsAcp flags are separate boolean dependency
        /// properties, so each can be bound, styled or set on its own without touching the others.
        /// </summary>
        public bool DEKButton19ZoneIsAcpValid {
            // The (bool) cast unboxes the object that GetValue returns, so it succeeds only when
            // the stored value is a boxed bool.
            get { return (bool)GetValue(DEKButton19ZoneIsAcpValidProperty); }
            // Passing a bool to SetValue boxes it into an object. Change notification to bindings
            // and property callbacks is raised only when the effective value actually changes, so
            // setting true twice notifies once.
            set { SetValue(DEKButton19ZoneIsAcpValidProperty, value); }
        }

        public bool DEKButton19ZoneIsAcpApplicable {
            get { return (bool)GetValue(DEKButton19ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton19ZoneIsAcpApplicableProperty, value); }
        }

        public bool DEKButton19ZoneIsAcpVisible {
            get { return (bool)GetValue(DEKButton19ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton19ZoneIsAcpVisibleProperty, value); }
        }

        public bool DEKButton19ZoneIsAcpEditable {
            get { return (bool)GetValue(DEKButton19ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton19ZoneIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// The string cast cannot fail on null; a null stored value comes back as null, so readers
        /// of this text should allow for it.
        /// </summary>
        public string DEKButton19ZoneUIValue {
            get { return (string)GetValue(DEKButton19ZoneUIValueProperty); }
            set { SetValue(DEKButton19ZoneUIValueProperty, value); }
        }

        /// <summary>
        /// The getter hands back the very AcpListField instance held in the property store. Changes
        /// made to that object's own members do not pass through SetValue and raise no property
        /// change for this dependency property.
        /// </summary>
        public AcpListField DEKButton19ZoneList {
            get { return (AcpListField)GetValue(DEKButton19ZoneListProperty); }
            set { SetValue(DEKButton19ZoneListProperty, value); }
        }

        /// <summary>
        /// Starts button 19's Channel group, which has the same six members in the same order as
        /// its Zone group above.
        /// </summary>
        public bool DEKButton19ChannelIsAcpValid {
            get { return (bool)GetValue(DEKButton19ChannelIsAcpValidProperty); }
            set { SetValue(DEKButton19ChannelIsAcpValidProperty, value); }
        }

        public bool DEKButton19ChannelIsAcpApplicable {
            get { return (bool)GetValue(DEKButton19ChannelIsAcpApplicableProperty); }
            set { SetValue(DEKButton19ChannelIsAcpApplicableProperty, value); }
        }

        public bool DEKButton19ChannelIsAcpVisible {
            get { return (bool)GetValue(DEKButton19ChannelIsAcpVisibleProperty); }
            set { SetValue(DEKButton19ChannelIsAcpVisibleProperty, value); }
        }

        public bool DEKButton19ChannelIsAcpEditable {
            get { return (bool)GetValue(DEKButton19ChannelIsAcpEditableProperty); }
            set { SetValue(DEKButton19ChannelIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Like the Zone text, this is a plain string with no parsing or formatting in the wrapper;
        /// whatever is assigned is what readers get back.
        /// </summary>
        public string DEKButton19ChannelUIValue {
            get { return (string)GetValue(DEKButton19ChannelUIValueProperty); }
            set { SetValue(DEKButton19ChannelUIValueProperty, value); }
        }

        public AcpListField DEKButton19ChannelList {
            get { return (AcpListField)GetValue(DEKButton19ChannelListProperty); }
            set { SetValue(DEKButton19ChannelListProperty, value); }
        }

        /// <summary>
        /// Button 20 is the first in this file with a Feature group. From here on, each button
        /// lists Feature, Index, Zone and Channel in that order, with six members per group.
        /// </summary>
        public bool DEKButton20FeatureIsAcpValid {
            get { return (bool)GetValue(DEKButton20FeatureIsAcpValidProperty); }
            set { SetValue(DEKButton20FeatureIsAcpValidProperty, value); }
        }

        public bool DEKButton20FeatureIsAcpApplicable {
            get { return (bool)GetValue(DEKButton20FeatureIsAcpApplicableProperty); }
            set { SetValue(DEKButton20FeatureIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// The WPF binding engine and XAML parser read and write these values through the
        /// dependency property identifier, not through this wrapper. Any logic added inside the
        /// accessors would therefore be skipped for bound or XAML-set values.
        /// </summary>
        public bool DEKButton20FeatureIsAcpVisible {
            get { return (bool)GetValue(DEKButton20FeatureIsAcpVisibleProperty); }
            set { SetValue(DEKButton20FeatureIsAcpVisibleProperty, value); }
        }

        public bool DEKButton20FeatureIsAcpEditable {
            get { return (bool)GetValue(DEKButton20FeatureIsAcpEditableProperty); }
            set { SetValue(DEKButton20FeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Feature text for button 20; the AcpListField just below is a separate dependency
        /// property, so setting one does not update the other here.
        /// </summary>
        public string DEKButton20FeatureUIValue {
            get { return (string)GetValue(DEKButton20FeatureUIValueProperty); }
            set { SetValue(DEKButton20FeatureUIValueProperty, value); }
        }

        /// <summary>
        /// Items for button 20's Feature group, typed AcpListField like the Zone and Channel lists.
        /// </summary>
        public AcpListField DEKButton20FeatureList {
            get { return (AcpListField)GetValue(DEKButton20FeatureListProperty); }
            set { SetValue(DEKButton20FeatureListProperty, value); }
        }

        /// <summary>
        /// Starts button 20's Index group. It keeps the four flags and a UIValue, unlike button 19,
        /// whose Index appears in this file only as its range.
        /// </summary>
        public bool DEKButton20IndexIsAcpValid {
            get { return (bool)GetValue(DEKButton20IndexIsAcpValidProperty); }
            set { SetValue(DEKButton20IndexIsAcpValidProperty, value); }
        }

        public bool DEKButton20IndexIsAcpApplicable {
            get { return (bool)GetValue(DEKButton20IndexIsAcpApplicableProperty); }
            set { SetValue(DEKButton20IndexIsAcpApplicableProperty, value); }
        }

        public bool DEKButton20IndexIsAcpVisible {
            get { return (bool)GetValue(DEKButton20IndexIsAcpVisibleProperty); }
            set { SetValue(DEKButton20IndexIsAcpVisibleProperty, value); }
        }

        public bool DEKButton20IndexIsAcpEditable {
            get { return (bool)GetValue(DEKButton20IndexIsAcpEditableProperty); }
            set { SetValue(DEKButton20IndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// The Index text is typed string, while its range below uses int type arguments.
        /// Converting between the displayed text and the integer range is not done in this wrapper.
        /// </summary>
        public string DEKButton20IndexUIValue {
            get { return (string)GetValue(DEKButton20IndexUIValueProperty); }
            set { SetValue(DEKButton20IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Same AcpRangeField&lt;int, int&gt; pattern as button 19's Index range; the getter's cast
        /// throws if the store holds an object of any other type.
        /// </summary>
        public AcpRangeField<int, int> DEKButton20IndexRange {
            get { return (AcpRangeField<int, int>)GetValue(DEKButton20IndexRangeProperty); }
            set { SetValue(DEKButton20IndexRangeProperty, value); }
        }

        /// <summary>
        /// Starts button 20's Zone group, member for member the same as button 19's Zone group.
        /// </summary>
        public bool DEKButton20ZoneIsAcpValid {
            get { return (bool)GetValue(DEKButton20ZoneIsAcpValidProperty); }
            set { SetValue(DEKButton20ZoneIsAcpValidProperty, value); }
        }

        public bool DEKButton20ZoneIsAcpApplicable {
            get { return (bool)GetValue(DEKButton20ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton20ZoneIsAcpApplicableProperty, value); }
        }

        public bool DEKButton20ZoneIsAcpVisible {
            get { return (bool)GetValue(DEKButton20ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton20ZoneIsAcpVisibleProperty, value); }
        }

        public bool DEKButton20ZoneIsAcpEditable {
            get { return (bool)GetValue(DEKButton20ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton20ZoneIsAcpEditableProperty, value); }
        }

        public string DEKButton20ZoneUIValue {
            get { return (string)GetValue(DEKButton20ZoneUIValueProperty); }
            set { SetValue(DEKButton20ZoneUIValueProperty, value); }
        }

        public AcpListField DEKButton20ZoneList {
            get { return (AcpListField)GetValue(DEKButton20ZoneListProperty); }
            set { SetValue(DEKButton20ZoneListProperty, value); }
        }

        /// <summary>
        /// Starts button 20's Channel group; its identifiers carry the Button20Channel prefix, so
        /// values never mix with button 19's channel.
        /// </summary>
        public bool DEKButton20ChannelIsAcpValid {
            get { return (bool)GetValue(DEKButton20ChannelIsAcpValidProperty); }
            set { SetValue(DEKButton20ChannelIsAcpValidProperty, value); }
        }

        public bool DEKButton20ChannelIsAcpApplicable {
            get { return (bool)GetValue(DEKButton20ChannelIsAcpApplicableProperty); }
            set { SetValue(DEKButton20ChannelIsAcpApplicableProperty, value); }
        }

        public bool DEKButton20ChannelIsAcpVisible {
            get { return (bool)GetValue(DEKButton20ChannelIsAcpVisibleProperty); }
            set { SetValue(DEKButton20ChannelIsAcpVisibleProperty, value); }
        }

        public bool DEKButton20ChannelIsAcpEditable {
            get { return (bool)GetValue(DEKButton20ChannelIsAcpEditableProperty); }
            set { SetValue(DEKButton20ChannelIsAcpEditableProperty, value); }
        }

        public string DEKButton20ChannelUIValue {
            get { return (string)GetValue(DEKButton20ChannelUIValueProperty); }
            set { SetValue(DEKButton20ChannelUIValueProperty, value); }
        }

        public AcpListField DEKButton20ChannelList {
            get { return (AcpListField)GetValue(DEKButton20ChannelListProperty); }
            set { SetValue(DEKButton20ChannelListProperty, value); }
        }

        /// <summary>
        /// Starts button 21, laid out exactly like button 20: Feature, Index, Zone, then Channel.
        /// </summary>
        public bool DEKButton21FeatureIsAcpValid {
            get { return (bool)GetValue(DEKButton21FeatureIsAcpValidProperty); }
            set { SetValue(DEKButton21FeatureIsAcpValidProperty, value); }
        }

        public bool DEKButton21FeatureIsAcpApplicable {
            get { return (bool)GetValue(DEKButton21FeatureIsAcpApplicableProperty); }
            set { SetValue(DEKButton21FeatureIsAcpApplicableProperty, value); }
        }

        public bool DEKButton21FeatureIsAcpVisible {
            get { return (bool)GetValue(DEKButton21FeatureIsAcpVisibleProperty); }
            set { SetValue(DEKButton21FeatureIsAcpVisibleProperty, value); }
        }

        public bool DEKButton21FeatureIsAcpEditable {
            get { return (bool)GetValue(DEKButton21FeatureIsAcpEditableProperty); }
            set { SetValue(DEKButton21FeatureIsAcpEditableProperty, value); }
        }

        public string DEKButton21FeatureUIValue {
            get { return (string)GetValue(DEKButton21FeatureUIValueProperty); }
            set { SetValue(DEKButton21FeatureUIValueProperty, value); }
        }

        /// <summary>
        /// GetValue and SetValue check the calling thread. Reading or writing this or any other
        /// property here from a thread other than the control's dispatcher thread throws
        /// InvalidOperationException.
        /// </summary>
        public AcpListField DEKButton21FeatureList {
            get { return (AcpListField)GetValue(DEKButton21FeatureListProperty); }
            set { SetValue(DEKButton21FeatureListProperty, value); }
        }

        /// <summary>
        /// Starts button 21's Index group.
        /// </summary>
        public bool DEKButton21IndexIsAcpValid {
            get { return (bool)GetValue(DEKButton21IndexIsAcpValidProperty); }
            set { SetValue(DEKButton21IndexIsAcpValidProperty, value); }
        }

        public bool DEKButton21IndexIsAcpApplicable {
            get { return (bool)GetValue(DEKButton21IndexIsAcpApplicableProperty); }
            set { SetValue(DEKButton21IndexIsAcpApplicableProperty, value); }
        }

        public bool DEKButton21IndexIsAcpVisible {
            get { return (bool)GetValue(DEKButton21IndexIsAcpVisibleProperty); }
            set { SetValue(DEKButton21IndexIsAcpVisibleProperty, value); }
        }

        public bool DEKButton21IndexIsAcpEditable {
            get { return (bool)GetValue(DEKButton21IndexIsAcpEditableProperty); }
            set { SetValue(DEKButton21IndexIsAcpEditableProperty, value); }
        }

        public string DEKButton21IndexUIValue {
            get { return (string)GetValue(DEKButton21IndexUIValueProperty); }
            set { SetValue(DEKButton21IndexUIValueProperty, value); }
        }

        /// <summary>
        /// WPF convention pairs a wrapper named X with an identifier named XProperty, as in every
        /// pair here. Renaming one without the other breaks that pairing, which XAML tooling relies
        /// on.
        /// </summary>
        public AcpRangeField<int, int> DEKButton21IndexRange {
            get { return (AcpRangeField<int, int>)GetValue(DEKButton21IndexRangeProperty); }
            set { SetValue(DEKButton21IndexRangeProperty, value); }
        }

        /// <summary>
        /// Starts button 21's Zone group.
        /// </summary>
        public bool DEKButton21ZoneIsAcpValid {
            get { return (bool)GetValue(DEKButton21ZoneIsAcpValidProperty); }
            set { SetValue(DEKButton21ZoneIsAcpValidProperty, value); }
        }

        public bool DEKButton21ZoneIsAcpApplicable {
            get { return (bool)GetValue(DEKButton21ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton21ZoneIsAcpApplicableProperty, value); }
        }

        public bool DEKButton21ZoneIsAcpVisible {
            get { return (bool)GetValue(DEKButton21ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton21ZoneIsAcpVisibleProperty, value); }
        }

        public bool DEKButton21ZoneIsAcpEditable {
            get { return (bool)GetValue(DEKButton21ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton21ZoneIsAcpEditableProperty, value); }
        }

        public string DEKButton21ZoneUIValue {
            get { return (string)GetValue(DEKButton21ZoneUIValueProperty); }
            set { SetValue(DEKButton21ZoneUIValueProperty, value); }
        }

        public AcpListField DEKButton21ZoneList {
            get { return (AcpListField)GetValue(DEKButton21ZoneListProperty); }
            set { SetValue(DEKButton21ZoneListProperty, value); }
        }

        /// <summary>
        /// Starts button 21's Channel group.
        /// </summary>
        public bool DEKButton21ChannelIsAcpValid {
            get { return (bool)GetValue(DEKButton21ChannelIsAcpValidProperty); }
            set { SetValue(DEKButton21ChannelIsAcpValidProperty, value); }
        }

        public bool DEKButton21ChannelIsAcpApplicable {
            get { return (bool)GetValue(DEKButton21ChannelIsAcpApplicableProperty); }
            set { SetValue(DEKButton21ChannelIsAcpApplicableProperty, value); }
        }

        public bool DEKButton21ChannelIsAcpVisible {
            get { return (bool)GetValue(DEKButton21ChannelIsAcpVisibleProperty); }
            set { SetValue(DEKButton21ChannelIsAcpVisibleProperty, value); }
        }

        public bool DEKButton21ChannelIsAcpEditable {
            get { return (bool)GetValue(DEKButton21ChannelIsAcpEditableProperty); }
            set { SetValue(DEKButton21ChannelIsAcpEditableProperty, value); }
        }

        public string DEKButton21ChannelUIValue {
            get { return (string)GetValue(DEKButton21ChannelUIValueProperty); }
            set { SetValue(DEKButton21ChannelUIValueProperty, value); }
        }

        public AcpListField DEKButton21ChannelList {
            get { return (AcpListField)GetValue(DEKButton21ChannelListProperty); }
            set { SetValue(DEKButton21ChannelListProperty, value); }
        }

        /// <summary>
        /// Starts button 22, again in the Feature, Index, Zone, Channel order.
        /// </summary>
        public bool DEKButton22FeatureIsAcpValid {
            get { return (bool)GetValue(DEKButton22FeatureIsAcpValidProperty); }
            set { SetValue(DEKButton22FeatureIsAcpValidProperty, value); }
        }

        public bool DEKButton22FeatureIsAcpApplicable {
            get { return (bool)GetValue(DEKButton22FeatureIsAcpApplicableProperty); }
            set { SetValue(DEKButton22FeatureIsAcpApplicableProperty, value); }
        }

        public bool DEKButton22FeatureIsAcpVisible {
            get { return (bool)GetValue(DEKButton22FeatureIsAcpVisibleProperty); }
            set { SetValue(DEKButton22FeatureIsAcpVisibleProperty, value); }
        }

        public bool DEKButton22FeatureIsAcpEditable {
            get { return (bool)GetValue(DEKButton22FeatureIsAcpEditableProperty); }
            set { SetValue(DEKButton22FeatureIsAcpEditableProperty, value); }
        }

        public string DEKButton22FeatureUIValue {
            get { return (string)GetValue(DEKButton22FeatureUIValueProperty); }
            set { SetValue(DEKButton22FeatureUIValueProperty, value); }
        }

        /// <summary>
        /// To drop a local value set through this setter and fall back to a binding, style or
        /// default, call ClearValue with the identifier. Assigning null stores a null local value
        /// instead.
        /// </summary>
        public AcpListField DEKButton22FeatureList {
            get { return (AcpListField)GetValue(DEKButton22FeatureListProperty); }
            set { SetValue(DEKButton22FeatureListProperty, value); }
        }

        /// <summary>
        /// Starts button 22's Index group.
        /// </summary>
        public bool DEKButton22IndexIsAcpValid {
            get { return (bool)GetValue(DEKButton22IndexIsAcpValidProperty); }
            set { SetValue(DEKButton22IndexIsAcpValidProperty, value); }
        }

        public bool DEKButton22IndexIsAcpApplicable {
            get { return (bool)GetValue(DEKButton22IndexIsAcpApplicableProperty); }
            set { SetValue(DEKButton22IndexIsAcpApplicableProperty, value); }
        }

        public bool DEKButton22IndexIsAcpVisible {
            get { return (bool)GetValue(DEKButton22IndexIsAcpVisibleProperty); }
            set { SetValue(DEKButton22IndexIsAcpVisibleProperty, value); }
        }

        public bool DEKButton22IndexIsAcpEditable {
            get { return (bool)GetValue(DEKButton22IndexIsAcpEditableProperty); }
            set { SetValue(DEKButton22IndexIsAcpEditableProperty, value); }
        }

        public string DEKButton22IndexUIValue {
            get { return (string)GetValue(DEKButton22IndexUIValueProperty); }
            set { SetValue(DEKButton22IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Button 22's Index range, read and written only through the property store like the other
        /// members.
        /// </summary>
        public AcpRangeField<int, int> DEKButton22IndexRange {
            get { return (AcpRangeField<int, int>)GetValue(DEKButton22IndexRangeProperty); }
            set { SetValue(DEKButton22IndexRangeProperty, value); }
        }

        /// <summary>
        /// Starts button 22's Zone group.
        /// </summary>
        public bool DEKButton22ZoneIsAcpValid {
            get { return (bool)GetValue(DEKButton22ZoneIsAcpValidProperty); }
            set { SetValue(DEKButton22ZoneIsAcpValidProperty, value); }
        }

        public bool DEKButton22ZoneIsAcpApplicable {
            get { return (bool)GetValue(DEKButton22ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton22ZoneIsAcpApplicableProperty, value); }
        }

        public bool DEKButton22ZoneIsAcpVisible {
            get { return (bool)GetValue(DEKButton22ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton22ZoneIsAcpVisibleProperty, value); }
        }

        public bool DEKButton22ZoneIsAcpEditable {
            get { return (bool)GetValue(DEKButton22ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton22ZoneIsAcpEditableProperty, value); }
        }

        public string DEKButton22ZoneUIValue {
            get { return (string)GetValue(DEKButton22ZoneUIValueProperty); }
            set { SetValue(DEKButton22ZoneUIValueProperty, value); }
        }

        public AcpListField DEKButton22ZoneList {
            get { return (AcpListField)GetValue(DEKButton22ZoneListProperty); }
            set { SetValue(DEKButton22ZoneListProperty, value); }
        }

        /// <summary>
        /// Starts button 22's Channel group.
        /// </summary>
        public bool DEKButton22ChannelIsAcpValid {
            get { return (bool)GetValue(DEKButton22ChannelIsAcpValidProperty); }
            set { SetValue(DEKButton22ChannelIsAcpValidProperty, value); }
        }

        public bool DEKButton22ChannelIsAcpApplicable {
            get { return (bool)GetValue(DEKButton22ChannelIsAcpApplicableProperty); }
            set { SetValue(DEKButton22ChannelIsAcpApplicableProperty, value); }
        }

        public bool DEKButton22ChannelIsAcpVisible {
            get { return (bool)GetValue(DEKButton22ChannelIsAcpVisibleProperty); }
            set { SetValue(DEKButton22ChannelIsAcpVisibleProperty, value); }
        }

        public bool DEKButton22ChannelIsAcpEditable {
            get { return (bool)GetValue(DEKButton22ChannelIsAcpEditableProperty); }
            set { SetValue(DEKButton22ChannelIsAcpEditableProperty, value); }
        }

        public string DEKButton22ChannelUIValue {
            get { return (string)GetValue(DEKButton22ChannelUIValueProperty); }
            set { SetValue(DEKButton22ChannelUIValueProperty, value); }
        }

        public AcpListField DEKButton22ChannelList {
            get { return (AcpListField)GetValue(DEKButton22ChannelListProperty); }
            set { SetValue(DEKButton22ChannelListProperty, value); }
        }

        /// <summary>
        /// Starts button 23, the last button in this file, with the same four-group layout as
        /// buttons 20 to 22.
        /// </summary>
        public bool DEKButton23FeatureIsAcpValid {
            get { return (bool)GetValue(DEKButton23FeatureIsAcpValidProperty); }
            set { SetValue(DEKButton23FeatureIsAcpValidProperty, value); }
        }

        public bool DEKButton23FeatureIsAcpApplicable {
            get { return (bool)GetValue(DEKButton23FeatureIsAcpApplicableProperty); }
            set { SetValue(DEKButton23FeatureIsAcpApplicableProperty, value); }
        }

        public bool DEKButton23FeatureIsAcpVisible {
            get { return (bool)GetValue(DEKButton23FeatureIsAcpVisibleProperty); }
            set { SetValue(DEKButton23FeatureIsAcpVisibleProperty, value); }
        }

        public bool DEKButton23FeatureIsAcpEditable {
            get { return (bool)GetValue(DEKButton23FeatureIsAcpEditableProperty); }
            set { SetValue(DEKButton23FeatureIsAcpEditableProperty, value); }
        }

        public string DEKButton23FeatureUIValue {
            get { return (string)GetValue(DEKButton23FeatureUIValueProperty); }
            set { SetValue(DEKButton23FeatureUIValueProperty, value); }
        }

        public AcpListField DEKButton23FeatureList {
            get { return (AcpListField)GetValue(DEKButton23FeatureListProperty); }
            set { SetValue(DEKButton23FeatureListProperty, value); }
        }

        /// <summary>
        /// Starts button 23's Index group.
        /// </summary>
        public bool DEKButton23IndexIsAcpValid {
            get { return (bool)GetValue(DEKButton23IndexIsAcpValidProperty); }
            set { SetValue(DEKButton23IndexIsAcpValidProperty, value); }
        }

        public bool DEKButton23IndexIsAcpApplicable {
            get { return (bool)GetValue(DEKButton23IndexIsAcpApplicableProperty); }
            set { SetValue(DEKButton23IndexIsAcpApplicableProperty, value); }
        }

        public bool DEKButton23IndexIsAcpVisible {
            get { return (bool)GetValue(DEKButton23IndexIsAcpVisibleProperty); }
            set { SetValue(DEKButton23IndexIsAcpVisibleProperty, value); }
        }

        public bool DEKButton23IndexIsAcpEditable {
            get { return (bool)GetValue(DEKButton23IndexIsAcpEditableProperty); }
            set { SetValue(DEKButton23IndexIsAcpEditableProperty, value); }
        }

        public string DEKButton23IndexUIValue {
            get { return (string)GetValue(DEKButton23IndexUIValueProperty); }
            set { SetValue(DEKButton23IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Button 23's Index range, typed AcpRangeField&lt;int, int&gt; to match the Index ranges
        /// of buttons 19 to 22.
        /// </summary>
        public AcpRangeField<int, int> DEKButton23IndexRange {
            get { return (AcpRangeField<int, int>)GetValue(DEKButton23IndexRangeProperty); }
            set { SetValue(DEKButton23IndexRangeProperty, value); }
        }

        /// <summary>
        /// Starts button 23's Zone group.
        /// </summary>
        public bool DEKButton23ZoneIsAcpValid {
            get { return (bool)GetValue(DEKButton23ZoneIsAcpValidProperty); }
            set { SetValue(DEKButton23ZoneIsAcpValidProperty, value); }
        }

        public bool DEKButton23ZoneIsAcpApplicable {
            get { return (bool)GetValue(DEKButton23ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton23ZoneIsAcpApplicableProperty, value); }
        }

        public bool DEKButton23ZoneIsAcpVisible {
            get { return (bool)GetValue(DEKButton23ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton23ZoneIsAcpVisibleProperty, value); }
        }

        public bool DEKButton23ZoneIsAcpEditable {
            get { return (bool)GetValue(DEKButton23ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton23ZoneIsAcpEditableProperty, value); }
        }

        public string DEKButton23ZoneUIValue {
            get { return (string)GetValue(DEKButton23ZoneUIValueProperty); }
            set { SetValue(DEKButton23ZoneUIValueProperty, value); }
        }

        public AcpListField DEKButton23ZoneList {
            get { return (AcpListField)GetValue(DEKButton23ZoneListProperty); }
            set { SetValue(DEKButton23ZoneListProperty, value); }
        }

        /// <summary>
        /// Starts button 23's Channel group.
        /// </summary>
        public bool DEKButton23ChannelIsAcpValid {
            get { return (bool)GetValue(DEKButton23ChannelIsAcpValidProperty); }
            set { SetValue(DEKButton23ChannelIsAcpValidProperty, value); }
        }

        public bool DEKButton23ChannelIsAcpApplicable {
            get { return (bool)GetValue(DEKButton23ChannelIsAcpApplicableProperty); }
            set { SetValue(DEKButton23ChannelIsAcpApplicableProperty, value); }
        }

        public bool DEKButton23ChannelIsAcpVisible {
            get { return (bool)GetValue(DEKButton23ChannelIsAcpVisibleProperty); }
            set { SetValue(DEKButton23ChannelIsAcpVisibleProperty, value); }
        }

        public bool DEKButton23ChannelIsAcpEditable {
            get { return (bool)GetValue(DEKButton23ChannelIsAcpEditableProperty); }
            set { SetValue(DEKButton23ChannelIsAcpEditableProperty, value); }
        }

        public string DEKButton23ChannelUIValue {
            get { return (string)GetValue(DEKButton23ChannelUIValueProperty); }
            set { SetValue(DEKButton23ChannelUIValueProperty, value); }
        }

        /// <summary>
        /// Last member of the file; like the other list properties, its getter returns the stored
        /// AcpListField instance, or null when that is what the store holds.
        /// </summary>
        public AcpListField DEKButton23ChannelList {
            get { return (AcpListField)GetValue(DEKButton23ChannelListProperty); }
            set { SetValue(DEKButton23ChannelListProperty, value); }
        }
    }
}
