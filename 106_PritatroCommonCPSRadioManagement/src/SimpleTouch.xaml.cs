/*
 * Sizes the SimpleTouchEditor element from the primary screen height, at construction and again on
 * every display settings change, so it tracks resolution changes.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for SimpleTouch.xaml
	/// </summary>
	public partial class SimpleTouch : RMSetEditor
	{
        public SimpleTouch()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, which creates SimpleTouchEditor.
            SetMaxHeight();
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged += new EventHandler(SystemEvents_DisplaySettingsChanged);
        }

        void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            SetMaxHeight();
        }

        /// <summary>
        /// Equal min and max fix the height exactly; a 1080-unit screen gives 1080 − 430 = 650.
        /// </summary>
        private void SetMaxHeight()
        {
            //if hegith is greater then 800 set both MinHeight and MaxHeight of SimpleTouchEditor
            if (SystemParameters.PrimaryScreenHeight > 800)
            {
                SimpleTouchEditor.MinHeight = SystemParameters.PrimaryScreenHeight - 430;
                SimpleTouchEditor.MaxHeight = SystemParameters.PrimaryScreenHeight - 430;
            }
            else
            {
                // Used when the screen is 800 units or less, including exactly 800.
                SimpleTouchEditor.MinHeight = 400;
                SimpleTouchEditor.MaxHeight = 400;
            }
        }
    }
}
