/*
 * Exposes the siren menu settings of the O9GraphicView control as typed properties, each a thin
 * wrapper that reads and writes a WPF dependency property through GetValue and SetValue. Most
 * settings come in groups that share a prefix: four bool state flags (IsAcpValid, IsAcpApplicable,
 * IsAcpVisible, IsAcpEditable), a string UIValue and an AcpListField list, repeated for the Up,
 * Down, Airhorn, Manual, Wail, Yelp, Hilo and PA buttons and for pursuit button 3. The
 * conventional and trunking selected-item lists each pair an AcpListField with a bool flag. No
 * wrapper keeps state of its own, so bindings, styles and code that call GetValue or SetValue
 * directly all see the same values.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using AcpBusinessLayer;
using AcpUILib;
using Action = System.Action;
using SeldeTro;

namespace ControlHeadGraphicView
{
    public partial class O9GraphicView : UserControl
    {
        #region AcpTargetControl

        /// <summary>
        /// The pursuit button 3 group carries seven properties instead of six: this list has no
        /// Index segment in its name, while PursuitButton3IndexList sits with the Index flags and
        /// UIValue below. The reference cast in the getter passes a null stored value through as
        /// null and throws InvalidCastException if something other than an AcpListField is stored.
        /// </summary>
        public AcpListField PursuitButton3FeatureList
        {
            get { return (AcpListField)GetValue(PursuitButton3FeatureListProperty); }
            // WPF bindings and XAML write through SetValue on PursuitButton3FeatureListProperty
            // directly and do not call this setter, so code added here would not run for bound
            // updates.
            set { SetValue(PursuitButton3FeatureListProperty, value); }
        }
        /// <summary>
        /// The bool getters unbox the stored object, so the property must hold a real bool; a null
        /// stored value makes the cast throw NullReferenceException instead of reading as false.
        /// </summary>
        public bool PursuitButton3IndexIsAcpValid
        {
            get { return (bool)GetValue(PursuitButton3IndexIsAcpValidProperty); }
            set { SetValue(PursuitButton3IndexIsAcpValidProperty, value); }
        }
        
        public bool PursuitButton3IndexIsAcpApplicable
        {
            get { return (bool)GetValue(PursuitButton3IndexIsAcpApplicableProperty); }
            set { SetValue(PursuitButton3IndexIsAcpApplicableProperty, value); }
        }
        public bool PursuitButton3IndexIsAcpVisible
        {
            get { return (bool)GetValue(PursuitButton3IndexIsAcpVisibleProperty); }
            set { SetValue(PursuitButton3IndexIsAcpVisibleProperty, value); }
        }
        public bool PursuitButton3IndexIsAcpEditable
        {
            get { return (bool)GetValue(PursuitButton3IndexIsAcpEditableProperty); }
            set { SetValue(PursuitButton3IndexIsAcpEditableProperty, value); }
        }
        /// <summary>
        /// The value is kept as text; nothing in these wrappers parses it or checks it against
        /// PursuitButton3IndexList, so keeping the two consistent is up to whoever sets them.
        /// </summary>
        public string PursuitButton3IndexUIValue
        {
            get { return (string)GetValue(PursuitButton3IndexUIValueProperty); }
            set { SetValue(PursuitButton3IndexUIValueProperty, value); }
        }

        public AcpListField PursuitButton3IndexList
        {
            get { return (AcpListField)GetValue(PursuitButton3IndexListProperty); }
            set { SetValue(PursuitButton3IndexListProperty, value); }
        }

        #endregion

        /// <summary>
        /// The conventional and trunking selected lists are separate properties with separate
        /// flags; nothing here makes them exclusive, so both can be set, shown or hidden at the
        /// same time.
        /// </summary>
        public AcpListField MenuItemsConventionalSelectedList
        {
            get { return (AcpListField)GetValue(MenuItemsConventionalSelectedListProperty); }
            set { SetValue(MenuItemsConventionalSelectedListProperty, value); }
        }
        public AcpListField MenuItemsTrunkingSelectedList
        {
            get { return (AcpListField)GetValue(MenuItemsTrunkingSelectedListProperty); }
            set { SetValue(MenuItemsTrunkingSelectedListProperty, value); }
        }
        /// <summary>
        /// Despite its name this is a bool, not a System.Windows.Visibility value; binding it to an
        /// element's Visibility needs a converter such as BooleanToVisibilityConverter.
        /// </summary>
        public bool MenuItemsConventionalSelectedListVisibility
        {
            get { return (bool)GetValue(MenuItemsConventionalSelectedListVisibilityProperty); }
            set { SetValue(MenuItemsConventionalSelectedListVisibilityProperty, value); }
        }
        public bool MenuItemsTrunkingSelectedListVisibility
        {
            get { return (bool)GetValue(MenuItemsTrunkingSelectedListVisibilityProperty); }
            set { SetValue(MenuItemsTrunkingSelectedListVisibilityProperty, value); }
        }
        #region AcpTargetControl

        /// <summary>
        /// The up button group has the same six-property layout as the other AcpTargetControl
        /// regions. Each flag is its own dependency property, so setting IsAcpVisible leaves
        /// IsAcpValid, IsAcpApplicable and IsAcpEditable unchanged.
        /// </summary>
        public bool UpButtonIsAcpValid
        {
            get { return (bool)GetValue(UpButtonIsAcpValidProperty); }
            set { SetValue(UpButtonIsAcpValidProperty, value); }
        }
        
        public bool UpButtonIsAcpApplicable
        {
            get { return (bool)GetValue(UpButtonIsAcpApplicableProperty); }
            set { SetValue(UpButtonIsAcpApplicableProperty, value); }
        }
        public bool UpButtonIsAcpVisible
        {
            get { return (bool)GetValue(UpButtonIsAcpVisibleProperty); }
            set { SetValue(UpButtonIsAcpVisibleProperty, value); }
        }
        public bool UpButtonIsAcpEditable
        {
            get { return (bool)GetValue(UpButtonIsAcpEditableProperty); }
            // SetValue must run on the thread that owns the control; a call from another thread
            // throws InvalidOperationException, so background updates have to be marshalled
            // through the control's Dispatcher.
            set { SetValue(UpButtonIsAcpEditableProperty, value); }
        }
        public string UpButtonUIValue
        {
            get { return (string)GetValue(UpButtonUIValueProperty); }
            set { SetValue(UpButtonUIValueProperty, value); }
        }

        /// <summary>
        /// Reading the list hands back the stored object itself, so changes made through the
        /// returned AcpListField are seen by every other reader of UpButtonList without any new
        /// SetValue call.
        /// </summary>
        public AcpListField UpButtonList
        {
            get { return (AcpListField)GetValue(UpButtonListProperty); }
            set { SetValue(UpButtonListProperty, value); }
        }

        #endregion
        #region AcpTargetControl

        /// <summary>
        /// Mirrors the up button group property for property; the two groups share no storage, so
        /// any link between up and down settings has to come from callers or bindings.
        /// </summary>
        public bool DownButtonIsAcpValid
        {
            get { return (bool)GetValue(DownButtonIsAcpValidProperty); }
            set { SetValue(DownButtonIsAcpValidProperty, value); }
        }
        
        public bool DownButtonIsAcpApplicable
        {
            get { return (bool)GetValue(DownButtonIsAcpApplicableProperty); }
            set { SetValue(DownButtonIsAcpApplicableProperty, value); }
        }
        public bool DownButtonIsAcpVisible
        {
            get { return (bool)GetValue(DownButtonIsAcpVisibleProperty); }
            set { SetValue(DownButtonIsAcpVisibleProperty, value); }
        }
        public bool DownButtonIsAcpEditable
        {
            get { return (bool)GetValue(DownButtonIsAcpEditableProperty); }
            set { SetValue(DownButtonIsAcpEditableProperty, value); }
        }
        /// <summary>
        /// As with the other UIValue getters, a null stored value comes back as null and a stored
        /// non-string throws InvalidCastException on the cast.
        /// </summary>
        public string DownButtonUIValue
        {
            get { return (string)GetValue(DownButtonUIValueProperty); }
            set { SetValue(DownButtonUIValueProperty, value); }
        }

        public AcpListField DownButtonList
        {
            get { return (AcpListField)GetValue(DownButtonListProperty); }
            set { SetValue(DownButtonListProperty, value); }
        }

        #endregion
        #region AcpTargetControl

        /// <summary>
        /// The Airhorn group begins six regions (Airhorn, Manual, Wail, Yelp, Hilo, PA) whose names
        /// all put Feature between the button name and the suffix, for example
        /// AirhornButtonFeatureIsAcpValid, unlike the Up and Down groups.
        /// </summary>
        public bool AirhornButtonFeatureIsAcpValid
        {
            get { return (bool)GetValue(AirhornButtonFeatureIsAcpValidProperty); }
            // When the new value equals the current effective value, WPF raises no change
            // notification, so repeated sets of the same bool do not trigger dependent bindings
            // again.
            set { SetValue(AirhornButtonFeatureIsAcpValidProperty, value); }
        }
        
        public bool AirhornButtonFeatureIsAcpApplicable
        {
            get { return (bool)GetValue(AirhornButtonFeatureIsAcpApplicableProperty); }
            set { SetValue(AirhornButtonFeatureIsAcpApplicableProperty, value); }
        }
        public bool AirhornButtonFeatureIsAcpVisible
        {
            get { return (bool)GetValue(AirhornButtonFeatureIsAcpVisibleProperty); }
            set { SetValue(AirhornButtonFeatureIsAcpVisibleProperty, value); }
        }
        public bool AirhornButtonFeatureIsAcpEditable
        {
            get { return (bool)GetValue(AirhornButtonFeatureIsAcpEditableProperty); }
            set { SetValue(AirhornButtonFeatureIsAcpEditableProperty, value); }
        }
        public string AirhornButtonFeatureUIValue
        {
            get { return (string)GetValue(AirhornButtonFeatureUIValueProperty); }
            set { SetValue(AirhornButtonFeatureUIValueProperty, value); }
        }

        /// <summary>
        /// A null list is stored as given; the setter does no check, so readers of
        /// AirhornButtonFeatureList have to handle null themselves.
        /// </summary>
        public AcpListField AirhornButtonFeatureList
        {
            get { return (AcpListField)GetValue(AirhornButtonFeatureListProperty); }
            set { SetValue(AirhornButtonFeatureListProperty, value); }
        }

        #endregion
        #region AcpTargetControl

        /// <summary>
        /// Manual button group with the same flag, value and list layout; the flags are not derived
        /// from one another, so for example IsAcpEditable can be true while IsAcpVisible is false.
        /// </summary>
        public bool ManualButtonFeatureIsAcpValid
        {
            get { return (bool)GetValue(ManualButtonFeatureIsAcpValidProperty); }
            set { SetValue(ManualButtonFeatureIsAcpValidProperty, value); }
        }
        
        public bool ManualButtonFeatureIsAcpApplicable
        {
            get { return (bool)GetValue(ManualButtonFeatureIsAcpApplicableProperty); }
            set { SetValue(ManualButtonFeatureIsAcpApplicableProperty, value); }
        }
        public bool ManualButtonFeatureIsAcpVisible
        {
            get { return (bool)GetValue(ManualButtonFeatureIsAcpVisibleProperty); }
            set { SetValue(ManualButtonFeatureIsAcpVisibleProperty, value); }
        }
        public bool ManualButtonFeatureIsAcpEditable
        {
            get { return (bool)GetValue(ManualButtonFeatureIsAcpEditableProperty); }
            set { SetValue(ManualButtonFeatureIsAcpEditableProperty, value); }
        }
        public string ManualButtonFeatureUIValue
        {
            get { return (string)GetValue(ManualButtonFeatureUIValueProperty); }
            // Writing a string here does not change ManualButtonFeatureList or any flag; each of
            // the six values has to be set on its own.
            set { SetValue(ManualButtonFeatureUIValueProperty, value); }
        }

        public AcpListField ManualButtonFeatureList
        {
            get { return (AcpListField)GetValue(ManualButtonFeatureListProperty); }
            set { SetValue(ManualButtonFeatureListProperty, value); }
        }

        #endregion
        #region AcpTargetControl

        /// <summary>
        /// Wail button group. The getters read the effective value, so a binding, style or default
        /// can supply what is returned even if this setter was never called.
        /// </summary>
        public bool WailButtonFeatureIsAcpValid
        {
            get { return (bool)GetValue(WailButtonFeatureIsAcpValidProperty); }
            set { SetValue(WailButtonFeatureIsAcpValidProperty, value); }
        }
        
        public bool WailButtonFeatureIsAcpApplicable
        {
            get { return (bool)GetValue(WailButtonFeatureIsAcpApplicableProperty); }
            set { SetValue(WailButtonFeatureIsAcpApplicableProperty, value); }
        }
        public bool WailButtonFeatureIsAcpVisible
        {
            get { return (bool)GetValue(WailButtonFeatureIsAcpVisibleProperty); }
            set { SetValue(WailButtonFeatureIsAcpVisibleProperty, value); }
        }
        public bool WailButtonFeatureIsAcpEditable
        {
            get { return (bool)GetValue(WailButtonFeatureIsAcpEditableProperty); }
            set { SetValue(WailButtonFeatureIsAcpEditableProperty, value); }
        }
        public string WailButtonFeatureUIValue
        {
            get { return (string)GetValue(WailButtonFeatureUIValueProperty); }
            set { SetValue(WailButtonFeatureUIValueProperty, value); }
        }

        /// <summary>
        /// Assigning a new AcpListField replaces the stored reference; the previous list is not
        /// changed by the assignment.
        /// </summary>
        public AcpListField WailButtonFeatureList
        {
            get { return (AcpListField)GetValue(WailButtonFeatureListProperty); }
            set { SetValue(WailButtonFeatureListProperty, value); }
        }

        #endregion
        #region AcpTargetControl

        /// <summary>
        /// Yelp button group, laid out exactly like Wail; a change to one group's properties never
        /// touches the other's.
        /// </summary>
        public bool YelpButtonFeatureIsAcpValid
        {
            get { return (bool)GetValue(YelpButtonFeatureIsAcpValidProperty); }
            set { SetValue(YelpButtonFeatureIsAcpValidProperty, value); }
        }
        
        public bool YelpButtonFeatureIsAcpApplicable
        {
            get { return (bool)GetValue(YelpButtonFeatureIsAcpApplicableProperty); }
            set { SetValue(YelpButtonFeatureIsAcpApplicableProperty, value); }
        }
        public bool YelpButtonFeatureIsAcpVisible
        {
            get { return (bool)GetValue(YelpButtonFeatureIsAcpVisibleProperty); }
            set { SetValue(YelpButtonFeatureIsAcpVisibleProperty, value); }
        }
        public bool YelpButtonFeatureIsAcpEditable
        {
            get { return (bool)GetValue(YelpButtonFeatureIsAcpEditableProperty); }
            set { SetValue(YelpButtonFeatureIsAcpEditableProperty, value); }
        }
        /// <summary>
        /// The string is returned exactly as stored, with no trimming or formatting added by the
        /// wrapper.
        /// </summary>
        public string YelpButtonFeatureUIValue
        {
            get { return (string)GetValue(YelpButtonFeatureUIValueProperty); }
            set { SetValue(YelpButtonFeatureUIValueProperty, value); }
        }

        public AcpListField YelpButtonFeatureList
        {
            get { return (AcpListField)GetValue(YelpButtonFeatureListProperty); }
            set { SetValue(YelpButtonFeatureListProperty, value); }
        }

        #endregion
        #region AcpTargetControl

        /// <summary>
        /// Hilo button group with the same six properties; the unboxing rules given for the bool
        /// getters above hold here as well.
        /// </summary>
        public bool HiloButtonFeatureIsAcpValid
        {
            get { return (bool)GetValue(HiloButtonFeatureIsAcpValidProperty); }
            set { SetValue(HiloButtonFeatureIsAcpValidProperty, value); }
        }
        
        public bool HiloButtonFeatureIsAcpApplicable
        {
            get { return (bool)GetValue(HiloButtonFeatureIsAcpApplicableProperty); }
            set { SetValue(HiloButtonFeatureIsAcpApplicableProperty, value); }
        }
        public bool HiloButtonFeatureIsAcpVisible
        {
            get { return (bool)GetValue(HiloButtonFeatureIsAcpVisibleProperty); }
            set { SetValue(HiloButtonFeatureIsAcpVisibleProperty, value); }
        }
        public bool HiloButtonFeatureIsAcpEditable
        {
            get { return (bool)GetValue(HiloButtonFeatureIsAcpEditableProperty); }
            set { SetValue(HiloButtonFeatureIsAcpEditableProperty, value); }
        }
        public string HiloButtonFeatureUIValue
        {
            get { return (string)GetValue(HiloButtonFeatureUIValueProperty); }
            set { SetValue(HiloButtonFeatureUIValueProperty, value); }
        }

        /// <summary>
        /// The reference cast gives null for a null stored value and throws InvalidCastException
        /// for any other type.
        /// </summary>
        public AcpListField HiloButtonFeatureList
        {
            get { return (AcpListField)GetValue(HiloButtonFeatureListProperty); }
            set { SetValue(HiloButtonFeatureListProperty, value); }
        }

        #endregion
        #region AcpTargetControl

        /// <summary>
        /// PA button group, the last of the AcpTargetControl regions, following the same pattern as
        /// Airhorn through Hilo.
        /// </summary>
        public bool PAButtonFeatureIsAcpValid
        {
            get { return (bool)GetValue(PAButtonFeatureIsAcpValidProperty); }
            set { SetValue(PAButtonFeatureIsAcpValidProperty, value); }
        }
        
        public bool PAButtonFeatureIsAcpApplicable
        {
            get { return (bool)GetValue(PAButtonFeatureIsAcpApplicableProperty); }
            set { SetValue(PAButtonFeatureIsAcpApplicableProperty, value); }
        }
        public bool PAButtonFeatureIsAcpVisible
        {
            get { return (bool)GetValue(PAButtonFeatureIsAcpVisibleProperty); }
            set { SetValue(PAButtonFeatureIsAcpVisibleProperty, value); }
        }
        public bool PAButtonFeatureIsAcpEditable
        {
            get { return (bool)GetValue(PAButtonFeatureIsAcpEditableProperty); }
            set { SetValue(PAButtonFeatureIsAcpEditableProperty, value); }
        }
        /// <summary>
        /// SetValue with a null string stores a local null value, which later reads return as null.
        /// </summary>
        public string PAButtonFeatureUIValue
        {
            get { return (string)GetValue(PAButtonFeatureUIValueProperty); }
            set { SetValue(PAButtonFeatureUIValueProperty, value); }
        }

        /// <summary>
        /// Like every wrapper here, this one only forwards to GetValue and SetValue on
        /// PAButtonFeatureListProperty, so callers that use the dependency property directly get
        /// the same result as going through this property.
        /// </summary>
        public AcpListField PAButtonFeatureList
        {
            get { return (AcpListField)GetValue(PAButtonFeatureListProperty); }
            set { SetValue(PAButtonFeatureListProperty, value); }
        }

        #endregion
    }
}
