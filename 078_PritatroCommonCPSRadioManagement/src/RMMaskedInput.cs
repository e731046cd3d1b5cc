using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Text input checked against a mask of the field's GUI information: literal characters and
    /// sections "{number:min-max}" (a whole number in that range) and "{char:length:characters}"
    /// (up to length characters of the set; a-b is a range, a backslash takes the next character as
    /// it is). Value follows Text while the text matches the mask and ValidateFun accepts it;
    /// leaving the input with text that does not, puts the last Value back.
    /// </summary>
    public class RMMaskedInput : Infragistics.Controls.Editors.XamMaskedInput
    {
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register(
            "Mask", typeof(string), typeof(RMMaskedInput), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(object), typeof(RMMaskedInput),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, ValuePropertyChangedCallback));

        private bool updatingText;

        /// <summary>
        /// Raised when Value changes.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Further checks of a value that matches the mask; each must accept it.
        /// </summary>
        public event Func<object, bool> ValidateFun;

        public string Mask
        {
            get { return (string)this.GetValue(MaskProperty); }
            set { this.SetValue(MaskProperty, value); }
        }

        public object Value
        {
            get { return this.GetValue(ValueProperty); }
            set { this.SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// True when the text matches the mask (any text when there is none) and ValidateFun
        /// accepts it.
        /// </summary>
        public bool IsValid(string text)
        {
            if (!MatchesMask(this.Mask, text))
            {
                return false;
            }

            if (this.ValidateFun != null)
            {
                foreach (Func<object, bool> validate in this.ValidateFun.GetInvocationList())
                {
                    if (!validate(text))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// True when text matches the mask, section by section.
        /// </summary>
        public static bool MatchesMask(string mask, string text)
        {
            if (string.IsNullOrEmpty(mask))
            {
                return true;
            }

            text = text ?? string.Empty;
            int position = 0;
            int index = 0;
            while (index < mask.Length)
            {
                if (mask[index] == '{' && mask.IndexOf(':', index) > index)
                {
                    int colon = mask.IndexOf(':', index);
                    string kind = mask.Substring(index + 1, colon - index - 1);
                    if (kind == "number")
                    {
                        int end = mask.IndexOf('}', colon);
                        string[] range = mask.Substring(colon + 1, end - colon - 1).Split('-');
                        int start = position;
                        while (position < text.Length && char.IsDigit(text[position]))
                        {
                            position++;
                        }

                        long number;
                        if (position == start
                            || !long.TryParse(text.Substring(start, position - start), NumberStyles.None, CultureInfo.InvariantCulture, out number)
                            || number < long.Parse(range[0], CultureInfo.InvariantCulture)
                            || number > long.Parse(range[1], CultureInfo.InvariantCulture))
                        {
                            return false;
                        }

                        index = end + 1;
                        continue;
                    }

                    if (kind == "char")
                    {
                        int second = mask.IndexOf(':', colon + 1);
                        int length = int.Parse(mask.Substring(colon + 1, second - colon - 1), CultureInfo.InvariantCulture);
                        List<char> set = new List<char>();
                        index = second + 1;
                        while (index < mask.Length && mask[index] != '}')
                        {
                            if (mask[index] == '\\' && index + 1 < mask.Length)
                            {
                                index++;
                            }

                            set.Add(mask[index++]);
                        }

                        int count = 0;
                        while (position < text.Length && count < length && InSet(set, text[position]))
                        {
                            position++;
                            count++;
                        }

                        index++;
                        continue;
                    }
                }

                if (position >= text.Length || text[position] != mask[index])
                {
                    return false;
                }

                position++;
                index++;
            }

            return position == text.Length;
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (!this.updatingText && this.IsValid(this.Text))
            {
                this.Value = this.Text;
            }
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            if (!this.IsValid(this.Text))
            {
                this.ShowValue();
            }
        }

        private static bool InSet(List<char> set, char c)
        {
            for (int i = 0; i < set.Count; i++)
            {
                if (i + 2 < set.Count && set[i + 1] == '-' && c >= set[i] && c <= set[i + 2])
                {
                    return true;
                }

                if (set[i] == c)
                {
                    return true;
                }
            }

            return false;
        }

        private static void ValuePropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RMMaskedInput input = (RMMaskedInput)sender;
            if (!Equals(Convert.ToString(e.NewValue, CultureInfo.InvariantCulture), input.Text))
            {
                input.ShowValue();
            }

            input.ValueChanged?.Invoke(input, EventArgs.Empty);
        }

        private void ShowValue()
        {
            this.updatingText = true;
            this.Text = Convert.ToString(this.Value, CultureInfo.InvariantCulture);
            this.updatingText = false;
        }
    }
}
