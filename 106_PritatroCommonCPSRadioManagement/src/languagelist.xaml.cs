/*
 * Code-behind for the LanguageList view, an RMSetEditor with no logic beyond its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for LanguageList.xaml
    /// </summary>
    public partial class LanguageList : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public LanguageList()
        {
            // Creates the elements declared in the XAML.
            InitializeComponent();
        }
    }
}
