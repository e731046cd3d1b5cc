/*
 * Constructing a SignalingSystems runs InitializeComponent to build its declared content.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class SignalingSystems
    {
        public SignalingSystems()
        {
            InitializeComponent();
        }
    }
}
