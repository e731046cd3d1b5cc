namespace AcpUI
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using AcpUI.Common;

    /// <summary>
    /// The caption of a field.
    /// </summary>
    public class AcpLabel : Label
    {
        public bool IsSecureLabel { get; set; }

        public string LabelFor { get; set; }

        public string FieldName { get; set; }

        public string FibelveVexs { get; set; }

        /// <summary>
        /// The field the label names: the one of the control it is for (LabelFor, else its own
        /// name without "Lbl").
        /// </summary>
        public AcpBusinessLayer.AcpFieldBase MyBLObject
        {
            get
            {
                FrameworkElement target = FindName(LabelFor ?? Name.Replace("Lbl", "")) as FrameworkElement;
                return (target == null ? null : Utility.FieldOf(target)) as AcpBusinessLayer.AcpFieldBase;
            }
        }
    }

    /// <summary>
    /// A page section that holds the controls of one feature section; the page gives it the
    /// section as data context.
    /// </summary>
    public class AcpExpander : Expander
    {
        public string RecordsetField { get; set; }

        public double HeaderTextBlockWidth { get; set; }

        public int ExpanderIndex { get; set; }

        public bool InitCollapsed { get; set; }
    }

    public class AcpGroupBox : GroupBox
    {
        public string Linked_FeatureName { get; set; }

        public string Linked_TableName { get; set; }

        public string Linked_RecordsetName { get; set; }

        public string ProtocolSet { get; set; }

        public string ProtocolSet_Mode { get; set; }

        public string ProtocolSet_Feature { get; set; }

        public string ProtocolSet_FullName { get; set; }

        public bool SuperheadPage { get; set; }
    }

    public class AcpButton : Button
    {
    }

    public class AcpScrollViewer : ScrollViewer
    {
    }

    public class AcpPageHeader : ContentControl
    {
    }

    /// <summary>
    /// The edit box of a text or number field, bound to the field's UIValue.
    /// </summary>
    public class AcpTextBox : TextBox
    {
        public AcpTextBox()
        {
            Utility.BindToField(this, TextProperty, "UIValue");
        }

        public string KeyedInInfo { get; set; }

        public string DependentFields { get; set; }

        public string Linked { get; set; }

        public string FibelveVexsOnForm { get; set; }

        public string FieldName { get; set; }

        public string FieldNameOnForm { get; set; }

        public FocusNavigationDirection FocusNavigationDirection { get; set; }

        public string ClipboardCopyMode { get; set; }

        /// <summary>
        /// The text the box shows.
        /// </summary>
        public string Value
        {
            get { return Text; }
        }
    }

    /// <summary>
    /// The edit box of a ranged number field; the spinner steps come from the field.
    /// </summary>
    public class AcpTextBoxSpinner : AcpTextBox
    {
        public bool IsValueUpdatedOnLostFocus { get; set; }

        public double SpinnerIncrement { get; set; }

        public double SpinnerDecimalIncrement { get; set; }

        public double SpinnerLargeIncrement { get; set; }

        public double SpinnerDecimalLargeIncrement { get; set; }
    }

    /// <summary>
    /// The number box of a control-head picture's callout.
    /// </summary>
    public class AcpTextBoxSpinner_G : AcpTextBoxSpinner
    {
    }

    /// <summary>
    /// A ranged number field shown in decimal or hexadecimal.
    /// </summary>
    public class AcpTextBoxSpinnerDecHex : AcpTextBoxSpinner
    {
    }

    public class AcpTextBoxDecHex : AcpTextBox
    {
    }

    public class AcpTextBoxCustomDecHex : AcpTextBox
    {
    }

    /// <summary>
    /// The check box of a yes/no field, bound to the field's Value.
    /// </summary>
    public class AcpCheckBox : CheckBox
    {
        public AcpCheckBox()
        {
            Utility.BindToField(this, IsCheckedProperty, "Value");
        }

        public string KeyedInInfo { get; set; }

        public string DependentFields { get; set; }

        public string Linked { get; set; }

        public string FibelveVexsOnForm { get; set; }

        public string FieldName { get; set; }

        public string FieldNameOnForm { get; set; }

        public FocusNavigationDirection FocusNavigationDirection { get; set; }
    }

    /// <summary>
    /// The drop-down of a list field: its choices, and its UIValue as the name of the chosen one.
    /// </summary>
    public class AcpComboBox : ComboBox
    {
        public AcpComboBox()
        {
            Utility.BindToField(this, ItemsSourceProperty, "Items");
            Utility.BindToField(this, SelectedValueProperty, "UIValue");
            DataContextChanged += (s, e) =>
            {
                if (Utility.FieldOf(this) is SeldeTro.IAcpListField)
                {
                    DisplayMemberPath = "ItemName";
                    SelectedValuePath = "ItemName";
                }
            };
        }

        public string KeyedInInfo { get; set; }

        public string DependentFields { get; set; }

        public string Linked { get; set; }

        public string FibelveVexsOnForm { get; set; }

        public string FieldName { get; set; }

        public string FieldNameOnForm { get; set; }

        public FocusNavigationDirection FocusNavigationDirection { get; set; }
    }

    /// <summary>
    /// Marks a field for the user's custom view.
    /// </summary>
    public class AcpCustomViewCheckBox : CheckBox
    {
        public AcpCustomViewCheckBox()
        {
            Checked += (s, e) => SetCustomView(true);
            Unchecked += (s, e) => SetCustomView(false);
        }

        public string AcpCheckBoxFor { get; set; }

        private void SetCustomView(bool visible)
        {
            FrameworkElement target = FindName(AcpCheckBoxFor ?? Name.Replace("CVBtn", "")) as FrameworkElement;
            SeldeTro.IAcpField field = target == null ? null : Utility.FieldOf(target);
            if (field is AcpBusinessLayer.AcpFieldBase)
            {
                ((AcpBusinessLayer.AcpFieldBase)field).CustomViewVisibility = visible;
            }
        }
    }

    /// <summary>
    /// Resets the field beside it to its default value (an undoable change).
    /// </summary>
    public class AcpRtdButton : Button
    {
        public bool IsRtd { get; set; }

        public string AcpTextBoxFor { get; set; }

        public string AcpComboBoxFor { get; set; }

        public string AcpCheckBoxFor { get; set; }

        public int ButtonID { get; set; }

        protected override void OnClick()
        {
            base.OnClick();
            SeldeTro.IAcpField field = FieldBeside(this, "RTDBtn", AcpTextBoxFor ?? AcpComboBoxFor ?? AcpCheckBoxFor);
            if (field is AcpBusinessLayer.AcpFieldBase)
            {
                ((AcpBusinessLayer.AcpFieldBase)field).ResetToDefaultWithUndo();
            }
        }

        /// <summary>
        /// The field of the control the button stands for: the one named, else the one whose name
        /// is the button's without its prefix.
        /// </summary>
        internal static SeldeTro.IAcpField FieldBeside(FrameworkElement button, string prefix, string controlName)
        {
            FrameworkElement target = button.FindName(controlName ?? button.Name.Replace(prefix, "")) as FrameworkElement;
            return target == null ? null : Utility.FieldOf(target);
        }
    }

    /// <summary>
    /// Copies the value of the field beside it from the compared codeplug (an undoable change).
    /// </summary>
    public class AcpCopyButton : Button
    {
        public string AcpTextBoxFor { get; set; }

        public string AcpComboBoxFor { get; set; }

        public string AcpCheckBoxFor { get; set; }

        protected override void OnClick()
        {
            base.OnClick();
            string controlName = AcpTextBoxFor ?? AcpComboBoxFor ?? AcpCheckBoxFor ?? Name.Replace("CpyBtn", "");
            SeldeTro.IAcpField field = AcpRtdButton.FieldBeside(this, "CpyBtn", controlName);
            SeldeTro.IAcpField source = AcpRtdButton.FieldBeside(this, "CpyBtn", controlName + "Comp");
            if (field is AcpBusinessLayer.AcpFieldBase && source != null && source != field)
            {
                ((AcpBusinessLayer.AcpFieldBase)field).CopyValueOf(source);
            }
        }
    }

    /// <summary>
    /// The menu items of a menu list field.
    /// </summary>
    public class AcpMenuItems : ListBox
    {
        public AcpMenuItems()
        {
            Utility.BindToField(this, ItemsSourceProperty, "Items");
        }
    }

    /// <summary>
    /// The grid of a recordset on a page.
    /// </summary>
    public class AcpXamDataPresenter : Infragistics.Windows.DataPresenter.XamDataPresenter
    {
    }

    /// <summary>
    /// The text box of a grid cell: its data context is the cell's field.
    /// </summary>
    public class AcpTableTextBox : AcpTextBox
    {
    }

    public class AcpTableTextBoxSpinner : AcpTextBoxSpinner
    {
    }

    public class AcpTableTextBoxSpinnerDecHex : AcpTextBoxSpinnerDecHex
    {
    }

    public class AcpTableTextBoxCustomDecHex : AcpTextBoxCustomDecHex
    {
    }

    /// <summary>
    /// The edit box of a password field.
    /// </summary>
    public class AcpPasswordEyeBox : AcpTextBox
    {
    }

    public class AcpTablePasswordEyeBox : AcpPasswordEyeBox
    {
    }

    public class AcpTableComboBox : AcpComboBox
    {
    }

    public class AcpTableCheckBox : AcpCheckBox
    {
    }

    /// <summary>
    /// A grid cell that shows its field's value and does not edit it.
    /// </summary>
    public class AcpTableViewOnlyCtrl : TextBlock
    {
        public AcpTableViewOnlyCtrl()
        {
            Utility.BindToField(this, TextProperty, "UIValue");
        }
    }
}
