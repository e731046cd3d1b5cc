/*
 * Code-behind for the Language view, an RMSetEditor whose layout lives in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for Language.xaml
    /// </summary>
    public partial class Language : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public Language()
        {
            // Loads the markup into this control.
            InitializeComponent();
        }
    }
}
