#region using
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
#endregion

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for uiNumericTextBoxSpinnerSlider.xaml
    /// </summary>
    public partial class UiNumericTextBoxSpinnerSlider : UserControl
    {
        #region Members
        private bool allowDataXfer = true;
        private bool allowInFindSearch = true;
        private bool allowInHelp = true;
        private bool allowInPrintReport = true;
        private bool comparisonViewOnly;
        private long controlValue;
        private int dataCtrlObjID;
        private string firmwareVersion = "D00.00.00"; // default
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public UiNumericTextBoxSpinnerSlider()
        {
           
            InitializeComponent();
            // The control subscribes to its own PttToggleEvent, so every raise restyles the slider
            // passed in the event args before or alongside any outside subscribers.
            PttToggleEvent += new PttToggleEventHandler(OnListenEvent);
        }
        #endregion

        #region OnClickButton Sequence Top Border Details
        private void OnCurrLimScroll(int SftptValue) { }
        #endregion OnClickButton Sequence Top Border Details

         #region Event Handlers
        /// <summary>
        /// slidervalueChanged event for the All Slider.
        /// </summary>
        public void OnValueChanged(object sender, RoutedEventArgs e) { }

        /// <summary>
        /// Lost focus handler of the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnLostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// This function is for numbers validation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnValidate(object sender, KeyEventArgs e)
        {
            // Wired to the text box's KeyDown in the XAML, so the sender is that text box.
            TextBox SpinSlidersUiNumericTextBox = sender as TextBox;

            // The key check runs on every key, so a digit or Backspace makes the box editable again.
            // A box the page locked (its slider disabled, as PageTuning does for limits) stays read-only.
            if (SpinSlidersUiNumericTextBox != null && NumericTxtBoxSlider.IsEnabled)
            {
                // Only the digits 0-9, from the top row or the keypad, and Backspace keep the box
                // editable; any other key sets it read-only.
                if (e.Key != Key.NumPad0 && e.Key != Key.D0 && e.Key != Key.NumPad1 && e.Key != Key.D1 && e.Key != Key.NumPad2 && e.Key != Key.D2 && e.Key != Key.NumPad3 && e.Key != Key.D3 && e.Key != Key.NumPad4 && e.Key != Key.D4 && e.Key != Key.NumPad5 && e.Key != Key.D5 && e.Key != Key.NumPad6 && e.Key != Key.D6 && e.Key != Key.NumPad7 && e.Key != Key.D7 && e.Key != Key.NumPad8 && e.Key != Key.D8 && e.Key != Key.NumPad9 && e.Key != Key.D9 && e.Key != Key.Back)
                {
                    SpinSlidersUiNumericTextBox.IsReadOnly = true;
                }
                else
                    SpinSlidersUiNumericTextBox.IsReadOnly = false;
            }
        }
       
        #endregion

        #region Event for Switching between Grey and Blue Slider Thumb Colour during PttToggle
        public class PttToggleEventArgs : System.EventArgs
        {
            /// <summary>
            /// Carries the slider to restyle and whether push-to-talk is on.
            /// </summary>
            public PttToggleEventArgs(System.Windows.Controls.Slider slider, bool isPttToggled) : base()
            {
                this.isPttToggled = isPttToggled;
                this.slider = slider;
            }
        
            public bool isPttToggled;
            public System.Windows.Controls.Slider slider;
        }

        public delegate void PttToggleEventHandler(object sender, PttToggleEventArgs args);

        public event PttToggleEventHandler PttToggleEvent;

        /// <summary>
        /// Raises the event to every subscriber, including this control's own restyling handler.
        /// </summary>
        protected virtual void OnChangeThumbColor(PttToggleEventArgs e)
        {
            if (PttToggleEvent != null)
                PttToggleEvent(this, e);
        }

        private void OnListenEvent(object sender, PttToggleEventArgs args)
        {
            if (args.isPttToggled)
            {
                if (PttToggleEvent != null)
                {
                    // FindResource throws when no resource named MySlider1 is in scope, so the
                    // style must be defined in this control's resources or an ancestor's.
                    Style style = (Style)FindResource("MySlider1");
                    // Restyles whichever slider the caller passed, which need not be this
                    // control's NumericTxtBoxSlider.
                    args.slider.Style = style;
                }
          }
            else
            {
                if (PttToggleEvent != null)
                {
                    // Same lookup for the style used when push-to-talk is off.
                    Style style = (Style)FindResource("MySlider");
                    args.slider.Style = style;
                }
           
            }
        }


        /// <summary>
        /// Both branches raise the event with the given flag; the caller chooses which slider gets
        /// restyled.
        /// </summary>
        public void SimulatePttToggled(System.Windows.Controls.Slider slider, bool isPttToggled)
        {
            if(isPttToggled)
            {
            PttToggleEventArgs myEventArgs = new PttToggleEventArgs(slider, isPttToggled);
            OnChangeThumbColor(myEventArgs);
            }
            else
            {
                PttToggleEventArgs myEventArgs = new PttToggleEventArgs(slider, false);
                OnChangeThumbColor(myEventArgs);
            }
        }
        #endregion

        #region Properties
        public long ControlValue
        {
            get
            {
                return this.controlValue;
            }
            set
            {
                // Sets the stored value only; the text box and slider are not updated.
                this.controlValue = value;
            }
        }
                
        /// <summary>
        /// This property indicates whether the edit box is enabled for data transfer or not.
        /// </summary>
        public bool AllowDataXfer
        {
            get
            {
                return allowDataXfer;
            }
            set
            {
                allowDataXfer = value;
            }
        }


        
        /// <summary>
        /// This property indicates whether the edit box is enabled for the design control find search or not.
        /// </summary>
        public bool AllowInFindSearch
        {
            get
            {
                return allowInFindSearch;
            }
            set
            {
                allowInFindSearch = value;
            }
        }

        /// <summary>
        /// This property indicates whether the edit box is enabled for the design control online help or not.
        /// </summary>
        public bool AllowInHelp
        {
            get
            {
                return allowInHelp;
            }
            set
            {
                allowInHelp = value;
            }
        }

        /// <summary>
        /// This property indicates whether the edit box is enabled for the design control print report or not.
        /// </summary>
        public bool AllowInPrintReport
        {
            get
            {
                return allowInPrintReport;
            }
            set
            {
                allowInPrintReport = value;
            }
        }

        /// <summary>
        /// This property stores the value of the Object ID as known in the ADB.
        /// </summary>
        public int DataCtrlObjID
        {
            get
            {
                return dataCtrlObjID;
            }

            set
            {
                dataCtrlObjID = value;
            }
        }

        public string FirmwareVersion
        {
            get
            {
                return firmwareVersion;
            }
            set
            {
                firmwareVersion = value;
            }
        }

        /// <summary>
        /// This property stores the comparison status  of the control 
        /// </summary>
        public bool ComparisonViewOnly
        {
            get
            {
                return comparisonViewOnly;
            }
            set
            {
                comparisonViewOnly = value;
            }
        }
        /// <summary>
        /// This property stores minimum value of the control
        /// </summary>
        private int min;
        public int Min
        {
            get { return min; }
            set { min = value; }
        }
        /// <summary>
        /// This property stores maximum value of the control
        /// </summary>

        private int max = 10;
        public int Max
        {
            get { return max; }
            set { max = value; }
        }
        /// <summary>
        /// This property stores Step
        /// </summary>
        private int step = 1;
        public int Step
        {
            get { return step; }
            set { step = value; }
        }
        #endregion

        #region Methods
        private void Init(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Helder method to simplify synthesizer code
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"> </param>
        public void SetRange(int min, int max)
        {
            // Every call resets Step to 1, overwriting any earlier Step.
            Step = 1;

            // Sets the Min and Max used by the buttons and the slider's limits.
            Min = min;
            Max = max;
            NumericTxtBoxSlider.Minimum = min;
            NumericTxtBoxSlider.Maximum = max;
        }
        public void MakeApplicable(bool applicable)
        {
        }// Enddef MakeApplicable

        public void MakeCollapse(bool collapse)
        {
        }// MakeCollapse()

        public void MakeEditable(bool editable)
        {
            // Disabling the user control also disables the text box, buttons and slider inside it.
            this.IsEnabled = editable;
        }// Enddef MakeEditable

        public void MakeValid(bool valid) 
        {
        }// Enddef MakeValid

        public void MakeVisible(bool visible)
        {
        }// Enddef MakeVisible

        
        /// <summary>
        /// Check whether the Numeric box ui control is hidden or not
        /// </summary>
        /// <returns></returns>
        public bool IsHidden()
        {
            // Only Hidden counts; a Collapsed control returns false.
            if (Visibility == Visibility.Hidden)
                return true;
            else
                return false;
        }//Enddef IsHidden()

        /// <summary>
        /// Method to set the value in the UI Control
        /// </summary>
        /// <param name="uiCtrlObjValue"></param>
        public void SetValue(int uiCtrlObjValue)
        {
            // The slider coerces Value into its range, so ControlValue stores the coerced value.
            // For example, with range 0 to 10, SetValue(15) stores 10.
            NumericTxtBoxSlider.Value = uiCtrlObjValue;
            controlValue = (long)NumericTxtBoxSlider.Value;
        }//Enddef SetValue

        /// <summary>
        /// Increase the value by Step, when + is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnClickUp(object sender, RoutedEventArgs e)
        {
            // Text that does not parse as an int falls back to the slider's value. For example, with text 9, Step 1
            // and Max 10, one click gives 10, and further clicks stay at 10.
            int val;
            if (!int.TryParse(SpinSlidersUiNumericTextBoxMember.Text, out val))
                val = (int)NumericTxtBoxSlider.Value;
            val = val + Step;
            // Only the upper limit is checked here.
            if (val > Max)
            {
                val = Max;
            }
            SpinSlidersUiNumericTextBoxMember.Text = val.ToString();
            // The slider applies its own Minimum and Maximum, which can differ from Min and Max.
            NumericTxtBoxSlider.Value = val;
        }
        /// <summary>
        /// Decrease the value by Step, when - is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnClickDown(object sender, RoutedEventArgs e)
        {
            // For example, with text 0, Step 1 and Min 0, the result -1 is clamped back to 0.
            int val;
            if (!int.TryParse(SpinSlidersUiNumericTextBoxMember.Text, out val))
                val = (int)NumericTxtBoxSlider.Value;
            val = val - Step;
            if (val < Min)
            {
                val = Min;
            }
            SpinSlidersUiNumericTextBoxMember.Text = val.ToString();
            NumericTxtBoxSlider.Value = val;
        }

        public void OnLostFocus() { }


        #endregion
    }
}
