/*
 * Exposes the settings of five buttons, numbered 0 to 4, as bindable properties of a WPF user
 * control so its XAML can bind to them. Each button has Feature, Index, Zone and Channel fields.
 * Most fields carry four flags (valid, applicable, visible, editable), a string display value, and
 * either an AcpListField of choices or, for Index, an integer AcpRangeField. The properties are
 * thin wrappers over dependency-property identifiers, so every value lives in the WPF property
 * system rather than in private fields. The constructor makes the control its own DataContext, and
 * a double-click on a field name hands the clicked element to Utility.GetFieldHelpText.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using AcpUI.Common;
using AcpBusinessLayer;


namespace ControlHeadGraphicView
{
    /////// <summary>
    /////// Interaction logic for DEKGraphicView.xaml
    /////// </summary>
    public partial class DEKGraphicView : UserControl
    {
        /// <summary>
        /// Builds the control in three steps whose order matters: first the layout direction, then
        /// the XAML tree, then the data context that the tree's bindings resolve against.
        /// </summary>
        public DEKGraphicView()
        {
            // A local FlowDirection value stops the control from inheriting a right-to-left
            // direction from its parent, so the button graphic keeps a left-to-right layout.
            // Because it is set before InitializeComponent, a FlowDirection written on the root
            // element of the XAML would still win.
            this.FlowDirection = FlowDirection.LeftToRight;
            // Loads and connects the XAML, including the wiring for OnFieldNameDoubleClick. Until
            // something sets or binds them, the properties below return the default values of
            // their dependency properties through GetValue.
            InitializeComponent();
            // Pointing DataContext at the control itself lets XAML binding paths name properties
            // such as DEKButton0FeatureUIValue with no explicit Source. Child elements inherit
            // this context unless they set their own. A DataContext later assigned to this element
            // by its container would replace it and break those paths.
            DataContext = this;
            
            
        }
        /// <summary>
        /// Handles a double-click on a field label. Only sender, the element that raised the event,
        /// is passed on, so any data that identifies the field comes from that element rather than
        /// from this control's properties. The event args are neither read nor marked handled here.
        /// </summary>
        private void OnFieldNameDoubleClick(object sender, RoutedEventArgs e)
        {
            // Any return value of GetFieldHelpText is discarded, so displaying the help text is
            // left entirely to that call.
            Utility.GetFieldHelpText(sender);
        }
       /// <summary>
       /// Validity flag for button 0's Feature field. Like every bool wrapper in this class, the
       /// getter unboxes with a direct (bool) cast, so a null or non-bool stored value makes the
       /// read throw instead of returning false.
       /// </summary>
       public bool DEKButton0FeatureIsAcpValid
        {
            get { return (bool)GetValue(DEKButton0FeatureIsAcpValidProperty); }
            set { SetValue(DEKButton0FeatureIsAcpValidProperty, value); }
        }
       /// <summary>
       /// Applicability flag for button 0's Feature. It is kept separate from validity, so a field
       /// can be applicable but currently invalid, and any view logic can check the two flags
       /// independently.
       /// </summary>
       public bool DEKButton0FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton0FeatureIsAcpApplicableProperty); }
            set { SetValue(DEKButton0FeatureIsAcpApplicableProperty, value); }
        }
       /// <summary>
       /// Visibility flag for button 0's Feature. WPF bindings, styles and triggers call GetValue
       /// and SetValue on the identifier directly, not this wrapper, so code added inside these
       /// accessors would not run when the XAML changes the value.
       /// </summary>
       public bool DEKButton0FeatureIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton0FeatureIsAcpVisibleProperty); }
            set { SetValue(DEKButton0FeatureIsAcpVisibleProperty, value); }
        }
       /// <summary>
       /// Editability flag for button 0's Feature. Setting it through the wrapper writes a local
       /// value. On a property bound one-way, that replaces the binding; on a two-way binding, the
       /// value is pushed back to its source instead.
       /// </summary>
       public bool DEKButton0FeatureIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton0FeatureIsAcpEditableProperty); }
            set { SetValue(DEKButton0FeatureIsAcpEditableProperty, value); }
        }
       
       /// <summary>
       /// Display text for button 0's Feature. The (string) cast yields null, not an exception,
       /// when nothing is stored, so readers of any UIValue property must allow null.
       /// </summary>
       public string DEKButton0FeatureUIValue
        {
            get { return (string)GetValue(DEKButton0FeatureUIValueProperty); }
            set { SetValue(DEKButton0FeatureUIValueProperty, value); }
        }
        
       /// <summary>
       /// Choices for button 0's Feature, held as an AcpListField. The reference cast returns null
       /// when nothing is stored and throws InvalidCastException if an object of another type was
       /// stored under this identifier.
       /// </summary>
       public AcpListField DEKButton0FeatureList
        {
            get { return (AcpListField)GetValue(DEKButton0FeatureListProperty); }
            set { SetValue(DEKButton0FeatureListProperty, value); }
        }
         /// <summary>
         /// Index fields follow the same four-flag and UIValue pattern as Feature, but carry a
         /// range instead of a list of choices. This flag reports whether button 0's Index value is
         /// valid.
         /// </summary>
         public bool DEKButton0IndexIsAcpValid
        {
            get { return (bool)GetValue(DEKButton0IndexIsAcpValidProperty); }
            set { SetValue(DEKButton0IndexIsAcpValidProperty, value); }
        }
       /// <summary>
       /// Applicability flag for button 0's Index, read and written through the same unboxing
       /// getter and SetValue setter as the Feature flags.
       /// </summary>
       public bool DEKButton0IndexIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton0IndexIsAcpApplicableProperty); }
            set { SetValue(DEKButton0IndexIsAcpApplicableProperty, value); }
        }
       /// <summary>
       /// Visibility flag for button 0's Index. Because the control is its own DataContext, XAML
       /// can bind an element's visibility to this name, typically through a converter since the
       /// type is bool.
       /// </summary>
       public bool DEKButton0IndexIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton0IndexIsAcpVisibleProperty); }
            set { SetValue(DEKButton0IndexIsAcpVisibleProperty, value); }
        }
       /// <summary>
       /// Editability flag for button 0's Index, independent of the visibility flag, so a field may
       /// be shown but locked.
       /// </summary>
       public bool DEKButton0IndexIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton0IndexIsAcpEditableProperty); }
            set { SetValue(DEKButton0IndexIsAcpEditableProperty, value); }
        }
       
       /// <summary>
       /// The Index display value is a string even though its bounds are integers. These wrappers
       /// do not convert or check the text against DEKButton0IndexRange; they store whatever string
       /// is set.
       /// </summary>
       public string DEKButton0IndexUIValue
        {
            get { return (string)GetValue(DEKButton0IndexUIValueProperty); }
            set { SetValue(DEKButton0IndexUIValueProperty, value); }
        }
        
       /// <summary>
       /// Int32 and int name the same type, so the declared AcpRangeField&lt;Int32, Int32&gt; and
       /// the cast to AcpRangeField&lt;int, int&gt; agree. A stored range with those type arguments
       /// reads back without error.
       /// </summary>
       public AcpRangeField<Int32, Int32> DEKButton0IndexRange
        {
            get { return (AcpRangeField<int, int>)GetValue(DEKButton0IndexRangeProperty); }
            set { SetValue(DEKButton0IndexRangeProperty, value); }
        }
       /// <summary>
       /// The Zone group repeats the Feature pattern for button 0: four flags, a string UIValue and
       /// an AcpListField of choices.
       /// </summary>
       public bool DEKButton0ZoneIsAcpValid
        {
            get { return (bool)GetValue(DEKButton0ZoneIsAcpValidProperty); }
            set { SetValue(DEKButton0ZoneIsAcpValidProperty, value); }
        }
       public bool DEKButton0ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton0ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton0ZoneIsAcpApplicableProperty, value); }
        }
       public bool DEKButton0ZoneIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton0ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton0ZoneIsAcpVisibleProperty, value); }
        }
       public bool DEKButton0ZoneIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton0ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton0ZoneIsAcpEditableProperty, value); }
        }
       
       /// <summary>
       /// Display text for button 0's Zone. Like the other UIValue properties, it is a plain string
       /// with no link in these accessors to the ZoneList choices.
       /// </summary>
       public string DEKButton0ZoneUIValue
        {
            get { return (string)GetValue(DEKButton0ZoneUIValueProperty); }
            set { SetValue(DEKButton0ZoneUIValueProperty, value); }
        }
        
       /// <summary>
       /// Choices for button 0's Zone. Replacing the list object notifies bindings on this
       /// property, but changes made inside an existing AcpListField rely on that type's own
       /// notifications, if it raises any.
       /// </summary>
       public AcpListField DEKButton0ZoneList
        {
            get { return (AcpListField)GetValue(DEKButton0ZoneListProperty); }
            set { SetValue(DEKButton0ZoneListProperty, value); }
        }
         /// <summary>
         /// The Channel group for button 0 follows the same shape as Zone: four flags, UIValue and
         /// a List.
         /// </summary>
         public bool DEKButton0ChannelIsAcpValid
        {
            get { return (bool)GetValue(DEKButton0ChannelIsAcpValidProperty); }
            set { SetValue(DEKButton0ChannelIsAcpValidProperty, value); }
        }
       public bool DEKButton0ChannelIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton0ChannelIsAcpApplicableProperty); }
            set { SetValue(DEKButton0ChannelIsAcpApplicableProperty, value); }
        }
       public bool DEKButton0ChannelIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton0ChannelIsAcpVisibleProperty); }
            set { SetValue(DEKButton0ChannelIsAcpVisibleProperty, value); }
        }
       public bool DEKButton0ChannelIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton0ChannelIsAcpEditableProperty); }
            set { SetValue(DEKButton0ChannelIsAcpEditableProperty, value); }
        }
       
       /// <summary>
       /// Display text for button 0's Channel, stored and read as a plain string like the other
       /// UIValue properties.
       /// </summary>
       public string DEKButton0ChannelUIValue
        {
            get { return (string)GetValue(DEKButton0ChannelUIValueProperty); }
            set { SetValue(DEKButton0ChannelUIValueProperty, value); }
        }
        
       /// <summary>
       /// This list completes button 0's set: four fields with six properties each, Feature, Index,
       /// Zone and Channel, giving 24 wrappers in all.
       /// </summary>
       public AcpListField DEKButton0ChannelList
        {
            get { return (AcpListField)GetValue(DEKButton0ChannelListProperty); }
            set { SetValue(DEKButton0ChannelListProperty, value); }
        }
       /// <summary>
       /// Button 1 repeats button 0's properties with 1 in every name. Each wrapper must name the
       /// identifier whose text matches it exactly, so DEKButton1FeatureIsAcpValid reads and writes
       /// DEKButton1FeatureIsAcpValidProperty. If both accessors were not renamed, two properties
       /// would share one stored value.
       /// </summary>
       public bool DEKButton1FeatureIsAcpValid
        {
            get { return (bool)GetValue(DEKButton1FeatureIsAcpValidProperty); }
            set { SetValue(DEKButton1FeatureIsAcpValidProperty, value); }
        }
       public bool DEKButton1FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton1FeatureIsAcpApplicableProperty); }
            set { SetValue(DEKButton1FeatureIsAcpApplicableProperty, value); }
        }
       public bool DEKButton1FeatureIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton1FeatureIsAcpVisibleProperty); }
            set { SetValue(DEKButton1FeatureIsAcpVisibleProperty, value); }
        }
       public bool DEKButton1FeatureIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton1FeatureIsAcpEditableProperty); }
            set { SetValue(DEKButton1FeatureIsAcpEditableProperty, value); }
        }
       
       public string DEKButton1FeatureUIValue
        {
            get { return (string)GetValue(DEKButton1FeatureUIValueProperty); }
            set { SetValue(DEKButton1FeatureUIValueProperty, value); }
        }
        
       public AcpListField DEKButton1FeatureList
        {
            get { return (AcpListField)GetValue(DEKButton1FeatureListProperty); }
            set { SetValue(DEKButton1FeatureListProperty, value); }
        }
         /// <summary>
         /// Start of button 1's Index group, again using a range in place of a list.
         /// </summary>
         public bool DEKButton1IndexIsAcpValid
        {
            get { return (bool)GetValue(DEKButton1IndexIsAcpValidProperty); }
            set { SetValue(DEKButton1IndexIsAcpValidProperty, value); }
        }
       public bool DEKButton1IndexIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton1IndexIsAcpApplicableProperty); }
            set { SetValue(DEKButton1IndexIsAcpApplicableProperty, value); }
        }
       public bool DEKButton1IndexIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton1IndexIsAcpVisibleProperty); }
            set { SetValue(DEKButton1IndexIsAcpVisibleProperty, value); }
        }
       public bool DEKButton1IndexIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton1IndexIsAcpEditableProperty); }
            set { SetValue(DEKButton1IndexIsAcpEditableProperty, value); }
        }
       
       public string DEKButton1IndexUIValue
        {
            get { return (string)GetValue(DEKButton1IndexUIValueProperty); }
            set { SetValue(DEKButton1IndexUIValueProperty, value); }
        }
        
       /// <summary>
       /// Integer range for button 1's Index, with the same int and Int32 equivalence as button 0's
       /// range.
       /// </summary>
       public AcpRangeField<Int32, Int32> DEKButton1IndexRange
        {
            get { return (AcpRangeField<int, int>)GetValue(DEKButton1IndexRangeProperty); }
            set { SetValue(DEKButton1IndexRangeProperty, value); }
        }
       /// <summary>
       /// Start of button 1's Zone group, mirroring button 0's Zone.
       /// </summary>
       public bool DEKButton1ZoneIsAcpValid
        {
            get { return (bool)GetValue(DEKButton1ZoneIsAcpValidProperty); }
            set { SetValue(DEKButton1ZoneIsAcpValidProperty, value); }
        }
       public bool DEKButton1ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton1ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton1ZoneIsAcpApplicableProperty, value); }
        }
       public bool DEKButton1ZoneIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton1ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton1ZoneIsAcpVisibleProperty, value); }
        }
       public bool DEKButton1ZoneIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton1ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton1ZoneIsAcpEditableProperty, value); }
        }
       
       public string DEKButton1ZoneUIValue
        {
            get { return (string)GetValue(DEKButton1ZoneUIValueProperty); }
            set { SetValue(DEKButton1ZoneUIValueProperty, value); }
        }
        
       /// <summary>
       /// Choices for button 1's Zone, a separate AcpListField from button 0's, so each button can
       /// offer its own set.
       /// </summary>
       public AcpListField DEKButton1ZoneList
        {
            get { return (AcpListField)GetValue(DEKButton1ZoneListProperty); }
            set { SetValue(DEKButton1ZoneListProperty, value); }
        }
         /// <summary>
         /// Start of button 1's Channel group.
         /// </summary>
         public bool DEKButton1ChannelIsAcpValid
        {
            get { return (bool)GetValue(DEKButton1ChannelIsAcpValidProperty); }
            set { SetValue(DEKButton1ChannelIsAcpValidProperty, value); }
        }
       public bool DEKButton1ChannelIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton1ChannelIsAcpApplicableProperty); }
            set { SetValue(DEKButton1ChannelIsAcpApplicableProperty, value); }
        }
       public bool DEKButton1ChannelIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton1ChannelIsAcpVisibleProperty); }
            set { SetValue(DEKButton1ChannelIsAcpVisibleProperty, value); }
        }
       public bool DEKButton1ChannelIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton1ChannelIsAcpEditableProperty); }
            set { SetValue(DEKButton1ChannelIsAcpEditableProperty, value); }
        }
       
       public string DEKButton1ChannelUIValue
        {
            get { return (string)GetValue(DEKButton1ChannelUIValueProperty); }
            set { SetValue(DEKButton1ChannelUIValueProperty, value); }
        }
        
       /// <summary>
       /// Choices for button 1's Channel, the last of button 1's 24 wrappers.
       /// </summary>
       public AcpListField DEKButton1ChannelList
        {
            get { return (AcpListField)GetValue(DEKButton1ChannelListProperty); }
            set { SetValue(DEKButton1ChannelListProperty, value); }
        }
       /// <summary>
       /// Button 2 begins the same 24-property pattern, with 2 in each property and identifier
       /// name.
       /// </summary>
       public bool DEKButton2FeatureIsAcpValid
        {
            get { return (bool)GetValue(DEKButton2FeatureIsAcpValidProperty); }
            set { SetValue(DEKButton2FeatureIsAcpValidProperty, value); }
        }
       public bool DEKButton2FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton2FeatureIsAcpApplicableProperty); }
            set { SetValue(DEKButton2FeatureIsAcpApplicableProperty, value); }
        }
       public bool DEKButton2FeatureIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton2FeatureIsAcpVisibleProperty); }
            set { SetValue(DEKButton2FeatureIsAcpVisibleProperty, value); }
        }
       public bool DEKButton2FeatureIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton2FeatureIsAcpEditableProperty); }
            set { SetValue(DEKButton2FeatureIsAcpEditableProperty, value); }
        }
       
       public string DEKButton2FeatureUIValue
        {
            get { return (string)GetValue(DEKButton2FeatureUIValueProperty); }
            set { SetValue(DEKButton2FeatureUIValueProperty, value); }
        }
        
       public AcpListField DEKButton2FeatureList
        {
            get { return (AcpListField)GetValue(DEKButton2FeatureListProperty); }
            set { SetValue(DEKButton2FeatureListProperty, value); }
        }
         /// <summary>
         /// Start of button 2's Index group.
         /// </summary>
         public bool DEKButton2IndexIsAcpValid
        {
            get { return (bool)GetValue(DEKButton2IndexIsAcpValidProperty); }
            set { SetValue(DEKButton2IndexIsAcpValidProperty, value); }
        }
       public bool DEKButton2IndexIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton2IndexIsAcpApplicableProperty); }
            set { SetValue(DEKButton2IndexIsAcpApplicableProperty, value); }
        }
       public bool DEKButton2IndexIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton2IndexIsAcpVisibleProperty); }
            set { SetValue(DEKButton2IndexIsAcpVisibleProperty, value); }
        }
       public bool DEKButton2IndexIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton2IndexIsAcpEditableProperty); }
            set { SetValue(DEKButton2IndexIsAcpEditableProperty, value); }
        }
       
       public string DEKButton2IndexUIValue
        {
            get { return (string)GetValue(DEKButton2IndexUIValueProperty); }
            set { SetValue(DEKButton2IndexUIValueProperty, value); }
        }
        
       /// <summary>
       /// Integer range for button 2's Index.
       /// </summary>
       public AcpRangeField<Int32, Int32> DEKButton2IndexRange
        {
            get { return (AcpRangeField<int, int>)GetValue(DEKButton2IndexRangeProperty); }
            set { SetValue(DEKButton2IndexRangeProperty, value); }
        }
       /// <summary>
       /// Start of button 2's Zone group.
       /// </summary>
       public bool DEKButton2ZoneIsAcpValid
        {
            get { return (bool)GetValue(DEKButton2ZoneIsAcpValidProperty); }
            set { SetValue(DEKButton2ZoneIsAcpValidProperty, value); }
        }
       public bool DEKButton2ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton2ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton2ZoneIsAcpApplicableProperty, value); }
        }
       public bool DEKButton2ZoneIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton2ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton2ZoneIsAcpVisibleProperty, value); }
        }
       public bool DEKButton2ZoneIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton2ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton2ZoneIsAcpEditableProperty, value); }
        }
       
       public string DEKButton2ZoneUIValue
        {
            get { return (string)GetValue(DEKButton2ZoneUIValueProperty); }
            set { SetValue(DEKButton2ZoneUIValueProperty, value); }
        }
        
       public AcpListField DEKButton2ZoneList
        {
            get { return (AcpListField)GetValue(DEKButton2ZoneListProperty); }
            set { SetValue(DEKButton2ZoneListProperty, value); }
        }
         /// <summary>
         /// Start of button 2's Channel group.
         /// </summary>
         public bool DEKButton2ChannelIsAcpValid
        {
            get { return (bool)GetValue(DEKButton2ChannelIsAcpValidProperty); }
            set { SetValue(DEKButton2ChannelIsAcpValidProperty, value); }
        }
       public bool DEKButton2ChannelIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton2ChannelIsAcpApplicableProperty); }
            set { SetValue(DEKButton2ChannelIsAcpApplicableProperty, value); }
        }
       public bool DEKButton2ChannelIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton2ChannelIsAcpVisibleProperty); }
            set { SetValue(DEKButton2ChannelIsAcpVisibleProperty, value); }
        }
       public bool DEKButton2ChannelIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton2ChannelIsAcpEditableProperty); }
            set { SetValue(DEKButton2ChannelIsAcpEditableProperty, value); }
        }
       
       public string DEKButton2ChannelUIValue
        {
            get { return (string)GetValue(DEKButton2ChannelUIValueProperty); }
            set { SetValue(DEKButton2ChannelUIValueProperty, value); }
        }
        
       /// <summary>
       /// Choices for button 2's Channel, the end of button 2's set.
       /// </summary>
       public AcpListField DEKButton2ChannelList
        {
            get { return (AcpListField)GetValue(DEKButton2ChannelListProperty); }
            set { SetValue(DEKButton2ChannelListProperty, value); }
        }
       /// <summary>
       /// Button 3 begins the same pattern, with 3 in each name.
       /// </summary>
       public bool DEKButton3FeatureIsAcpValid
        {
            get { return (bool)GetValue(DEKButton3FeatureIsAcpValidProperty); }
            set { SetValue(DEKButton3FeatureIsAcpValidProperty, value); }
        }
       public bool DEKButton3FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton3FeatureIsAcpApplicableProperty); }
            set { SetValue(DEKButton3FeatureIsAcpApplicableProperty, value); }
        }
       public bool DEKButton3FeatureIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton3FeatureIsAcpVisibleProperty); }
            set { SetValue(DEKButton3FeatureIsAcpVisibleProperty, value); }
        }
       public bool DEKButton3FeatureIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton3FeatureIsAcpEditableProperty); }
            set { SetValue(DEKButton3FeatureIsAcpEditableProperty, value); }
        }
       
       public string DEKButton3FeatureUIValue
        {
            get { return (string)GetValue(DEKButton3FeatureUIValueProperty); }
            set { SetValue(DEKButton3FeatureUIValueProperty, value); }
        }
        
       public AcpListField DEKButton3FeatureList
        {
            get { return (AcpListField)GetValue(DEKButton3FeatureListProperty); }
            set { SetValue(DEKButton3FeatureListProperty, value); }
        }
         /// <summary>
         /// Start of button 3's Index group.
         /// </summary>
         public bool DEKButton3IndexIsAcpValid
        {
            get { return (bool)GetValue(DEKButton3IndexIsAcpValidProperty); }
            set { SetValue(DEKButton3IndexIsAcpValidProperty, value); }
        }
       public bool DEKButton3IndexIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton3IndexIsAcpApplicableProperty); }
            set { SetValue(DEKButton3IndexIsAcpApplicableProperty, value); }
        }
       public bool DEKButton3IndexIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton3IndexIsAcpVisibleProperty); }
            set { SetValue(DEKButton3IndexIsAcpVisibleProperty, value); }
        }
       public bool DEKButton3IndexIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton3IndexIsAcpEditableProperty); }
            set { SetValue(DEKButton3IndexIsAcpEditableProperty, value); }
        }
       
       public string DEKButton3IndexUIValue
        {
            get { return (string)GetValue(DEKButton3IndexUIValueProperty); }
            set { SetValue(DEKButton3IndexUIValueProperty, value); }
        }
        
       /// <summary>
       /// Integer range for button 3's Index.
       /// </summary>
       public AcpRangeField<Int32, Int32> DEKButton3IndexRange
        {
            get { return (AcpRangeField<int, int>)GetValue(DEKButton3IndexRangeProperty); }
            set { SetValue(DEKButton3IndexRangeProperty, value); }
        }
       /// <summary>
       /// Start of button 3's Zone group.
       /// </summary>
       public bool DEKButton3ZoneIsAcpValid
        {
            get { return (bool)GetValue(DEKButton3ZoneIsAcpValidProperty); }
            set { SetValue(DEKButton3ZoneIsAcpValidProperty, value); }
        }
       public bool DEKButton3ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton3ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton3ZoneIsAcpApplicableProperty, value); }
        }
       public bool DEKButton3ZoneIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton3ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton3ZoneIsAcpVisibleProperty, value); }
        }
       public bool DEKButton3ZoneIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton3ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton3ZoneIsAcpEditableProperty, value); }
        }
       
       public string DEKButton3ZoneUIValue
        {
            get { return (string)GetValue(DEKButton3ZoneUIValueProperty); }
            set { SetValue(DEKButton3ZoneUIValueProperty, value); }
        }
        
       public AcpListField DEKButton3ZoneList
        {
            get { return (AcpListField)GetValue(DEKButton3ZoneListProperty); }
            set { SetValue(DEKButton3ZoneListProperty, value); }
        }
         /// <summary>
         /// Start of button 3's Channel group.
         /// </summary>
         public bool DEKButton3ChannelIsAcpValid
        {
            get { return (bool)GetValue(DEKButton3ChannelIsAcpValidProperty); }
            set { SetValue(DEKButton3ChannelIsAcpValidProperty, value); }
        }
       public bool DEKButton3ChannelIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton3ChannelIsAcpApplicableProperty); }
            set { SetValue(DEKButton3ChannelIsAcpApplicableProperty, value); }
        }
       public bool DEKButton3ChannelIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton3ChannelIsAcpVisibleProperty); }
            set { SetValue(DEKButton3ChannelIsAcpVisibleProperty, value); }
        }
       public bool DEKButton3ChannelIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton3ChannelIsAcpEditableProperty); }
            set { SetValue(DEKButton3ChannelIsAcpEditableProperty, value); }
        }
       
       public string DEKButton3ChannelUIValue
        {
            get { return (string)GetValue(DEKButton3ChannelUIValueProperty); }
            set { SetValue(DEKButton3ChannelUIValueProperty, value); }
        }
        
       /// <summary>
       /// Choices for button 3's Channel, the end of button 3's set.
       /// </summary>
       public AcpListField DEKButton3ChannelList
        {
            get { return (AcpListField)GetValue(DEKButton3ChannelListProperty); }
            set { SetValue(DEKButton3ChannelListProperty, value); }
        }
       /// <summary>
       /// Button 4, the highest-numbered button here, begins the same pattern, with 4 in each name.
       /// </summary>
       public bool DEKButton4FeatureIsAcpValid
        {
            get { return (bool)GetValue(DEKButton4FeatureIsAcpValidProperty); }
            set { SetValue(DEKButton4FeatureIsAcpValidProperty, value); }
        }
       public bool DEKButton4FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton4FeatureIsAcpApplicableProperty); }
            set { SetValue(DEKButton4FeatureIsAcpApplicableProperty, value); }
        }
       public bool DEKButton4FeatureIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton4FeatureIsAcpVisibleProperty); }
            set { SetValue(DEKButton4FeatureIsAcpVisibleProperty, value); }
        }
       public bool DEKButton4FeatureIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton4FeatureIsAcpEditableProperty); }
            set { SetValue(DEKButton4FeatureIsAcpEditableProperty, value); }
        }
       
       public string DEKButton4FeatureUIValue
        {
            get { return (string)GetValue(DEKButton4FeatureUIValueProperty); }
            set { SetValue(DEKButton4FeatureUIValueProperty, value); }
        }
        
       public AcpListField DEKButton4FeatureList
        {
            get { return (AcpListField)GetValue(DEKButton4FeatureListProperty); }
            set { SetValue(DEKButton4FeatureListProperty, value); }
        }
         /// <summary>
         /// Start of button 4's Index group.
         /// </summary>
         public bool DEKButton4IndexIsAcpValid
        {
            get { return (bool)GetValue(DEKButton4IndexIsAcpValidProperty); }
            set { SetValue(DEKButton4IndexIsAcpValidProperty, value); }
        }
       public bool DEKButton4IndexIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton4IndexIsAcpApplicableProperty); }
            set { SetValue(DEKButton4IndexIsAcpApplicableProperty, value); }
        }
       public bool DEKButton4IndexIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton4IndexIsAcpVisibleProperty); }
            set { SetValue(DEKButton4IndexIsAcpVisibleProperty, value); }
        }
       public bool DEKButton4IndexIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton4IndexIsAcpEditableProperty); }
            set { SetValue(DEKButton4IndexIsAcpEditableProperty, value); }
        }
       
       public string DEKButton4IndexUIValue
        {
            get { return (string)GetValue(DEKButton4IndexUIValueProperty); }
            set { SetValue(DEKButton4IndexUIValueProperty, value); }
        }
        
       /// <summary>
       /// Integer range for button 4's Index.
       /// </summary>
       public AcpRangeField<Int32, Int32> DEKButton4IndexRange
        {
            get { return (AcpRangeField<int, int>)GetValue(DEKButton4IndexRangeProperty); }
            set { SetValue(DEKButton4IndexRangeProperty, value); }
        }
       /// <summary>
       /// Start of button 4's Zone group.
       /// </summary>
       public bool DEKButton4ZoneIsAcpValid
        {
            get { return (bool)GetValue(DEKButton4ZoneIsAcpValidProperty); }
            set { SetValue(DEKButton4ZoneIsAcpValidProperty, value); }
        }
       public bool DEKButton4ZoneIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton4ZoneIsAcpApplicableProperty); }
            set { SetValue(DEKButton4ZoneIsAcpApplicableProperty, value); }
        }
       public bool DEKButton4ZoneIsAcpVisible
        {
            get { return (bool)GetValue(DEKButton4ZoneIsAcpVisibleProperty); }
            set { SetValue(DEKButton4ZoneIsAcpVisibleProperty, value); }
        }
       public bool DEKButton4ZoneIsAcpEditable
        {
            get { return (bool)GetValue(DEKButton4ZoneIsAcpEditableProperty); }
            set { SetValue(DEKButton4ZoneIsAcpEditableProperty, value); }
        }
       
       public string DEKButton4ZoneUIValue
        {
            get { return (string)GetValue(DEKButton4ZoneUIValueProperty); }
            set { SetValue(DEKButton4ZoneUIValueProperty, value); }
        }
        
       /// <summary>
       /// Choices for button 4's Zone.
       /// </summary>
       public AcpListField DEKButton4ZoneList
        {
            get { return (AcpListField)GetValue(DEKButton4ZoneListProperty); }
            set { SetValue(DEKButton4ZoneListProperty, value); }
        }
         /// <summary>
         /// Validity flag for button 4's Channel, read with the same unboxing cast as the other
         /// flags.
         /// </summary>
         public bool DEKButton4ChannelIsAcpValid
        {
            get { return (bool)GetValue(DEKButton4ChannelIsAcpValidProperty); }
            set { SetValue(DEKButton4ChannelIsAcpValidProperty, value); }
        }
       /// <summary>
       /// Applicability flag for button 4's Channel, the last wrapper declared in this file.
       /// </summary>
       public bool DEKButton4ChannelIsAcpApplicable
        {
            get { return (bool)GetValue(DEKButton4ChannelIsAcpApplicableProperty); }
            set { SetValue(DEKButton4ChannelIsAcpApplicableProperty, value); }
        }
    }
}
