/*
 * Exposes the per-button state of the DEK graphic view for buttons 4 through 9 as ordinary C#
 * properties over WPF dependency properties. Every accessor here only forwards to GetValue or
 * SetValue on the static property field of the same name plus "Property", so values live in the
 * dependency property store rather than in fields. XAML bindings and C# callers therefore read and
 * write the same value. For buttons 5 to 8, each of the feature, index, zone and channel slots has
 * four boolean flags and a UI string. The index slot then adds an integer range field, and the
 * other slots add a list field.
 */
using System.Windows;
using System.Windows.Controls;
using AcpBusinessLayer;
using SeldeTro;
using AcpUILib;

namespace ControlHeadGraphicView {
    public partial class DEKGraphicView : UserControl {
        /// <summary>
        /// The getter returns the effective value after WPF's precedence rules (animation, local
        /// value, binding, style, registered default), not merely what was last assigned through
        /// this setter.
        /// </summary>
        public bool DEKButton4ChannelIsAcpVisible {
            // The cast unboxes to bool, so a null effective value would throw
            // NullReferenceException here instead of reading as false.
            get { return (bool) GetValue(DEKButton4ChannelIsAcpVisibleProperty); }
            // SetValue stores a local value. If a OneWay binding targets this property, writing
            // through this setter removes that binding, while a TwoWay binding stays and pushes
            // the new value back to its source.
            set { SetValue(DEKButton4ChannelIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Independent of the visibility flag: nothing in these accessors derives one from the
        /// other, so a visible but non-editable slot, or the reverse, is a reachable state.
        /// </summary>
        public bool DEKButton4ChannelIsAcpEditable {
            get { return (bool) GetValue(DEKButton4ChannelIsAcpEditableProperty); }
            set { SetValue(DEKButton4ChannelIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Casting to string lets null pass through, so unlike the bool flags a missing UI value
        /// comes back as null without an exception, and readers must handle that.
        /// </summary>
        public string DEKButton4ChannelUIValue {
            get { return (string) GetValue(DEKButton4ChannelUIValueProperty); }
            set { SetValue(DEKButton4ChannelUIValueProperty, value); }
        }

        /// <summary>
        /// The getter hands back the object held in the store. Changing members of that object in
        /// place does not go through SetValue, so it raises no change notification for this
        /// property.
        /// </summary>
        public AcpListField DEKButton4ChannelList {
            get { return (AcpListField) GetValue(DEKButton4ChannelListProperty); }
            // WPF compares the new value with the current one and treats an equal object as no
            // change. Re-assigning the same list instance therefore does not refresh bindings that
            // target this property.
            set { SetValue(DEKButton4ChannelListProperty, value); }
        }

        /// <summary>
        /// Valid and applicable are two separate flags with no link between them in this code. A
        /// slot can report applicable while invalid, or valid while not applicable.
        /// </summary>
        public bool DEKButton5FeatureIsAcpValid {
            get { return (bool) GetValue(DEKButton5FeatureIsAcpValidProperty); }
            set { SetValue(DEKButton5FeatureIsAcpValidProperty, value); }
        }

        public bool DEKButton5FeatureIsAcpApplicable {
            get { return (bool) GetValue(DEKButton5FeatureIsAcpApplicableProperty); }
            set { SetValue(DEKButton5FeatureIsAcpApplicableProperty, value); }
        }

        public bool DEKButton5FeatureIsAcpVisible {
            get { return (bool) GetValue(DEKButton5FeatureIsAcpVisibleProperty); }
            set { SetValue(DEKButton5FeatureIsAcpVisibleProperty, value); }
        }

        public bool DEKButton5FeatureIsAcpEditable {
            get { return (bool) GetValue(DEKButton5FeatureIsAcpEditableProperty); }
            set { SetValue(DEKButton5FeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// The display string and the list field are stored in separate properties. These accessors
        /// do not check that the string matches an entry in the list, so writers must keep the pair
        /// consistent.
        /// </summary>
        public string DEKButton5FeatureUIValue {
            get { return (string) GetValue(DEKButton5FeatureUIValueProperty); }
            set { SetValue(DEKButton5FeatureUIValueProperty, value); }
        }

        public AcpListField DEKButton5FeatureList {
            get { return (AcpListField) GetValue(DEKButton5FeatureListProperty); }
            set { SetValue(DEKButton5FeatureListProperty, value); }
        }

        public bool DEKButton5IndexIsAcpValid {
            get { return (bool) GetValue(DEKButton5IndexIsAcpValidProperty); }
            set { SetValue(DEKButton5IndexIsAcpValidProperty, value); }
        }

        public bool DEKButton5IndexIsAcpApplicable {
            get { return (bool) GetValue(DEKButton5IndexIsAcpApplicableProperty); }
            set { SetValue(DEKButton5IndexIsAcpApplicableProperty, value); }
        }

        public bool DEKButton5IndexIsAcpVisible {
            get { return (bool) GetValue(DEKButton5IndexIsAcpVisibleProperty); }
            set { SetValue(DEKButton5IndexIsAcpVisibleProperty, value); }
        }

        public bool DEKButton5IndexIsAcpEditable {
            get { return (bool) GetValue(DEKButton5IndexIsAcpEditableProperty); }
            set { SetValue(DEKButton5IndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// The index is held here as text even though its bounds sit in an integer range field. No
        /// parsing happens in this accessor, so "12" stays the string "12", and a non-numeric entry
        /// is stored exactly as given.
        /// </summary>
        public string DEKButton5IndexUIValue {
            get { return (string) GetValue(DEKButton5IndexUIValueProperty); }
            set { SetValue(DEKButton5IndexUIValueProperty, value); }
        }

        /// <summary>
        /// The getter's cast requires exactly AcpRangeField&lt;int, int&gt;. A stored object of
        /// another instantiation, for example one with long arguments, would throw
        /// InvalidCastException, while null comes back as null.
        /// </summary>
        public AcpRangeField<int, int> DEKButton5IndexRange {
            get { return (AcpRangeField<int, int>) GetValue(DEKButton5IndexRangeProperty); }
            set { SetValue(DEKButton5IndexRangeProperty, value); }
        }

        public bool DEKButton5ZoneIsAcpValid {
            get { return (bool) GetValue(DEKButton5ZoneIsAcpValidProperty); }
            set { SetValue(DEKButton5ZoneIsAcpValidProperty, value); }
        }

        public bool DEKButton5ZoneIsAcpApplicable {
            get { return (bool) GetValue(DEKButton5ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton5ZoneIsAcpApplicableProperty, value); }
        }

        public bool DEKButton5ZoneIsAcpVisible {
            get { return (bool) GetValue(DEKButton5ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton5ZoneIsAcpVisibleProperty, value); }
        }

        public bool DEKButton5ZoneIsAcpEditable {
            get { return (bool) GetValue(DEKButton5ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton5ZoneIsAcpEditableProperty, value); }
        }

        public string DEKButton5ZoneUIValue {
            get { return (string) GetValue(DEKButton5ZoneUIValueProperty); }
            set { SetValue(DEKButton5ZoneUIValueProperty, value); }
        }

        public AcpListField DEKButton5ZoneList {
            get { return (AcpListField) GetValue(DEKButton5ZoneListProperty); }
            set { SetValue(DEKButton5ZoneListProperty, value); }
        }

        /// <summary>
        /// DependencyObject is bound to the thread that created it, so GetValue and SetValue check
        /// the caller. These properties must be used on the view's dispatcher thread, and from a
        /// worker thread they throw InvalidOperationException.
        /// </summary>
        public bool DEKButton5ChannelIsAcpValid {
            get { return (bool) GetValue(DEKButton5ChannelIsAcpValidProperty); }
            set { SetValue(DEKButton5ChannelIsAcpValidProperty, value); }
        }

        public bool DEKButton5ChannelIsAcpApplicable {
            get { return (bool) GetValue(DEKButton5ChannelIsAcpApplicableProperty); }
            set { SetValue(DEKButton5ChannelIsAcpApplicableProperty, value); }
        }

        public bool DEKButton5ChannelIsAcpVisible {
            get { return (bool) GetValue(DEKButton5ChannelIsAcpVisibleProperty); }
            set { SetValue(DEKButton5ChannelIsAcpVisibleProperty, value); }
        }

        public bool DEKButton5ChannelIsAcpEditable {
            get { return (bool) GetValue(DEKButton5ChannelIsAcpEditableProperty); }
            set { SetValue(DEKButton5ChannelIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// XAML bindings and the property system call SetValue on the property field directly and
        /// skip this setter. Code placed in the setter would run only for direct C# assignments,
        /// and a property-changed callback in the registration is the hook WPF calls for every
        /// change.
        /// </summary>
        public string DEKButton5ChannelUIValue {
            get { return (string) GetValue(DEKButton5ChannelUIValueProperty); }
            set { SetValue(DEKButton5ChannelUIValueProperty, value); }
        }

        public AcpListField DEKButton5ChannelList {
            get { return (AcpListField) GetValue(DEKButton5ChannelListProperty); }
            set { SetValue(DEKButton5ChannelListProperty, value); }
        }

        /// <summary>
        /// XAML attribute syntax and bindings resolve this property by its registered name and go
        /// straight to the dependency property. Renaming the wrapper without renaming the
        /// registration, or the reverse, breaks markup that uses it.
        /// </summary>
        public bool DEKButton6FeatureIsAcpValid {
            get { return (bool) GetValue(DEKButton6FeatureIsAcpValidProperty); }
            set { SetValue(DEKButton6FeatureIsAcpValidProperty, value); }
        }

        public bool DEKButton6FeatureIsAcpApplicable {
            get { return (bool) GetValue(DEKButton6FeatureIsAcpApplicableProperty); }
            set { SetValue(DEKButton6FeatureIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Writing false through this setter stores a local value that outranks style setters and
        /// triggers. Returning to the style or default value needs ClearValue on the property
        /// field, not another assignment.
        /// </summary>
        public bool DEKButton6FeatureIsAcpVisible {
            get { return (bool) GetValue(DEKButton6FeatureIsAcpVisibleProperty); }
            set { SetValue(DEKButton6FeatureIsAcpVisibleProperty, value); }
        }

        public bool DEKButton6FeatureIsAcpEditable {
            get { return (bool) GetValue(DEKButton6FeatureIsAcpEditableProperty); }
            set { SetValue(DEKButton6FeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Null and the empty string are different stored values here. Assigning "" over null
        /// counts as a change and notifies bindings, and so does the reverse.
        /// </summary>
        public string DEKButton6FeatureUIValue {
            get { return (string) GetValue(DEKButton6FeatureUIValueProperty); }
            set { SetValue(DEKButton6FeatureUIValueProperty, value); }
        }

        public AcpListField DEKButton6FeatureList {
            get { return (AcpListField) GetValue(DEKButton6FeatureListProperty); }
            set { SetValue(DEKButton6FeatureListProperty, value); }
        }

        public bool DEKButton6IndexIsAcpValid {
            get { return (bool) GetValue(DEKButton6IndexIsAcpValidProperty); }
            set { SetValue(DEKButton6IndexIsAcpValidProperty, value); }
        }

        public bool DEKButton6IndexIsAcpApplicable {
            get { return (bool) GetValue(DEKButton6IndexIsAcpApplicableProperty); }
            set { SetValue(DEKButton6IndexIsAcpApplicableProperty, value); }
        }

        public bool DEKButton6IndexIsAcpVisible {
            get { return (bool) GetValue(DEKButton6IndexIsAcpVisibleProperty); }
            set { SetValue(DEKButton6IndexIsAcpVisibleProperty, value); }
        }

        public bool DEKButton6IndexIsAcpEditable {
            get { return (bool) GetValue(DEKButton6IndexIsAcpEditableProperty); }
            set { SetValue(DEKButton6IndexIsAcpEditableProperty, value); }
        }

        public string DEKButton6IndexUIValue {
            get { return (string) GetValue(DEKButton6IndexUIValueProperty); }
            set { SetValue(DEKButton6IndexUIValueProperty, value); }
        }

        /// <summary>
        /// A null range passes the cast and comes back as null, so code reading this button's index
        /// bounds needs a null check before using them.
        /// </summary>
        public AcpRangeField<int, int> DEKButton6IndexRange {
            get { return (AcpRangeField<int, int>) GetValue(DEKButton6IndexRangeProperty); }
            set { SetValue(DEKButton6IndexRangeProperty, value); }
        }

        public bool DEKButton6ZoneIsAcpValid {
            get { return (bool) GetValue(DEKButton6ZoneIsAcpValidProperty); }
            set { SetValue(DEKButton6ZoneIsAcpValidProperty, value); }
        }

        public bool DEKButton6ZoneIsAcpApplicable {
            get { return (bool) GetValue(DEKButton6ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton6ZoneIsAcpApplicableProperty, value); }
        }

        public bool DEKButton6ZoneIsAcpVisible {
            get { return (bool) GetValue(DEKButton6ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton6ZoneIsAcpVisibleProperty, value); }
        }

        public bool DEKButton6ZoneIsAcpEditable {
            get { return (bool) GetValue(DEKButton6ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton6ZoneIsAcpEditableProperty, value); }
        }

        public string DEKButton6ZoneUIValue {
            get { return (string) GetValue(DEKButton6ZoneUIValueProperty); }
            set { SetValue(DEKButton6ZoneUIValueProperty, value); }
        }

        public AcpListField DEKButton6ZoneList {
            get { return (AcpListField) GetValue(DEKButton6ZoneListProperty); }
            set { SetValue(DEKButton6ZoneListProperty, value); }
        }

        /// <summary>
        /// Until something is written or bound, the getter yields the default from the property's
        /// registration, which is not necessarily false.
        /// </summary>
        public bool DEKButton6ChannelIsAcpValid {
            get { return (bool) GetValue(DEKButton6ChannelIsAcpValidProperty); }
            set { SetValue(DEKButton6ChannelIsAcpValidProperty, value); }
        }

        public bool DEKButton6ChannelIsAcpApplicable {
            get { return (bool) GetValue(DEKButton6ChannelIsAcpApplicableProperty); }
            set { SetValue(DEKButton6ChannelIsAcpApplicableProperty, value); }
        }

        public bool DEKButton6ChannelIsAcpVisible {
            get { return (bool) GetValue(DEKButton6ChannelIsAcpVisibleProperty); }
            set { SetValue(DEKButton6ChannelIsAcpVisibleProperty, value); }
        }

        public bool DEKButton6ChannelIsAcpEditable {
            get { return (bool) GetValue(DEKButton6ChannelIsAcpEditableProperty); }
            set { SetValue(DEKButton6ChannelIsAcpEditableProperty, value); }
        }

        public string DEKButton6ChannelUIValue {
            get { return (string) GetValue(DEKButton6ChannelUIValueProperty); }
            set { SetValue(DEKButton6ChannelUIValueProperty, value); }
        }

        public AcpListField DEKButton6ChannelList {
            get { return (AcpListField) GetValue(DEKButton6ChannelListProperty); }
            set { SetValue(DEKButton6ChannelListProperty, value); }
        }

        /// <summary>
        /// Each button's flags, strings and fields are distinct properties with their own store
        /// entries, so a write to button 7's feature slot does not reach any other button through
        /// these accessors.
        /// </summary>
        public bool DEKButton7FeatureIsAcpValid {
            get { return (bool) GetValue(DEKButton7FeatureIsAcpValidProperty); }
            set { SetValue(DEKButton7FeatureIsAcpValidProperty, value); }
        }

        public bool DEKButton7FeatureIsAcpApplicable {
            get { return (bool) GetValue(DEKButton7FeatureIsAcpApplicableProperty); }
            set { SetValue(DEKButton7FeatureIsAcpApplicableProperty, value); }
        }

        public bool DEKButton7FeatureIsAcpVisible {
            get { return (bool) GetValue(DEKButton7FeatureIsAcpVisibleProperty); }
            set { SetValue(DEKButton7FeatureIsAcpVisibleProperty, value); }
        }

        public bool DEKButton7FeatureIsAcpEditable {
            get { return (bool) GetValue(DEKButton7FeatureIsAcpEditableProperty); }
            set { SetValue(DEKButton7FeatureIsAcpEditableProperty, value); }
        }

        public string DEKButton7FeatureUIValue {
            get { return (string) GetValue(DEKButton7FeatureUIValueProperty); }
            set { SetValue(DEKButton7FeatureUIValueProperty, value); }
        }

        public AcpListField DEKButton7FeatureList {
            get { return (AcpListField) GetValue(DEKButton7FeatureListProperty); }
            set { SetValue(DEKButton7FeatureListProperty, value); }
        }

        /// <summary>
        /// A slot's four flags are four separate store entries, so updating a whole slot takes four
        /// SetValue calls. Bindings can observe the states in between, for example valid already
        /// true while applicable is still false.
        /// </summary>
        public bool DEKButton7IndexIsAcpValid {
            get { return (bool) GetValue(DEKButton7IndexIsAcpValidProperty); }
            set { SetValue(DEKButton7IndexIsAcpValidProperty, value); }
        }

        public bool DEKButton7IndexIsAcpApplicable {
            get { return (bool) GetValue(DEKButton7IndexIsAcpApplicableProperty); }
            set { SetValue(DEKButton7IndexIsAcpApplicableProperty, value); }
        }

        public bool DEKButton7IndexIsAcpVisible {
            get { return (bool) GetValue(DEKButton7IndexIsAcpVisibleProperty); }
            set { SetValue(DEKButton7IndexIsAcpVisibleProperty, value); }
        }

        public bool DEKButton7IndexIsAcpEditable {
            get { return (bool) GetValue(DEKButton7IndexIsAcpEditableProperty); }
            set { SetValue(DEKButton7IndexIsAcpEditableProperty, value); }
        }

        public string DEKButton7IndexUIValue {
            get { return (string) GetValue(DEKButton7IndexUIValueProperty); }
            set { SetValue(DEKButton7IndexUIValueProperty, value); }
        }

        /// <summary>
        /// The range and the index text are written by separate calls. If the text is set first,
        /// anything reacting in between sees the new text against the old range, so the order of
        /// the two writes is visible to observers.
        /// </summary>
        public AcpRangeField<int, int> DEKButton7IndexRange {
            get { return (AcpRangeField<int, int>) GetValue(DEKButton7IndexRangeProperty); }
            set { SetValue(DEKButton7IndexRangeProperty, value); }
        }

        public bool DEKButton7ZoneIsAcpValid {
            get { return (bool) GetValue(DEKButton7ZoneIsAcpValidProperty); }
            set { SetValue(DEKButton7ZoneIsAcpValidProperty, value); }
        }

        public bool DEKButton7ZoneIsAcpApplicable {
            get { return (bool) GetValue(DEKButton7ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton7ZoneIsAcpApplicableProperty, value); }
        }

        public bool DEKButton7ZoneIsAcpVisible {
            get { return (bool) GetValue(DEKButton7ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton7ZoneIsAcpVisibleProperty, value); }
        }

        public bool DEKButton7ZoneIsAcpEditable {
            get { return (bool) GetValue(DEKButton7ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton7ZoneIsAcpEditableProperty, value); }
        }

        public string DEKButton7ZoneUIValue {
            get { return (string) GetValue(DEKButton7ZoneUIValueProperty); }
            set { SetValue(DEKButton7ZoneUIValueProperty, value); }
        }

        public AcpListField DEKButton7ZoneList {
            get { return (AcpListField) GetValue(DEKButton7ZoneListProperty); }
            set { SetValue(DEKButton7ZoneListProperty, value); }
        }

        /// <summary>
        /// Other code can watch this flag with DependencyPropertyDescriptor.AddValueChanged. Such
        /// handlers fire for writes through this setter and through bindings alike, because both
        /// end in the same store.
        /// </summary>
        public bool DEKButton7ChannelIsAcpValid {
            get { return (bool) GetValue(DEKButton7ChannelIsAcpValidProperty); }
            set { SetValue(DEKButton7ChannelIsAcpValidProperty, value); }
        }

        public bool DEKButton7ChannelIsAcpApplicable {
            get { return (bool) GetValue(DEKButton7ChannelIsAcpApplicableProperty); }
            set { SetValue(DEKButton7ChannelIsAcpApplicableProperty, value); }
        }

        public bool DEKButton7ChannelIsAcpVisible {
            get { return (bool) GetValue(DEKButton7ChannelIsAcpVisibleProperty); }
            set { SetValue(DEKButton7ChannelIsAcpVisibleProperty, value); }
        }

        public bool DEKButton7ChannelIsAcpEditable {
            get { return (bool) GetValue(DEKButton7ChannelIsAcpEditableProperty); }
            set { SetValue(DEKButton7ChannelIsAcpEditableProperty, value); }
        }

        public string DEKButton7ChannelUIValue {
            get { return (string) GetValue(DEKButton7ChannelUIValueProperty); }
            set { SetValue(DEKButton7ChannelUIValueProperty, value); }
        }

        public AcpListField DEKButton7ChannelList {
            get { return (AcpListField) GetValue(DEKButton7ChannelListProperty); }
            set { SetValue(DEKButton7ChannelListProperty, value); }
        }

        /// <summary>
        /// SetValue runs any coerce and validate callbacks from the property's registration before
        /// storing. Where a coerce callback exists, the getter can return something other than the
        /// value just assigned.
        /// </summary>
        public bool DEKButton8FeatureIsAcpValid {
            get { return (bool) GetValue(DEKButton8FeatureIsAcpValidProperty); }
            set { SetValue(DEKButton8FeatureIsAcpValidProperty, value); }
        }

        public bool DEKButton8FeatureIsAcpApplicable {
            get { return (bool) GetValue(DEKButton8FeatureIsAcpApplicableProperty); }
            set { SetValue(DEKButton8FeatureIsAcpApplicableProperty, value); }
        }

        public bool DEKButton8FeatureIsAcpVisible {
            get { return (bool) GetValue(DEKButton8FeatureIsAcpVisibleProperty); }
            set { SetValue(DEKButton8FeatureIsAcpVisibleProperty, value); }
        }

        public bool DEKButton8FeatureIsAcpEditable {
            get { return (bool) GetValue(DEKButton8FeatureIsAcpEditableProperty); }
            set { SetValue(DEKButton8FeatureIsAcpEditableProperty, value); }
        }

        public string DEKButton8FeatureUIValue {
            get { return (string) GetValue(DEKButton8FeatureUIValueProperty); }
            set { SetValue(DEKButton8FeatureUIValueProperty, value); }
        }

        public AcpListField DEKButton8FeatureList {
            get { return (AcpListField) GetValue(DEKButton8FeatureListProperty); }
            set { SetValue(DEKButton8FeatureListProperty, value); }
        }

        public bool DEKButton8IndexIsAcpValid {
            get { return (bool) GetValue(DEKButton8IndexIsAcpValidProperty); }
            set { SetValue(DEKButton8IndexIsAcpValidProperty, value); }
        }

        public bool DEKButton8IndexIsAcpApplicable {
            get { return (bool) GetValue(DEKButton8IndexIsAcpApplicableProperty); }
            set { SetValue(DEKButton8IndexIsAcpApplicableProperty, value); }
        }

        public bool DEKButton8IndexIsAcpVisible {
            get { return (bool) GetValue(DEKButton8IndexIsAcpVisibleProperty); }
            set { SetValue(DEKButton8IndexIsAcpVisibleProperty, value); }
        }

        public bool DEKButton8IndexIsAcpEditable {
            get { return (bool) GetValue(DEKButton8IndexIsAcpEditableProperty); }
            set { SetValue(DEKButton8IndexIsAcpEditableProperty, value); }
        }

        public string DEKButton8IndexUIValue {
            get { return (string) GetValue(DEKButton8IndexUIValueProperty); }
            set { SetValue(DEKButton8IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Swapping in a new range instance notifies only this property. The matching index text
        /// and the index flags are left unchanged and must be updated separately.
        /// </summary>
        public AcpRangeField<int, int> DEKButton8IndexRange {
            get { return (AcpRangeField<int, int>) GetValue(DEKButton8IndexRangeProperty); }
            set { SetValue(DEKButton8IndexRangeProperty, value); }
        }

        public bool DEKButton8ZoneIsAcpValid {
            get { return (bool) GetValue(DEKButton8ZoneIsAcpValidProperty); }
            set { SetValue(DEKButton8ZoneIsAcpValidProperty, value); }
        }

        public bool DEKButton8ZoneIsAcpApplicable {
            get { return (bool) GetValue(DEKButton8ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton8ZoneIsAcpApplicableProperty, value); }
        }

        public bool DEKButton8ZoneIsAcpVisible {
            get { return (bool) GetValue(DEKButton8ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton8ZoneIsAcpVisibleProperty, value); }
        }

        public bool DEKButton8ZoneIsAcpEditable {
            get { return (bool) GetValue(DEKButton8ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton8ZoneIsAcpEditableProperty, value); }
        }

        public string DEKButton8ZoneUIValue {
            get { return (string) GetValue(DEKButton8ZoneUIValueProperty); }
            set { SetValue(DEKButton8ZoneUIValueProperty, value); }
        }

        public AcpListField DEKButton8ZoneList {
            get { return (AcpListField) GetValue(DEKButton8ZoneListProperty); }
            set { SetValue(DEKButton8ZoneListProperty, value); }
        }

        /// <summary>
        /// Whether a plain XAML binding on this flag is TwoWay by default depends on the
        /// BindsTwoWayByDefault option in the registration, not on this wrapper.
        /// </summary>
        public bool DEKButton8ChannelIsAcpValid {
            get { return (bool) GetValue(DEKButton8ChannelIsAcpValidProperty); }
            set { SetValue(DEKButton8ChannelIsAcpValidProperty, value); }
        }

        public bool DEKButton8ChannelIsAcpApplicable {
            get { return (bool) GetValue(DEKButton8ChannelIsAcpApplicableProperty); }
            set { SetValue(DEKButton8ChannelIsAcpApplicableProperty, value); }
        }

        public bool DEKButton8ChannelIsAcpVisible {
            get { return (bool) GetValue(DEKButton8ChannelIsAcpVisibleProperty); }
            set { SetValue(DEKButton8ChannelIsAcpVisibleProperty, value); }
        }

        public bool DEKButton8ChannelIsAcpEditable {
            get { return (bool) GetValue(DEKButton8ChannelIsAcpEditableProperty); }
            set { SetValue(DEKButton8ChannelIsAcpEditableProperty, value); }
        }

        public string DEKButton8ChannelUIValue {
            get { return (string) GetValue(DEKButton8ChannelUIValueProperty); }
            set { SetValue(DEKButton8ChannelUIValueProperty, value); }
        }

        public AcpListField DEKButton8ChannelList {
            get { return (AcpListField) GetValue(DEKButton8ChannelListProperty); }
            set { SetValue(DEKButton8ChannelListProperty, value); }
        }

        /// <summary>
        /// If an animation targets this property, its value overrides both local and bound values
        /// until the animation is removed, so the getter then reports the animated value.
        /// </summary>
        public bool DEKButton9FeatureIsAcpValid {
            get { return (bool) GetValue(DEKButton9FeatureIsAcpValidProperty); }
            set { SetValue(DEKButton9FeatureIsAcpValidProperty, value); }
        }

        public bool DEKButton9FeatureIsAcpApplicable {
            get { return (bool) GetValue(DEKButton9FeatureIsAcpApplicableProperty); }
            set { SetValue(DEKButton9FeatureIsAcpApplicableProperty, value); }
        }

        public bool DEKButton9FeatureIsAcpVisible {
            get { return (bool) GetValue(DEKButton9FeatureIsAcpVisibleProperty); }
            set { SetValue(DEKButton9FeatureIsAcpVisibleProperty, value); }
        }

        public bool DEKButton9FeatureIsAcpEditable {
            get { return (bool) GetValue(DEKButton9FeatureIsAcpEditableProperty); }
            set { SetValue(DEKButton9FeatureIsAcpEditableProperty, value); }
        }

        public string DEKButton9FeatureUIValue {
            get { return (string) GetValue(DEKButton9FeatureUIValueProperty); }
            set { SetValue(DEKButton9FeatureUIValueProperty, value); }
        }

        public AcpListField DEKButton9FeatureList {
            get { return (AcpListField) GetValue(DEKButton9FeatureListProperty); }
            set { SetValue(DEKButton9FeatureListProperty, value); }
        }

        public bool DEKButton9IndexIsAcpValid {
            get { return (bool) GetValue(DEKButton9IndexIsAcpValidProperty); }
            set { SetValue(DEKButton9IndexIsAcpValidProperty, value); }
        }

        public bool DEKButton9IndexIsAcpApplicable {
            get { return (bool) GetValue(DEKButton9IndexIsAcpApplicableProperty); }
            set { SetValue(DEKButton9IndexIsAcpApplicableProperty, value); }
        }

        public bool DEKButton9IndexIsAcpVisible {
            get { return (bool) GetValue(DEKButton9IndexIsAcpVisibleProperty); }
            set { SetValue(DEKButton9IndexIsAcpVisibleProperty, value); }
        }

        public bool DEKButton9IndexIsAcpEditable {
            get { return (bool) GetValue(DEKButton9IndexIsAcpEditableProperty); }
            set { SetValue(DEKButton9IndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// To change this text from code without removing an existing OneWay binding,
        /// SetCurrentValue on the property field keeps the binding in place, unlike this setter.
        /// </summary>
        public string DEKButton9IndexUIValue {
            get { return (string) GetValue(DEKButton9IndexUIValueProperty); }
            set { SetValue(DEKButton9IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Readers that need both the bounds and the current text must fetch them with two getter
        /// calls, since these accessors offer no combined snapshot of the range and the index
        /// string.
        /// </summary>
        public AcpRangeField<int, int> DEKButton9IndexRange {
            get { return (AcpRangeField<int, int>) GetValue(DEKButton9IndexRangeProperty); }
            set { SetValue(DEKButton9IndexRangeProperty, value); }
        }

        public bool DEKButton9ZoneIsAcpValid {
            get { return (bool) GetValue(DEKButton9ZoneIsAcpValidProperty); }
            set { SetValue(DEKButton9ZoneIsAcpValidProperty, value); }
        }

        public bool DEKButton9ZoneIsAcpApplicable {
            get { return (bool) GetValue(DEKButton9ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton9ZoneIsAcpApplicableProperty, value); }
        }

        public bool DEKButton9ZoneIsAcpVisible {
            get { return (bool) GetValue(DEKButton9ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton9ZoneIsAcpVisibleProperty, value); }
        }

        public bool DEKButton9ZoneIsAcpEditable {
            get { return (bool) GetValue(DEKButton9ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton9ZoneIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Strings are compared by value when WPF decides whether a write is a change. Writing "A"
        /// over an equal "A" held in a different string instance raises no notification.
        /// </summary>
        public string DEKButton9ZoneUIValue {
            get { return (string) GetValue(DEKButton9ZoneUIValueProperty); }
            set { SetValue(DEKButton9ZoneUIValueProperty, value); }
        }
    }
}
