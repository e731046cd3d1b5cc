/*
 * Code-behind for a WPF control whose whole layout is defined in the paired XAML, adding nothing
 * beyond the RMSetEditor base.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for Roam.xaml
    /// </summary>
    public partial class Roam : RMSetEditor
    {
        public Roam()
        {
            // Loads the markup into this instance, so named elements are usable only after this
            // call.
            InitializeComponent();
        }
    }
}
