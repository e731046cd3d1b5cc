/*
 * WPF view code-behind whose constructor just loads the XAML, with no added behavior.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for LinkEstablishment.xaml
    /// </summary>
    public partial class LinkEstablishment 
    {
        public LinkEstablishment()
        {
            // Named elements stay null until this XAML loading call finishes.
            InitializeComponent();
        }
    }
}
