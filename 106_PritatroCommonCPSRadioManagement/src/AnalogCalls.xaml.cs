/*
 * Ties the AnalogCalls XAML markup to the RMSetEditor base, adding no behavior of its own.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for AnalogCalls.xaml
    /// </summary>
    public partial class AnalogCalls : RMSetEditor
    {
        public AnalogCalls()
        {
            InitializeComponent();
        }
    }
}
