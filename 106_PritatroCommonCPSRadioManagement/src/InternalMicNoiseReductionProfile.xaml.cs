/*
 * Only construction is coded here, and it leaves all content to the XAML markup.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    using System.Windows;

    public partial class InternalMicNoiseReductionProfile
    {
        public InternalMicNoiseReductionProfile()
        {
            // Elements declared in the markup exist only after this call.
            InitializeComponent();
        }
    }
}
