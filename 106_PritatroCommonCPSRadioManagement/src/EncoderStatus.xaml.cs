/*
 * WPF code-behind; the constructor only builds the XAML-defined view.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class EncoderStatus
    {
        public EncoderStatus()
        {
            InitializeComponent();
        }
    }
}
