/*
 * Holds the button bar display mode, choosing between the two supported modes, text and icon. The
 * constructor fills the supported list and then reads a saved start-up mode from application
 * settings. It copies that start-up mode into the current selection, so a new instance begins in
 * the saved mode. Each setter raises a change notification only when the value really changes and
 * IsLoading is false.
 */
using System.Collections.ObjectModel;

using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// UI model for button bar mode
    /// </summary>
    public class ButtonBarMode : UIModelBase
    {
        private ButtonBarModeEnum mode;
        private ButtonBarModeEnum initialModeSelection;
        private ObservableCollection<ButtonBarModeEnum> supportedMode;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ButtonBarMode()
        {
            supportedMode = new ObservableCollection<ButtonBarModeEnum>();
            supportedMode.Add(ButtonBarModeEnum.TextMode);
            supportedMode.Add(ButtonBarModeEnum.IconMode);

            // This must run before mode is assigned below. Otherwise SelectedMode would start from
            // the enum's default value instead of the saved setting.
            InitialDefaultSelectedButtonBarMode();
            mode = initialModeSelection;
        }

        /// <summary>
        /// Get or sets the SelectedMode
        /// </summary>
        public ButtonBarModeEnum SelectedMode
        {
            get { return mode; }
            set
            {
                if (value != mode)
                {
                    mode = value;
                    // Assigning the current value does nothing. While IsLoading is true, the field
                    // still changes but no notification is sent, so listeners can miss the update.
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => SelectedMode);
                    }
                }
            }
        }

        public ButtonBarModeEnum InitialModeSelection
        {
            get { return initialModeSelection; }
            set
            {
                if (value != initialModeSelection)
                {
                    initialModeSelection = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => InitialModeSelection);
                    }
                }
            }
        }

        public ObservableCollection<ButtonBarModeEnum> SupportedMode
        {
            get { return supportedMode; }
            set
            {
                if (value != supportedMode)
                {
                    supportedMode = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => SupportedMode);
                    }
                }
            }
        }

        private void InitialDefaultSelectedButtonBarMode()
        {
            // A null or empty setting leaves initialModeSelection at the enum's zero value. A
            // non-empty string that names no member makes Enum.Parse throw, and the match is
            // case-sensitive here.
            if (!string.IsNullOrEmpty(Pritatro.CommonCPS.RadioManagement.Global.Properties.Settings.Default.ButtonMode))
            {
                initialModeSelection = (ButtonBarModeEnum)System.Enum.Parse(typeof(ButtonBarModeEnum), Pritatro.CommonCPS.RadioManagement.Global.Properties.Settings.Default.ButtonMode);
            }
        }
    }
}
