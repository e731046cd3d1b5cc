/*
 * Implements a numeric spinner around the text box SpinsUiNumericTextBoxMember: the up and down
 * handlers parse its text, move it by Step and clamp to Max or Min. Range and step are plain
 * fields defaulting to 0, 10 and 1, set directly or through SetRange.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MackinawTuner;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for UiNumericTextBoxSpinner.xaml
    /// </summary>
    public partial class UiNumericTextBoxSpinner : UserControl
    {
        private float min = 0;
        public float Min { get { return min; } set { min= value; } }
            
        private float max = 10;
        public float Max { get { return max; } set { max = value; } }

        private float step=1;
        public float Step { get { return step; } set { step = value; } }
        
        public UiNumericTextBoxSpinner()
        {
            this.InitializeComponent();
        }

        public void SetRange(float min, float max)
        {
            this.Min = min;
            this.Max = max;
        }

        public void OnLostFocus()
        {
        }

        public void OnClickUp(object sender, RoutedEventArgs e)
        {
            // Parsing uses the current culture and throws FormatException on empty or non-numeric
            // text.
            float value = (float)Convert.ToDouble(this.SpinsUiNumericTextBoxMember.Text);
            value = value + this.Step;
            // Only the upper bound is checked here: with Max 10 and Step 1, text 9.5 becomes 10.5
            // and is clamped to 10.
            if (value > this.Max)
            {
                value = this.Max;
            }
            this.SpinsUiNumericTextBoxMember.Text = value.ToString();
        }

        public void OnClickDown(object sender, RoutedEventArgs e)
        {
            float value = (float)Convert.ToDouble(this.SpinsUiNumericTextBoxMember.Text);
            value = value - this.Step;
            if (value < this.Min)
            {
                value = this.Min;
            }
            this.SpinsUiNumericTextBoxMember.Text = value.ToString();
        }
    }
}
