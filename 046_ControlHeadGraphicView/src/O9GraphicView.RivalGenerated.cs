/*
 * Backs a WPF UserControl with a set of typed properties, grouped by control-head element: the
 * light bar's right index and its top, left and right actions, two data buttons, the emergency
 * button, four pursuit buttons each with a Feature and an Index group, and two menu selection
 * lists. Every property reads with GetValue and writes with SetValue, so its value lives in the
 * WPF property system, where bindings, styles and animations can supply it and bound elements hear
 * of changes. Most groups repeat the same six members: valid, applicable, visible and editable
 * flags, a UIValue string and an AcpListField list. InitializeComponent loads the control's markup
 * from its relative component URI, and a flag makes any later call return at once. _CreateDelegate
 * turns a method name into a delegate bound to this instance.
 */
namespace ControlHeadGraphicView {
	using System;
	using System.Diagnostics;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Markup;
	using System.Windows.Media.Animation;
	
	
	/// <summary>
	/// O9GraphicView
	/// </summary>
	public partial class O9GraphicView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
		/// <summary>
		/// Visible flag of the light bar's right index field. This group has only the visible and
		/// editable flags, the UI value and the list, while the action and button groups below also
		/// carry valid and applicable flags.
		/// </summary>
		public bool LightBarRightIndexIsAcpVisible {
			get {
				// The cast unboxes the stored object. If the property ever held null, the cast
				// throws NullReferenceException, and any other non-bool value throws
				// InvalidCastException, so code that calls SetValue directly must store a real
				// bool.
				return ((bool)(this.GetValue(LightBarRightIndexIsAcpVisibleProperty)));
			}
			set {
				// WPF bindings, styles and animations write to the dependency property itself and
				// never call this setter. Any logic added here would therefore be skipped for
				// those updates, so react to changes in the property's metadata callback instead.
				this.SetValue(LightBarRightIndexIsAcpVisibleProperty, value);
			}
		}
		
		/// <summary>
		/// Independent of the visible flag: neither setter touches the other. A field can therefore
		/// be shown while it is marked not editable, or hidden while it is still marked editable.
		/// </summary>
		public bool LightBarRightIndexIsAcpEditable {
			get {
				return ((bool)(this.GetValue(LightBarRightIndexIsAcpEditableProperty)));
			}
			set {
				this.SetValue(LightBarRightIndexIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// Display text for the right index. A string cast of a stored null gives null rather than
		/// throwing, so consumers of this value should expect null as well as text.
		/// </summary>
		public string LightBarRightIndexUIValue {
			get {
				return ((string)(this.GetValue(LightBarRightIndexUIValueProperty)));
			}
			set {
				this.SetValue(LightBarRightIndexUIValueProperty, value);
			}
		}
		
		/// <summary>
		/// The getter hands back the stored AcpListField reference. Changing members of that object
		/// never goes through SetValue, so the property system raises no change for it. Only
		/// assigning a different value through the setter is seen as a change.
		/// </summary>
		public AcpBusinessLayer.AcpListField LightBarRightIndexList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(LightBarRightIndexListProperty)));
			}
			set {
				this.SetValue(LightBarRightIndexListProperty, value);
			}
		}
		
		/// <summary>
		/// Top action group. It uses the pattern that every following action and button group
		/// repeats: IsAcpValid, IsAcpApplicable, IsAcpVisible, IsAcpEditable, UIValue and List.
		/// Each is a separate dependency property with no checks between them in this class.
		/// </summary>
		public bool LightBarTopActionIsAcpValid {
			get {
				return ((bool)(this.GetValue(LightBarTopActionIsAcpValidProperty)));
			}
			set {
				this.SetValue(LightBarTopActionIsAcpValidProperty, value);
			}
		}
		
		/// <summary>
		/// This class never derives the applicable flag from the valid flag or the reverse. Whoever
		/// sets them decides how the two combine, for example a valid value on an element that is
		/// not applicable.
		/// </summary>
		public bool LightBarTopActionIsAcpApplicable {
			get {
				return ((bool)(this.GetValue(LightBarTopActionIsAcpApplicableProperty)));
			}
			set {
				this.SetValue(LightBarTopActionIsAcpApplicableProperty, value);
			}
		}
		
		/// <summary>
		/// Like every flag in this class, this is a bool rather than a Visibility. Binding it to an
		/// element's Visibility needs a converter such as BooleanToVisibilityConverter.
		/// </summary>
		public bool LightBarTopActionIsAcpVisible {
			get {
				return ((bool)(this.GetValue(LightBarTopActionIsAcpVisibleProperty)));
			}
			set {
				this.SetValue(LightBarTopActionIsAcpVisibleProperty, value);
			}
		}
		
		/// <summary>
		/// Editable only records a state. Nothing here blocks writes to UIValue or List when it is
		/// false, so any read-only behaviour comes from whatever binds to this flag.
		/// </summary>
		public bool LightBarTopActionIsAcpEditable {
			get {
				return ((bool)(this.GetValue(LightBarTopActionIsAcpEditableProperty)));
			}
			set {
				this.SetValue(LightBarTopActionIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// Display text for the top action. It is stored apart from TopActionList, so updating one
		/// does not refresh the other.
		/// </summary>
		public string LightBarTopActionUIValue {
			get {
				return ((string)(this.GetValue(LightBarTopActionUIValueProperty)));
			}
			set {
				this.SetValue(LightBarTopActionUIValueProperty, value);
			}
		}
		
		/// <summary>
		/// List field for the top action. A null here unboxes without error, because AcpListField
		/// is a reference type, so bound consumers must allow for it.
		/// </summary>
		public AcpBusinessLayer.AcpListField LightBarTopActionList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(LightBarTopActionListProperty)));
			}
			set {
				this.SetValue(LightBarTopActionListProperty, value);
			}
		}
		
		/// <summary>
		/// Left action group, with the same six members as the top action. Each member has its own
		/// dependency property, so setting a top action value never changes a left action value.
		/// </summary>
		public bool LightBarLeftActionIsAcpValid {
			get {
				return ((bool)(this.GetValue(LightBarLeftActionIsAcpValidProperty)));
			}
			set {
				this.SetValue(LightBarLeftActionIsAcpValidProperty, value);
			}
		}
		
		public bool LightBarLeftActionIsAcpApplicable {
			get {
				return ((bool)(this.GetValue(LightBarLeftActionIsAcpApplicableProperty)));
			}
			set {
				this.SetValue(LightBarLeftActionIsAcpApplicableProperty, value);
			}
		}
		
		public bool LightBarLeftActionIsAcpVisible {
			get {
				return ((bool)(this.GetValue(LightBarLeftActionIsAcpVisibleProperty)));
			}
			set {
				this.SetValue(LightBarLeftActionIsAcpVisibleProperty, value);
			}
		}
		
		public bool LightBarLeftActionIsAcpEditable {
			get {
				return ((bool)(this.GetValue(LightBarLeftActionIsAcpEditableProperty)));
			}
			set {
				this.SetValue(LightBarLeftActionIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// Left action display text. As with every UIValue, a null stored value reaches callers as
		/// null.
		/// </summary>
		public string LightBarLeftActionUIValue {
			get {
				return ((string)(this.GetValue(LightBarLeftActionUIValueProperty)));
			}
			set {
				this.SetValue(LightBarLeftActionUIValueProperty, value);
			}
		}
		
		/// <summary>
		/// Left action list. Assigning it raises a property change through SetValue, and any
		/// binding on this property updates from that change.
		/// </summary>
		public AcpBusinessLayer.AcpListField LightBarLeftActionList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(LightBarLeftActionListProperty)));
			}
			set {
				this.SetValue(LightBarLeftActionListProperty, value);
			}
		}
		
		/// <summary>
		/// Right action group. The right side has both an index group and this action group, and
		/// nothing in this class keeps the two in step.
		/// </summary>
		public bool LightBarRightActionIsAcpValid {
			get {
				return ((bool)(this.GetValue(LightBarRightActionIsAcpValidProperty)));
			}
			set {
				this.SetValue(LightBarRightActionIsAcpValidProperty, value);
			}
		}
		
		public bool LightBarRightActionIsAcpApplicable {
			get {
				return ((bool)(this.GetValue(LightBarRightActionIsAcpApplicableProperty)));
			}
			set {
				this.SetValue(LightBarRightActionIsAcpApplicableProperty, value);
			}
		}
		
		public bool LightBarRightActionIsAcpVisible {
			get {
				return ((bool)(this.GetValue(LightBarRightActionIsAcpVisibleProperty)));
			}
			set {
				this.SetValue(LightBarRightActionIsAcpVisibleProperty, value);
			}
		}
		
		public bool LightBarRightActionIsAcpEditable {
			get {
				return ((bool)(this.GetValue(LightBarRightActionIsAcpEditableProperty)));
			}
			set {
				this.SetValue(LightBarRightActionIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// Right action display text, kept apart from the right index's UIValue above.
		/// </summary>
		public string LightBarRightActionUIValue {
			get {
				return ((string)(this.GetValue(LightBarRightActionUIValueProperty)));
			}
			set {
				this.SetValue(LightBarRightActionUIValueProperty, value);
			}
		}
		
		/// <summary>
		/// Right action list, the last member of the light bar groups.
		/// </summary>
		public AcpBusinessLayer.AcpListField LightBarRightActionList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(LightBarRightActionListProperty)));
			}
			set {
				this.SetValue(LightBarRightActionListProperty, value);
			}
		}
		
		/// <summary>
		/// DataButtonCnv group, repeating the six-member pattern. Markup that binds by property
		/// name depends on these exact names, so renaming a member breaks those bindings without a
		/// compile error.
		/// </summary>
		public bool DataButtonCnvIsAcpValid {
			get {
				return ((bool)(this.GetValue(DataButtonCnvIsAcpValidProperty)));
			}
			set {
				this.SetValue(DataButtonCnvIsAcpValidProperty, value);
			}
		}
		
		public bool DataButtonCnvIsAcpApplicable {
			get {
				return ((bool)(this.GetValue(DataButtonCnvIsAcpApplicableProperty)));
			}
			set {
				this.SetValue(DataButtonCnvIsAcpApplicableProperty, value);
			}
		}
		
		public bool DataButtonCnvIsAcpVisible {
			get {
				return ((bool)(this.GetValue(DataButtonCnvIsAcpVisibleProperty)));
			}
			set {
				this.SetValue(DataButtonCnvIsAcpVisibleProperty, value);
			}
		}
		
		public bool DataButtonCnvIsAcpEditable {
			get {
				return ((bool)(this.GetValue(DataButtonCnvIsAcpEditableProperty)));
			}
			set {
				this.SetValue(DataButtonCnvIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// UIValue of DataButtonCnv. The string cast means a non-string stored value would throw
		/// InvalidCastException on read.
		/// </summary>
		public string DataButtonCnvUIValue {
			get {
				return ((string)(this.GetValue(DataButtonCnvUIValueProperty)));
			}
			set {
				this.SetValue(DataButtonCnvUIValueProperty, value);
			}
		}
		
		/// <summary>
		/// DataButtonCnv list field.
		/// </summary>
		public AcpBusinessLayer.AcpListField DataButtonCnvList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(DataButtonCnvListProperty)));
			}
			set {
				this.SetValue(DataButtonCnvListProperty, value);
			}
		}
		
		/// <summary>
		/// DataButtonTrk group, matching DataButtonCnv member for member. If a member is added to
		/// one of the two groups, bindings that treat them alike also need it on the other.
		/// </summary>
		public bool DataButtonTrkIsAcpValid {
			get {
				return ((bool)(this.GetValue(DataButtonTrkIsAcpValidProperty)));
			}
			set {
				this.SetValue(DataButtonTrkIsAcpValidProperty, value);
			}
		}
		
		public bool DataButtonTrkIsAcpApplicable {
			get {
				return ((bool)(this.GetValue(DataButtonTrkIsAcpApplicableProperty)));
			}
			set {
				this.SetValue(DataButtonTrkIsAcpApplicableProperty, value);
			}
		}
		
		public bool DataButtonTrkIsAcpVisible {
			get {
				return ((bool)(this.GetValue(DataButtonTrkIsAcpVisibleProperty)));
			}
			set {
				this.SetValue(DataButtonTrkIsAcpVisibleProperty, value);
			}
		}
		
		public bool DataButtonTrkIsAcpEditable {
			get {
				return ((bool)(this.GetValue(DataButtonTrkIsAcpEditableProperty)));
			}
			set {
				this.SetValue(DataButtonTrkIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// DataButtonTrk display text.
		/// </summary>
		public string DataButtonTrkUIValue {
			get {
				return ((string)(this.GetValue(DataButtonTrkUIValueProperty)));
			}
			set {
				this.SetValue(DataButtonTrkUIValueProperty, value);
			}
		}
		
		/// <summary>
		/// DataButtonTrk list field.
		/// </summary>
		public AcpBusinessLayer.AcpListField DataButtonTrkList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(DataButtonTrkListProperty)));
			}
			set {
				this.SetValue(DataButtonTrkListProperty, value);
			}
		}
		
		/// <summary>
		/// EmergencyButtonFeature group. It has the same six members and no index counterpart,
		/// unlike the pursuit buttons that follow.
		/// </summary>
		public bool EmergencyButtonFeatureIsAcpValid {
			get {
				return ((bool)(this.GetValue(EmergencyButtonFeatureIsAcpValidProperty)));
			}
			set {
				this.SetValue(EmergencyButtonFeatureIsAcpValidProperty, value);
			}
		}
		
		public bool EmergencyButtonFeatureIsAcpApplicable {
			get {
				return ((bool)(this.GetValue(EmergencyButtonFeatureIsAcpApplicableProperty)));
			}
			set {
				this.SetValue(EmergencyButtonFeatureIsAcpApplicableProperty, value);
			}
		}
		
		public bool EmergencyButtonFeatureIsAcpVisible {
			get {
				return ((bool)(this.GetValue(EmergencyButtonFeatureIsAcpVisibleProperty)));
			}
			set {
				this.SetValue(EmergencyButtonFeatureIsAcpVisibleProperty, value);
			}
		}
		
		public bool EmergencyButtonFeatureIsAcpEditable {
			get {
				return ((bool)(this.GetValue(EmergencyButtonFeatureIsAcpEditableProperty)));
			}
			set {
				this.SetValue(EmergencyButtonFeatureIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// Display text of the emergency button feature.
		/// </summary>
		public string EmergencyButtonFeatureUIValue {
			get {
				return ((string)(this.GetValue(EmergencyButtonFeatureUIValueProperty)));
			}
			set {
				this.SetValue(EmergencyButtonFeatureUIValueProperty, value);
			}
		}
		
		/// <summary>
		/// List of the emergency button feature.
		/// </summary>
		public AcpBusinessLayer.AcpListField EmergencyButtonFeatureList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(EmergencyButtonFeatureListProperty)));
			}
			set {
				this.SetValue(EmergencyButtonFeatureListProperty, value);
			}
		}
		
		/// <summary>
		/// Pursuit buttons 0 to 3 each have two groups, Feature and Index, which makes eight groups
		/// of six properties. This is the Feature group of button 0.
		/// </summary>
		public bool PursuitButton0FeatureIsAcpValid {
			get {
				return ((bool)(this.GetValue(PursuitButton0FeatureIsAcpValidProperty)));
			}
			set {
				this.SetValue(PursuitButton0FeatureIsAcpValidProperty, value);
			}
		}
		
		public bool PursuitButton0FeatureIsAcpApplicable {
			get {
				return ((bool)(this.GetValue(PursuitButton0FeatureIsAcpApplicableProperty)));
			}
			set {
				this.SetValue(PursuitButton0FeatureIsAcpApplicableProperty, value);
			}
		}
		
		public bool PursuitButton0FeatureIsAcpVisible {
			get {
				return ((bool)(this.GetValue(PursuitButton0FeatureIsAcpVisibleProperty)));
			}
			set {
				this.SetValue(PursuitButton0FeatureIsAcpVisibleProperty, value);
			}
		}
		
		public bool PursuitButton0FeatureIsAcpEditable {
			get {
				return ((bool)(this.GetValue(PursuitButton0FeatureIsAcpEditableProperty)));
			}
			set {
				this.SetValue(PursuitButton0FeatureIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// Feature display text of pursuit button 0.
		/// </summary>
		public string PursuitButton0FeatureUIValue {
			get {
				return ((string)(this.GetValue(PursuitButton0FeatureUIValueProperty)));
			}
			set {
				this.SetValue(PursuitButton0FeatureUIValueProperty, value);
			}
		}
		
		/// <summary>
		/// Feature list of pursuit button 0.
		/// </summary>
		public AcpBusinessLayer.AcpListField PursuitButton0FeatureList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(PursuitButton0FeatureListProperty)));
			}
			set {
				this.SetValue(PursuitButton0FeatureListProperty, value);
			}
		}
		
		/// <summary>
		/// Index group of pursuit button 0. It is separate from the Feature group above, so
		/// changing the feature does not reset or revalidate the index here.
		/// </summary>
		public bool PursuitButton0IndexIsAcpValid {
			get {
				return ((bool)(this.GetValue(PursuitButton0IndexIsAcpValidProperty)));
			}
			set {
				this.SetValue(PursuitButton0IndexIsAcpValidProperty, value);
			}
		}
		
		public bool PursuitButton0IndexIsAcpApplicable {
			get {
				return ((bool)(this.GetValue(PursuitButton0IndexIsAcpApplicableProperty)));
			}
			set {
				this.SetValue(PursuitButton0IndexIsAcpApplicableProperty, value);
			}
		}
		
		public bool PursuitButton0IndexIsAcpVisible {
			get {
				return ((bool)(this.GetValue(PursuitButton0IndexIsAcpVisibleProperty)));
			}
			set {
				this.SetValue(PursuitButton0IndexIsAcpVisibleProperty, value);
			}
		}
		
		public bool PursuitButton0IndexIsAcpEditable {
			get {
				return ((bool)(this.GetValue(PursuitButton0IndexIsAcpEditableProperty)));
			}
			set {
				this.SetValue(PursuitButton0IndexIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// Index display text of pursuit button 0.
		/// </summary>
		public string PursuitButton0IndexUIValue {
			get {
				return ((string)(this.GetValue(PursuitButton0IndexUIValueProperty)));
			}
			set {
				this.SetValue(PursuitButton0IndexUIValueProperty, value);
			}
		}
		
		/// <summary>
		/// Index list of pursuit button 0.
		/// </summary>
		public AcpBusinessLayer.AcpListField PursuitButton0IndexList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(PursuitButton0IndexListProperty)));
			}
			set {
				this.SetValue(PursuitButton0IndexListProperty, value);
			}
		}
		
		/// <summary>
		/// Feature group of pursuit button 1. Its shape matches button 0, and only the digit in
		/// each name differs.
		/// </summary>
		public bool PursuitButton1FeatureIsAcpValid {
			get {
				return ((bool)(this.GetValue(PursuitButton1FeatureIsAcpValidProperty)));
			}
			set {
				this.SetValue(PursuitButton1FeatureIsAcpValidProperty, value);
			}
		}
		
		public bool PursuitButton1FeatureIsAcpApplicable {
			get {
				return ((bool)(this.GetValue(PursuitButton1FeatureIsAcpApplicableProperty)));
			}
			set {
				this.SetValue(PursuitButton1FeatureIsAcpApplicableProperty, value);
			}
		}
		
		public bool PursuitButton1FeatureIsAcpVisible {
			get {
				return ((bool)(this.GetValue(PursuitButton1FeatureIsAcpVisibleProperty)));
			}
			set {
				this.SetValue(PursuitButton1FeatureIsAcpVisibleProperty, value);
			}
		}
		
		public bool PursuitButton1FeatureIsAcpEditable {
			get {
				return ((bool)(this.GetValue(PursuitButton1FeatureIsAcpEditableProperty)));
			}
			set {
				this.SetValue(PursuitButton1FeatureIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// Feature display text of pursuit button 1.
		/// </summary>
		public string PursuitButton1FeatureUIValue {
			get {
				return ((string)(this.GetValue(PursuitButton1FeatureUIValueProperty)));
			}
			set {
				this.SetValue(PursuitButton1FeatureUIValueProperty, value);
			}
		}
		
		public AcpBusinessLayer.AcpListField PursuitButton1FeatureList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(PursuitButton1FeatureListProperty)));
			}
			set {
				this.SetValue(PursuitButton1FeatureListProperty, value);
			}
		}
		
		/// <summary>
		/// Index group of pursuit button 1.
		/// </summary>
		public bool PursuitButton1IndexIsAcpValid {
			get {
				return ((bool)(this.GetValue(PursuitButton1IndexIsAcpValidProperty)));
			}
			set {
				this.SetValue(PursuitButton1IndexIsAcpValidProperty, value);
			}
		}
		
		public bool PursuitButton1IndexIsAcpApplicable {
			get {
				return ((bool)(this.GetValue(PursuitButton1IndexIsAcpApplicableProperty)));
			}
			set {
				this.SetValue(PursuitButton1IndexIsAcpApplicableProperty, value);
			}
		}
		
		public bool PursuitButton1IndexIsAcpVisible {
			get {
				return ((bool)(this.GetValue(PursuitButton1IndexIsAcpVisibleProperty)));
			}
			set {
				this.SetValue(PursuitButton1IndexIsAcpVisibleProperty, value);
			}
		}
		
		public bool PursuitButton1IndexIsAcpEditable {
			get {
				return ((bool)(this.GetValue(PursuitButton1IndexIsAcpEditableProperty)));
			}
			set {
				this.SetValue(PursuitButton1IndexIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// Index display text of pursuit button 1.
		/// </summary>
		public string PursuitButton1IndexUIValue {
			get {
				return ((string)(this.GetValue(PursuitButton1IndexUIValueProperty)));
			}
			set {
				this.SetValue(PursuitButton1IndexUIValueProperty, value);
			}
		}
		
		public AcpBusinessLayer.AcpListField PursuitButton1IndexList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(PursuitButton1IndexListProperty)));
			}
			set {
				this.SetValue(PursuitButton1IndexListProperty, value);
			}
		}
		
		/// <summary>
		/// Feature group of pursuit button 2.
		/// </summary>
		public bool PursuitButton2FeatureIsAcpValid {
			get {
				return ((bool)(this.GetValue(PursuitButton2FeatureIsAcpValidProperty)));
			}
			set {
				this.SetValue(PursuitButton2FeatureIsAcpValidProperty, value);
			}
		}
		
		public bool PursuitButton2FeatureIsAcpApplicable {
			get {
				return ((bool)(this.GetValue(PursuitButton2FeatureIsAcpApplicableProperty)));
			}
			set {
				this.SetValue(PursuitButton2FeatureIsAcpApplicableProperty, value);
			}
		}
		
		public bool PursuitButton2FeatureIsAcpVisible {
			get {
				return ((bool)(this.GetValue(PursuitButton2FeatureIsAcpVisibleProperty)));
			}
			set {
				this.SetValue(PursuitButton2FeatureIsAcpVisibleProperty, value);
			}
		}
		
		public bool PursuitButton2FeatureIsAcpEditable {
			get {
				return ((bool)(this.GetValue(PursuitButton2FeatureIsAcpEditableProperty)));
			}
			set {
				this.SetValue(PursuitButton2FeatureIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// Feature display text of pursuit button 2.
		/// </summary>
		public string PursuitButton2FeatureUIValue {
			get {
				return ((string)(this.GetValue(PursuitButton2FeatureUIValueProperty)));
			}
			set {
				this.SetValue(PursuitButton2FeatureUIValueProperty, value);
			}
		}
		
		public AcpBusinessLayer.AcpListField PursuitButton2FeatureList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(PursuitButton2FeatureListProperty)));
			}
			set {
				this.SetValue(PursuitButton2FeatureListProperty, value);
			}
		}
		
		/// <summary>
		/// Index group of pursuit button 2.
		/// </summary>
		public bool PursuitButton2IndexIsAcpValid {
			get {
				return ((bool)(this.GetValue(PursuitButton2IndexIsAcpValidProperty)));
			}
			set {
				this.SetValue(PursuitButton2IndexIsAcpValidProperty, value);
			}
		}
		
		public bool PursuitButton2IndexIsAcpApplicable {
			get {
				return ((bool)(this.GetValue(PursuitButton2IndexIsAcpApplicableProperty)));
			}
			set {
				this.SetValue(PursuitButton2IndexIsAcpApplicableProperty, value);
			}
		}
		
		public bool PursuitButton2IndexIsAcpVisible {
			get {
				return ((bool)(this.GetValue(PursuitButton2IndexIsAcpVisibleProperty)));
			}
			set {
				this.SetValue(PursuitButton2IndexIsAcpVisibleProperty, value);
			}
		}
		
		public bool PursuitButton2IndexIsAcpEditable {
			get {
				return ((bool)(this.GetValue(PursuitButton2IndexIsAcpEditableProperty)));
			}
			set {
				this.SetValue(PursuitButton2IndexIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// Index display text of pursuit button 2.
		/// </summary>
		public string PursuitButton2IndexUIValue {
			get {
				return ((string)(this.GetValue(PursuitButton2IndexUIValueProperty)));
			}
			set {
				this.SetValue(PursuitButton2IndexUIValueProperty, value);
			}
		}
		
		public AcpBusinessLayer.AcpListField PursuitButton2IndexList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(PursuitButton2IndexListProperty)));
			}
			set {
				this.SetValue(PursuitButton2IndexListProperty, value);
			}
		}
		
		/// <summary>
		/// Feature group of pursuit button 3, the highest button number exposed. A fifth button
		/// would need a further Feature group and Index group of six properties each.
		/// </summary>
		public bool PursuitButton3FeatureIsAcpValid {
			get {
				return ((bool)(this.GetValue(PursuitButton3FeatureIsAcpValidProperty)));
			}
			set {
				this.SetValue(PursuitButton3FeatureIsAcpValidProperty, value);
			}
		}
		
		public bool PursuitButton3FeatureIsAcpApplicable {
			get {
				return ((bool)(this.GetValue(PursuitButton3FeatureIsAcpApplicableProperty)));
			}
			set {
				this.SetValue(PursuitButton3FeatureIsAcpApplicableProperty, value);
			}
		}
		
		public bool PursuitButton3FeatureIsAcpVisible {
			get {
				return ((bool)(this.GetValue(PursuitButton3FeatureIsAcpVisibleProperty)));
			}
			set {
				this.SetValue(PursuitButton3FeatureIsAcpVisibleProperty, value);
			}
		}
		
		public bool PursuitButton3FeatureIsAcpEditable {
			get {
				return ((bool)(this.GetValue(PursuitButton3FeatureIsAcpEditableProperty)));
			}
			set {
				this.SetValue(PursuitButton3FeatureIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// Feature display text of pursuit button 3.
		/// </summary>
		public string PursuitButton3FeatureUIValue {
			get {
				return ((string)(this.GetValue(PursuitButton3FeatureUIValueProperty)));
			}
			set {
				this.SetValue(PursuitButton3FeatureUIValueProperty, value);
			}
		}
		
		public AcpBusinessLayer.AcpListField PursuitButton3FeatureList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(PursuitButton3FeatureListProperty)));
			}
			set {
				this.SetValue(PursuitButton3FeatureListProperty, value);
			}
		}
		
		/// <summary>
		/// Index group of pursuit button 3.
		/// </summary>
		public bool PursuitButton3IndexIsAcpValid {
			get {
				return ((bool)(this.GetValue(PursuitButton3IndexIsAcpValidProperty)));
			}
			set {
				this.SetValue(PursuitButton3IndexIsAcpValidProperty, value);
			}
		}
		
		public bool PursuitButton3IndexIsAcpApplicable {
			get {
				return ((bool)(this.GetValue(PursuitButton3IndexIsAcpApplicableProperty)));
			}
			set {
				this.SetValue(PursuitButton3IndexIsAcpApplicableProperty, value);
			}
		}
		
		public bool PursuitButton3IndexIsAcpVisible {
			get {
				return ((bool)(this.GetValue(PursuitButton3IndexIsAcpVisibleProperty)));
			}
			set {
				this.SetValue(PursuitButton3IndexIsAcpVisibleProperty, value);
			}
		}
		
		public bool PursuitButton3IndexIsAcpEditable {
			get {
				return ((bool)(this.GetValue(PursuitButton3IndexIsAcpEditableProperty)));
			}
			set {
				this.SetValue(PursuitButton3IndexIsAcpEditableProperty, value);
			}
		}
		
		/// <summary>
		/// Index display text of pursuit button 3.
		/// </summary>
		public string PursuitButton3IndexUIValue {
			get {
				return ((string)(this.GetValue(PursuitButton3IndexUIValueProperty)));
			}
			set {
				this.SetValue(PursuitButton3IndexUIValueProperty, value);
			}
		}
		
		/// <summary>
		/// Index list of pursuit button 3, the last pursuit member.
		/// </summary>
		public AcpBusinessLayer.AcpListField PursuitButton3IndexList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(PursuitButton3IndexListProperty)));
			}
			set {
				this.SetValue(PursuitButton3IndexListProperty, value);
			}
		}
		
		/// <summary>
		/// Selected list for conventional menu items. The two menu lists carry only a list and a
		/// visibility flag each, with no valid, applicable, editable or UIValue members.
		/// </summary>
		public AcpBusinessLayer.AcpListField MenuItemsConventionalSelectedList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(MenuItemsConventionalSelectedListProperty)));
			}
			set {
				this.SetValue(MenuItemsConventionalSelectedListProperty, value);
			}
		}
		
		/// <summary>
		/// Selected list for trunking menu items. It is independent of the conventional list, and
		/// nothing here keeps just one of them filled.
		/// </summary>
		public AcpBusinessLayer.AcpListField MenuItemsTrunkingSelectedList {
			get {
				return ((AcpBusinessLayer.AcpListField)(this.GetValue(MenuItemsTrunkingSelectedListProperty)));
			}
			set {
				this.SetValue(MenuItemsTrunkingSelectedListProperty, value);
			}
		}
		
		/// <summary>
		/// Despite its name this is a bool, not a Visibility value, so binding it to an element's
		/// Visibility needs a converter. It is also not tied to whether the conventional list is
		/// null or empty.
		/// </summary>
		public bool MenuItemsConventionalSelectedListVisibility {
			get {
				return ((bool)(this.GetValue(MenuItemsConventionalSelectedListVisibilityProperty)));
			}
			set {
				this.SetValue(MenuItemsConventionalSelectedListVisibilityProperty, value);
			}
		}
		
		/// <summary>
		/// Trunking counterpart of the flag above. Both flags can be true or false at once, because
		/// this class does not make them exclusive.
		/// </summary>
		public bool MenuItemsTrunkingSelectedListVisibility {
			get {
				return ((bool)(this.GetValue(MenuItemsTrunkingSelectedListVisibilityProperty)));
			}
			set {
				this.SetValue(MenuItemsTrunkingSelectedListVisibilityProperty, value);
			}
		}
		
		/// <summary>
		/// InitializeComponent
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void InitializeComponent() {
			if (_contentLoaded) {
				return;
			}
			_contentLoaded = true;
			System.Uri resourceLocater = new System.Uri("/ControlHeadGraphicView;component/o9graphicview.xaml", System.UriKind.Relative);
			System.Windows.Application.LoadComponent(this, resourceLocater);
		}
		
		/// <summary>
		/// Together with InitializeComponent, this method is a member that the
		/// IComponentConnector-based loading path can call.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal System.Delegate _CreateDelegate(System.Type delegateType, string handler) {
			// CreateDelegate looks up an instance method with this name on this control and binds
			// it as the target. If no method with that name matches the delegate type's signature,
			// it throws ArgumentException, so a renamed handler fails here at run time.
			return System.Delegate.CreateDelegate(delegateType, this, handler);
		}
	}
}
