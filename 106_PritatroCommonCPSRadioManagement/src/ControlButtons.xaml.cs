/*
 * Constructs the control by loading its XAML-declared layout through InitializeComponent.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class ControlButtons
    {
        public ControlButtons()
        {
            InitializeComponent();
        }
    }
}
