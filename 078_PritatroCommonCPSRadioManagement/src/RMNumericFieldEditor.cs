using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Editor of a numeric field (INumericEdit). The value is typed in decimal, or in hexadecimal
    /// when IsHex (checked against HexMask, else against Mask); Up and Down step it. A typed value
    /// is written to the field when it lies in Min..Max and, unless IsStepIgnored, on a step from
    /// Min. ShowHexEditor, ShowOctEditor and ShowDecimalEditor show the value in those bases too.
    /// </summary>
    public class RMNumericFieldEditor : RMCellPresentableFieldEditor
    {
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register(
            "Mask", typeof(string), typeof(RMNumericFieldEditor), new FrameworkPropertyMetadata(null, MaskPropertyChangedCallback));

        public static readonly DependencyProperty HexMaskProperty = DependencyProperty.Register(
            "HexMask", typeof(string), typeof(RMNumericFieldEditor), new FrameworkPropertyMetadata(null, MaskPropertyChangedCallback));

        public static readonly DependencyProperty IsHexProperty = DependencyProperty.Register(
            "IsHex", typeof(bool), typeof(RMNumericFieldEditor), new FrameworkPropertyMetadata(false, MaskPropertyChangedCallback));

        public static readonly DependencyProperty IsStepIgnoredProperty = DependencyProperty.Register(
            "IsStepIgnored", typeof(bool), typeof(RMNumericFieldEditor), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty ShowHexEditorProperty = DependencyProperty.Register(
            "ShowHexEditor", typeof(bool), typeof(RMNumericFieldEditor), new FrameworkPropertyMetadata(false, ShowPropertyChangedCallback));

        public static readonly DependencyProperty ShowOctEditorProperty = DependencyProperty.Register(
            "ShowOctEditor", typeof(bool), typeof(RMNumericFieldEditor), new FrameworkPropertyMetadata(false, ShowPropertyChangedCallback));

        public static readonly DependencyProperty ShowDecimalEditorProperty = DependencyProperty.Register(
            "ShowDecimalEditor", typeof(bool), typeof(RMNumericFieldEditor), new FrameworkPropertyMetadata(false, ShowPropertyChangedCallback));

        private readonly RMMaskedInput input = new RMMaskedInput();
        private readonly TextBlock otherBases = new TextBlock { Margin = new Thickness(5, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center };

        public RMNumericFieldEditor()
        {
            TextBlock label = new TextBlock { Margin = new Thickness(0, 0, 5, 0), VerticalAlignment = VerticalAlignment.Center };
            label.SetBinding(TextBlock.TextProperty, new Binding("Label") { Source = this });
            label.SetBinding(UIElement.VisibilityProperty, new Binding("IsEditorOnly") { Source = this, Converter = new InverseBoolToVisibility() });
            this.input.ValueChanged += this.Input_ValueChanged;
            this.input.PreviewKeyDown += this.Input_PreviewKeyDown;
            this.input.LostFocus += (sender, e) => this.ShowFieldValue();
            this.DataContextChanged += (sender, e) => this.ShowFieldValue();

            DockPanel panel = new DockPanel();
            DockPanel.SetDock(label, Dock.Left);
            DockPanel.SetDock(this.otherBases, Dock.Right);
            panel.Children.Add(label);
            panel.Children.Add(this.otherBases);
            panel.Children.Add(this.input);
            this.Content = panel;
        }

        public string Mask
        {
            get { return (string)this.GetValue(MaskProperty); }
            set { this.SetValue(MaskProperty, value); }
        }

        public string HexMask
        {
            get { return (string)this.GetValue(HexMaskProperty); }
            set { this.SetValue(HexMaskProperty, value); }
        }

        public bool IsHex
        {
            get { return (bool)this.GetValue(IsHexProperty); }
            set { this.SetValue(IsHexProperty, value); }
        }

        public bool IsStepIgnored
        {
            get { return (bool)this.GetValue(IsStepIgnoredProperty); }
            set { this.SetValue(IsStepIgnoredProperty, value); }
        }

        public bool ShowHexEditor
        {
            get { return (bool)this.GetValue(ShowHexEditorProperty); }
            set { this.SetValue(ShowHexEditorProperty, value); }
        }

        public bool ShowOctEditor
        {
            get { return (bool)this.GetValue(ShowOctEditorProperty); }
            set { this.SetValue(ShowOctEditorProperty, value); }
        }

        public bool ShowDecimalEditor
        {
            get { return (bool)this.GetValue(ShowDecimalEditorProperty); }
            set { this.SetValue(ShowDecimalEditorProperty, value); }
        }

        /// <summary>
        /// The value of text typed in the editor's base, or null when it is no whole number of
        /// the field's range and steps.
        /// </summary>
        public static decimal? Parse(INumericEdit field, string text, bool isHex, bool isStepIgnored)
        {
            long number;
            if (string.IsNullOrEmpty(text)
                || !long.TryParse(text, isHex ? NumberStyles.AllowHexSpecifier : NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out number))
            {
                return null;
            }

            decimal value = number;
            if (value < field.Min || value > field.Max)
            {
                return null;
            }

            if (!isStepIgnored && field.Step > 0 && (value - field.Min) % field.Step != 0)
            {
                return null;
            }

            return value;
        }

        public override void SetFocus()
        {
            this.input.Focus();
            this.input.SelectAll();
        }

        public override void HideBorder()
        {
            this.input.BorderThickness = new Thickness(0);
            this.input.Background = System.Windows.Media.Brushes.Transparent;
        }

        private static void MaskPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RMNumericFieldEditor editor = (RMNumericFieldEditor)sender;
            editor.input.Mask = editor.IsHex && !string.IsNullOrEmpty(editor.HexMask) ? editor.HexMask : editor.Mask;
            editor.ShowFieldValue();
        }

        private static void ShowPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((RMNumericFieldEditor)sender).ShowFieldValue();
        }

        private void ShowFieldValue()
        {
            INumericEdit field = this.DataContext as INumericEdit;
            if (field == null)
            {
                return;
            }

            long number = (long)field.Value;
            this.input.Value = this.IsHex ? number.ToString("X", CultureInfo.InvariantCulture) : number.ToString(CultureInfo.InvariantCulture);
            string bases = string.Empty;
            if (this.ShowHexEditor)
            {
                bases += " 0x" + number.ToString("X", CultureInfo.InvariantCulture);
            }

            if (this.ShowOctEditor)
            {
                bases += " 0o" + Convert.ToString(number, 8);
            }

            if (this.ShowDecimalEditor)
            {
                bases += " " + number.ToString(CultureInfo.InvariantCulture);
            }

            this.otherBases.Text = bases.Trim();
        }

        private void Input_ValueChanged(object sender, EventArgs e)
        {
            INumericEdit field = this.DataContext as INumericEdit;
            decimal? value = field == null ? null : Parse(field, this.input.Value as string, this.IsHex, this.IsStepIgnored);
            if (value.HasValue && value.Value != field.Value)
            {
                field.Value = value.Value;
            }
        }

        private void Input_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            INumericEdit field = this.DataContext as INumericEdit;
            if (field == null || (e.Key != Key.Up && e.Key != Key.Down))
            {
                return;
            }

            if (e.Key == Key.Up)
            {
                field.Increase();
            }
            else
            {
                field.Decrease();
            }

            this.ShowFieldValue();
            e.Handled = true;
        }
    }
}
