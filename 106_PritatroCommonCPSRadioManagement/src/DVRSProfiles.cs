/*
 * Code-behind for an RMSetEditor view, whose visible content is defined in markup.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for DVRSProfiles.xaml
    /// </summary>
    public partial class DVRSProfiles : RMSetEditor
    {
        public DVRSProfiles()
        {
            // Must run before any named element from the markup is accessed.
            InitializeComponent();
        }
    }
}
