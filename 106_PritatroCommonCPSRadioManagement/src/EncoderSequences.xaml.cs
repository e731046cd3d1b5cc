/*
 * WPF code-behind with no logic beyond loading its XAML layout.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class EncoderSequences
    {
        public EncoderSequences()
        {
            InitializeComponent();
        }
    }
}
