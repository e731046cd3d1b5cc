using System;
using System.Windows.Controls;
using AcpBusinessLayer;
using AcpUILib;
using AcpUI;

namespace ControlHeadGraphicView
{
    public partial class O9GraphicView : UserControl
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance is ACP valid
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is ACP valid; otherwise, <c>false</c>.
        /// </value>
        public bool BottomButton5FeatureIsAcpValid
        {
            // The unboxing cast needs the registered property to hold a bool at all times. The
            // default in its metadata must be a bool and not null, or this getter throws.
            get { return (bool)GetValue(BottomButton5FeatureIsAcpValidProperty); }
            // WPF bindings, styles and XAML write to BottomButton5FeatureIsAcpValidProperty
            // through SetValue directly and never call this setter. Any check or side effect added
            // here would be skipped on those paths. Put such logic in a property-changed callback
            // on the registered property.
            set { SetValue(BottomButton5FeatureIsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is ACP applicable].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is ACP applicable]; otherwise, <c>false</c>.
        /// </value>
        public bool BottomButton5FeatureIsAcpApplicable
        {
            // Like every wrapper in this class, this must be called on the thread that owns the
            // control. GetValue and SetValue on a DependencyObject enforce thread affinity and
            // throw from other threads.
            get { return (bool)GetValue(BottomButton5FeatureIsAcpApplicableProperty); }
            // The setter adds no logic and only forwards to SetValue. A value set here has the
            // same precedence as a local value, so it overrides any style or inherited value for
            // this property.
            set { SetValue(BottomButton5FeatureIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is ACP visible].
        /// </summary>
        public bool BottomButton5FeatureIsAcpVisible
        {
            // Visible is a separate flag from Applicable. Nothing in this wrapper derives one from
            // the other, so callers must set each one themselves.
            get { return (bool)GetValue(BottomButton5FeatureIsAcpVisibleProperty); }
            set { SetValue(BottomButton5FeatureIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is ACP editable]
        /// </summary>
        public bool BottomButton5FeatureIsAcpEditable
        {
            // Editable is stored on its own and is not tied to Valid or Visible. A hidden item can
            // still report true here unless the caller clears it.
            get { return (bool)GetValue(BottomButton5FeatureIsAcpEditableProperty); }
            set { SetValue(BottomButton5FeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets the feature UI value.
        /// </summary>
        public string BottomButton5FeatureUIValue
        {
            // The string cast returns null when no value has been set and the default is null.
            // Code that reads this must handle null as well as empty text.
            get { return (string)GetValue(BottomButton5FeatureUIValueProperty); }
            set { SetValue(BottomButton5FeatureUIValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets the list presented for the feature.
        /// </summary>
        public AcpListField BottomButton5FeatureList
        {
            // This holds a reference to an AcpListField, not a copy of one. Changes made to the
            // list's contents do not pass through SetValue, so they raise no change notice for
            // this property.
            get { return (AcpListField)GetValue(BottomButton5FeatureListProperty); }
            set { SetValue(BottomButton5FeatureListProperty, value); }
        }
    
        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is a valid one for ACP object.
        /// </summary>
        public bool BottomButton5IndexIsAcpValid
        {
            // The Index group for bottom button 5 keeps its own Valid flag, separate from the
            // Feature group's. Each group's four flags are set on their own.
            get { return (bool)GetValue(BottomButton5IndexIsAcpValidProperty); }
            set { SetValue(BottomButton5IndexIsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is applicable for ACP object.
        /// </summary>
        public bool BottomButton5IndexIsAcpApplicable
        {
            get { return (bool)GetValue(BottomButton5IndexIsAcpApplicableProperty); }
            set { SetValue(BottomButton5IndexIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is visible for ACP object.
        /// </summary>
        public bool BottomButton5IndexIsAcpVisible
        {
            get { return (bool)GetValue(BottomButton5IndexIsAcpVisibleProperty); }
            set { SetValue(BottomButton5IndexIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is editable for ACP object.
        /// </summary>
        public bool BottomButton5IndexIsAcpEditable
        {
            get { return (bool)GetValue(BottomButton5IndexIsAcpEditableProperty); }
            set { SetValue(BottomButton5IndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets index UI value.
        /// </summary>
        public string BottomButton5IndexUIValue
        {
            get { return (string)GetValue(BottomButton5IndexUIValueProperty); }
            // The Index UI value is a string, not a number. Nothing here checks it against the
            // entries of BottomButton5IndexList.
            set { SetValue(BottomButton5IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets a list for index.
        /// </summary>
        public AcpListField BottomButton5IndexList
        {
            get { return (AcpListField)GetValue(BottomButton5IndexListProperty); }
            // Setting a new list replaces the reference held by the property. Bindings that point
            // at the old instance pick up the new one only through the change notice that SetValue
            // raises.
            set { SetValue(BottomButton5IndexListProperty, value); }
        }

        /// <summary>
        /// Gets or sets the value of label line 1. 
        /// </summary>       
        public string TopButton1LabelLine1Value
        {
            // Each top button has two label lines. Every line has a Value, four Acp flags and a
            // Text box, all backed by their own dependency properties.
            get { return (string)GetValue(TopButton1LabelLine1ValueProperty); }
            // Each label line stores its Value separately from its Text box. Setting one does not
            // update the other unless a binding that is not in this class links them.
            set { SetValue(TopButton1LabelLine1ValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is a valid one for ACP object. 
        /// </summary>
        public bool TopButton1LabelLine1IsAcpValid
        {
            get { return (bool)GetValue(TopButton1LabelLine1IsAcpValidProperty); }
            set { SetValue(TopButton1LabelLine1IsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is applicable for ACP object.       
        /// </summary>
        public bool TopButton1LabelLine1IsAcpApplicable
        {
            get { return (bool)GetValue(TopButton1LabelLine1IsAcpApplicableProperty); }
            set { SetValue(TopButton1LabelLine1IsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is visible for ACP object. 
        /// </summary>
        public bool TopButton1LabelLine1IsAcpVisible
        {
            get { return (bool)GetValue(TopButton1LabelLine1IsAcpVisibleProperty); }
            set { SetValue(TopButton1LabelLine1IsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is editable for ACP object.      
        /// </summary>
        public bool TopButton1LabelLine1IsAcpEditable
        {
            get { return (bool)GetValue(TopButton1LabelLine1IsAcpEditableProperty); }
            set { SetValue(TopButton1LabelLine1IsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text box associated with label line 1.
        /// </summary>
        public AcpTextBox TopButton1LabelLine1Text
        {
            // The cast requires the stored object to be an AcpTextBox, or null. Any other
            // UIElement stored through SetValue makes this getter throw.
            get { return (AcpTextBox)GetValue(TopButton1LabelLine1TextProperty); }
            // The control itself is held as the property value, not its text. The same instance
            // must not be placed in two parents in the visual tree.
            set { SetValue(TopButton1LabelLine1TextProperty, value); }
        }

        /// <summary>
        /// Gets and sets the value of label line 2. 
        /// </summary>
        public string TopButton1LabelLine2Value
        {
            // Label line 2 keeps its own flags. Hiding or disabling line 1 has no effect on line 2
            // in this class.
            get { return (string)GetValue(TopButton1LabelLine2ValueProperty); }
            set { SetValue(TopButton1LabelLine2ValueProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is a valid one for ACP object.
        /// </summary>
        public bool TopButton1LabelLine2IsAcpValid
        {
            get { return (bool)GetValue(TopButton1LabelLine2IsAcpValidProperty); }
            set { SetValue(TopButton1LabelLine2IsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is applicable for ACP object. 
        /// </summary>
        public bool TopButton1LabelLine2IsAcpApplicable
        {
            get { return (bool)GetValue(TopButton1LabelLine2IsAcpApplicableProperty); }
            set { SetValue(TopButton1LabelLine2IsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is visible for ACP object.
        /// </summary>
        public bool TopButton1LabelLine2IsAcpVisible
        {
            get { return (bool)GetValue(TopButton1LabelLine2IsAcpVisibleProperty); }
            set { SetValue(TopButton1LabelLine2IsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is editable for ACP object.
        /// </summary>
        public bool TopButton1LabelLine2IsAcpEditable
        {
            get { return (bool)GetValue(TopButton1LabelLine2IsAcpEditableProperty); }
            set { SetValue(TopButton1LabelLine2IsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets and sets the text box associated with label line 2.
        /// </summary>
        public AcpTextBox TopButton1LabelLine2Text
        {
            // As with line 1, this returns the AcpTextBox that was stored, or null if none was
            // set.
            get { return (AcpTextBox)GetValue(TopButton1LabelLine2TextProperty); }
            set { SetValue(TopButton1LabelLine2TextProperty, value); }
        }

        /// <summary>
        /// Gets or sets the value of label line 1. 
        /// </summary>
        public string TopButton2LabelLine1Value
        {
            // Top buttons 2 to 5 repeat the button 1 layout. Each one is backed by its own set of
            // dependency property fields, and no state is shared between buttons.
            get { return (string)GetValue(TopButton2LabelLine1ValueProperty); }
            set { SetValue(TopButton2LabelLine1ValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is a valid one for ACP object. 
        /// </summary>
        public bool TopButton2LabelLine1IsAcpValid
        {
            get { return (bool)GetValue(TopButton2LabelLine1IsAcpValidProperty); }
            set { SetValue(TopButton2LabelLine1IsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is applicable for ACP object.       
        /// </summary>
        public bool TopButton2LabelLine1IsAcpApplicable
        {
            get { return (bool)GetValue(TopButton2LabelLine1IsAcpApplicableProperty); }
            set { SetValue(TopButton2LabelLine1IsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is visible for ACP object. 
        /// </summary>
        public bool TopButton2LabelLine1IsAcpVisible
        {
            get { return (bool)GetValue(TopButton2LabelLine1IsAcpVisibleProperty); }
            set { SetValue(TopButton2LabelLine1IsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is editable for ACP object.      
        /// </summary>
        public bool TopButton2LabelLine1IsAcpEditable
        {
            get { return (bool)GetValue(TopButton2LabelLine1IsAcpEditableProperty); }
            set { SetValue(TopButton2LabelLine1IsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text box associated with label line 1.
        /// </summary>
        public AcpTextBox TopButton2LabelLine1Text
        {
            get { return (AcpTextBox)GetValue(TopButton2LabelLine1TextProperty); }
            set { SetValue(TopButton2LabelLine1TextProperty, value); }
        }

        /// <summary>
        /// Gets and sets the value of label line 2. 
        /// </summary>
        public string TopButton2LabelLine2Value
        {
            // The Value cast returns null when nothing has been assigned. Bound displays then show
            // empty text.
            get { return (string)GetValue(TopButton2LabelLine2ValueProperty); }
            set { SetValue(TopButton2LabelLine2ValueProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is a valid one for ACP object.
        /// </summary>
        public bool TopButton2LabelLine2IsAcpValid
        {
            get { return (bool)GetValue(TopButton2LabelLine2IsAcpValidProperty); }
            set { SetValue(TopButton2LabelLine2IsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is applicable for ACP object. 
        /// </summary>
        public bool TopButton2LabelLine2IsAcpApplicable
        {
            get { return (bool)GetValue(TopButton2LabelLine2IsAcpApplicableProperty); }
            set { SetValue(TopButton2LabelLine2IsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is visible for ACP object.
        /// </summary>
        public bool TopButton2LabelLine2IsAcpVisible
        {
            get { return (bool)GetValue(TopButton2LabelLine2IsAcpVisibleProperty); }
            set { SetValue(TopButton2LabelLine2IsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is editable for ACP object.
        /// </summary>
        public bool TopButton2LabelLine2IsAcpEditable
        {
            get { return (bool)GetValue(TopButton2LabelLine2IsAcpEditableProperty); }
            set { SetValue(TopButton2LabelLine2IsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets and sets the text box associated with label line 2.
        /// </summary>
        public AcpTextBox TopButton2LabelLine2Text
        {
            get { return (AcpTextBox)GetValue(TopButton2LabelLine2TextProperty); }
            set { SetValue(TopButton2LabelLine2TextProperty, value); }
        }
        

        /// <summary>
        /// Gets or sets the value of label line 1. 
        /// </summary>
        public string TopButton3LabelLine1Value
        {
            // Top button 3, label line 1 follows the same pattern. If a property is added to one
            // button, every other button needs a matching field and wrapper so the layout stays
            // the same.
            get { return (string)GetValue(TopButton3LabelLine1ValueProperty); }
            set { SetValue(TopButton3LabelLine1ValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is a valid one for ACP object. 
        /// </summary>
        public bool TopButton3LabelLine1IsAcpValid
        {
            get { return (bool)GetValue(TopButton3LabelLine1IsAcpValidProperty); }
            set { SetValue(TopButton3LabelLine1IsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is applicable for ACP object.       
        /// </summary>
        public bool TopButton3LabelLine1IsAcpApplicable
        {
            get { return (bool)GetValue(TopButton3LabelLine1IsAcpApplicableProperty); }
            set { SetValue(TopButton3LabelLine1IsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is visible for ACP object. 
        /// </summary>
        public bool TopButton3LabelLine1IsAcpVisible
        {
            get { return (bool)GetValue(TopButton3LabelLine1IsAcpVisibleProperty); }
            set { SetValue(TopButton3LabelLine1IsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is editable for ACP object.      
        /// </summary>
        public bool TopButton3LabelLine1IsAcpEditable
        {
            get { return (bool)GetValue(TopButton3LabelLine1IsAcpEditableProperty); }
            set { SetValue(TopButton3LabelLine1IsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text box associated with label line 1.
        /// </summary>
        public AcpTextBox TopButton3LabelLine1Text
        {
            get { return (AcpTextBox)GetValue(TopButton3LabelLine1TextProperty); }
            set { SetValue(TopButton3LabelLine1TextProperty, value); }
        }

        /// <summary>
        /// Gets and sets the value of label line 2. 
        /// </summary>
        public string TopButton3LabelLine2Value
        {
            get { return (string)GetValue(TopButton3LabelLine2ValueProperty); }
            set { SetValue(TopButton3LabelLine2ValueProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is a valid one for ACP object.
        /// </summary>
        public bool TopButton3LabelLine2IsAcpValid
        {
            get { return (bool)GetValue(TopButton3LabelLine2IsAcpValidProperty); }
            set { SetValue(TopButton3LabelLine2IsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is applicable for ACP object. 
        /// </summary>
        public bool TopButton3LabelLine2IsAcpApplicable
        {
            get { return (bool)GetValue(TopButton3LabelLine2IsAcpApplicableProperty); }
            set { SetValue(TopButton3LabelLine2IsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is visible for ACP object.
        /// </summary>
        public bool TopButton3LabelLine2IsAcpVisible
        {
            get { return (bool)GetValue(TopButton3LabelLine2IsAcpVisibleProperty); }
            set { SetValue(TopButton3LabelLine2IsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is editable for ACP object.
        /// </summary>
        public bool TopButton3LabelLine2IsAcpEditable
        {
            get { return (bool)GetValue(TopButton3LabelLine2IsAcpEditableProperty); }
            set { SetValue(TopButton3LabelLine2IsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets and sets the text box associated with label line 2.
        /// </summary>
        public AcpTextBox TopButton3LabelLine2Text
        {
            get { return (AcpTextBox)GetValue(TopButton3LabelLine2TextProperty); }
            set { SetValue(TopButton3LabelLine2TextProperty, value); }
        }

        /// <summary>
        /// Gets or sets the value of label line 1. 
        /// </summary>
        public string TopButton4LabelLine1Value
        {
            // Top button 4, label line 1 follows the same pattern.
            get { return (string)GetValue(TopButton4LabelLine1ValueProperty); }
            set { SetValue(TopButton4LabelLine1ValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is a valid one for ACP object. 
        /// </summary>
        public bool TopButton4LabelLine1IsAcpValid
        {
            get { return (bool)GetValue(TopButton4LabelLine1IsAcpValidProperty); }
            set { SetValue(TopButton4LabelLine1IsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is applicable for ACP object.       
        /// </summary>
        public bool TopButton4LabelLine1IsAcpApplicable
        {
            get { return (bool)GetValue(TopButton4LabelLine1IsAcpApplicableProperty); }
            set { SetValue(TopButton4LabelLine1IsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is visible for ACP object. 
        /// </summary>
        public bool TopButton4LabelLine1IsAcpVisible
        {
            get { return (bool)GetValue(TopButton4LabelLine1IsAcpVisibleProperty); }
            set { SetValue(TopButton4LabelLine1IsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is editable for ACP object.      
        /// </summary>
        public bool TopButton4LabelLine1IsAcpEditable
        {
            get { return (bool)GetValue(TopButton4LabelLine1IsAcpEditableProperty); }
            set { SetValue(TopButton4LabelLine1IsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text box associated with label line 1.
        /// </summary>
        public AcpTextBox TopButton4LabelLine1Text
        {
            get { return (AcpTextBox)GetValue(TopButton4LabelLine1TextProperty); }
            set { SetValue(TopButton4LabelLine1TextProperty, value); }
        }

        /// <summary>
        /// Gets and sets the value of label line 2. 
        /// </summary>
        public string TopButton4LabelLine2Value
        {
            get { return (string)GetValue(TopButton4LabelLine2ValueProperty); }
            set { SetValue(TopButton4LabelLine2ValueProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is a valid one for ACP object.
        /// </summary>
        public bool TopButton4LabelLine2IsAcpValid
        {
            get { return (bool)GetValue(TopButton4LabelLine2IsAcpValidProperty); }
            set { SetValue(TopButton4LabelLine2IsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is applicable for ACP object. 
        /// </summary>
        public bool TopButton4LabelLine2IsAcpApplicable
        {
            get { return (bool)GetValue(TopButton4LabelLine2IsAcpApplicableProperty); }
            set { SetValue(TopButton4LabelLine2IsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is visible for ACP object.
        /// </summary>
        public bool TopButton4LabelLine2IsAcpVisible
        {
            get { return (bool)GetValue(TopButton4LabelLine2IsAcpVisibleProperty); }
            set { SetValue(TopButton4LabelLine2IsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is editable for ACP object.
        /// </summary>
        public bool TopButton4LabelLine2IsAcpEditable
        {
            get { return (bool)GetValue(TopButton4LabelLine2IsAcpEditableProperty); }
            set { SetValue(TopButton4LabelLine2IsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets and sets the text box associated with label line 2.
        /// </summary>
        public AcpTextBox TopButton4LabelLine2Text
        {
            get { return (AcpTextBox)GetValue(TopButton4LabelLine2TextProperty); }
            set { SetValue(TopButton4LabelLine2TextProperty, value); }
        }

        /// <summary>
        /// Gets or sets the value of label line 1. 
        /// </summary>
        public string TopButton5LabelLine1Value
        {
            // Top button 5, label line 1 follows the same pattern. Bottom button 5 is a different
            // set of properties, and the two do not share values.
            get { return (string)GetValue(TopButton5LabelLine1ValueProperty); }
            set { SetValue(TopButton5LabelLine1ValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is a valid one for ACP object. 
        /// </summary>
        public bool TopButton5LabelLine1IsAcpValid
        {
            get { return (bool)GetValue(TopButton5LabelLine1IsAcpValidProperty); }
            set { SetValue(TopButton5LabelLine1IsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is applicable for ACP object.       
        /// </summary>
        public bool TopButton5LabelLine1IsAcpApplicable
        {
            get { return (bool)GetValue(TopButton5LabelLine1IsAcpApplicableProperty); }
            set { SetValue(TopButton5LabelLine1IsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is visible for ACP object. 
        /// </summary>
        public bool TopButton5LabelLine1IsAcpVisible
        {
            get { return (bool)GetValue(TopButton5LabelLine1IsAcpVisibleProperty); }
            set { SetValue(TopButton5LabelLine1IsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is editable for ACP object.      
        /// </summary>
        public bool TopButton5LabelLine1IsAcpEditable
        {
            get { return (bool)GetValue(TopButton5LabelLine1IsAcpEditableProperty); }
            set { SetValue(TopButton5LabelLine1IsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text box associated with label line 1.
        /// </summary>
        public AcpTextBox TopButton5LabelLine1Text
        {
            get { return (AcpTextBox)GetValue(TopButton5LabelLine1TextProperty); }
            set { SetValue(TopButton5LabelLine1TextProperty, value); }
        }

        /// <summary>
        /// Gets and sets the value of label line 2. 
        /// </summary>
        public string TopButton5LabelLine2Value
        {
            get { return (string)GetValue(TopButton5LabelLine2ValueProperty); }
            set { SetValue(TopButton5LabelLine2ValueProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is a valid one for ACP object.
        /// </summary>
        public bool TopButton5LabelLine2IsAcpValid
        {
            get { return (bool)GetValue(TopButton5LabelLine2IsAcpValidProperty); }
            set { SetValue(TopButton5LabelLine2IsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is applicable for ACP object. 
        /// </summary>
        public bool TopButton5LabelLine2IsAcpApplicable
        {
            get { return (bool)GetValue(TopButton5LabelLine2IsAcpApplicableProperty); }
            set { SetValue(TopButton5LabelLine2IsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is visible for ACP object.
        /// </summary>
        public bool TopButton5LabelLine2IsAcpVisible
        {
            get { return (bool)GetValue(TopButton5LabelLine2IsAcpVisibleProperty); }
            set { SetValue(TopButton5LabelLine2IsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets and sets a value to indicate whether this viewer is editable for ACP object.
        /// </summary>
        public bool TopButton5LabelLine2IsAcpEditable
        {
            get { return (bool)GetValue(TopButton5LabelLine2IsAcpEditableProperty); }
            set { SetValue(TopButton5LabelLine2IsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets and sets the text box associated with label line 2.
        /// </summary>
        public AcpTextBox TopButton5LabelLine2Text
        {
            get { return (AcpTextBox)GetValue(TopButton5LabelLine2TextProperty); }
            set { SetValue(TopButton5LabelLine2TextProperty, value); }
        }


        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is a valid one for ACP object. 
        /// </summary>
        public bool TopButton1FeatureIsAcpValid
        {
            // The Feature flags for top button 1 are separate from its label line flags. A feature
            // can be marked invalid while its labels remain valid.
            get { return (bool)GetValue(TopButton1FeatureIsAcpValidProperty); }
            set { SetValue(TopButton1FeatureIsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is applicable for ACP object. 
        /// </summary>
        public bool TopButton1FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton1FeatureIsAcpApplicableProperty); }
            set { SetValue(TopButton1FeatureIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is visible for ACP object. 
        /// </summary>
        public bool TopButton1FeatureIsAcpVisible
        {
            get { return (bool)GetValue(TopButton1FeatureIsAcpVisibleProperty); }
            set { SetValue(TopButton1FeatureIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is editable for ACP object. 
        /// </summary>
        public bool TopButton1FeatureIsAcpEditable
        {
            get { return (bool)GetValue(TopButton1FeatureIsAcpEditableProperty); }
            set { SetValue(TopButton1FeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets Feature value.
        /// </summary>
        public string TopButton1FeatureUIValue
        {
            // The Feature UI value is free text. Nothing here checks it against the entries of
            // TopButton1FeatureList.
            get { return (string)GetValue(TopButton1FeatureUIValueProperty); }
            set { SetValue(TopButton1FeatureUIValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets a list field of Feature values.
        /// </summary>
        public AcpListField TopButton1FeatureList
        {
            // The same reference rule as for BottomButton5FeatureList applies. Edits made inside
            // the list raise no change notice for this property.
            get { return (AcpListField)GetValue(TopButton1FeatureListProperty); }
            set { SetValue(TopButton1FeatureListProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is a valid one for ACP object. 
        /// </summary>
        public bool TopButton1IndexIsAcpValid
        {
            // The Index flags for top button 1 are set separately from its Feature flags, even
            // where the index depends on the selected feature.
            get { return (bool)GetValue(TopButton1IndexIsAcpValidProperty); }
            set { SetValue(TopButton1IndexIsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is applicable for ACP object. 
        /// </summary>
        public bool TopButton1IndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton1IndexIsAcpApplicableProperty); }
            set { SetValue(TopButton1IndexIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is visible for ACP object. 
        /// </summary>
        public bool TopButton1IndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton1IndexIsAcpVisibleProperty); }
            set { SetValue(TopButton1IndexIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is editable for ACP object. 
        /// </summary>
        public bool TopButton1IndexIsAcpEditable
        {
            get { return (bool)GetValue(TopButton1IndexIsAcpEditableProperty); }
            set { SetValue(TopButton1IndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets Index value.
        /// </summary>
        public string TopButton1IndexUIValue
        {
            // This is stored as a string. Callers that need a number must parse it and handle null
            // or text that does not parse.
            get { return (string)GetValue(TopButton1IndexUIValueProperty); }
            set { SetValue(TopButton1IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets a list field of Index numbers.
        /// </summary>
        public AcpListField TopButton1IndexList
        {
            // The list is held by reference. Replacing it with null is allowed by the cast and
            // leaves bound selectors with no items.
            get { return (AcpListField)GetValue(TopButton1IndexListProperty); }
            set { SetValue(TopButton1IndexListProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is a valid one for ACP object. 
        /// </summary>
        public bool TopButton2FeatureIsAcpValid
        {
            // Top buttons 2 to 4 repeat the Feature and Index groups used for button 1.
            get { return (bool)GetValue(TopButton2FeatureIsAcpValidProperty); }
            set { SetValue(TopButton2FeatureIsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is applicable for ACP object. 
        /// </summary>
        public bool TopButton2FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton2FeatureIsAcpApplicableProperty); }
            set { SetValue(TopButton2FeatureIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is visible for ACP object. 
        /// </summary>
        public bool TopButton2FeatureIsAcpVisible
        {
            get { return (bool)GetValue(TopButton2FeatureIsAcpVisibleProperty); }
            set { SetValue(TopButton2FeatureIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is editable for ACP object. 
        /// </summary>
        public bool TopButton2FeatureIsAcpEditable
        {
            get { return (bool)GetValue(TopButton2FeatureIsAcpEditableProperty); }
            set { SetValue(TopButton2FeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets Feature value.
        /// </summary>
        public string TopButton2FeatureUIValue
        {
            get { return (string)GetValue(TopButton2FeatureUIValueProperty); }
            set { SetValue(TopButton2FeatureUIValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets a list field of Feature values.
        /// </summary>
        public AcpListField TopButton2FeatureList
        {
            get { return (AcpListField)GetValue(TopButton2FeatureListProperty); }
            set { SetValue(TopButton2FeatureListProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is a valid one for ACP object. 
        /// </summary>
        public bool TopButton2IndexIsAcpValid
        {
            get { return (bool)GetValue(TopButton2IndexIsAcpValidProperty); }
            set { SetValue(TopButton2IndexIsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is applicable for ACP object. 
        /// </summary>
        public bool TopButton2IndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton2IndexIsAcpApplicableProperty); }
            set { SetValue(TopButton2IndexIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is visible for ACP object. 
        /// </summary>
        public bool TopButton2IndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton2IndexIsAcpVisibleProperty); }
            set { SetValue(TopButton2IndexIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is editable for ACP object. 
        /// </summary>
        public bool TopButton2IndexIsAcpEditable
        {
            get { return (bool)GetValue(TopButton2IndexIsAcpEditableProperty); }
            set { SetValue(TopButton2IndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets Index value.
        /// </summary>
        public string TopButton2IndexUIValue
        {
            get { return (string)GetValue(TopButton2IndexUIValueProperty); }
            set { SetValue(TopButton2IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets a list field of Index numbers.
        /// </summary>
        public AcpListField TopButton2IndexList
        {
            get { return (AcpListField)GetValue(TopButton2IndexListProperty); }
            set { SetValue(TopButton2IndexListProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is a valid one for ACP object. 
        /// </summary>
        public bool TopButton3FeatureIsAcpValid
        {
            get { return (bool)GetValue(TopButton3FeatureIsAcpValidProperty); }
            set { SetValue(TopButton3FeatureIsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is applicable for ACP object. 
        /// </summary>
        public bool TopButton3FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton3FeatureIsAcpApplicableProperty); }
            set { SetValue(TopButton3FeatureIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is visible for ACP object. 
        /// </summary>
        public bool TopButton3FeatureIsAcpVisible
        {
            get { return (bool)GetValue(TopButton3FeatureIsAcpVisibleProperty); }
            set { SetValue(TopButton3FeatureIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is editable for ACP object. 
        /// </summary>
        public bool TopButton3FeatureIsAcpEditable
        {
            get { return (bool)GetValue(TopButton3FeatureIsAcpEditableProperty); }
            set { SetValue(TopButton3FeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets Feature value.
        /// </summary>
        public string TopButton3FeatureUIValue
        {
            get { return (string)GetValue(TopButton3FeatureUIValueProperty); }
            set { SetValue(TopButton3FeatureUIValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets a list field of Feature values.
        /// </summary>
        public AcpListField TopButton3FeatureList
        {
            get { return (AcpListField)GetValue(TopButton3FeatureListProperty); }
            set { SetValue(TopButton3FeatureListProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is a valid one for ACP object. 
        /// </summary>
        public bool TopButton3IndexIsAcpValid
        {
            get { return (bool)GetValue(TopButton3IndexIsAcpValidProperty); }
            set { SetValue(TopButton3IndexIsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is applicable for ACP object. 
        /// </summary>
        public bool TopButton3IndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton3IndexIsAcpApplicableProperty); }
            set { SetValue(TopButton3IndexIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is visible for ACP object. 
        /// </summary>
        public bool TopButton3IndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton3IndexIsAcpVisibleProperty); }
            set { SetValue(TopButton3IndexIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is editable for ACP object. 
        /// </summary>
        public bool TopButton3IndexIsAcpEditable
        {
            get { return (bool)GetValue(TopButton3IndexIsAcpEditableProperty); }
            set { SetValue(TopButton3IndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets Index value.
        /// </summary>
        public string TopButton3IndexUIValue
        {
            get { return (string)GetValue(TopButton3IndexUIValueProperty); }
            set { SetValue(TopButton3IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets a list field of Index numbers.
        /// </summary>
        public AcpListField TopButton3IndexList
        {
            get { return (AcpListField)GetValue(TopButton3IndexListProperty); }
            set { SetValue(TopButton3IndexListProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is a valid one for ACP object. 
        /// </summary>
        public bool TopButton4FeatureIsAcpValid
        {
            get { return (bool)GetValue(TopButton4FeatureIsAcpValidProperty); }
            set { SetValue(TopButton4FeatureIsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is applicable for ACP object. 
        /// </summary>
        public bool TopButton4FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton4FeatureIsAcpApplicableProperty); }
            set { SetValue(TopButton4FeatureIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is visible for ACP object. 
        /// </summary>
        public bool TopButton4FeatureIsAcpVisible
        {
            get { return (bool)GetValue(TopButton4FeatureIsAcpVisibleProperty); }
            set { SetValue(TopButton4FeatureIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is editable for ACP object. 
        /// </summary>
        public bool TopButton4FeatureIsAcpEditable
        {
            get { return (bool)GetValue(TopButton4FeatureIsAcpEditableProperty); }
            set { SetValue(TopButton4FeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets Feature value.
        /// </summary>
        public string TopButton4FeatureUIValue
        {
            get { return (string)GetValue(TopButton4FeatureUIValueProperty); }
            set { SetValue(TopButton4FeatureUIValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets a list field of Feature values.
        /// </summary>
        public AcpListField TopButton4FeatureList
        {
            get { return (AcpListField)GetValue(TopButton4FeatureListProperty); }
            set { SetValue(TopButton4FeatureListProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is a valid one for ACP object. 
        /// </summary>
        public bool TopButton4IndexIsAcpValid
        {
            get { return (bool)GetValue(TopButton4IndexIsAcpValidProperty); }
            set { SetValue(TopButton4IndexIsAcpValidProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is applicable for ACP object. 
        /// </summary>
        public bool TopButton4IndexIsAcpApplicable
        {
            get { return (bool)GetValue(TopButton4IndexIsAcpApplicableProperty); }
            set { SetValue(TopButton4IndexIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is visible for ACP object. 
        /// </summary>
        public bool TopButton4IndexIsAcpVisible
        {
            get { return (bool)GetValue(TopButton4IndexIsAcpVisibleProperty); }
            set { SetValue(TopButton4IndexIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate whether this viewer is editable for ACP object. 
        /// </summary>
        public bool TopButton4IndexIsAcpEditable
        {
            get { return (bool)GetValue(TopButton4IndexIsAcpEditableProperty); }
            set { SetValue(TopButton4IndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Gets or sets Index value.
        /// </summary>
        public string TopButton4IndexUIValue
        {
            // Top button 4's Index value is handled like the others. Top button 4 has no IndexList
            // wrapper in this class, so any index list for it must be reached through its
            // dependency property field.
            get { return (string)GetValue(TopButton4IndexUIValueProperty); }
            set { SetValue(TopButton4IndexUIValueProperty, value); }
        }

    }
}
