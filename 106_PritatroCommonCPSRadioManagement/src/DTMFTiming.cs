/*
 * Declares a WPF RMSetEditor view with no logic beyond construction.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for DTMFTiming.xaml
    /// </summary>
    public partial class DTMFTiming : RMSetEditor
    {
        public DTMFTiming()
        {
            // Builds the controls declared in the paired markup.
            InitializeComponent();
        }
    }
}
