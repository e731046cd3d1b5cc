/*
 * Code-behind for a WPF RMSetEditor whose visual content is defined entirely in its XAML markup.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for Telegrams.xaml
    /// </summary>
    public partial class Telegrams : RMSetEditor
    {
        public Telegrams()
        {
            // Builds the element tree from the XAML; without it the control renders empty.
            InitializeComponent();
        }
    }
}
