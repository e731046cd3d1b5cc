/*
 * Builds the XAML-declared content of this partial class when an instance is created.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    using System.Windows;

    public partial class FCCNarrowBandingFrequencySplit
    {
        public FCCNarrowBandingFrequencySplit()
        {
            InitializeComponent();
        }
    }
}
