/*
 * Constructs a XAML-backed partial class; construction does nothing beyond loading the markup.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    using System.Windows;

    public partial class ExternalMicNoiseReductionProfile
    {
        public ExternalMicNoiseReductionProfile()
        {
            InitializeComponent();
        }
    }
}
