/*
 * Pairs a WPF markup layout with the RMSetEditor base, adding just a constructor.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for DVRSWide.xaml
    /// </summary>
    public partial class DVRSWide : RMSetEditor
    {
        public DVRSWide()
        {
            // Loads the layout.
            InitializeComponent();
        }
    }
}
