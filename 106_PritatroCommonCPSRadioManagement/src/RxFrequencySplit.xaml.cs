/*
 * RxFrequencySplit is an RMSetEditor subclass whose code-behind only loads the markup; its fields
 * and bindings come from XAML.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for RxFrequencySplit.xaml
    /// </summary>
    public partial class RxFrequencySplit : RMSetEditor
    {
        public RxFrequencySplit()
        {
            // Loads the companion XAML into this instance and wires its named elements to
            // generated fields.
            InitializeComponent();
        }
    }
}
