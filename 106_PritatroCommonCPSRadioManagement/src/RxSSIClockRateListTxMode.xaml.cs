/*
 * Defines RxSSIClockRateListTxMode as an RMSetEditor whose code-behind only loads its XAML; any
 * other behavior comes from the markup or base class.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for RxSSIClockRateListTxMode.xaml
    /// </summary>
    public partial class RxSSIClockRateListTxMode : RMSetEditor
    {
        public RxSSIClockRateListTxMode()
        {
            // Before this call the control has no visual content from the XAML.
            InitializeComponent();
        }
    }
}
