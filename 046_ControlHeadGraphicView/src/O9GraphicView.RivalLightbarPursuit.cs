/*
 * Declares per-instance WPF dependency properties on the O9GraphicView user control, one region
 * per entry: the top button 4 and 5 channels, the light bar top, left and right indexes and
 * actions, the DataButtonCnv and DataButtonTrk entries and their indexes, the emergency button
 * feature, and the pursuit button features and indexes. A group holds up to four boolean flags
 * registered as IsAcpValid, IsAcpApplicable, IsAcpVisible and IsAcpEditable, a string UIValue and,
 * in most groups, an AcpListField list. Each registration is a static readonly field created once
 * for the type. The values themselves live in each control instance's dependency property store
 * and are read and written through the CLR wrapper next to each field. No registration supplies
 * metadata or callbacks, so flags start false and strings start null. A change runs no code in
 * this class and reaches other code only through WPF's own change notification to bindings.
 */
using AcpUILib;
using AcpUI;
using AcpBusinessLayer;
using SeldeTro;

namespace ControlHeadGraphicView {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    
    
    /// <summary>
    /// O9GraphicView
    /// </summary>
    public partial class O9GraphicView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        #region TopButton4ChannelProperty
        /// <summary>
        /// Registers the flag under the name "TopButton4ChannelIsAcpApplicable", with type bool and
        /// this control as owner. No metadata is passed, so WPF uses the default of bool, and a new
        /// control reports false until something sets the flag. XAML and bindings find the property
        /// by this registered string, so it has to stay identical to the wrapper's name.
        /// Registering the same name twice for the same owner throws ArgumentException while the
        /// type initializes, which would stop every instance of the control from being created.
        /// </summary>
        public static readonly DependencyProperty TopButton4ChannelIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton4ChannelIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// CLR wrapper over the shared registration. Bindings, styles and the XAML loader call
        /// GetValue and SetValue directly and skip this accessor, so code added to the getter or
        /// setter would not run for bound or styled values. Only a callback in the registration's
        /// metadata would run for those values.
        /// </summary>
        public bool TopButton4ChannelIsAcpApplicable {
            // The unboxing cast cannot meet null here. WPF rejects any value that is not a bool
            // for this property, and an unset or cleared property yields the default false.
            get { return (bool)GetValue(TopButton4ChannelIsAcpApplicableProperty); }
            // A value written here is a local value. It overrides values from styles or triggers,
            // and it replaces a one-way binding set on the same property. GetValue and SetValue
            // both throw InvalidOperationException when called from a thread other than the one
            // that owns the control, so background work has to marshal to the dispatcher before
            // touching any property in this file.
            set { SetValue(TopButton4ChannelIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Visibility flag for the same channel. It defaults to false and has no change callback,
        /// so nothing in this class reacts when it flips. Only bindings and other readers of the
        /// property see the new value.
        /// </summary>
        public static readonly DependencyProperty TopButton4ChannelIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton4ChannelIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool TopButton4ChannelIsAcpVisible {
            get { return (bool)GetValue(TopButton4ChannelIsAcpVisibleProperty); }
            set { SetValue(TopButton4ChannelIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Editable flag for the channel. Writing true when the value is already true raises no
        /// change notification, because WPF notifies only when the effective value actually
        /// differs.
        /// </summary>
        public static readonly DependencyProperty TopButton4ChannelIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton4ChannelIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool TopButton4ChannelIsAcpEditable {
            get { return (bool)GetValue(TopButton4ChannelIsAcpEditableProperty); }
            set { SetValue(TopButton4ChannelIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// The displayed value is a string registered without metadata, so its default is null
        /// rather than an empty string. Any string is accepted, with no validation or coercion, so
        /// a consumer that formats or compares it has to allow for null until the first assignment.
        /// </summary>
        public static readonly DependencyProperty TopButton4ChannelUIValueProperty = DependencyProperty.Register(
            "TopButton4ChannelUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// The string cast passes null through unchanged, so reading an unset value returns null
        /// instead of throwing.
        /// </summary>
        public string TopButton4ChannelUIValue {
            get { return (string)GetValue(TopButton4ChannelUIValueProperty); }
            set { SetValue(TopButton4ChannelUIValueProperty, value); }
        }

        /// <summary>
        /// Holds the channel's AcpListField. The property store keeps whatever object is assigned.
        /// With no callback registered, replacing it only notifies bindings; nothing here inspects
        /// the old or the new object.
        /// </summary>
        public static readonly DependencyProperty TopButton4ChannelListProperty = DependencyProperty.Register(
            "TopButton4ChannelList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField TopButton4ChannelList {
            get { return (AcpListField)GetValue(TopButton4ChannelListProperty); }
            set { SetValue(TopButton4ChannelListProperty, value); }
        }
        #endregion

        #region TopButton5ChannelProperty

        /// <summary>
        /// The TopButton5Channel group repeats the layout with registrations of its own. It shares
        /// no state with the TopButton4Channel fields, so setting one group's flags never changes
        /// the other's.
        /// </summary>
        public static readonly DependencyProperty TopButton5ChannelIsAcpValidProperty = DependencyProperty.Register(
            "TopButton5ChannelIsAcpValid", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// Reads back whatever was last stored for this instance. Two O9GraphicView controls keep
        /// independent values even though they share the static registration field.
        /// </summary>
        public bool TopButton5ChannelIsAcpValid {
            get { return (bool)GetValue(TopButton5ChannelIsAcpValidProperty); }
            set { SetValue(TopButton5ChannelIsAcpValidProperty, value); }
        }

        /// <summary>
        /// Registration for the channel 5 applicable flag, with the same default of false and no
        /// callback.
        /// </summary>
        public static readonly DependencyProperty TopButton5ChannelIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton5ChannelIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool TopButton5ChannelIsAcpApplicable {
            get { return (bool)GetValue(TopButton5ChannelIsAcpApplicableProperty); }
            set { SetValue(TopButton5ChannelIsAcpApplicableProperty, value); }
        }

        public static readonly DependencyProperty TopButton5ChannelIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton5ChannelIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool TopButton5ChannelIsAcpVisible {
            get { return (bool)GetValue(TopButton5ChannelIsAcpVisibleProperty); }
            set { SetValue(TopButton5ChannelIsAcpVisibleProperty, value); }
        }

        public static readonly DependencyProperty TopButton5ChannelIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton5ChannelIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool TopButton5ChannelIsAcpEditable {
            get { return (bool)GetValue(TopButton5ChannelIsAcpEditableProperty); }
            set { SetValue(TopButton5ChannelIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Channel 5's string value. It starts as null, and an assignment replaces any one-way
        /// binding previously attached to it.
        /// </summary>
        public static readonly DependencyProperty TopButton5ChannelUIValueProperty = DependencyProperty.Register(
            "TopButton5ChannelUIValue", typeof(string), typeof(O9GraphicView));
        public string TopButton5ChannelUIValue {
            get { return (string)GetValue(TopButton5ChannelUIValueProperty); }
            set { SetValue(TopButton5ChannelUIValueProperty, value); }
        }

        /// <summary>
        /// Channel 5's AcpListField, stored per instance like the list for channel 4.
        /// </summary>
        public static readonly DependencyProperty TopButton5ChannelListProperty = DependencyProperty.Register(
            "TopButton5ChannelList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField TopButton5ChannelList {
            get { return (AcpListField)GetValue(TopButton5ChannelListProperty); }
            set { SetValue(TopButton5ChannelListProperty, value); }
        }
        #endregion

        #region LightBarTopIndexProperty

        /// <summary>
        /// Start of the light bar top index group. Static readonly fields initialize when the class
        /// is first used, so this and every other registration in the file exist before any
        /// O9GraphicView instance is constructed.
        /// </summary>
        public static readonly DependencyProperty LightBarTopIndexIsAcpValidProperty = DependencyProperty.Register(
            "LightBarTopIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        /// <summary>
        /// Worked example: after SetValue(LightBarTopIndexIsAcpValidProperty, true) this getter
        /// returns true. ClearValue on the same property drops the local value, and with no style
        /// or binding supplying one, the getter returns false again.
        /// </summary>
        public bool LightBarTopIndexIsAcpValid {
            get { return (bool)GetValue(LightBarTopIndexIsAcpValidProperty); }
            set { SetValue(LightBarTopIndexIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty LightBarTopIndexIsAcpApplicableProperty = DependencyProperty.Register(
            "LightBarTopIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool LightBarTopIndexIsAcpApplicable {
            get { return (bool)GetValue(LightBarTopIndexIsAcpApplicableProperty); }
            set { SetValue(LightBarTopIndexIsAcpApplicableProperty, value); }
        }

        public static readonly DependencyProperty LightBarTopIndexIsAcpVisibleProperty = DependencyProperty.Register(
            "LightBarTopIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool LightBarTopIndexIsAcpVisible {
            get { return (bool)GetValue(LightBarTopIndexIsAcpVisibleProperty); }
            set { SetValue(LightBarTopIndexIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Editable flag for the top index. The registered type is bool, so assigning a boxed value
        /// of any other type through SetValue throws ArgumentException rather than storing it.
        /// </summary>
        public static readonly DependencyProperty LightBarTopIndexIsAcpEditableProperty = DependencyProperty.Register(
            "LightBarTopIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool LightBarTopIndexIsAcpEditable {
            get { return (bool)GetValue(LightBarTopIndexIsAcpEditableProperty); }
            set { SetValue(LightBarTopIndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// String value for the top index, kept as a string and never parsed in this class. Turning
        /// it into a number, if needed, happens in whatever code reads it.
        /// </summary>
        public static readonly DependencyProperty LightBarTopIndexUIValueProperty = DependencyProperty.Register(
            "LightBarTopIndexUIValue", typeof(string), typeof(O9GraphicView));
        public string LightBarTopIndexUIValue {
            get { return (string)GetValue(LightBarTopIndexUIValueProperty); }
            set { SetValue(LightBarTopIndexUIValueProperty, value); }
        }

        /// <summary>
        /// List for the top index. Its default is the default of AcpListField, because no metadata
        /// is given.
        /// </summary>
        public static readonly DependencyProperty LightBarTopIndexListProperty = DependencyProperty.Register(
            "LightBarTopIndexList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField LightBarTopIndexList {
            get { return (AcpListField)GetValue(LightBarTopIndexListProperty); }
            set { SetValue(LightBarTopIndexListProperty, value); }
        }
        #endregion

        #region LightBarLeftIndexProperty

        /// <summary>
        /// The light bar left index group follows the same shape as the top index group, with
        /// separate registrations named LightBarLeftIndex.
        /// </summary>
        public static readonly DependencyProperty LightBarLeftIndexIsAcpValidProperty = DependencyProperty.Register(
            "LightBarLeftIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool LightBarLeftIndexIsAcpValid {
            get { return (bool)GetValue(LightBarLeftIndexIsAcpValidProperty); }
            set { SetValue(LightBarLeftIndexIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty LightBarLeftIndexIsAcpApplicableProperty = DependencyProperty.Register(
            "LightBarLeftIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool LightBarLeftIndexIsAcpApplicable {
            get { return (bool)GetValue(LightBarLeftIndexIsAcpApplicableProperty); }
            set { SetValue(LightBarLeftIndexIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Left index visibility flag, false until set. Because no metadata flags are passed, a
        /// change does not itself trigger a layout or render pass; any visual effect comes from
        /// whatever is bound to it.
        /// </summary>
        public static readonly DependencyProperty LightBarLeftIndexIsAcpVisibleProperty = DependencyProperty.Register(
            "LightBarLeftIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool LightBarLeftIndexIsAcpVisible {
            get { return (bool)GetValue(LightBarLeftIndexIsAcpVisibleProperty); }
            set { SetValue(LightBarLeftIndexIsAcpVisibleProperty, value); }
        }

        public static readonly DependencyProperty LightBarLeftIndexIsAcpEditableProperty = DependencyProperty.Register(
            "LightBarLeftIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool LightBarLeftIndexIsAcpEditable {
            get { return (bool)GetValue(LightBarLeftIndexIsAcpEditableProperty); }
            set { SetValue(LightBarLeftIndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Left index string value, null by default and accepted without checks.
        /// </summary>
        public static readonly DependencyProperty LightBarLeftIndexUIValueProperty = DependencyProperty.Register(
            "LightBarLeftIndexUIValue", typeof(string), typeof(O9GraphicView));
        public string LightBarLeftIndexUIValue {
            get { return (string)GetValue(LightBarLeftIndexUIValueProperty); }
            set { SetValue(LightBarLeftIndexUIValueProperty, value); }
        }

        /// <summary>
        /// Left index list, replaced as a whole by assignment. No change callback runs.
        /// </summary>
        public static readonly DependencyProperty LightBarLeftIndexListProperty = DependencyProperty.Register(
            "LightBarLeftIndexList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField LightBarLeftIndexList {
            get { return (AcpListField)GetValue(LightBarLeftIndexListProperty); }
            set { SetValue(LightBarLeftIndexListProperty, value); }
        }
        #endregion

        #region LightBarRightIndexProperty

        /// <summary>
        /// The light bar right index group mirrors the left and top index groups under its own
        /// property names.
        /// </summary>
        public static readonly DependencyProperty LightBarRightIndexIsAcpValidProperty = DependencyProperty.Register(
            "LightBarRightIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool LightBarRightIndexIsAcpValid {
            get { return (bool)GetValue(LightBarRightIndexIsAcpValidProperty); }
            set { SetValue(LightBarRightIndexIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty LightBarRightIndexIsAcpApplicableProperty = DependencyProperty.Register(
            "LightBarRightIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool LightBarRightIndexIsAcpApplicable {
            get { return (bool)GetValue(LightBarRightIndexIsAcpApplicableProperty); }
            set { SetValue(LightBarRightIndexIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Right index visibility flag. A local value set here takes precedence over a style setter
        /// for the same property, so a style cannot turn it back on while the local value remains.
        /// </summary>
        public static readonly DependencyProperty LightBarRightIndexIsAcpVisibleProperty = DependencyProperty.Register(
            "LightBarRightIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool LightBarRightIndexIsAcpVisible {
            get { return (bool)GetValue(LightBarRightIndexIsAcpVisibleProperty); }
            set { SetValue(LightBarRightIndexIsAcpVisibleProperty, value); }
        }

        public static readonly DependencyProperty LightBarRightIndexIsAcpEditableProperty = DependencyProperty.Register(
            "LightBarRightIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool LightBarRightIndexIsAcpEditable {
            get { return (bool)GetValue(LightBarRightIndexIsAcpEditableProperty); }
            set { SetValue(LightBarRightIndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Right index string value. Equal strings written twice raise only one change
        /// notification, because WPF compares the new value with the current one.
        /// </summary>
        public static readonly DependencyProperty LightBarRightIndexUIValueProperty = DependencyProperty.Register(
            "LightBarRightIndexUIValue", typeof(string), typeof(O9GraphicView));
        public string LightBarRightIndexUIValue {
            get { return (string)GetValue(LightBarRightIndexUIValueProperty); }
            set { SetValue(LightBarRightIndexUIValueProperty, value); }
        }

        /// <summary>
        /// Right index list registration, stored per instance.
        /// </summary>
        public static readonly DependencyProperty LightBarRightIndexListProperty = DependencyProperty.Register(
            "LightBarRightIndexList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField LightBarRightIndexList {
            get { return (AcpListField)GetValue(LightBarRightIndexListProperty); }
            set { SetValue(LightBarRightIndexListProperty, value); }
        }
        #endregion

        #region LightBarTopActionProperty

        /// <summary>
        /// The light bar top action group begins here. Its names end in Action rather than Index,
        /// so bindings for the two groups cannot resolve to each other's properties.
        /// </summary>
        public static readonly DependencyProperty LightBarTopActionIsAcpValidProperty = DependencyProperty.Register(
            "LightBarTopActionIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool LightBarTopActionIsAcpValid {
            get { return (bool)GetValue(LightBarTopActionIsAcpValidProperty); }
            set { SetValue(LightBarTopActionIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty LightBarTopActionIsAcpApplicableProperty = DependencyProperty.Register(
            "LightBarTopActionIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool LightBarTopActionIsAcpApplicable {
            get { return (bool)GetValue(LightBarTopActionIsAcpApplicableProperty); }
            set { SetValue(LightBarTopActionIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Top action visibility flag, starting false.
        /// </summary>
        public static readonly DependencyProperty LightBarTopActionIsAcpVisibleProperty = DependencyProperty.Register(
            "LightBarTopActionIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool LightBarTopActionIsAcpVisible {
            get { return (bool)GetValue(LightBarTopActionIsAcpVisibleProperty); }
            set { SetValue(LightBarTopActionIsAcpVisibleProperty, value); }
        }

        public static readonly DependencyProperty LightBarTopActionIsAcpEditableProperty = DependencyProperty.Register(
            "LightBarTopActionIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool LightBarTopActionIsAcpEditable {
            get { return (bool)GetValue(LightBarTopActionIsAcpEditableProperty); }
            set { SetValue(LightBarTopActionIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Top action string value. It starts null and is settable from any code on the control's
        /// thread.
        /// </summary>
        public static readonly DependencyProperty LightBarTopActionUIValueProperty = DependencyProperty.Register(
            "LightBarTopActionUIValue", typeof(string), typeof(O9GraphicView));
        public string LightBarTopActionUIValue {
            get { return (string)GetValue(LightBarTopActionUIValueProperty); }
            set { SetValue(LightBarTopActionUIValueProperty, value); }
        }

        /// <summary>
        /// Top action list. Like the other list registrations, it has no metadata, so its default
        /// is the default of AcpListField.
        /// </summary>
        public static readonly DependencyProperty LightBarTopActionListProperty = DependencyProperty.Register(
            "LightBarTopActionList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField LightBarTopActionList {
            get { return (AcpListField)GetValue(LightBarTopActionListProperty); }
            set { SetValue(LightBarTopActionListProperty, value); }
        }
        #endregion
        #region LightBarLeftActionProperty

        /// <summary>
        /// Left action group, laid out like the top action group.
        /// </summary>
        public static readonly DependencyProperty LightBarLeftActionIsAcpValidProperty = DependencyProperty.Register(
            "LightBarLeftActionIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool LightBarLeftActionIsAcpValid {
            get { return (bool)GetValue(LightBarLeftActionIsAcpValidProperty); }
            set { SetValue(LightBarLeftActionIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty LightBarLeftActionIsAcpApplicableProperty = DependencyProperty.Register(
            "LightBarLeftActionIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool LightBarLeftActionIsAcpApplicable {
            get { return (bool)GetValue(LightBarLeftActionIsAcpApplicableProperty); }
            set { SetValue(LightBarLeftActionIsAcpApplicableProperty, value); }
        }

        public static readonly DependencyProperty LightBarLeftActionIsAcpVisibleProperty = DependencyProperty.Register(
            "LightBarLeftActionIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool LightBarLeftActionIsAcpVisible {
            get { return (bool)GetValue(LightBarLeftActionIsAcpVisibleProperty); }
            set { SetValue(LightBarLeftActionIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Left action editable flag. The name string and the wrapper below must match for XAML
        /// attributes and bindings to reach the same storage.
        /// </summary>
        public static readonly DependencyProperty LightBarLeftActionIsAcpEditableProperty = DependencyProperty.Register(
            "LightBarLeftActionIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool LightBarLeftActionIsAcpEditable {
            get { return (bool)GetValue(LightBarLeftActionIsAcpEditableProperty); }
            set { SetValue(LightBarLeftActionIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Left action string value, null until assigned.
        /// </summary>
        public static readonly DependencyProperty LightBarLeftActionUIValueProperty = DependencyProperty.Register(
            "LightBarLeftActionUIValue", typeof(string), typeof(O9GraphicView));
        public string LightBarLeftActionUIValue {
            get { return (string)GetValue(LightBarLeftActionUIValueProperty); }
            set { SetValue(LightBarLeftActionUIValueProperty, value); }
        }

        /// <summary>
        /// Left action list, held per instance.
        /// </summary>
        public static readonly DependencyProperty LightBarLeftActionListProperty = DependencyProperty.Register(
            "LightBarLeftActionList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField LightBarLeftActionList {
            get { return (AcpListField)GetValue(LightBarLeftActionListProperty); }
            set { SetValue(LightBarLeftActionListProperty, value); }
        }
        #endregion

        #region LightBarRightActionProperty

        /// <summary>
        /// Right action group, the last of the light bar actions, under its own registrations.
        /// </summary>
        public static readonly DependencyProperty LightBarRightActionIsAcpValidProperty = DependencyProperty.Register(
            "LightBarRightActionIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool LightBarRightActionIsAcpValid {
            get { return (bool)GetValue(LightBarRightActionIsAcpValidProperty); }
            set { SetValue(LightBarRightActionIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty LightBarRightActionIsAcpApplicableProperty = DependencyProperty.Register(
            "LightBarRightActionIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool LightBarRightActionIsAcpApplicable {
            get { return (bool)GetValue(LightBarRightActionIsAcpApplicableProperty); }
            set { SetValue(LightBarRightActionIsAcpApplicableProperty, value); }
        }

        public static readonly DependencyProperty LightBarRightActionIsAcpVisibleProperty = DependencyProperty.Register(
            "LightBarRightActionIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool LightBarRightActionIsAcpVisible {
            get { return (bool)GetValue(LightBarRightActionIsAcpVisibleProperty); }
            set { SetValue(LightBarRightActionIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Right action editable flag, false by default, so the control reports it as not editable
        /// until something sets it true.
        /// </summary>
        public static readonly DependencyProperty LightBarRightActionIsAcpEditableProperty = DependencyProperty.Register(
            "LightBarRightActionIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool LightBarRightActionIsAcpEditable {
            get { return (bool)GetValue(LightBarRightActionIsAcpEditableProperty); }
            set { SetValue(LightBarRightActionIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Right action string value. With no coercion callback, the stored value is exactly what
        /// was assigned.
        /// </summary>
        public static readonly DependencyProperty LightBarRightActionUIValueProperty = DependencyProperty.Register(
            "LightBarRightActionUIValue", typeof(string), typeof(O9GraphicView));
        public string LightBarRightActionUIValue {
            get { return (string)GetValue(LightBarRightActionUIValueProperty); }
            set { SetValue(LightBarRightActionUIValueProperty, value); }
        }

        /// <summary>
        /// Right action list registration.
        /// </summary>
        public static readonly DependencyProperty LightBarRightActionListProperty = DependencyProperty.Register(
            "LightBarRightActionList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField LightBarRightActionList {
            get { return (AcpListField)GetValue(LightBarRightActionListProperty); }
            set { SetValue(LightBarRightActionListProperty, value); }
        }
        #endregion

        #region DataButtonCnvProperty

        /// <summary>
        /// DataButtonCnv group. Its registrations are independent of the DataButtonCnvIndex group
        /// that follows, even though the names share a prefix.
        /// </summary>
        public static readonly DependencyProperty DataButtonCnvIsAcpValidProperty = DependencyProperty.Register(
            "DataButtonCnvIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonCnvIsAcpValid {
            get { return (bool)GetValue(DataButtonCnvIsAcpValidProperty); }
            set { SetValue(DataButtonCnvIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty DataButtonCnvIsAcpApplicableProperty = DependencyProperty.Register(
            "DataButtonCnvIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonCnvIsAcpApplicable {
            get { return (bool)GetValue(DataButtonCnvIsAcpApplicableProperty); }
            set { SetValue(DataButtonCnvIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// DataButtonCnv visibility flag, false until set.
        /// </summary>
        public static readonly DependencyProperty DataButtonCnvIsAcpVisibleProperty = DependencyProperty.Register(
            "DataButtonCnvIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonCnvIsAcpVisible {
            get { return (bool)GetValue(DataButtonCnvIsAcpVisibleProperty); }
            set { SetValue(DataButtonCnvIsAcpVisibleProperty, value); }
        }

        public static readonly DependencyProperty DataButtonCnvIsAcpEditableProperty = DependencyProperty.Register(
            "DataButtonCnvIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonCnvIsAcpEditable {
            get { return (bool)GetValue(DataButtonCnvIsAcpEditableProperty); }
            set { SetValue(DataButtonCnvIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// DataButtonCnv string value, starting null.
        /// </summary>
        public static readonly DependencyProperty DataButtonCnvUIValueProperty = DependencyProperty.Register(
            "DataButtonCnvUIValue", typeof(string), typeof(O9GraphicView));
        public string DataButtonCnvUIValue {
            get { return (string)GetValue(DataButtonCnvUIValueProperty); }
            set { SetValue(DataButtonCnvUIValueProperty, value); }
        }

        /// <summary>
        /// DataButtonCnv list, replaced only by assignment to the wrapper or by SetValue.
        /// </summary>
        public static readonly DependencyProperty DataButtonCnvListProperty = DependencyProperty.Register(
            "DataButtonCnvList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField DataButtonCnvList {
            get { return (AcpListField)GetValue(DataButtonCnvListProperty); }
            set { SetValue(DataButtonCnvListProperty, value); }
        }
        #endregion
        
        #region DataButtonCnvIndex

        /// <summary>
        /// DataButtonCnvIndex group. Its property names append Index to the DataButtonCnv prefix,
        /// and bindings need that full name to reach it.
        /// </summary>
        public static readonly DependencyProperty DataButtonCnvIndexIsAcpValidProperty = DependencyProperty.Register(
            "DataButtonCnvIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonCnvIndexIsAcpValid {
            get { return (bool)GetValue(DataButtonCnvIndexIsAcpValidProperty); }
            set { SetValue(DataButtonCnvIndexIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty DataButtonCnvIndexIsAcpApplicableProperty = DependencyProperty.Register(
            "DataButtonCnvIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonCnvIndexIsAcpApplicable {
            get { return (bool)GetValue(DataButtonCnvIndexIsAcpApplicableProperty); }
            set { SetValue(DataButtonCnvIndexIsAcpApplicableProperty, value); }
        }

        public static readonly DependencyProperty DataButtonCnvIndexIsAcpVisibleProperty = DependencyProperty.Register(
            "DataButtonCnvIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonCnvIndexIsAcpVisible {
            get { return (bool)GetValue(DataButtonCnvIndexIsAcpVisibleProperty); }
            set { SetValue(DataButtonCnvIndexIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// DataButtonCnvIndex editable flag. Writing it from a thread other than the control's
        /// owner throws instead of storing the value.
        /// </summary>
        public static readonly DependencyProperty DataButtonCnvIndexIsAcpEditableProperty = DependencyProperty.Register(
            "DataButtonCnvIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonCnvIndexIsAcpEditable {
            get { return (bool)GetValue(DataButtonCnvIndexIsAcpEditableProperty); }
            set { SetValue(DataButtonCnvIndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// DataButtonCnvIndex string value. An index kept as a string is not range-checked here, so
        /// any text is stored as given.
        /// </summary>
        public static readonly DependencyProperty DataButtonCnvIndexUIValueProperty = DependencyProperty.Register(
            "DataButtonCnvIndexUIValue", typeof(string), typeof(O9GraphicView));
        public string DataButtonCnvIndexUIValue {
            get { return (string)GetValue(DataButtonCnvIndexUIValueProperty); }
            set { SetValue(DataButtonCnvIndexUIValueProperty, value); }
        }

        /// <summary>
        /// DataButtonCnvIndex list registration.
        /// </summary>
        public static readonly DependencyProperty DataButtonCnvIndexListProperty = DependencyProperty.Register(
            "DataButtonCnvIndexList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField DataButtonCnvIndexList {
            get { return (AcpListField)GetValue(DataButtonCnvIndexListProperty); }
            set { SetValue(DataButtonCnvIndexListProperty, value); }
        }
        #endregion

        #region DataButtonTrk

        /// <summary>
        /// DataButtonTrk group, the same layout as DataButtonCnv under its own names.
        /// </summary>
        public static readonly DependencyProperty DataButtonTrkIsAcpValidProperty = DependencyProperty.Register(
            "DataButtonTrkIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonTrkIsAcpValid {
            get { return (bool)GetValue(DataButtonTrkIsAcpValidProperty); }
            set { SetValue(DataButtonTrkIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty DataButtonTrkIsAcpApplicableProperty = DependencyProperty.Register(
            "DataButtonTrkIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonTrkIsAcpApplicable {
            get { return (bool)GetValue(DataButtonTrkIsAcpApplicableProperty); }
            set { SetValue(DataButtonTrkIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// DataButtonTrk visibility flag, defaulting to false.
        /// </summary>
        public static readonly DependencyProperty DataButtonTrkIsAcpVisibleProperty = DependencyProperty.Register(
            "DataButtonTrkIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonTrkIsAcpVisible {
            get { return (bool)GetValue(DataButtonTrkIsAcpVisibleProperty); }
            set { SetValue(DataButtonTrkIsAcpVisibleProperty, value); }
        }

        public static readonly DependencyProperty DataButtonTrkIsAcpEditableProperty = DependencyProperty.Register(
            "DataButtonTrkIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonTrkIsAcpEditable {
            get { return (bool)GetValue(DataButtonTrkIsAcpEditableProperty); }
            set { SetValue(DataButtonTrkIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// DataButtonTrk string value, null by default.
        /// </summary>
        public static readonly DependencyProperty DataButtonTrkUIValueProperty = DependencyProperty.Register(
            "DataButtonTrkUIValue", typeof(string), typeof(O9GraphicView));
        public string DataButtonTrkUIValue {
            get { return (string)GetValue(DataButtonTrkUIValueProperty); }
            set { SetValue(DataButtonTrkUIValueProperty, value); }
        }

        /// <summary>
        /// DataButtonTrk list, stored per instance with no change callback.
        /// </summary>
        public static readonly DependencyProperty DataButtonTrkListProperty = DependencyProperty.Register(
            "DataButtonTrkList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField DataButtonTrkList {
            get { return (AcpListField)GetValue(DataButtonTrkListProperty); }
            set { SetValue(DataButtonTrkListProperty, value); }
        }
        #endregion
        
        #region DataButtonTrkIndex

        /// <summary>
        /// DataButtonTrkIndex group, paired by name with DataButtonTrk but stored separately.
        /// Setting one group's values leaves the other's unchanged.
        /// </summary>
        public static readonly DependencyProperty DataButtonTrkIndexIsAcpValidProperty = DependencyProperty.Register(
            "DataButtonTrkIndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonTrkIndexIsAcpValid {
            get { return (bool)GetValue(DataButtonTrkIndexIsAcpValidProperty); }
            set { SetValue(DataButtonTrkIndexIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty DataButtonTrkIndexIsAcpApplicableProperty = DependencyProperty.Register(
            "DataButtonTrkIndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonTrkIndexIsAcpApplicable {
            get { return (bool)GetValue(DataButtonTrkIndexIsAcpApplicableProperty); }
            set { SetValue(DataButtonTrkIndexIsAcpApplicableProperty, value); }
        }

        public static readonly DependencyProperty DataButtonTrkIndexIsAcpVisibleProperty = DependencyProperty.Register(
            "DataButtonTrkIndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonTrkIndexIsAcpVisible {
            get { return (bool)GetValue(DataButtonTrkIndexIsAcpVisibleProperty); }
            set { SetValue(DataButtonTrkIndexIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// DataButtonTrkIndex editable flag.
        /// </summary>
        public static readonly DependencyProperty DataButtonTrkIndexIsAcpEditableProperty = DependencyProperty.Register(
            "DataButtonTrkIndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool DataButtonTrkIndexIsAcpEditable {
            get { return (bool)GetValue(DataButtonTrkIndexIsAcpEditableProperty); }
            set { SetValue(DataButtonTrkIndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// DataButtonTrkIndex string value, accepted without parsing or range checks.
        /// </summary>
        public static readonly DependencyProperty DataButtonTrkIndexUIValueProperty = DependencyProperty.Register(
            "DataButtonTrkIndexUIValue", typeof(string), typeof(O9GraphicView));
        public string DataButtonTrkIndexUIValue {
            get { return (string)GetValue(DataButtonTrkIndexUIValueProperty); }
            set { SetValue(DataButtonTrkIndexUIValueProperty, value); }
        }

        /// <summary>
        /// DataButtonTrkIndex list registration.
        /// </summary>
        public static readonly DependencyProperty DataButtonTrkIndexListProperty = DependencyProperty.Register(
            "DataButtonTrkIndexList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField DataButtonTrkIndexList {
            get { return (AcpListField)GetValue(DataButtonTrkIndexListProperty); }
            set { SetValue(DataButtonTrkIndexListProperty, value); }
        }
        #endregion

        #region EmergencyButtonFeatureProperty

        /// <summary>
        /// Emergency button feature group, with the same four-flag, value and list layout and its
        /// own registrations.
        /// </summary>
        public static readonly DependencyProperty EmergencyButtonFeatureIsAcpValidProperty = DependencyProperty.Register(
            "EmergencyButtonFeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool EmergencyButtonFeatureIsAcpValid {
            get { return (bool)GetValue(EmergencyButtonFeatureIsAcpValidProperty); }
            set { SetValue(EmergencyButtonFeatureIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty EmergencyButtonFeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "EmergencyButtonFeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool EmergencyButtonFeatureIsAcpApplicable {
            get { return (bool)GetValue(EmergencyButtonFeatureIsAcpApplicableProperty); }
            set { SetValue(EmergencyButtonFeatureIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Emergency feature visibility flag. A one-way binding on it is dropped once code calls
        /// the setter, so a later change in the binding source no longer reaches this property.
        /// </summary>
        public static readonly DependencyProperty EmergencyButtonFeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "EmergencyButtonFeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool EmergencyButtonFeatureIsAcpVisible {
            get { return (bool)GetValue(EmergencyButtonFeatureIsAcpVisibleProperty); }
            set { SetValue(EmergencyButtonFeatureIsAcpVisibleProperty, value); }
        }

        public static readonly DependencyProperty EmergencyButtonFeatureIsAcpEditableProperty = DependencyProperty.Register(
            "EmergencyButtonFeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool EmergencyButtonFeatureIsAcpEditable {
            get { return (bool)GetValue(EmergencyButtonFeatureIsAcpEditableProperty); }
            set { SetValue(EmergencyButtonFeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Emergency feature string value, null until the first assignment.
        /// </summary>
        public static readonly DependencyProperty EmergencyButtonFeatureUIValueProperty = DependencyProperty.Register(
            "EmergencyButtonFeatureUIValue", typeof(string), typeof(O9GraphicView));
        public string EmergencyButtonFeatureUIValue {
            get { return (string)GetValue(EmergencyButtonFeatureUIValueProperty); }
            set { SetValue(EmergencyButtonFeatureUIValueProperty, value); }
        }

        /// <summary>
        /// Emergency feature list.
        /// </summary>
        public static readonly DependencyProperty EmergencyButtonFeatureListProperty = DependencyProperty.Register(
            "EmergencyButtonFeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField EmergencyButtonFeatureList {
            get { return (AcpListField)GetValue(EmergencyButtonFeatureListProperty); }
            set { SetValue(EmergencyButtonFeatureListProperty, value); }
        }
        #endregion

        #region PursuitButton0Feature

        /// <summary>
        /// First of the pursuit button feature groups. The digit in each name separates the
        /// buttons, and no code in this file relates one pursuit button's values to another's.
        /// </summary>
        public static readonly DependencyProperty PursuitButton0FeatureIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton0FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton0FeatureIsAcpValid {
            get { return (bool)GetValue(PursuitButton0FeatureIsAcpValidProperty); }
            set { SetValue(PursuitButton0FeatureIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty PursuitButton0FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton0FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton0FeatureIsAcpApplicable {
            get { return (bool)GetValue(PursuitButton0FeatureIsAcpApplicableProperty); }
            set { SetValue(PursuitButton0FeatureIsAcpApplicableProperty, value); }
        }

        public static readonly DependencyProperty PursuitButton0FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton0FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton0FeatureIsAcpVisible {
            get { return (bool)GetValue(PursuitButton0FeatureIsAcpVisibleProperty); }
            set { SetValue(PursuitButton0FeatureIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Editable flag for pursuit button 0's feature, false by default.
        /// </summary>
        public static readonly DependencyProperty PursuitButton0FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton0FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton0FeatureIsAcpEditable {
            get { return (bool)GetValue(PursuitButton0FeatureIsAcpEditableProperty); }
            set { SetValue(PursuitButton0FeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// String value for pursuit button 0's feature.
        /// </summary>
        public static readonly DependencyProperty PursuitButton0FeatureUIValueProperty = DependencyProperty.Register(
            "PursuitButton0FeatureUIValue", typeof(string), typeof(O9GraphicView));
        public string PursuitButton0FeatureUIValue {
            get { return (string)GetValue(PursuitButton0FeatureUIValueProperty); }
            set { SetValue(PursuitButton0FeatureUIValueProperty, value); }
        }

        /// <summary>
        /// List for pursuit button 0's feature.
        /// </summary>
        public static readonly DependencyProperty PursuitButton0FeatureListProperty = DependencyProperty.Register(
            "PursuitButton0FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField PursuitButton0FeatureList {
            get { return (AcpListField)GetValue(PursuitButton0FeatureListProperty); }
            set { SetValue(PursuitButton0FeatureListProperty, value); }
        }
        #endregion
        
        #region PursuitButton0IndexProperty

        /// <summary>
        /// Index group for pursuit button 0, kept apart from the feature group above. Updating the
        /// feature does not touch the index.
        /// </summary>
        public static readonly DependencyProperty PursuitButton0IndexIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton0IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton0IndexIsAcpValid {
            get { return (bool)GetValue(PursuitButton0IndexIsAcpValidProperty); }
            set { SetValue(PursuitButton0IndexIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty PursuitButton0IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton0IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton0IndexIsAcpApplicable {
            get { return (bool)GetValue(PursuitButton0IndexIsAcpApplicableProperty); }
            set { SetValue(PursuitButton0IndexIsAcpApplicableProperty, value); }
        }

        public static readonly DependencyProperty PursuitButton0IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton0IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton0IndexIsAcpVisible {
            get { return (bool)GetValue(PursuitButton0IndexIsAcpVisibleProperty); }
            set { SetValue(PursuitButton0IndexIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Editable flag for pursuit button 0's index.
        /// </summary>
        public static readonly DependencyProperty PursuitButton0IndexIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton0IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton0IndexIsAcpEditable {
            get { return (bool)GetValue(PursuitButton0IndexIsAcpEditableProperty); }
            set { SetValue(PursuitButton0IndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// String value for pursuit button 0's index, null until set, with no check that it is a
        /// valid index.
        /// </summary>
        public static readonly DependencyProperty PursuitButton0IndexUIValueProperty = DependencyProperty.Register(
            "PursuitButton0IndexUIValue", typeof(string), typeof(O9GraphicView));
        public string PursuitButton0IndexUIValue {
            get { return (string)GetValue(PursuitButton0IndexUIValueProperty); }
            set { SetValue(PursuitButton0IndexUIValueProperty, value); }
        }

        /// <summary>
        /// List for pursuit button 0's index.
        /// </summary>
        public static readonly DependencyProperty PursuitButton0IndexListProperty = DependencyProperty.Register(
            "PursuitButton0IndexList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField PursuitButton0IndexList {
            get { return (AcpListField)GetValue(PursuitButton0IndexListProperty); }
            set { SetValue(PursuitButton0IndexListProperty, value); }
        }
        #endregion
        #region PursuitButton1Feature

        /// <summary>
        /// Feature group for pursuit button 1, the same layout as button 0 under names carrying the
        /// digit 1.
        /// </summary>
        public static readonly DependencyProperty PursuitButton1FeatureIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton1FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton1FeatureIsAcpValid {
            get { return (bool)GetValue(PursuitButton1FeatureIsAcpValidProperty); }
            set { SetValue(PursuitButton1FeatureIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty PursuitButton1FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton1FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton1FeatureIsAcpApplicable {
            get { return (bool)GetValue(PursuitButton1FeatureIsAcpApplicableProperty); }
            set { SetValue(PursuitButton1FeatureIsAcpApplicableProperty, value); }
        }

        public static readonly DependencyProperty PursuitButton1FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton1FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton1FeatureIsAcpVisible {
            get { return (bool)GetValue(PursuitButton1FeatureIsAcpVisibleProperty); }
            set { SetValue(PursuitButton1FeatureIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Editable flag for pursuit button 1's feature.
        /// </summary>
        public static readonly DependencyProperty PursuitButton1FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton1FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton1FeatureIsAcpEditable {
            get { return (bool)GetValue(PursuitButton1FeatureIsAcpEditableProperty); }
            set { SetValue(PursuitButton1FeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// String value for pursuit button 1's feature.
        /// </summary>
        public static readonly DependencyProperty PursuitButton1FeatureUIValueProperty = DependencyProperty.Register(
            "PursuitButton1FeatureUIValue", typeof(string), typeof(O9GraphicView));
        public string PursuitButton1FeatureUIValue {
            get { return (string)GetValue(PursuitButton1FeatureUIValueProperty); }
            set { SetValue(PursuitButton1FeatureUIValueProperty, value); }
        }

        /// <summary>
        /// List for pursuit button 1's feature.
        /// </summary>
        public static readonly DependencyProperty PursuitButton1FeatureListProperty = DependencyProperty.Register(
            "PursuitButton1FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField PursuitButton1FeatureList {
            get { return (AcpListField)GetValue(PursuitButton1FeatureListProperty); }
            set { SetValue(PursuitButton1FeatureListProperty, value); }
        }
        #endregion
        
        #region PursuitButton1IndexProperty

        /// <summary>
        /// Index group for pursuit button 1.
        /// </summary>
        public static readonly DependencyProperty PursuitButton1IndexIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton1IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton1IndexIsAcpValid {
            get { return (bool)GetValue(PursuitButton1IndexIsAcpValidProperty); }
            set { SetValue(PursuitButton1IndexIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty PursuitButton1IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton1IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton1IndexIsAcpApplicable {
            get { return (bool)GetValue(PursuitButton1IndexIsAcpApplicableProperty); }
            set { SetValue(PursuitButton1IndexIsAcpApplicableProperty, value); }
        }

        public static readonly DependencyProperty PursuitButton1IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton1IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton1IndexIsAcpVisible {
            get { return (bool)GetValue(PursuitButton1IndexIsAcpVisibleProperty); }
            set { SetValue(PursuitButton1IndexIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Editable flag for pursuit button 1's index.
        /// </summary>
        public static readonly DependencyProperty PursuitButton1IndexIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton1IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton1IndexIsAcpEditable {
            get { return (bool)GetValue(PursuitButton1IndexIsAcpEditableProperty); }
            set { SetValue(PursuitButton1IndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// String value for pursuit button 1's index.
        /// </summary>
        public static readonly DependencyProperty PursuitButton1IndexUIValueProperty = DependencyProperty.Register(
            "PursuitButton1IndexUIValue", typeof(string), typeof(O9GraphicView));
        public string PursuitButton1IndexUIValue {
            get { return (string)GetValue(PursuitButton1IndexUIValueProperty); }
            set { SetValue(PursuitButton1IndexUIValueProperty, value); }
        }

        /// <summary>
        /// List for pursuit button 1's index.
        /// </summary>
        public static readonly DependencyProperty PursuitButton1IndexListProperty = DependencyProperty.Register(
            "PursuitButton1IndexList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField PursuitButton1IndexList {
            get { return (AcpListField)GetValue(PursuitButton1IndexListProperty); }
            set { SetValue(PursuitButton1IndexListProperty, value); }
        }
        #endregion
        #region PursuitButton2Feature

        /// <summary>
        /// Feature group for pursuit button 2.
        /// </summary>
        public static readonly DependencyProperty PursuitButton2FeatureIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton2FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton2FeatureIsAcpValid {
            get { return (bool)GetValue(PursuitButton2FeatureIsAcpValidProperty); }
            set { SetValue(PursuitButton2FeatureIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty PursuitButton2FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton2FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton2FeatureIsAcpApplicable {
            get { return (bool)GetValue(PursuitButton2FeatureIsAcpApplicableProperty); }
            set { SetValue(PursuitButton2FeatureIsAcpApplicableProperty, value); }
        }

        public static readonly DependencyProperty PursuitButton2FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton2FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton2FeatureIsAcpVisible {
            get { return (bool)GetValue(PursuitButton2FeatureIsAcpVisibleProperty); }
            set { SetValue(PursuitButton2FeatureIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Editable flag for pursuit button 2's feature.
        /// </summary>
        public static readonly DependencyProperty PursuitButton2FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton2FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton2FeatureIsAcpEditable {
            get { return (bool)GetValue(PursuitButton2FeatureIsAcpEditableProperty); }
            set { SetValue(PursuitButton2FeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// String value for pursuit button 2's feature.
        /// </summary>
        public static readonly DependencyProperty PursuitButton2FeatureUIValueProperty = DependencyProperty.Register(
            "PursuitButton2FeatureUIValue", typeof(string), typeof(O9GraphicView));
        public string PursuitButton2FeatureUIValue {
            get { return (string)GetValue(PursuitButton2FeatureUIValueProperty); }
            set { SetValue(PursuitButton2FeatureUIValueProperty, value); }
        }

        /// <summary>
        /// List for pursuit button 2's feature.
        /// </summary>
        public static readonly DependencyProperty PursuitButton2FeatureListProperty = DependencyProperty.Register(
            "PursuitButton2FeatureList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField PursuitButton2FeatureList {
            get { return (AcpListField)GetValue(PursuitButton2FeatureListProperty); }
            set { SetValue(PursuitButton2FeatureListProperty, value); }
        }
        #endregion
        
        #region PursuitButton2IndexProperty

        /// <summary>
        /// Index group for pursuit button 2.
        /// </summary>
        public static readonly DependencyProperty PursuitButton2IndexIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton2IndexIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton2IndexIsAcpValid {
            get { return (bool)GetValue(PursuitButton2IndexIsAcpValidProperty); }
            set { SetValue(PursuitButton2IndexIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty PursuitButton2IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton2IndexIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton2IndexIsAcpApplicable {
            get { return (bool)GetValue(PursuitButton2IndexIsAcpApplicableProperty); }
            set { SetValue(PursuitButton2IndexIsAcpApplicableProperty, value); }
        }

        public static readonly DependencyProperty PursuitButton2IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton2IndexIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton2IndexIsAcpVisible {
            get { return (bool)GetValue(PursuitButton2IndexIsAcpVisibleProperty); }
            set { SetValue(PursuitButton2IndexIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Editable flag for pursuit button 2's index.
        /// </summary>
        public static readonly DependencyProperty PursuitButton2IndexIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton2IndexIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton2IndexIsAcpEditable {
            get { return (bool)GetValue(PursuitButton2IndexIsAcpEditableProperty); }
            set { SetValue(PursuitButton2IndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// String value for pursuit button 2's index.
        /// </summary>
        public static readonly DependencyProperty PursuitButton2IndexUIValueProperty = DependencyProperty.Register(
            "PursuitButton2IndexUIValue", typeof(string), typeof(O9GraphicView));
        public string PursuitButton2IndexUIValue {
            get { return (string)GetValue(PursuitButton2IndexUIValueProperty); }
            set { SetValue(PursuitButton2IndexUIValueProperty, value); }
        }

        /// <summary>
        /// List for pursuit button 2's index.
        /// </summary>
        public static readonly DependencyProperty PursuitButton2IndexListProperty = DependencyProperty.Register(
            "PursuitButton2IndexList", typeof(AcpListField), typeof(O9GraphicView));
        public AcpListField PursuitButton2IndexList {
            get { return (AcpListField)GetValue(PursuitButton2IndexListProperty); }
            set { SetValue(PursuitButton2IndexListProperty, value); }
        }
        #endregion
        #region PursuitButton3Feature

        /// <summary>
        /// Feature group for pursuit button 3. It registers the four flags and the string value.
        /// </summary>
        public static readonly DependencyProperty PursuitButton3FeatureIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton3FeatureIsAcpValid", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton3FeatureIsAcpValid {
            get { return (bool)GetValue(PursuitButton3FeatureIsAcpValidProperty); }
            set { SetValue(PursuitButton3FeatureIsAcpValidProperty, value); }
        }

        public static readonly DependencyProperty PursuitButton3FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton3FeatureIsAcpApplicable", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton3FeatureIsAcpApplicable {
            get { return (bool)GetValue(PursuitButton3FeatureIsAcpApplicableProperty); }
            set { SetValue(PursuitButton3FeatureIsAcpApplicableProperty, value); }
        }

        public static readonly DependencyProperty PursuitButton3FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton3FeatureIsAcpVisible", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton3FeatureIsAcpVisible {
            get { return (bool)GetValue(PursuitButton3FeatureIsAcpVisibleProperty); }
            set { SetValue(PursuitButton3FeatureIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Editable flag for pursuit button 3's feature, false until set.
        /// </summary>
        public static readonly DependencyProperty PursuitButton3FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton3FeatureIsAcpEditable", typeof(bool), typeof(O9GraphicView));
        public bool PursuitButton3FeatureIsAcpEditable {
            get { return (bool)GetValue(PursuitButton3FeatureIsAcpEditableProperty); }
            set { SetValue(PursuitButton3FeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// String value for pursuit button 3's feature. It starts null, and its registration name
        /// must match the wrapper below for bindings to reach it.
        /// </summary>
        public static readonly DependencyProperty PursuitButton3FeatureUIValueProperty = DependencyProperty.Register(
            "PursuitButton3FeatureUIValue", typeof(string), typeof(O9GraphicView));
        /// <summary>
        /// Wrapper for pursuit button 3's feature value. Bound updates bypass it in the same way as
        /// every other wrapper here.
        /// </summary>
        public string PursuitButton3FeatureUIValue {
            get { return (string)GetValue(PursuitButton3FeatureUIValueProperty); }
            set { SetValue(PursuitButton3FeatureUIValueProperty, value); }
        }

        #endregion
    }
}
