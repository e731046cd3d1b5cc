/*
 * WPF code-behind; construction does nothing beyond loading the paired XAML.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class Encoder
    {
        public Encoder()
        {
            InitializeComponent();
        }
    }
}
